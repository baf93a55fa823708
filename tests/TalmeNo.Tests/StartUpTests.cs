using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BackOffice;
using TalmeNo.Common.DB.Service;
using TalmeNo.Common.Util;
using TalmeNo.Models;
using TalmeNo.OPForm;
using Xunit;

namespace TalmeNo.Tests
{
    /// <summary>Start-up against the back office: the licence check and the role-permission sync.</summary>
    [Collection("db")]
    public class StartUpTests : IClassFixture<TestBackOffice>
    {
        private readonly BackOfficeServer server;

        public StartUpTests(TestBackOffice backOffice)
        {
            // xUnit builds this class anew for each test while the back office fixture is shared,
            // so each test resets the local database here.
            TestDb.Fresh();
            server = backOffice.Server;
        }

        [Fact]
        public void ActivationIsRefusedAndNothingIsSaved()
        {
            string merid = null, authcode = null;
            bool activated = true;
            // The callback acts only on the activation form once it is visible, and ignores any
            // other window it is handed.
            List<string> messages = Ui.MessageBoxes(() => activated = OPIdentify.GetClientInfo(out merid, out authcode), window =>
            {
                if (window is OPIdentify && window.Visible)
                {
                    Ui.Find<TextBox>(window, "txtMerid").Text = "123456789012345678";
                    Ui.Find<TextBox>(window, "txtTermid").Text = "0123456789abcdef0123456789abcdef";
                    Ui.Find<Button>(window, "btnGetLickey").PerformClick();
                }
            });

            // A refused activation must return false and leave no merchant client record behind.
            Assert.False(activated);
            Assert.Equal(new[] { "授权码不存在！" }, messages);
            Assert.Null(new MerClientService().GetMerClientByDateDESC());
        }

        [Fact]
        public void StartUpSignsInAndSyncsTheRolePermissions()
        {
            // This permission row exists only on the back office, so finding it locally afterwards
            // shows the sync pulled it down.
            Dictionary<string, string> row = Row.New();
            row["merid"] = OPStaticVar.MerID;
            row["rolecode"] = "cashier";
            row["promissioncode"] = "QX182";
            row["uploaddate"] = "2024-01-01 10:00:00";
            server.Store.Table("rolepromission").Add(row);

            // What a passed licence check leaves for the rest of start-up.
            OPStaticVar.StoreCodeOfCurrentUser = "S1";
            OPStaticVar.DynamicEncriptKey = HttpHelper.SendLoginRequest();
            using (OPLoading loading = new OPLoading())
            {
                // LoadPromissionData is private and is found by name, so renaming it makes
                // GetMethod return null and this line throw. Calling it directly runs the sync
                // without showing the loading form.
                typeof(OPLoading).GetMethod("LoadPromissionData", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(loading, null);
            }

            IList<MerRolePromission> synced = new MerPromissionService().GetMerPromissionByRolecode(new MerRolePromission { Rolecode = "cashier" });
            // Exactly the one seeded permission is expected for the role, with no duplicates.
            Assert.Equal(new[] { "QX182" }, synced.Select(p => p.Promissioncode));
        }
    }
}
