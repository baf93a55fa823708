using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Web.Security;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using TalmeNo.Common.DB.Service;
using TalmeNo.Common.Util;
using TalmeNo.Models;
using TalmeNo.OPForm;
using Xunit;

namespace TalmeNo.Tests
{
    /// <summary>Behind the licence: the login and the main window (their pollers talk to the back office).</summary>
    [Collection("db")]
    public class LoginAndMainTests : IClassFixture<TestBackOffice>
    {
        public LoginAndMainTests(TestBackOffice backOffice)
        {
            // Each test starts with a fresh local database and nobody logged in. The Null checks
            // below depend on it.
            TestDb.Fresh();
            OPStaticVar.LoginUserInfo = null;
        }

        private static void AddUser(string username, string password, string rolecode, string status = "0")
        {
            // Stored as the MD5 hash the login compares against. Status "1" makes a stopped user.
            MerUserInfo user = new MerUserInfo { Username = username, Password = FormsAuthentication.HashPasswordForStoringInConfigFile(password, "MD5"), Rolecode = rolecode, Storecode = "S1", Status = status };
            new MerUserInfoServices().InsertMerUserInfoINIT(user);
        }

        [Fact]
        public void LoginRefusesAWrongPasswordOrAStoppedUserAndOpensTheMainWindowOnTheRightOne()
        {
            AddUser("admin", "123456", "admin");
            AddUser("clerk", "123456", "cashier", "1");
            OPLogin login = new OPLogin(null);
            login.Show();
            Ui.Find<TextBox>(login, "txtUsername").Text = "admin";
            Ui.Find<TextBox>(login, "txtPassword").Text = "654321";

            Assert.Equal(new[] { "用户名或密码错误！" }, Ui.MessageBoxes(() => Ui.Find<Button>(login, "btnLogin").PerformClick()));
            Assert.Null(OPStaticVar.LoginUserInfo);
            // A refused login empties the password box.
            Assert.Equal("", Ui.Find<TextBox>(login, "txtPassword").Text);

            Ui.Find<TextBox>(login, "txtUsername").Text = "clerk";
            Ui.Find<TextBox>(login, "txtPassword").Text = "123456";
            Assert.Equal(new[] { "该用户已停用！" }, Ui.MessageBoxes(() => Ui.Find<Button>(login, "btnLogin").PerformClick()));
            Assert.Null(OPStaticVar.LoginUserInfo);

            Ui.Find<TextBox>(login, "txtUsername").Text = "admin";
            Ui.Find<TextBox>(login, "txtPassword").Text = "123456";
            Assert.Empty(Ui.MessageBoxes(() => Ui.Find<Button>(login, "btnLogin").PerformClick()));
            Assert.Equal("admin", OPStaticVar.LoginUserInfo.Username);
            Assert.True(OPStaticVar.OPMainInstance.Visible);
            // A successful login shows the main window and disposes the login form.
            Assert.True(login.IsDisposed);
        }

        [Fact]
        public void MainWindowShowsTheRoleMenuAndOpensAFormInATab()
        {
            // The cashier role gets only these two permissions, and the side bar then shows a
            // single group.
            foreach (string code in new[] { "QX181", "QX182" })
            {
                new MerPromissionService().InsertRoleLinkPromission(new MerRolePromission { Merid = OPStaticVar.MerID, Rolecode = "cashier", Promissioncode = code });
            }
            OPStaticVar.LoginUserInfo = new MerUserInfo { Username = "clerk", Rolecode = "cashier", Storecode = "S1" };

            OPMain main = new OPMain();
            main.Show();
            SideBar menu = Ui.Find<SideBar>(main, "sbMainMenu");
            Assert.Equal(new[] { "统计报表" }, menu.Panels.Cast<SideBarPanelItem>().Select(p => p.Text));

            Ui.Find<Button>(main, "Reports").PerformClick();
            // The menu button opens its form inside a tab named like the button.
            SuperTabItem tab = main.stcMain.SelectedTab;
            Assert.Equal("Reports", tab.Name);
            Assert.IsType<Reports>(Assert.Single(tab.AttachedControl.Controls.OfType<Form>()));
        }

        [Fact]
        public void TheTitlesNoviceGuideLinkReopensTheGuide()
        {
            OPMain main = Session.LogIn();
            Label link = Ui.Find<Label>(main, "lblNoviceGuide");
            Assert.True(link.Visible);
            // Label has no PerformClick, so the protected OnClick is invoked through reflection.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(link, new object[] { EventArgs.Empty });
            OPNoviceGuide guide = Application.OpenForms.OfType<OPNoviceGuide>().Single();
            Assert.True(guide.Visible);
            guide.Close();
        }

        [Fact]
        public void TheMenuScrollsToTheLastEntryOfAGroupThatDoesNotFit()
        {
            OPMain main = Session.LogIn();
            main.WindowState = FormWindowState.Normal;
            // At 1366×768 the group's last entry falls below the visible area. The assertion below
            // checks that precondition.
            main.Bounds = new Rectangle(0, 0, 1366, 768);
            SideBar menu = Ui.Find<SideBar>(main, "sbMainMenu");
            Ui.Find<Button>(main, menu.Panels.Cast<SideBarPanelItem>().Single(p => p.Text == "业务管理").Name).PerformClick();
            Button last = Ui.Find<Button>(main, "CouponVerify");
            ScrollableControl entries = (ScrollableControl)last.Parent;
            Assert.True(last.Bottom > entries.ClientSize.Height);

            // Set with a positive offset, as WinForms expects; the entry must then lie fully
            // inside the client area.
            entries.AutoScrollPosition = new Point(0, last.Bottom);
            Assert.InRange(last.Top, 0, entries.ClientSize.Height - last.Height);
            Assert.Equal("优惠券核销", last.Text);
        }
    }
}
