using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TalmeNo.Common.DB.Service;
using TalmeNo.Common.Util;
using TalmeNo.Models;

namespace TalmeNo.OPForm
{
    /// <summary>
    /// 产品列表：左边按产品类别筛选，右边分页列出产品，新建、修改（ProductInfoAdd）、删除
    /// Paging state lives in the page bar's text box (Controls[4]), the 1-based current page.
    /// </summary>
    public partial class ProductList : DevComponents.DotNetBar.Office2007Form
    {
        public int recordsCount = 0;
        public int pageTotal = 0;
        /// <summary>
        /// 当前类别编码，"-1" 为所有类别
        /// </summary>
        private string _sortid = "-1";

        public ProductList()
        {
            InitializeComponent();
            // The page bar's buttons are wired by child index: 0 next, 1 previous, 2 first, 5
            // last. Child 3 is the summary label and 4 is the current-page box, so reordering the
            // bar's controls breaks paging.
            pageBar1.Controls[0].Click += new EventHandler(ProductList_Next_Click);
            pageBar1.Controls[1].Click += new EventHandler(ProductList_Previous_Click);
            pageBar1.Controls[2].Click += new EventHandler(ProductList_First_Click);
            pageBar1.Controls[5].Click += new EventHandler(ProductList_End_Click);
        }

        private void ProductList_Load(object sender, EventArgs e)
        {
            InitSortTree();
            InitProductList("-1", 0);
        }

        /// <summary>
        /// 加载产品类别树
        /// </summary>
        public void InitSortTree()
        {
            tvSortList.Nodes.Clear();
            // The root is keyed "-1" so that selecting it loads every category through
            // AfterSelect.
            TreeNode root = tvSortList.Nodes.Add("-1", "所有类别");
            IList<MerConsumingSort> list = new MerConsumSortService().getMerConsumSortList();
            foreach (MerConsumingSort sort in list)
            {
                // Nodes are keyed by Sortcode, which AfterSelect passes on as the category filter.
                root.Nodes.Add(sort.Sortcode, sort.Sortname);
            }
            tvSortList.ExpandAll();
        }

        /// <summary>
        /// 加载某类别的产品，skip 为跳过的记录数
        /// </summary>
        public void InitProductList(string sortid, int skip)
        {
            // Paging, New and the reloads after edit or delete all reuse this category.
            _sortid = sortid;
            MerProductInfoService services = new MerProductInfoService();
            IList<MerProductInfo> list = services.GetMerProductInfoRecords(sortid, skip);
            recordsCount = Convert.ToInt32(services.GetMerProductInfoRecordsCount(sortid));
            // Rounds up: 45 records at 20 per page gives 3 pages, and 0 records gives 0 pages.
            pageTotal = Convert.ToInt32(Math.Ceiling((double)recordsCount / (double)OPStaticVar.RecordsNumPerPage));
            pageBar1.Controls[3].Text = "共" + recordsCount + "条记录，每页" + OPStaticVar.RecordsNumPerPage + "条,共" + pageTotal + "页";
            // EndUpdate sits in finally so the list repaints even if building a row throws.
            lvProductList.BeginUpdate();
            try
            {
                lvProductList.Items.Clear();
                foreach (MerProductInfo product in list)
                {
                    // "0" marks discount or points as enabled, as the checkout reads it.
                    ListViewItem item = new ListViewItem(new string[] { "", product.Proid, product.Proname, product.Sortname,
                        product.Title, product.Proretailprice.ToString("0.00"), product.Enablediscount == "0" ? "是" : "否",
                        product.Enablescore == "0" ? "是" : "否", product.Note });
                    // Edit and delete read the product back from this Tag.
                    item.Tag = product;
                    lvProductList.Items.Add(item);
                }
            }
            finally
            {
                lvProductList.EndUpdate();
            }
        }

        /// <summary>
        /// 回到当前类别的第一页（新建、修改、删除之后）
        /// </summary>
        public void setProductList()
        {
            pageBar1.Controls[4].Text = "1";
            InitProductList(_sortid, 0);
        }

        private void tvSortList_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Skip is 0 here, so the page box is reset to 1 to match.
            pageBar1.Controls[4].Text = "1";
            InitProductList(e.Node.Name, 0);
        }

        private void ProductList_Previous_Click(Object sender, EventArgs e)
        {
            // On page 1 the box stays at 1 and page 1 is loaded again.
            int page = Convert.ToInt32(pageBar1.Controls[4].Text) - 1;
            if (page > 0)
            {
                pageBar1.Controls[4].Text = page.ToString();
            }
            InitProductList(_sortid, OPStaticVar.RecordsNumPerPage * (Convert.ToInt32(pageBar1.Controls[4].Text) - 1));
        }

        private void ProductList_Next_Click(Object sender, EventArgs e)
        {
            int page = Convert.ToInt32(pageBar1.Controls[4].Text);
            // The skip uses the old page: on page 2 at 20 per page it skips 40 and shows page 3.
            if (page < pageTotal)
            {
                pageBar1.Controls[4].Text = (page + 1).ToString();
                InitProductList(_sortid, OPStaticVar.RecordsNumPerPage * page);
            }
        }

        private void ProductList_First_Click(Object sender, EventArgs e)
        {
            setProductList();
        }

        private void ProductList_End_Click(Object sender, EventArgs e)
        {
            // With no records pageTotal is 0 and the skip would be negative, so nothing is loaded.
            if (pageTotal > 0)
            {
                pageBar1.Controls[4].Text = pageTotal.ToString();
                InitProductList(_sortid, (pageTotal - 1) * OPStaticVar.RecordsNumPerPage);
            }
        }

        private void tsbNew_Click(object sender, EventArgs e)
        {
            // Passes the current category code, which is "-1" when all categories are shown.
            ProductInfoAdd frm = new ProductInfoAdd(this, _sortid);
            frm.ShowDialog();
        }

        private void tsbEdit_Click(object sender, EventArgs e)
        {
            if (lvProductList.SelectedItems.Count == 0)
            {
                MessageBox.Show("请选择要编辑的产品！", OPStaticVar.TipTitle);
                return;
            }
            ProductInfoAdd frm = new ProductInfoAdd(this, (MerProductInfo)lvProductList.SelectedItems[0].Tag);
            frm.ShowDialog();
        }

        private void lvProductList_DoubleClick(object sender, EventArgs e)
        {
            tsbEdit_Click(sender, e);
        }

        private void tsbDelete_Click(object sender, EventArgs e)
        {
            if (lvProductList.SelectedItems.Count == 0)
            {
                MessageBox.Show("请选择要删除的产品！", OPStaticVar.TipTitle);
                return;
            }
            if (MessageBox.Show("确认删除该条吗？", OPStaticVar.TipTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
            {
                new MerProductInfoService().DeleteMerProduct((MerProductInfo)lvProductList.SelectedItems[0].Tag);
                setProductList();
            }
        }

        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            // Rebuilds the tree and returns to all categories, page 1.
            InitSortTree();
            pageBar1.Controls[4].Text = "1";
            InitProductList("-1", 0);
        }
    }
}
