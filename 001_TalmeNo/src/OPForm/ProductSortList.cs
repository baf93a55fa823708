using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TalmeNo.Common.DB.Service;
using TalmeNo.Common.Log;
using TalmeNo.Common.Util;
using TalmeNo.Models;

namespace TalmeNo.OPForm
{
    /// <summary>
    /// 产品类别：列出本商户的产品类别，新建、修改（选中一行后在下方修改）、删除
    /// </summary>
    public partial class ProductSortList : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// 正在修改的类别；为 null 时保存即新建
        /// </summary>
        private MerConsumingSort _sort = null;

        public ProductSortList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 加载产品类别列表
        /// </summary>
        public void loadSortList()
        {
            lvSortList.Items.Clear();
            IList<MerConsumingSort> list = new MerConsumSortService().getMerConsumSortList();
            foreach (MerConsumingSort sort in list)
            {
                ListViewItem item = new ListViewItem(new string[] { "", sort.Sortcode, sort.Sortname, sort.Description });
                item.Tag = sort;
                lvSortList.Items.Add(item);
            }
            // Clearing drops _sort, so the next save creates a new category unless a row is
            // selected again.
            clearEdit();
        }

        private void clearEdit()
        {
            _sort = null;
            txtSortName.Text = "";
            txtDescription.Text = "";
        }

        private void ProductSortList_Load(object sender, EventArgs e)
        {
            loadSortList();
        }

        private void lvSortList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // When the selection empties, _sort and the text boxes keep the last row.
            if (lvSortList.SelectedItems.Count > 0)
            {
                _sort = (MerConsumingSort)lvSortList.SelectedItems[0].Tag;
                txtSortName.Text = _sort.Sortname;
                txtDescription.Text = _sort.Description;
            }
        }

        private void tsbNew_Click(object sender, EventArgs e)
        {
            // Clearing the selection leaves _sort set, so clearEdit must come after it for the
            // next save to create a new category.
            lvSortList.SelectedItems.Clear();
            clearEdit();
            txtSortName.Focus();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // A name made only of spaces is rejected as empty.
            string sortName = txtSortName.Text.Trim();
            if (sortName == "")
            {
                MessageBox.Show("类别名称不能为空！", OPStaticVar.TipTitle);
                txtSortName.Focus();
                return;
            }
            MerConsumSortService services = new MerConsumSortService();
            try
            {
                MerConsumingSort same = services.getConsumSort1(sortName, OPStaticVar.MerID);
                // A category with the same name blocks saving unless it is the one being edited,
                // so keeping the name and changing only the description still saves.
                if (same != null && (_sort == null || same.Id != _sort.Id))
                {
                    MessageBox.Show("产品类别名称已经存在！", OPStaticVar.TipTitle);
                    return;
                }
                if (_sort == null)
                {
                    MerConsumingSort sort = new MerConsumingSort();
                    sort.Merid = OPStaticVar.MerID;
                    // Sortcode is the value the product list filters by and keys its tree nodes
                    // by.
                    sort.Sortcode = OPCommon.CreateInstance().GetUniqueCode();
                    sort.Sortname = sortName;
                    sort.Description = txtDescription.Text.Trim();
                    sort.Status = "0";
                    sort.Storecode = OPStaticVar.LoginUserInfo.Storecode;
                    sort.Clientuniquekey = OPStaticVar.UniqueKey;
                    services.AddConsumSort(sort);
                }
                else
                {
                    _sort.Sortname = sortName;
                    _sort.Description = txtDescription.Text.Trim();
                    // Changes the object held in the row's Tag, then saves that object.
                    services.UpdateMerMbernfo(_sort);
                }
                MessageBox.Show("保存成功！", OPStaticVar.TipTitle);
                loadSortList();
            }
            catch (Exception ex)
            {
                // On failure the list is not reloaded, so the typed values stay for another try.
                cErrLog.WriteLog("保存产品类别失败：" + ex.ToString());
                MessageBox.Show("保存失败！", OPStaticVar.TipTitle);
            }
        }

        private void tsbDelete_Click(object sender, EventArgs e)
        {
            if (lvSortList.SelectedItems.Count == 0)
            {
                MessageBox.Show("请选择要删除的产品类别！", OPStaticVar.TipTitle);
                return;
            }
            if (MessageBox.Show("确认删除该条吗？", OPStaticVar.TipTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
            {
                // Deletes the object from the row's Tag, and the reload then clears the edit
                // fields.
                new MerConsumSortService().DeleteMerMeberInfo((MerConsumingSort)lvSortList.SelectedItems[0].Tag);
                loadSortList();
            }
        }

        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            loadSortList();
        }
    }
}
