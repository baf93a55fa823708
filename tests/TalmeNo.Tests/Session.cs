using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using TalmeNo.Common.Util;
using TalmeNo.Models;
using TalmeNo.OPForm;

namespace TalmeNo.Tests
{
    /// <summary>
    /// Behind the licence: what a passed licence check and a login leave (store S1, a signed-in
    /// terminal, a logged-in user) and the main window, whose menu opens the job forms.
    /// Use with the TestBackOffice fixture and after TestDb.Fresh().
    /// </summary>
    public static class Session
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static OPMain LogIn(string username = "admin", string rolecode = "admin")
        {
            OPStaticVar.StoreCodeOfCurrentUser = "S1";
            OPStaticVar.DynamicEncriptKey = HttpHelper.SendLoginRequest();
            OPStaticVar.LoginUserInfo = new MerUserInfo { Merid = OPStaticVar.MerID, Username = username, Truename = username, Rolecode = rolecode, Storecode = "S1", Storename = "总店" };
            OPMain main = new OPMain();
            main.Show();
            return main;
        }

        /// <summary>Opens a job the way its menu button does (OPMain.OpenSubWindow) and returns its form.</summary>
        public static T Open<T>(OPMain main) where T : Form
        {
            main.OpenSubWindow(typeof(T).Name);
            return main.stcMain.SelectedTab.AttachedControl.Controls.OfType<T>().Single();
        }

        /// <summary>Sets how many rows the lists show a page; returns the number it replaces.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int PerPage(int count)
        {
            int old = OPStaticVar.RecordsNumPerPage;
            OPStaticVar.RecordsNumPerPage = count;
            return old;
        }
    }
}
