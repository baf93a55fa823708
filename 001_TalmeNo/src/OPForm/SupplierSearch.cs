using System;
using DevComponents.DotNetBar;
using TalmeNo.Models;

namespace TalmeNo.OPForm
{
    /// <summary>
    /// 按编码、名称查询：供应商列表与仓库列表共用，结果由打开它的列表载入
    /// </summary>
    public partial class SupplierSearch : Office2007Form
    {
        private SupplierList _sl;
        private WarehouseList _wl;

        public SupplierSearch(SupplierList sl)
        {
            InitializeComponent();
            CenterToScreen();
            _sl = sl;
            Text = "供应商查询";
        }

        public SupplierSearch(WarehouseList wl)
        {
            InitializeComponent();
            CenterToScreen();
            _wl = wl;
            Text = "仓库查询";
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Only one constructor's list is set; a null supplier list means a warehouse list
            // opened this dialog.
            if (_sl != null)
            {
                MerSupplier ms = new MerSupplier();
                ms.Supcode = txtCode.Text.Trim();
                ms.Supname = txtName.Text.Trim();
                // Skip 0 makes the list request page 1.
                _sl.InitSupplierList(ms, 0);
            }
            else
            {
                MerWarehouse mw = new MerWarehouse();
                mw.Whcode = txtCode.Text.Trim();
                mw.Whname = txtName.Text.Trim();
                _wl.InitWarehouseList(mw, 0);
            }
            // Closes after loading, so the list already shows the results.
            Close();
        }
    }
}
