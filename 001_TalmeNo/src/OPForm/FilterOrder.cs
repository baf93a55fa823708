using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace TalmeNo.OPForm
{
    /// <summary>
    /// 筛选订单
    /// Asks for an order number and, when its box is ticked, an order date for the return screen's
    /// order list. Either may be left empty; cancelling keeps the list as it is.
    /// </summary>
    public partial class FilterOrder : Office2007Form
    {
        private FilterOrder()
        {
            InitializeComponent();
            CenterToScreen();
            dtpDate.Value = DateTime.Today;
            dtpDate.Checked = false;
        }

        public static bool DoFilter(out string orderId, out DateTime? date)
        {
            orderId = "";
            date = null;
            FilterOrder form = new FilterOrder();
            if (form.ShowDialog() != DialogResult.OK)
            {
                return false;
            }
            orderId = form.txtOrderid.Text.Trim();
            if (form.dtpDate.Checked)
            {
                date = form.dtpDate.Value.Date;
            }
            return true;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
