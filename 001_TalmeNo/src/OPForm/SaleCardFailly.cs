using System;
using DevComponents.DotNetBar;

namespace TalmeNo.OPForm
{
    /// <summary>
    /// 开卡失败：显示原因，可重新开卡
    /// </summary>
    public partial class SaleCardFailly : Office2007Form
    {
        private MemberInfoCommon _mic;
        private string _username;
        private SaleCard _sc;

        public SaleCardFailly(MemberInfoCommon mic, string username, string errInfo, SaleCard sc)
        {
            InitializeComponent();
            this.CenterToScreen();
            _mic = mic;
            _username = username;
            _sc = sc;
            lblError.Text = errInfo;
        }

        private void btnRetry_Click(object sender, EventArgs e)
        {
            // Retry closes this form and the failed SaleCard, then opens a new SaleCard for the
            // same member and user.
            this.Close();
            _sc.Close();
            new SaleCard(_mic, _username).ShowDialog();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel closes the SaleCard as well.
            this.Close();
            _sc.Close();
        }
    }
}
