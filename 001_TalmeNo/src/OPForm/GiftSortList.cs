using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TalmeNo.Common.DB.Service;
using TalmeNo.Common.Util;
using TalmeNo.Models;

namespace TalmeNo.OPForm
{
    /// <summary>
    /// 礼品类别：列出本商户的礼品类别，新建、修改（选中一行后在下方修改）、删除
    /// </summary>
    public partial class GiftSortList : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// 正在修改的类别；为 null 时保存即新建
        /// </summary>
        private MerGiftSort _sort = null;

        public GiftSortList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 加载礼品类别列表
        /// </summary>
        public void loadSortList()
        {
            lvGiftSortList.Items.Clear();
            IList<MerGiftSort> list = new MerGiftSortService().getGiftSortList();
            foreach (MerGiftSort sort in list)
            {
                ListViewItem item = new ListViewItem(new string[] { "", sort.Sortcode, sort.Sortname, sort.Description });
                item.Tag = sort;
                lvGiftSortList.Items.Add(item);
            }
            // Every reload resets the editor, so after a save, delete or refresh the next Save
            // creates a new category.
            clearEdit();
        }

        private void clearEdit()
        {
            _sort = null;
            txtSortName.Text = "";
            txtDescription.Text = "";
        }

        private void GiftSortList_Load(object sender, EventArgs e)
        {
            loadSortList();
        }

        private void lvGiftSortList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no selection nothing changes: _sort and the boxes keep the last row, so Save
            // still updates that row.
            if (lvGiftSortList.SelectedItems.Count > 0)
            {
                _sort = (MerGiftSort)lvGiftSortList.SelectedItems[0].Tag;
                txtSortName.Text = _sort.Sortname;
                txtDescription.Text = _sort.Description;
            }
        }

        private void tsbNew_Click(object sender, EventArgs e)
        {
            // Clearing the selection raises SelectedIndexChanged with no rows, which changes
            // nothing. clearEdit then sets _sort to null so that Save creates a new category.
            lvGiftSortList.SelectedItems.Clear();
            clearEdit();
            txtSortName.Focus();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The name is trimmed first, so a name of only spaces is rejected and the trimmed name
            // is what gets checked and saved.
            string sortName = txtSortName.Text.Trim();
            if (sortName == "")
            {
                MessageBox.Show("类别名称不能为空！", OPStaticVar.TipTitle);
                txtSortName.Focus();
                return;
            }
            MerGiftSortService services = new MerGiftSortService();
            try
            {
                MerGiftSort same = services.getGiftSort1(sortName, OPStaticVar.MerID);
                // A category with this name blocks saving unless it is the one being edited, so
                // keeping a category's own name is allowed.
                if (same != null && (_sort == null || same.Id != _sort.Id))
                {
                    MessageBox.Show("礼品类别名称已经存在！", OPStaticVar.TipTitle);
                    return;
                }
                if (_sort == null)
                {
                    MerGiftSort giftSort = new MerGiftSort();
                    // The code is set only on creation; edits keep it.
                    giftSort.Sortcode = OPCommon.CreateInstance().GetUniqueCode();
                    giftSort.Sortname = sortName;
                    giftSort.Description = txtDescription.Text.Trim();
                    giftSort.Status = "0";
                    giftSort.Storecode = OPStaticVar.LoginUserInfo.Storecode;
                    services.AddGiftSort(giftSort);
                }
                else
                {
                    // _sort is the list item's Tag, so these changes apply to that object before
                    // the update runs.
                    _sort.Sortname = sortName;
                    _sort.Description = txtDescription.Text.Trim();
                    services.UpdateGiftSort(_sort);
                }
                MessageBox.Show("保存成功！", OPStaticVar.TipTitle);
                loadSortList();
            }
            catch (Exception ex)
            {
                TalmeNo.Common.Log.cErrLog.WriteLog("保存礼品类别失败：" + ex.ToString());
                MessageBox.Show("保存失败！", OPStaticVar.TipTitle);
            }
        }

        private void tsbDelete_Click(object sender, EventArgs e)
        {
            if (lvGiftSortList.SelectedItems.Count == 0)
            {
                MessageBox.Show("请选择要删除的礼品类别！", OPStaticVar.TipTitle);
                return;
            }
            if (MessageBox.Show("确认删除该条吗？", OPStaticVar.TipTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
            {
                new MerGiftSortService().DeleteGiftInfo((MerGiftSort)lvGiftSortList.SelectedItems[0].Tag);
                loadSortList();
            }
        }

        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            loadSortList();
        }
    }
}
