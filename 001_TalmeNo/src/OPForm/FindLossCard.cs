using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using TalmeNo.Common.Util;
using TalmeNo.Models;

namespace TalmeNo.OPForm
{
    /// <summary>
    /// 解挂/销卡：会员信息工具栏的解挂（刷找回的卡）与销卡，输入卡密码后交后台办理
    /// </summary>
    public partial class FindLossCard : Office2007Form
    {
        private int _type;
        private string _cardtk2;
        private MemberInfoCommon _mic;

        /// <summary>
        /// type selects relief from loss (解挂) or card cancellation (销卡), which decides the title,
        /// endpoint and follow-up. cardtk2 is sent unchanged unless a new swipe replaces it.
        /// </summary>
        public FindLossCard(int type, string cardtk2, MemberInfoCommon mic, string username, string cardno)
        {
            InitializeComponent();
            this.CenterToScreen();
            _type = type;
            _cardtk2 = cardtk2;
            _mic = mic;
            this.Text = IsFindLoss() ? "解挂" : "销卡";
            lblMember.Text = "会员编号：" + username;
            txtCardno.Text = cardno;
        }

        private bool IsFindLoss()
        {
            return _type == (int)EnumFrmFindLostOrLogOffCard.FrmMemberInfoCommon_Reportloss_JG;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtCardno.Text.Trim()))
            {
                MessageBox.Show("请刷卡来获取卡号！", OPStaticVar.TipTitle);
                txtCardno.Focus();
                return;
            }
            MerChangePwd mcp = new MerChangePwd();
            mcp.Merid = OPStaticVar.MerID;
            mcp.Szcardno = txtCardno.Text.Trim();
            mcp.Szcardtrk2 = _cardtk2;
            mcp.Szpasswd = txtPassword.Text.Trim();
            string url = OPStaticVar.ServiceOnlineUrl + (IsFindLoss() ? "dataSynchronization/relieveTheLossof.do" : "dataSynchronization/logoffCard.do");
            string json = HttpHelper.SendPostHttpRequest(url, mcp);
            // A null result means no usable reply and is reported as a network failure. Only flag
            // "00" counts as success.
            MerEncriptInfo mer = XmlHelper.GetInstance().TurnXmlToClass<MerEncriptInfo>(json, com.etnetera.EncodeType.HASH);
            if (mer == null)
            {
                MessageBox.Show("网络异常，请检查你的网络设备！", OPStaticVar.TipTitle);
                return;
            }
            if (mer.Flag != "00")
            {
                // this.Text holds the operation name set in the constructor.
                MessageBox.Show(this.Text + "失败，" + OPCommon.CreateInstance().GetHttpResponseTips(mer.Flag), OPStaticVar.TipTitle);
                return;
            }
            MessageBox.Show(this.Text + "成功！", OPStaticVar.TipTitle);
            // 解挂后卡恢复正常；销卡后会员无卡，可重新开卡或绑卡
            if (!IsFindLoss())
            {
                _mic.txtCardno.Text = string.Empty;
            }
            _mic.RefreshCardRelatedFunctions(IsFindLoss());
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void txtCardno_TextChanged(object sender, EventArgs e)
        {
            // 刷卡：以;或；开头、以?或？结尾，“=”前为卡号
            string text = txtCardno.Text.Trim();
            // A swipe arrives as text such as ";1234=5678?". The markers are stripped, giving
            // "1234=5678" as track data and "1234" as the card number. Without "=", the box is
            // emptied. Setting Text fires this handler again, but the new text has no leading
            // marker, so it does not loop.
            if ((text.StartsWith(";") || text.StartsWith("；")) && (text.EndsWith("?") || text.EndsWith("？")))
            {
                _cardtk2 = text.Replace("；", "").Replace("？", "").Replace(";", "").Replace("?", "").Trim();
                txtCardno.Text = _cardtk2.Contains("=") ? _cardtk2.Substring(0, _cardtk2.IndexOf("=")) : string.Empty;
            }
        }

        private void txtCardno_Enter(object sender, EventArgs e)
        {
            OPSerialPort.SendCom(1, this.txtCardno);
        }

        private void txtPassword_Enter(object sender, EventArgs e)
        {
            OPSerialPort.SendCom(1, this.txtPassword);
        }
    }
}
