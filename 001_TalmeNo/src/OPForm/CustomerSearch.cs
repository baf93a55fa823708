using System;
using DevComponents.DotNetBar;
using TalmeNo.Models;

namespace TalmeNo.OPForm
{
    /// <summary>
    /// 客户查询：按编码、名称，在客户列表当前类别中查
    /// </summary>
    public partial class CustomerSearch : Office2007Form
    {
        private CustomList _cl;

        public CustomerSearch(CustomList cl)
        {
            InitializeComponent();
            CenterToScreen();
            _cl = cl;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            MerCustomer mc = new MerCustomer();
            mc.Cuscode = txtCuscode.Text.Trim();
            mc.Cusname = txtCusname.Text.Trim();
            // Trimmed code and name go to the list for reloading. The dialog closes even when
            // nothing matches.
            _cl.InitCusList(mc, 0);
            Close();
        }
    }
}
