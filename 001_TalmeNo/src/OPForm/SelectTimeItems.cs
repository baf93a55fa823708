using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TalmeNo.Common.Util;
using TalmeNo.Models;

namespace TalmeNo.OPForm
{
    /// <summary>
    /// 选择计时项目：选中项目后读会员卡进场
    /// </summary>
    public partial class SelectTimeItems : DevComponents.DotNetBar.Office2007Form
    {
        private TimeConsum _tc;//时长消费窗体

        public SelectTimeItems(TimeConsum tc, IList<MerProductInfo> productList)
        {
            InitializeComponent();
            this.CenterToScreen();
            _tc = tc;
            for (int i = 0; i < productList.Count; i++)
            {
                MerProductInfo product = productList[i];
                // Column order matters: btnSure_Click reads Proid from subitem 0 and the name from
                // subitem 1. The Proid column has zero width.
                ListViewItem listItem = new ListViewItem(new string[] { product.Proid, product.Proname, product.Proretailprice.ToString("0.00") }, -1);
                this.lvTimeItems.Items.Add(listItem);
            }
            if (this.lvTimeItems.Items.Count > 0)
            {
                // Preselecting the first row lets Enter, the accept button, confirm at once.
                this.lvTimeItems.Items[0].Selected = true;
            }
        }

        private void btnSure_Click(object sender, EventArgs e)
        {
            if (this.lvTimeItems.SelectedIndices == null || this.lvTimeItems.SelectedIndices.Count == 0)
            {
                MessageBox.Show("请选择计时项目！", OPStaticVar.TipTitle);
                return;
            }
            ListViewItem item = this.lvTimeItems.Items[this.lvTimeItems.SelectedIndices[0]];
            //读卡进场
            MemberLogin memLogin = new MemberLogin(_tc, this, 5, item.SubItems[0].Text, item.SubItems[1].Text);
            // Modal, so this form closes only after the card login dialog returns.
            memLogin.ShowDialog();
            this.Close();
        }

        private void lvTimeItems_DoubleClick(object sender, EventArgs e)
        {
            // Double-click confirms the clicked row, since it has just become the selection.
            btnSure_Click(sender, e);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
