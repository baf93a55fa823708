using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using TalmeNo.Models;

namespace TalmeNo.OPForm
{
    /// <summary>
    /// 盘点单明细（只读）
    /// </summary>
    public partial class InventoryRecordDetials : Office2007Form
    {
        public InventoryRecordDetials(InventoryRecordList irl, IList<MerInventoryDetails> details)
        {
            InitializeComponent();
            foreach (MerInventoryDetails d in details)
            {
                // Values must follow the designer's column order, from warehouse to gain/loss; -1
                // means the row has no image.
                lvDetails.Items.Add(new ListViewItem(new string[] { d.Whname, d.Sortname, d.Proid, d.Proname, d.Version, d.Title, d.Systemstoreage.ToString(), d.Actualstoreage.ToString(), d.Storeagespan.ToString() }, -1));
            }
        }
    }
}
