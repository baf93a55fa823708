using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using TalmeNo.Common.Util;
using TalmeNo.Models;

namespace TalmeNo.OPForm
{
    /// <summary>
    /// 绑卡（bk）/解绑（jb）：刷卡或输入卡号，把卡绑到会员或从会员解除
    /// </summary>
    public partial class BindCard : Office2007Form
    {
        private MemberInfoCommon _mic;
        private string _username;
        private string _type;
        private string _cardtk2 = string.Empty;

        public BindCard(MemberInfoCommon mic, string username, string type)
        {
            InitializeComponent();
            this.CenterToScreen();
            _mic = mic;
            _username = username;
            _type = type;
            this.Text = IsBind() ? "绑卡" : "解绑";
            lblMember.Text = "会员编号：" + username;
        }

        private bool IsBind()
        {
            // Any type other than "bk" is handled as unbind.
            return _type == "bk";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtCardno.Text.Trim()))
            {
                MessageBox.Show("请刷卡来获取卡号！", OPStaticVar.TipTitle);
                txtCardno.Focus();
                return;
            }
            Mermemberinfo mm = new Mermemberinfo();
            mm.Merid = OPStaticVar.MerID;
            mm.Username = _username;
            mm.Cardno = txtCardno.Text.Trim();
            // _cardtk2 changes only on a swipe, so it stays empty when the number is typed by
            // hand.
            mm.Cardtrk2 = _cardtk2;
            string url = OPStaticVar.ServiceOnlineUrl + (IsBind() ? "dataSynchronization/bindCard.do" : "dataSynchronization/removeBindCard.do");
            string json = HttpHelper.SendPostHttpRequest(url, mm);
            MerEncriptInfo mer = XmlHelper.GetInstance().TurnXmlToClass<MerEncriptInfo>(json, com.etnetera.EncodeType.HASH);
            if (mer == null)
            {
                MessageBox.Show("网络异常，请检查你的网络设备！", OPStaticVar.TipTitle);
                return;
            }
            if (mer.Flag != "00")
            {
                MessageBox.Show(this.Text + "失败，" + OPCommon.CreateInstance().GetHttpResponseTips(mer.Flag), OPStaticVar.TipTitle);
                return;
            }
            MessageBox.Show(this.Text + "成功！", OPStaticVar.TipTitle);
            // On unbind the member's card box is emptied before dependent functions are refreshed.
            _mic.txtCardno.Text = IsBind() ? mm.Cardno : string.Empty;
            _mic.RefreshCardRelatedFunctions(IsBind());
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
            if ((text.StartsWith(";") || text.StartsWith("；")) && (text.EndsWith("?") || text.EndsWith("？")))
            {
                // Strips both ASCII and full-width sentinels and keeps the whole track in
                // _cardtk2, sent later as Cardtrk2. For example, ";123456=789?" gives a track of
                // "123456=789" and a card number of "123456". Writing Text raises this handler
                // again, but the new text has no leading ';' so it stops there. If there is no
                // '=', the box is cleared but the track is kept.
                _cardtk2 = text.Replace("；", "").Replace("？", "").Replace(";", "").Replace("?", "").Trim();
                txtCardno.Text = _cardtk2.Contains("=") ? _cardtk2.Substring(0, _cardtk2.IndexOf("=")) : string.Empty;
            }
        }

        private void txtCardno_Enter(object sender, EventArgs e)
        {
            OPSerialPort.SendCom(1, this.txtCardno);
        }
    }
}
