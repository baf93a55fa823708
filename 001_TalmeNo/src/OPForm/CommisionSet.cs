using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TalmeNo.Common.DB.Service;
using TalmeNo.Common.Util;
using TalmeNo.Models;

namespace TalmeNo.OPForm
{
    /// <summary>
    /// 提成设置：列出消费提成设置，新建、修改（CommisionSetAdd）、删除
    /// </summary>
    public partial class CommisionSet : DevComponents.DotNetBar.Office2007Form
    {
        public CommisionSet()
        {
            InitializeComponent();
        }

        private void CommisionSet_Load(object sender, EventArgs e)
        {
            setCCommisionList();
        }

        /// <summary>
        /// 加载消费提成设置列表
        /// </summary>
        public void setCCommisionList()
        {
            lvCommisionList.Items.Clear();
            IList<MerCSCommision> list = new MerCsCommionService().merCCommionList();
            // Customertype and State hold the item index of CommisionSetAdd's boxes; "all" stands
            // for every store or post.
            string[] customerTypes = { "全部", "会员", "非会员" };
            string[] states = { "全部", "指定", "非指定" };
            foreach (MerCSCommision mc in list)
            {
                // Cell order must match the designer's columns, starting with the blank 20-pixel
                // column. A non-numeric Customertype or State, or an index outside 0–2, throws and
                // stops the load with the list partly filled.
                ListViewItem item = new ListViewItem(new string[] { "", mc.Cccode, mc.Proname,
                    "all".Equals(mc.Storecode) ? "全部" : mc.Storename, "all".Equals(mc.Postcode) ? "全部" : mc.Postname,
                    customerTypes[int.Parse(mc.Customertype)], states[int.Parse(mc.State)], mc.Cashbank, mc.Storetickt, mc.Credit });
                // Edit and delete read the record back from Tag.
                item.Tag = mc;
                lvCommisionList.Items.Add(item);
            }
        }

        private void tsbNew_Click(object sender, EventArgs e)
        {
            // Nothing reloads the list after the dialog here; the dialog receives this form, whose
            // setCCommisionList is public.
            CommisionSetAdd frm = new CommisionSetAdd(this);
            frm.ShowDialog();
        }

        private void tsbEdit_Click(object sender, EventArgs e)
        {
            if (lvCommisionList.SelectedItems.Count == 0)
            {
                MessageBox.Show("请选择要编辑的提成设置！", OPStaticVar.TipTitle);
                return;
            }
            // MultiSelect is off, so item 0 is the only selection.
            CommisionSetAdd frm = new CommisionSetAdd(this, (MerCSCommision)lvCommisionList.SelectedItems[0].Tag);
            frm.ShowDialog();
        }

        private void lvCommisionList_DoubleClick(object sender, EventArgs e)
        {
            tsbEdit_Click(sender, e);
        }

        private void tsbDelete_Click(object sender, EventArgs e)
        {
            if (lvCommisionList.SelectedItems.Count == 0)
            {
                MessageBox.Show("请选择要删除的提成设置！", OPStaticVar.TipTitle);
                return;
            }
            if (MessageBox.Show("确认删除该条吗？", OPStaticVar.TipTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
            {
                new MerCsCommionService().deleteMerCCommision((MerCSCommision)lvCommisionList.SelectedItems[0].Tag);
                // The list is reloaded from the service rather than removing just the selected
                // row.
                setCCommisionList();
            }
        }

        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            setCCommisionList();
        }
    }
}
