using System;
using System.Windows.Forms;
using System.Web.Security;
using DevComponents.DotNetBar;
using TalmeNo.Common.DB.Service;
using TalmeNo.Common.Log;
using TalmeNo.Common.Util;
using TalmeNo.Models;

namespace TalmeNo.OPForm
{
    /// <summary>
    /// 用户登录
    /// Opened by the splash once start-up is done; the splash stays hidden behind it and is
    /// handed in so that leaving the login also ends the program.
    /// </summary>
    public partial class OPLogin : Office2007Form
    {
        private OPLoading loading;

        public OPLogin(OPLoading loading)
        {
            InitializeComponent();
            this.loading = loading;
            CenterToScreen();
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            string username = txtUsername.Text.Trim();
            if (string.IsNullOrEmpty(username) || string.IsNullOrEmpty(txtPassword.Text))
            {
                MessageBox.Show("用户名和密码不能为空！", OPStaticVar.TipTitle);
                return;
            }
            try
            {
                // Passwords are kept as the MD5 hash the user forms store.
                MerUserInfo user = new MerUserInfoServices().GetMerUserInfoByUP(username);
                if (user == null || user.Password != FormsAuthentication.HashPasswordForStoringInConfigFile(txtPassword.Text, "MD5"))
                {
                    MessageBox.Show("用户名或密码错误！", OPStaticVar.TipTitle);
                    txtPassword.Text = "";
                    txtPassword.Focus();
                    return;
                }
                // Status "1" is a user stopped in the user list.
                if (user.Status == "1")
                {
                    MessageBox.Show("该用户已停用！", OPStaticVar.TipTitle);
                    return;
                }
                OPStaticVar.LoginUserInfo = user;
                OPStaticVar.RefreshMerchantClientId();

                LoginLogInfo log = new LoginLogInfo();
                log.Merid = OPStaticVar.MerID;
                log.Username = user.Username;
                log.LoginDate = DateTime.Now;
                log.Modifydate = log.LoginDate;
                new LoginLogService().InsertLogin_log(log);

                OPMain main = new OPMain();
                main.setBottom();
                main.Show();
                main.UploadFiles();
                main.TopAdShow();
                main.BottomShow();
                main.OrderNotifyTip();
                main.TenpayOrderTip();
                if (OPCommon.CreateInstance().GetShowNoviceGuide())
                {
                    OPNoviceGuide.ShowNoviceGuide();
                }
                Close();
            }
            catch (Exception ex)
            {
                cErrLog.WriteLog("登录失败：" + ex.ToString());
                MessageBox.Show("登录失败！", OPStaticVar.TipTitle);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The splash runs the message loop, so closing it ends the program.
            Close();
            loading.Close();
        }
    }
}
