using System;
using DevComponents.DotNetBar;
using TalmeNo.Models;

namespace TalmeNo.OPForm
{
    /// <summary>
    /// 充值卡查询：读卡后显示会员的卡号与卡内余额
    /// </summary>
    public partial class VouchersNew : Office2007Form
    {
        public VouchersNew()
        {
            InitializeComponent();
        }

        private void btnReadCard_Click(object sender, EventArgs e)
        {
            // Passes this form so the read-card dialog can hand the member back through
            // InitMemberInfo.
            new MemberLogin(this, 16).ShowDialog();
        }

        /// <summary>
        /// 读卡窗体读到会员后调用
        /// </summary>
        public void InitMemberInfo(Mermemberinfo mm)
        {
            lblName.Text = mm.Truename;
            lblCardno.Text = mm.Cardno;
            // The balance is shown exactly as the member's string field holds it, with no number
            // formatting.
            lblBalance.Text = mm.Szbalance;
        }
    }
}
