using System;
using DevComponents.DotNetBar;
using TalmeNo.Common.Util;
using TalmeNo.Models;

namespace TalmeNo.OPForm
{
    /// <summary>
    /// 会员信息查询：读卡后显示会员资料、卡内余额与积分
    /// </summary>
    public partial class MermberInfoOperate : Office2007Form
    {
        public MermberInfoOperate()
        {
            InitializeComponent();
        }

        private void btnReadCard_Click(object sender, EventArgs e)
        {
            // Modal, so this returns only after the read-card dialog closes; the form is passed in
            // so a member read there can be shown here.
            new MemberLogin(this, 7, 0).ShowDialog();
        }

        /// <summary>
        /// 读卡窗体读到会员后调用
        /// </summary>
        public void showMermberInfo(Mermemberinfo mm)
        {
            lblUsername.Text = mm.Username;
            lblName.Text = mm.Truename;
            lblMobile.Text = mm.Mobile;
            lblCardno.Text = mm.Cardno;
            lblBalance.Text = mm.Szbalance;
            // Only the score is converted by OPCommon.Convert2String; the balance is shown as the
            // Szbalance string.
            lblScore.Text = OPCommon.Convert2String(mm.Sumscore);
        }
    }
}
