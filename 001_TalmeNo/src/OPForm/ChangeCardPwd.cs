using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using TalmeNo.Common.Util;
using TalmeNo.Models;

namespace TalmeNo.OPForm
{
    /// <summary>
    /// 修改卡密码：输入原密码（未设过密码时为空）与两次新密码
    /// </summary>
    public partial class ChangeCardPwd : Office2007Form
    {
        private string _cardtk2;

        public ChangeCardPwd(string cardtk2, string cardno)
        {
            InitializeComponent();
            this.CenterToScreen();
            _cardtk2 = cardtk2;
            txtCardno.Text = cardno;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Only the new password is required; the old one may stay blank for a card that has
            // none. Trimming makes an all-space entry count as empty.
            if (string.IsNullOrEmpty(txtNewPwd.Text.Trim()))
            {
                MessageBox.Show("请输入新密码！", OPStaticVar.TipTitle);
                txtNewPwd.Focus();
                return;
            }
            // Both entries are compared after trimming, and the trimmed values are what get sent.
            if (txtNewPwd.Text.Trim() != txtConfirmPwd.Text.Trim())
            {
                MessageBox.Show("两次输入的新密码不一致！", OPStaticVar.TipTitle);
                txtConfirmPwd.Focus();
                return;
            }
            MerChangePwd mcp = new MerChangePwd();
            mcp.Merid = OPStaticVar.MerID;
            mcp.Szcardno = txtCardno.Text.Trim();
            mcp.Szcardtrk2 = _cardtk2;
            mcp.Szpasswd = txtOldPwd.Text.Trim();
            mcp.Sznewpwd = txtNewPwd.Text.Trim();
            string url = OPStaticVar.ServiceOnlineUrl + "dataSynchronization/changeCardPwd.do";
            string json = HttpHelper.SendPostHttpRequest(url, mcp);
            MerEncriptInfo mer = XmlHelper.GetInstance().TurnXmlToClass<MerEncriptInfo>(json, com.etnetera.EncodeType.HASH);
            if (mer == null)
            {
                MessageBox.Show("网络异常，请检查你的网络设备！", OPStaticVar.TipTitle);
                return;
            }
            // Only "00" counts as success; any other flag is turned into tip text, and the form
            // stays open for another try.
            if (mer.Flag != "00")
            {
                MessageBox.Show("修改卡密码失败，" + OPCommon.CreateInstance().GetHttpResponseTips(mer.Flag), OPStaticVar.TipTitle);
                return;
            }
            MessageBox.Show("修改卡密码成功！", OPStaticVar.TipTitle);
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void txtPwd_Enter(object sender, EventArgs e)
        {
            // The cast assumes this handler is wired only to TextBoxX controls.
            OPSerialPort.SendCom(1, (DevComponents.DotNetBar.Controls.TextBoxX)sender);
        }
    }
}
