/*
 * Shows one merchant's customers in a paged list, next to a tree of customer categories. Both are
 * loaded by posting query objects to the online service and parsing the XML replies. The shared
 * query mcr carries the merchant ID, category code, code and name filters, and page fields from
 * call to call. InitCusList either rebuilds mcr (when given null) or copies code and name onto it,
 * then fills the list and the page bar summary. The page buttons, the tree selection and the
 * toolbar all end in InitCusList, and paging keeps mcr whenever a search ran or a category is set.
 */
using DevComponents.DotNetBar;
using TalmeNo.Common.Util;
using TalmeNo.Models;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TalmeNo.OPForm
{
    public partial class CustomList : Office2007Form
    {
        /// <summary>
        /// 记录总数
        /// </summary>
        public int recordsCount = 0;

        /// <summary>
        /// 总页数
        /// </summary>
        public int pageTotal = 0;

        /// <summary>
        /// Name (key) of the last selected tree node. "-1" is the all-categories root; any other
        /// value is a category code.
        /// </summary>
        private string nodeName = string.Empty;

        /// <summary>
        /// Query state shared by the paging handlers, the tree selection and InitCusList.
        /// InitCusList(null, ...) replaces it, and tsbDelete_Click replaces it too, so any category
        /// or search filter is lost at those points.
        /// </summary>
        private MerCustomer mcr = new MerCustomer();
        /// <summary>
        /// 是否为查询
        /// </summary>
        private bool searchFlag = false;

        #region 进出调用

        /// <summary>
        /// 构造函数
        /// </summary>
        public CustomList()
        {
            // Must run first: the tree and the page bar used by the next calls are created here.
            InitializeComponent();
            // Rebuilds the tree from the service, replacing the two static nodes set up in the
            // designer.
            InitCusSortTree();
            // Loads page 1 with no filter, which also sets recordsCount and pageTotal for the page
            // buttons.
            InitCusList(null, 0);

            //增加pagebar按钮事件
            pageBar1.Controls[0].Click += new EventHandler(UserList_Next_Click);
            // Page bar children are used by index: 0 next, 1 previous, 2 first, 5 last, 4 holds
            // the current page number as text, 3 holds the summary text.
            pageBar1.Controls[1].Click += new EventHandler(UserList_Previous_Click);
            pageBar1.Controls[2].Click += new EventHandler(UserList_First_Click);
            pageBar1.Controls[5].Click += new EventHandler(UserList_End_Click);

        }

        /// <summary>
        /// 上一页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UserList_Previous_Click(object sender, System.EventArgs e)
        {
            // Page number shown minus one. On page 1 this gives 0, so the box stays at 1 and page
            // 1 is simply reloaded.
            int pNum = Convert.ToInt32(this.pageBar1.Controls[4].Text) - 1;
            if (pNum >= 1)
            {
                this.pageBar1.Controls[4].Text = pNum.ToString();
            }
            // Offset of the first row on the page now shown. For example, with 20 rows per page
            // and page 3 shown, this is 20 * (3 - 1) = 40.
            int skipNum = OPStaticVar.RecordsNumPerPage * (Convert.ToInt32(this.pageBar1.Controls[4].Text) - 1);
            // After a search or with a category selected, paging reuses the stored query in mcr
            // so the filter is kept. Otherwise the query is rebuilt with no filter.
            if (searchFlag || !string.IsNullOrEmpty(mcr.Cussortcode))
            {
                InitCusList(mcr, skipNum);
            }
            else
            {
                InitCusList(null, skipNum);
            }
        }

        /// <summary>
        /// 下一页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UserList_Next_Click(object sender, System.EventArgs e)
        {
            // No lower check is needed here; the only bound is pageTotal, which InitCusList sets.
            // When pageTotal is 0 (empty list), nothing happens.
            int pNum = Convert.ToInt32(this.pageBar1.Controls[4].Text);
            if (pNum < pageTotal)
            {
                this.pageBar1.Controls[4].Text = (pNum + 1).ToString();

                // Worked from the box after it was increased. For example, going from page 2 to 3
                // at 20 per page gives 40.
                int skipNum = OPStaticVar.RecordsNumPerPage * (Convert.ToInt32(this.pageBar1.Controls[4].Text) - 1);

                if (searchFlag || !string.IsNullOrEmpty(mcr.Cussortcode))
                {
                    InitCusList(mcr, skipNum);
                }
                else
                {
                    InitCusList(null, skipNum);
                }
            }
        }

        /// <summary>
        /// 第一页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UserList_First_Click(object sender, System.EventArgs e)
        {
            // The box must be set before the call, since InitCusList sends "1" as the page
            // whenever skip is 0.
            this.pageBar1.Controls[4].Text = "1";

            int skipNum = 0;
            if (searchFlag || !string.IsNullOrEmpty(mcr.Cussortcode))
            {
                InitCusList(mcr, skipNum);
            }
            else
            {
                InitCusList(null, skipNum);
            }
        }

        /// <summary>
        /// 最后一页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UserList_End_Click(object sender, System.EventArgs e)
        {
            // Offset of the last page. For example, pageTotal 3 at 20 per page gives 40.
            int skipNum = (pageTotal - 1) * OPStaticVar.RecordsNumPerPage;
            this.pageBar1.Controls[4].Text = pageTotal.ToString();
            if (searchFlag || !string.IsNullOrEmpty(mcr.Cussortcode))
            {
                InitCusList(mcr, skipNum);
            }
            else
            {
                InitCusList(null, skipNum);
            }
        }
        /// <summary>
        /// 初始化客户类别树
        /// </summary>
        public void InitCusSortTree()
        {
            // Clearing also drops the current selection, so nothing stays highlighted after a
            // rebuild.
            this.tvSupSort.Nodes.Clear();
            // The root's key "-1" is the marker tvSupSort_AfterSelect turns into an empty category
            // code, meaning no category filter.
            TreeNode tAll = this.tvSupSort.Nodes.Add("-1", "所有类别");
            IList<MerCustomerSort> slx = null;

            // Only the merchant ID is set, so the request is not narrowed to one category code.
            MerCustomerSort fromQuery = new MerCustomerSort();
            fromQuery.Merid = OPStaticVar.MerID;

            string url = OPStaticVar.ServiceOnlineUrl + "online/getMerCustomerSortByCussortcode.do";

            string xmlString = HttpHelper.SendPostHttpRequest<MerCustomerSort>(url, fromQuery);

            // Returns null when the reply cannot be parsed; the category list is read from the
            // "list" key.
            Hashtable returnTable = XmlHelper.GetInstance().TurnXmlToList<MerCustomerSort>(xmlString);

            if (returnTable != null)
            {
                slx = (IList<MerCustomerSort>)returnTable["list"];
            }

            if (slx != null)
            {
                for (int i = 0; i < slx.Count; i++)
                {
                    MerCustomerSort sl = slx[i];
                    // Each category node is keyed by its code and shows its name. The node's Name
                    // is later sent as the category code when editing, deleting or filtering.
                    tAll.Nodes.Add(sl.Cussortcode.ToString(), sl.Cussortname.ToString());
                }
                this.tvSupSort.ExpandAll();
            }
        }

        /// <summary>
        /// 初始化客户列表
        /// </summary>
        public void InitCusList(MerCustomer mc, int skip)
        {
            //构造器外面构造
            if (mc != null)
            {
                // Only code and name are copied onto mcr, so the merchant ID and category code
                // already on mcr stay in force. When mc has no code or name, those filters are
                // cleared.
                mcr.Cuscode = mc.Cuscode;
                mcr.Cusname = mc.Cusname;
            }
            else
            {
                // A null query means an unfiltered list: a fresh object with only the merchant ID
                // set.
                mcr = new MerCustomer();
                mcr.Merid = OPStaticVar.MerID;
            }

            this.lvSupList.Items.Clear();
            if (skip != 0)
            {
                // The skip value itself is not sent. A non-zero skip only means the page number is
                // taken from the page box; zero always asks for page "1".
                mcr.Currentpage = this.pageBar1.Controls[4].Text;
            }
            else
            {
                mcr.Currentpage = "1";
            }
            // Sends the page size, not the offset, as Skipnumber.
            mcr.Skipnumber = OPStaticVar.RecordsNumPerPage.ToString();

            IList<MerCustomer> sl = null;

            string url = OPStaticVar.ServiceOnlineUrl + "online/getMerCustomerByCuscode.do";

            string xmlString = HttpHelper.SendPostHttpRequest<MerCustomer>(url, mcr);
            if (xmlString != null)
            {
                if (XmlHelper.GetInstance().TurnXmlToList<MerCustomer>(xmlString) != null)
                {
                    // Each call parses the same reply again. The table holds the rows under "list"
                    // and the full match count under "totalnumber".
                    sl = (IList<MerCustomer>)XmlHelper.GetInstance().TurnXmlToList<MerCustomer>(xmlString)["list"];
                    recordsCount = Convert.ToInt32(XmlHelper.GetInstance().TurnXmlToList<MerCustomer>(xmlString)["totalnumber"]);
                }
            }

            // A failed request, an unparsed reply or an empty page all end here and reset both
            // counters to 0.
            if (sl == null || sl.Count == 0)
            {
                lvSupList.Items.Clear();
                recordsCount = 0;
                pageTotal = 0;
                this.pageBar1.Controls[3].Text = "共" + recordsCount + "条记录，每页" + OPStaticVar.RecordsNumPerPage + "条,共" + pageTotal + "页";
            }
            else if (sl != null)
            {
                // The decimal cast avoids integer division, so a partial page still counts. For
                // example, 45 records at 20 per page gives ceil(2.25) = 3 pages.
                pageTotal = Convert.ToInt32(Math.Ceiling((decimal)recordsCount / OPStaticVar.RecordsNumPerPage));
                pageBar1.Controls[3].Text = "共" + recordsCount + "条记录，每页" + OPStaticVar.RecordsNumPerPage + "条,共" + pageTotal + "页";
                foreach (MerCustomer slChild in sl)
                {
                    // Column order must match the designer's columns. The first column is the ID
                    // in a zero-width column, subitem 1 is the customer code, and subitem 2 is the
                    // customer name.
                    ListViewItem itemL = new ListViewItem(new string[] { slChild.ID.ToString(), slChild.Cuscode, slChild.Cusname, slChild.Cussortname, slChild.Contact, slChild.Mobile, slChild.Phone, slChild.Email, slChild.Qqnum, slChild.Address }, -1);
                    this.lvSupList.Items.Add(itemL);
                }
            }
        }
        #endregion

        #region 客户类别菜单操作

        private void tsbNewSort_Click(object sender, EventArgs e)
        {
            // The dialog gets this form, with no category passed.
            CustomerSortAdd customerSortAdd = new CustomerSortAdd(this);
            customerSortAdd.ShowDialog();

        }

        private void tvSupSort_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Node != null)
            {
                nodeName = e.Node.Name;
                // Set directly on mcr, because InitCusList copies only code and name from the
                // object passed in. This keeps the category for later paging.
                mcr.Cussortcode = nodeName == "-1" ? "" : nodeName;

                // Set before loading so the page box matches the page-1 request that skip 0 makes.
                this.pageBar1.Controls[4].Text = "1";

                MerCustomer slNew = new MerCustomer();
                // The code and name on slNew are left unset, so passing it clears any earlier
                // search text on mcr.
                slNew.Cussortcode = nodeName == "-1" ? "" : nodeName;
                this.InitCusList(slNew, 0);

            }
        }

        private void lvSupList_DoubleClick(object sender, EventArgs e)
        {
            EditCusInfo();
        }

        /// <summary>
        /// 客户类别编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbEditSort_Click(object sender, EventArgs e)
        {
            TreeNode selectNode = this.tvSupSort.SelectedNode;
            if (selectNode == null)
            {
                MessageBox.Show("请选中要编辑的客户类别！", OPStaticVar.TipTitle);
                return;
            }
            // The root is recognised by its text, not by its "-1" key.
            if (selectNode.Text == "所有类别")
            {
                MessageBox.Show("该类别不可编辑！", OPStaticVar.TipTitle);
                return;
            }
            MerCustomerSort msl = null;
            MerCustomerSort mslo = new MerCustomerSort();
            mslo.Merid = OPStaticVar.MerID;
            // The node key is the category code, so the request is narrowed to that one category.
            mslo.Cussortcode = selectNode.Name;

            string url = OPStaticVar.ServiceOnlineUrl + "online/getMerCustomerSortByCussortcode.do";

            string xmlString = HttpHelper.SendPostHttpRequest<MerCustomerSort>(url, mslo);

            Hashtable returnTable = XmlHelper.GetInstance().TurnXmlToList<MerSupplierSort>(xmlString);

            if (returnTable != null)
            {
                IList<MerCustomerSort> found = (IList<MerCustomerSort>)XmlHelper.GetInstance().TurnXmlToList<MerCustomerSort>(xmlString)["list"];
                if (found != null && found.Count > 0)
                {
                    // Only the first match is used.
                    msl = found[0];
                }
            }
            if (msl != null)
            {
                // This overload passes the found category record to the dialog.
                CustomerSortAdd customerSortAdd = new CustomerSortAdd(this, msl);
                customerSortAdd.ShowDialog();
            }
            else
            {
                MessageBox.Show("编辑失败！", OPStaticVar.TipTitle);
            }
        }

        /// <summary>
        /// 客户类别删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbDeleteSort_Click(object sender, EventArgs e)
        {
            TreeNode selectNode = this.tvSupSort.SelectedNode;
            if (selectNode == null)
            {
                MessageBox.Show("请选中要删除的客户类别！", OPStaticVar.TipTitle);
                return;
            }
            string tipMessage = "确认删除[" + selectNode.Text + "]吗？";
            // The confirmation comes before the root check, so the root still asks for
            // confirmation and is only refused after OK is pressed.
            if (System.Windows.Forms.MessageBox.Show(tipMessage, OPStaticVar.TipTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
            {
                //该类别不可删除
                if (selectNode.Text == "所有类别")
                {
                    MessageBox.Show("该类别不可删除！", OPStaticVar.TipTitle);
                    return;
                }

                MerCustomerSort mslo = new MerCustomerSort();
                mslo.Cussortcode = selectNode.Name;
                mslo.Merid = OPStaticVar.MerID;

                string url = OPStaticVar.ServiceOnlineUrl + "online/deleteMerCustomerSort.do";

                string xmlString = HttpHelper.SendPostHttpRequest<MerCustomerSort>(url, mslo);

                MerEncriptInfo mer = XmlHelper.GetInstance().TurnXmlToClass<MerEncriptInfo>(xmlString, com.etnetera.EncodeType.HASH);

                if (mer != null)
                {
                    // The flag is compared as text. Only "071" shows a message; any other value,
                    // or a null reply, shows nothing.
                    if (mer.Flag != "00")
                    {
                        if (mer.Flag == "071")
                        {
                            MessageBox.Show("该类别下存在客户，不能删除", OPStaticVar.TipTitle);
                        }
                    }
                }
                //刷新客户类别树
                InitCusSortTree();
            }
        }

        #endregion

        #region 客户操作

        private void tsbNew_Click(object sender, EventArgs e)
        {
            // Passing null opens the dialog with no customer record.
            CustomerAdd customerAdd = new CustomerAdd(this, null);
            customerAdd.ShowDialog();
        }

        /// <summary>
        /// 客户编辑
        /// </summary>
        private void EditCusInfo()
        {
            if (this.lvSupList.SelectedIndices != null && this.lvSupList.SelectedIndices.Count > 0)
            {
                if (this.lvSupList.SelectedIndices.Count > 1)
                {
                    MessageBox.Show("只能选择单条数据编辑！！", OPStaticVar.TipTitle);
                }
                else
                {
                    //表格选中数据的行索引
                    ListView.SelectedIndexCollection SelectLine = this.lvSupList.SelectedIndices;
                    // A separate query object is used, so the shared paging query stays intact.
                    MerCustomer editQuery = new MerCustomer();
                    editQuery.Merid = OPStaticVar.MerID;
                    // The customer is looked up again by the code in subitem 1 instead of using
                    // the row's cells, so the dialog gets the full record.
                    editQuery.Cuscode = this.lvSupList.Items[SelectLine[0]].SubItems[1].Text;

                    string url = OPStaticVar.ServiceOnlineUrl + "online/getMerCustomerByCuscode.do";

                    string xmlString = HttpHelper.SendPostHttpRequest<MerCustomer>(url, editQuery);

                    MerCustomer mer = null;

                    if (xmlString != null)
                    {
                        if (XmlHelper.GetInstance().TurnXmlToList<MerSupplier>(xmlString) != null)
                        {
                            IList<MerCustomer> found = (IList<MerCustomer>)XmlHelper.GetInstance().TurnXmlToList<MerCustomer>(xmlString)["list"];
                            if (found != null && found.Count > 0)
                            {
                                // If nothing matches, no dialog opens and no message is shown.
                                mer = found[0];
                            }
                        }
                    }
                    if (mer != null)
                    {
                        CustomerAdd customerAdd = new CustomerAdd(this, mer);
                        customerAdd.ShowDialog();
                    }
                }
            }
            else
            {
                MessageBox.Show("请选择要编辑的客户信息！", OPStaticVar.TipTitle);
            }
        }

        private void tsbEdit_Click(object sender, EventArgs e)
        {
            EditCusInfo();
        }

        private void tsbDelete_Click(object sender, EventArgs e)
        {
            if (this.lvSupList.SelectedIndices != null && this.lvSupList.SelectedIndices.Count > 0)
            {
                if (this.lvSupList.SelectedIndices.Count > 1)
                {
                    MessageBox.Show("只能选择单条数据删除！！", OPStaticVar.TipTitle);
                }
                else
                {
                    //表格选中数据的行索引
                    ListView.SelectedIndexCollection SelectLine = this.lvSupList.SelectedIndices;
                    // The name in subitem 2 is used only in the confirmation text.
                    string cusName = this.lvSupList.Items[SelectLine[0]].SubItems[2].Text;
                    string tipMessage = "确认删除[" + cusName + "]吗？";
                    DialogResult check = System.Windows.Forms.MessageBox.Show(tipMessage, OPStaticVar.TipTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

                    if (check == DialogResult.OK)
                    {
                        // Replaces the shared query, so any category or search filter on mcr is
                        // lost.
                        mcr = new MerCustomer();
                        mcr.Merid = OPStaticVar.MerID;
                        mcr.Cuscode = this.lvSupList.Items[SelectLine[0]].SubItems[1].Text;
                        mcr.Cusname = this.lvSupList.Items[SelectLine[0]].SubItems[1].Text;

                        string url = OPStaticVar.ServiceOnlineUrl + "online/deleteMerCustomer.do";

                        string xmlString = HttpHelper.SendPostHttpRequest<MerCustomer>(url, mcr);

                        MerEncriptInfo mer = XmlHelper.GetInstance().TurnXmlToClass<MerEncriptInfo>(xmlString, com.etnetera.EncodeType.HASH);

                        if (mer != null)
                        {
                            if (mer.Flag != "00")
                            {
                                if (mer.Flag == "071")
                                {
                                    MessageBox.Show("该类别下存在客户，不能删除", OPStaticVar.TipTitle);
                                }
                            }
                        }
                        //回到客户页面刷新
                        InitCusList(null, 0);
                    }
                }
            }
            else
            {
                MessageBox.Show("请选择要删除的客户信息！", OPStaticVar.TipTitle);
            }
        }

        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            // Runs before the box is reset; skip 0 already sends page "1". Rebuilding the tree
            // afterwards clears the category selection.
            InitCusList(null, 0);
            pageBar1.Controls[4].Text = "1";
            InitCusSortTree();
        }

        private void tsbSearch_Click(object sender, EventArgs e)
        {
            // Nothing shown here sets this back to false, so from now on the paging handlers
            // always pass mcr.
            searchFlag = true;
            CustomerSearch customerSearch = new CustomerSearch(this);
            // Reset before the modal dialog opens, so any list load started from the dialog starts
            // on page 1.
            pageBar1.Controls[4].Text = "1";
            customerSearch.ShowDialog();
        }
        #endregion


    }
}
