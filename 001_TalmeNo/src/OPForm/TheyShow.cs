using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace TalmeNo.OPForm
{
    /// <summary>
    /// 挂单：输入挂单备注，把收银台当前的购物单挂起
    /// </summary>
    public partial class TheyShow : Office2007Form
    {
        private ConsumCash _cc;

        public TheyShow(ConsumCash cc)
        {
            InitializeComponent();
            this.CenterToParent();
            _cc = cc;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The trimmed note is passed even when empty; the dialog closes right after.
            _cc.theyShow(txtTheyShow.Text.Trim());
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
