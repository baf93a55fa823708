/*
 * Shows the merchant's storefronts in a paged list view and lets the user open, edit, delete and
 * search them through a remote service. loadStorefrontList either posts the logged-in store code
 * to the service and parses the XML reply into rows, or shows a list handed in by a caller, and in
 * both cases adds only the page of rows that begins skip rows in. Paging state is shared between
 * pageTotal and the page bar's child controls: Controls[4] holds the 1-based current page number
 * as text and Controls[3] the summary text, and the paging handlers read and rewrite them before
 * reloading. Edit and double-click fetch the full record by the store code in column 2 before
 * opening StoreAdd, while delete posts that code and then reloads from the first page. New, edit,
 * delete and double-click first pass a permission check keyed by the form name and the handler's
 * method name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using TalmeNo.Common.Util;
using TalmeNo.Common.Control;
using TalmeNo.Common.DB;
using TalmeNo.Models;
using TalmeNo.Common.DB.Service;
using System.Reflection;
using DevComponents.DotNetBar;

namespace TalmeNo.OPForm
{
    /// <summary>
    /// 店面设置
    /// </summary>
    public partial class StoreSet : Office2007Form
    {

        public static MerUserInfo meruserinfo;
        public int recordsCount = 0;
        /// <summary>
        /// Set from the fetched row count in loadStorefrontList or from the caller's count in
        /// Data_Load; Next and End depend on it, and it stays 0 until one of those runs.
        /// </summary>
        public int pageTotal = 0; //记录数据库的 总页数
        private bool sflag = false;
        /// <summary>
        /// Used both for permission checks and for turning a non-success response flag into a
        /// message.
        /// </summary>
        private OPCommon opcommon = OPCommon.CreateInstance();
        /// <summary>
        /// 初始化窗体
        /// </summary>
        public StoreSet()
        {
            InitializeComponent();
            this.CenterToScreen();
            // The page bar's buttons are reached by child index, so these handlers depend on
            // PageBar keeping Next at 0, Previous at 1, First at 2 and End at 5.
            this.pageBar1.Controls[0].Click += new EventHandler(this.UserList_Next_Click);
            this.pageBar1.Controls[1].Click += new EventHandler(this.UserList_Previous_Click);
            this.pageBar1.Controls[2].Click += new EventHandler(this.UserList_First_Click);
            this.pageBar1.Controls[5].Click += new EventHandler(this.UserList_End_Click);
        }
        /// <summary>
        /// 新增店面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbNewStore_Click(object sender, EventArgs e)
        {
            // The permission key includes the handler's own method name, so renaming a handler
            // changes what the check looks up.
            if (!this.opcommon.PromissionValidate(this.Name, MethodBase.GetCurrentMethod().Name))
            {
                return;
            }
            StoreAdd storeadd = new StoreAdd(this);
            storeadd.ShowDialog();
        }
        /// <summary>
        /// 向前翻页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UserList_Previous_Click(object sender, EventArgs e)
        {
            int numh;
            // The lowered number is written back only while it is still at least 1, so on page 1
            // the text stays "1" and skip is 0. Example with 10 rows per page: page 3 becomes 2,
            // skip = 10 * (2 - 1) = 10.
            numh = Convert.ToInt32(pageBar1.Controls[4].Text) - 1;
            if (numh > 0)
            {
                pageBar1.Controls[4].Text = numh.ToString();
            }
            int skipCount = OPStaticVar.RecordsNumPerPage * (Convert.ToInt32(pageBar1.Controls[4].Text) - 1);
            
            // Passing null refetches the full list from the service on every page turn instead of
            // paging a list already held.
            loadStorefrontList(null, skipCount);
        }
        /// <summary>
        /// 向后翻页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UserList_Next_Click(object sender, EventArgs e)
        {
            int numh;
            numh = Convert.ToInt32(pageBar1.Controls[4].Text);
            // pageTotal counts the pages of the rows last loaded, so past the last one Next does
            // nothing.
            if (numh < pageTotal)
            {
                pageBar1.Controls[4].Text = (numh + 1).ToString();

                // Example with 10 rows per page: moving from page 2 to 3 gives skip = 10 * (3 - 1)
                // = 20.
                int skipCount = OPStaticVar.RecordsNumPerPage * (Convert.ToInt32(pageBar1.Controls[4].Text) - 1);
                
                loadStorefrontList(null, skipCount);
            }
        }
        /// <summary>
        /// 首页按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UserList_First_Click(object sender, EventArgs e)
        {
            pageBar1.Controls[4].Text = "1";

            loadStorefrontList(null, 0);
        }
        /// <summary>
        /// 尾页按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UserList_End_Click(object sender, EventArgs e)
        {
            // Example: pageTotal 4 and 10 per page gives skip 30. With pageTotal 0 skip is -10,
            // and loadStorefrontList shows no rows because its loop stops before skip + 10, which
            // is 0.
            int skipCount = (pageTotal - 1) * OPStaticVar.RecordsNumPerPage;
            pageBar1.Controls[4].Text = pageTotal.ToString();
            loadStorefrontList(null, skipCount);

        }
        
        /// <summary>
        /// 加载店面信息
        /// </summary>
        /// <param name="msf">传输的对象信息</param>
        /// <param name="skip">跳过几行记录</param>
        private void loadStorefrontList(IList<MerStorefront> msf, int skip)
        {
            this.lvStorefrontList.Items.Clear();
            // The check boxes enabled in the designer are switched off on every load.
            this.lvStorefrontList.CheckBoxes = false; lvStorefrontList.View = View.Details;
            MerStorefront msfObj = new MerStorefront();
            // The request is keyed by merchant ID and the logged-in user's store code, and it is
            // sent even when msf is supplied; its reply is only parsed when msf is null.
            msfObj.Merid = OPStaticVar.MerID;
            msfObj.Storecode = OPStaticVar.LoginUserInfo.Storecode;

            string url = OPStaticVar.ServiceOnlineUrl + "dataSynchronization/getStorefrontByCurrentStorecode.do";
            string responseStr = HttpHelper.SendPostHttpRequest<MerStorefront>(url, msfObj);

            // Rows handed in (a search result) are shown as they are.
            IList<MerStorefront> _IListMerUserInfo = msf;
            // The reply is parsed twice, once to test for null and once to read the rows stored
            // under the "list" key. When the parse fails and no rows were handed in, the view
            // stays empty and the pager text is left unchanged.
            if (msf == null && XmlHelper.GetInstance().TurnXmlToList<MerStorefront>(responseStr) != null)
            {
                _IListMerUserInfo = (IList<MerStorefront>)(XmlHelper.GetInstance().TurnXmlToList<MerStorefront>(responseStr))["list"];
                // Example: 23 rows at 10 per page gives Math.Ceiling(2.3) = 3 pages. Handed-in
                // rows skip this step, so their pageTotal and summary must be set by the caller,
                // as Data_Load does.
                pageTotal = Convert.ToInt32(Math.Ceiling((double)_IListMerUserInfo.Count / OPStaticVar.RecordsNumPerPage));
                pageBar1.Controls[3].Text = "共" + _IListMerUserInfo.Count + "条记录，每页" + OPStaticVar.RecordsNumPerPage + "条,共" + pageTotal + "页";
            }
            else if (msf == null)
            {
                return;
            }

            // Only the page that starts skip rows in is shown.
            pageBar1.Controls[4].Text = (skip / OPStaticVar.RecordsNumPerPage + 1).ToString();
            // The start is clamped to 0 and the loop ends at the list's end or after one page.
            // Example: 23 rows, skip 20, 10 per page shows rows 20 to 22, and the page text
            // becomes 20 / 10 + 1 = 3.
            for (int i = Math.Max(skip, 0); i < _IListMerUserInfo.Count && i < skip + OPStaticVar.RecordsNumPerPage; i++)
            {
                MerStorefront msfInfo = _IListMerUserInfo[i];

                ListViewItem _ListItem;

                // Column order matches the designer: a zero-width ID column, name, code, an empty
                // zero-width column, contact, phone and address. The handlers read the name from
                // SubItems[1] and the code from SubItems[2].
                _ListItem = new ListViewItem(new string[] { Convert.ToString(msfInfo.Id), msfInfo.Storename, msfInfo.Storecode, "", msfInfo.Contacts, msfInfo.Phone,msfInfo.Address }, -1);
                this.lvStorefrontList.Items.Add(_ListItem);

            }
        }
        /// <summary>
        /// 窗体加载时调用加载数据
        /// </summary>
        /// <param name="msf">传输的对象信息</param>
        public void Form_Load(IList<MerStorefront> msf)
        {
            // Shows the given rows from the first page without touching pageTotal or the summary.
            // Passing null fetches from the service instead.
            loadStorefrontList(msf, 0);
        }
        /// <summary>
        /// 加载完数据是调用的方法
        /// </summary>
        /// <param name="msf">传输的对象信息</param>
        /// <param name="count">数据条数</param>
        public void Data_Load(IList<MerStorefront> msf, int count)
        {
            // Sets pageTotal and the summary from the caller's count before loading, because
            // loadStorefrontList computes them only for lists it fetches itself. A count of 0
            // gives pageTotal 0.
            pageTotal = Convert.ToInt32(Math.Ceiling((double)count / OPStaticVar.RecordsNumPerPage));
            pageBar1.Controls[3].Text = "共" + count + "条记录，每页" + OPStaticVar.RecordsNumPerPage + "条,共" + pageTotal + "页";
            loadStorefrontList(msf, 0);
        }
        /// <summary>
        /// 清空所有的数据
        /// </summary>
        public void Form_Clear()
        {
            // Only the summary text and the rows are reset; pageTotal and the current page number
            // keep their old values.
            pageBar1.Controls[3].Text = "共0条记录，每页" + OPStaticVar.RecordsNumPerPage + "条,共1页";
            this.lvStorefrontList.Items.Clear();
        }

        private void StoreSet_Load(object sender, EventArgs e)
        {
            loadStorefrontList(null, 0);
        }

        private void lvStorefrontList_DoubleClick(object sender, EventArgs e)
        {
            //判断是否有权限操作
            if (!this.opcommon.PromissionValidate(this.Name, MethodBase.GetCurrentMethod().Name))
            {
                return;
            }
            // Only the first selected row is used; its store code is sent to fetch the full record
            // for the edit dialog.
            if (lvStorefrontList.SelectedIndices.Count > 0)
            {
                string storecode = "";
                if (lvStorefrontList.SelectedIndices != null && lvStorefrontList.SelectedIndices.Count > 0)
                {
                    ListView.SelectedIndexCollection indexes = lvStorefrontList.SelectedIndices;
                    storecode = this.lvStorefrontList.Items[indexes[0]].SubItems[2].Text;

                    MerStorefront msfObj = new MerStorefront();

                    msfObj.Merid = OPStaticVar.MerID;
                    msfObj.Storecode = storecode;

                    string url = OPStaticVar.ServiceOnlineUrl + "dataSynchronization/getStorefrontByStorecode.do";
                    string responseStr = HttpHelper.SendPostHttpRequest<MerStorefront>(url, msfObj);

                    msfObj = XmlHelper.GetInstance().TurnXmlToClass<MerStorefront>(responseStr, com.etnetera.EncodeType.HASH);

                    // Flag "00" counts as success and opens StoreAdd with the fetched record. A
                    // null parse is reported as a network failure, and any other flag is explained
                    // through GetHttpResponseTips.
                    if (msfObj != null && msfObj.Flag == "00")
                    {
                        StoreAdd storeadd = new StoreAdd(this, msfObj);
                        storeadd.ShowDialog();
                    }
                    else if (msfObj == null)
                    {
                        MessageBox.Show("网络异常，请检查你的网络设备！", OPStaticVar.TipTitle);
                    }
                    else
                    {
                        MessageBox.Show("获取店面信息失败，" + this.opcommon.GetHttpResponseTips(msfObj.Flag), OPStaticVar.TipTitle);
                    }
                }
            }
            
        }

        private void tsbDeleteStore_Click(object sender, EventArgs e)
        {
            //判断是否有权限操作
            if (!this.opcommon.PromissionValidate(this.Name, MethodBase.GetCurrentMethod().Name))
            {
                return;
            }
            if (lvStorefrontList.SelectedIndices.Count > 0 || lvStorefrontList.SelectedIndices.Count > 0)
            {
                ListView.SelectedIndexCollection indexes = lvStorefrontList.SelectedIndices;
                // The confirmation names the store from column 1, and only the first selected row
                // is deleted even if more are selected.
                if (MessageBox.Show("确认删除[" + this.lvStorefrontList.Items[indexes[0]].SubItems[1].Text + "]吗？", OPStaticVar.TipTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    MerStorefrontService msfSer = new MerStorefrontService();
                    if (lvStorefrontList.SelectedIndices != null && lvStorefrontList.SelectedIndices.Count > 0)
                    {
                        
                        
                        string storecode = this.lvStorefrontList.Items[indexes[0]].SubItems[2].Text;

                        MerUserLinkStorefront abc = new MerUserLinkStorefront();
                        abc.Storecode = storecode;
                        // The main store is refused here, before any request is sent.
                        if (storecode == OPStaticVar.MainStoreCode)
                        {
                            MessageBox.Show("总店不可删除！", OPStaticVar.TipTitle);
                            return;
                        }

                        MerStorefront msfObj = new MerStorefront();

                        msfObj.Merid = OPStaticVar.MerID;
                        msfObj.Storecode = this.lvStorefrontList.Items[indexes[0]].SubItems[2].Text;


                        string url = OPStaticVar.ServiceOnlineUrl + "dataSynchronization/deleteStorefront.do";
                        string responseStr = HttpHelper.SendPostHttpRequest<MerStorefront>(url, msfObj);

                        msfObj = XmlHelper.GetInstance().TurnXmlToClass<MerStorefront>(responseStr, com.etnetera.EncodeType.HASH);

                        if (msfObj != null && msfObj.Flag == "00")
                        {
                            // The row is removed first, and the full reload that follows refetches
                            // the list and returns to page 1.
                            this.lvStorefrontList.Items[indexes[0]].Remove();
                            loadStorefrontList(null, 0);
                        }
                        else if (msfObj == null)
                        {
                            MessageBox.Show("网络异常，请检查你的网络设备！", OPStaticVar.TipTitle);
                        }
                        else
                        {
                            MessageBox.Show("删除店面信息失败，" + this.opcommon.GetHttpResponseTips(msfObj.Flag), OPStaticVar.TipTitle);
                        }

                    }
                }
            }
            else
            {
                MessageBox.Show("您没有选择任何行！", OPStaticVar.TipTitle);
            }
        }
        private void tsbEditStore_Click(object sender, EventArgs e)
        {

            //判断是否有权限操作
            if (!this.opcommon.PromissionValidate(this.Name, MethodBase.GetCurrentMethod().Name))
            {
                return;
            }
            if (lvStorefrontList.SelectedIndices.Count > 0 || lvStorefrontList.SelectedIndices.Count > 0)
            {
                string storecode = "";
                if (lvStorefrontList.SelectedIndices != null && lvStorefrontList.SelectedIndices.Count > 0)
                {
                    // Unlike delete and double-click, editing refuses a multi-row selection
                    // instead of taking the first row.
                    if (lvStorefrontList.SelectedIndices.Count > 1)
                    {
                        MessageBox.Show("只能选择单条数据编辑！！", OPStaticVar.TipTitle);
                        return;
                    }
                    ListView.SelectedIndexCollection indexes = lvStorefrontList.SelectedIndices;
                    storecode = this.lvStorefrontList.Items[indexes[0]].SubItems[2].Text;

                    MerStorefront msfObj = new MerStorefront();

                    msfObj.Merid = OPStaticVar.MerID;
                    msfObj.Storecode = storecode;

                    string url = OPStaticVar.ServiceOnlineUrl + "dataSynchronization/getStorefrontByStorecode.do";
                    string responseStr = HttpHelper.SendPostHttpRequest<MerStorefront>(url, msfObj);

                    msfObj = XmlHelper.GetInstance().TurnXmlToClass<MerStorefront>(responseStr, com.etnetera.EncodeType.HASH);

                    if (msfObj != null && msfObj.Flag == "00")
                    {
                        StoreAdd storeadd = new StoreAdd(this, msfObj);
                        storeadd.ShowDialog();
                    }
                    else if (msfObj == null)
                    {
                        MessageBox.Show("网络异常，请检查你的网络设备！", OPStaticVar.TipTitle);
                    }
                    else
                    {
                        MessageBox.Show("获取店面信息失败，" + this.opcommon.GetHttpResponseTips(msfObj.Flag), OPStaticVar.TipTitle);
                    }
                }
            }
            else
            {
                MessageBox.Show("您没有选择任何行！", OPStaticVar.TipTitle);
            }
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            // The search dialog is shown modally and receives this form.
            StoreSearch _StoreSearch = new StoreSearch(this);
            _StoreSearch.ShowDialog();
        }

        private void lvStorefrontList_Click(object sender, EventArgs e)
        {

            if (lvStorefrontList.SelectedIndices != null && lvStorefrontList.SelectedIndices.Count > 0)
            {
                ListView.SelectedIndexCollection indexes = lvStorefrontList.SelectedIndices;
            }
        }

        private void toolStripLabel2_Click(object sender, EventArgs e)
        {
            // Refetches from the service and returns to page 1, replacing any rows that were
            // handed in.
            loadStorefrontList(null, 0);
        }
    }
}
