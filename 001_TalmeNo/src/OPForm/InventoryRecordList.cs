/*
 * Shows a merchant's stock-count records page by page in a list, fetching each page as XML from an
 * online supply chain service and opening a detail dialog for a double-clicked record.
 * GetAllInventory posts the query and stores the total record count in recordsCount;
 * InitlvInventoryList then fills the list and derives pageTotal from that count, so the two must
 * run in that order. The pager bar's child controls are addressed by index: 4 holds the current
 * page number as text, 3 the summary, and 0, 1, 2 and 5 are the next, previous, first and last
 * buttons. Each page handler changes the page text first, then reloads through the same two
 * methods.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using IBatisNet.DataMapper;
using TalmeNo.Models;
using TalmeNo.Common;
using TalmeNo.Common.Util;

namespace TalmeNo.OPForm
{
    public partial class InventoryRecordList : DevComponents.DotNetBar.Office2007Form
    {
        #region 字段区域
        
        /// <summary>
        /// Total record count reported by the service on the last successful query; keeps its old
        /// value when a query returns nothing.
        /// </summary>
        public int recordsCount=0;
        /// <summary>
        /// Page count computed from recordsCount in InitlvInventoryList; Next and End depend on it
        /// being current.
        /// </summary>
        public int pageTotal = 0;

        #endregion

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// 初始化界面
        /// </summary>
        /// 
        public InventoryRecordList()
        {
            InitializeComponent();
            //分页按钮事件
            pageBar1.Controls[0].Click += new EventHandler(UserList_Next_Click);
            pageBar1.Controls[1].Click += new EventHandler(UserList_Previous_Click);
            pageBar1.Controls[2].Click += new EventHandler(UserList_First_Click);
            pageBar1.Controls[5].Click += new EventHandler(UserList_End_Click);

            // Loads page one at startup; a skip of 0 also resets the pager text to 1.
            IList<MerInventory> milist = this.GetAllInventory(0);
            if (milist != null)
            {
                this.InitlvInventoryList(milist);
            }
        }

        #endregion

        #region 事件区域
        /// <summary>
        /// 上一页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UserList_Previous_Click(object sender, EventArgs e)
        {
            // Example: on page 3, pagenumber is 2 and the text becomes 2; on page 1, pagenumber is
            // 0, the text stays 1, skip is 0 and page one is reloaded.
            int pagenumber = System.Convert.ToInt32(this.pageBar1.Controls[4].Text) - 1;
            if (pagenumber > 0)
            {
                this.pageBar1.Controls[4].Text = pagenumber.ToString();
            }
            int skip = OPStaticVar.RecordsNumPerPage * (System.Convert.ToInt32(this.pageBar1.Controls[4].Text) - 1);
            IList<MerInventory> milist = this.GetAllInventory(skip);
            if (milist != null)
            {
                this.InitlvInventoryList(milist);
            }
        }

        private void UserList_Next_Click(object sender, EventArgs e)
        {
            int pagenumber = System.Convert.ToInt32(this.pageBar1.Controls[4].Text);
            // Does nothing on the last page, or while pageTotal is still 0 because no records have
            // been shown.
            if (pagenumber < pageTotal)
            {
                this.pageBar1.Controls[4].Text = (pagenumber + 1).ToString();
                int skip = OPStaticVar.RecordsNumPerPage * (System.Convert.ToInt32(this.pageBar1.Controls[4].Text) - 1);
                IList<MerInventory> milist = this.GetAllInventory(skip);
                if (milist != null)
                {
                    this.InitlvInventoryList(milist);
                }
            }
        }

        private void UserList_First_Click(object sender, EventArgs e)
        {
            this.pageBar1.Controls[4].Text = 1.ToString();
            IList<MerInventory> milist = this.GetAllInventory(0);
            if (milist != null)
            {
                this.InitlvInventoryList(milist);
            }

        }

        private void UserList_End_Click(object sender, EventArgs e)
        {
            // With pageTotal 3 and 20 records per page, skip is 40; since it is nonzero,
            // GetAllInventory sends the page text "3" written on the next line.
            int skip = (pageTotal - 1) * OPStaticVar.RecordsNumPerPage;
            this.pageBar1.Controls[4].Text = this.pageTotal.ToString();
            IList<MerInventory> milist = this.GetAllInventory(skip);
            if (milist != null)
            {
                this.InitlvInventoryList(milist);

            }
        }

        #endregion 

        #region 业务方法

        /// <summary>
        /// 查询盘点记录
        /// </summary>
        /// <param name="skip">起始位置</param>
        /// <returns>查询到的结果集</returns>  
        public IList<MerInventory> GetAllInventory(int skip)
        {
            MerInventory queryitem = new MerInventory();
            queryitem.Merid = OPStaticVar.MerID;
            queryitem.Storecode = OPStaticVar.LoginUserInfo.Storecode;
            // The service receives the page size and a page number rather than a row offset; skip
            // only decides which page number is sent.
            queryitem.Skipnumber = OPStaticVar.RecordsNumPerPage.ToString();
            // A nonzero skip means the caller has already written the target page into the pager
            // text.
            if (skip != 0)
            {
                queryitem.Currentpage = this.pageBar1.Controls[4].Text;
            }
            else
            {
                queryitem.Currentpage = 1.ToString();
                this.pageBar1.Controls[4].Text = 1.ToString();
            }
            string url = OPStaticVar.ServiceOnlineUrl + "supplychain/getMerInventoryByDate.do";
            string xml = HttpHelper.SendPostHttpRequest<MerInventory>(url, queryitem);
            IList<MerInventory> miList = null;
            // A null reply or parse result leaves miList null and recordsCount unchanged, and the
            // method returns null so callers skip the redraw.
            if (xml != null && XmlHelper.GetInstance().TurnXmlToList<MerInventory>(xml) != null)
            {
                miList = (IList<MerInventory>)(XmlHelper.GetInstance().TurnXmlToList<MerInventory>(xml)["list"]);
                recordsCount = System.Convert.ToInt32(XmlHelper.GetInstance().TurnXmlToList<MerInventory>(xml)["totalnumber"]);
            }
            if (miList != null)
            {
                return miList;
            }
            return null;

        }

        /// <summary>
        /// 初始化listview
        /// </summary>
        /// <param name="miList"></param>
        public void InitlvInventoryList(IList<MerInventory> miList)
        {
            // Items are cleared even for an empty list, but pageTotal and the summary text then
            // keep their previous values.
            this.lvInventoryList.Items.Clear();
            if (miList != null && miList.Count > 0)
            {
                // Rounds up, e.g. 45 records at 20 per page gives 3 pages.
                pageTotal =System.Convert.ToInt32(Math.Ceiling(((double)recordsCount / (double)OPStaticVar.RecordsNumPerPage)));
                this.pageBar1.Controls[3].Text = "共" + this.recordsCount + "条记录，每页" + OPStaticVar.RecordsNumPerPage + "条,共" + pageTotal + "页";
                foreach (MerInventory mpi in miList)
                {
                    // Value order matches the column headers; the id and warehouse code columns
                    // have zero width, so their values are carried in the row but not visible.
                    ListViewItem Item = new ListViewItem(new string[]{
                    mpi.ID.ToString(),
                    mpi.Incode,
                    mpi.Whcode,
                    mpi.Whname,
                    mpi.Sortname,
                    mpi.Creator,
                    mpi.Adddate.ToString(),
                    mpi.Notes});
                    this.lvInventoryList.Items.Add(Item);
                }

            }
        }

        /// <summary>
        /// 双击listview的一行数据，打开查看页面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lvConsumList_DoubleClick(object sender, EventArgs e)
        {
            this.editInventoryList();
        }

        /// <summary>
        /// 查看页面
        /// </summary>
        public void editInventoryList()
        {
            if (this.lvInventoryList.SelectedIndices != null && this.lvInventoryList.SelectedIndices.Count > 0)
            {
                System.Windows.Forms.ListView.SelectedIndexCollection iic = this.lvInventoryList.SelectedIndices;
                MerInventory mi = new MerInventory();
                mi.Merid = OPStaticVar.MerID;
                // Only the first selected row is used; sub-item 1 is the count number that
                // identifies the record to the detail service.
                mi.Incode = this.lvInventoryList.Items[iic[0]].SubItems[1].Text;
                // Requests up to 500 detail rows in a single page.
                mi.Skipnumber = "500";
                IList<MerInventoryDetails> midList = null;
                string url = OPStaticVar.ServiceOnlineUrl + "supplychain/getMerInventorydetails.do";
                string xml = HttpHelper.SendPostHttpRequest<MerInventory>(url, mi);
                if (xml != null && XmlHelper.GetInstance().TurnXmlToList<MerInventoryDetails>(xml) != null)
                {
                    midList = (IList<MerInventoryDetails>)(XmlHelper.GetInstance().TurnXmlToList<MerInventoryDetails>(xml)["list"]);
                }
                // The detail dialog opens modally only when at least one detail row came back, and
                // receives this form as an argument.
                if (midList != null && midList.Count > 0)
                {
                    InventoryRecordDetials miDetial = new InventoryRecordDetials(this, midList);
                    miDetial.StartPosition = FormStartPosition.CenterScreen;
                    miDetial.ShowDialog();
                }

            }
        }
        #endregion

        #region 实时查询
        /// <summary>
        /// 点击查询按钮，弹出查询框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripLabel1_Click(object sender, EventArgs e)
        {
            // The query dialog is given this form so it can act on the list; it is shown modally.
            InventorylistParameter mrnlp = new InventorylistParameter(this);
            mrnlp.StartPosition = FormStartPosition.CenterScreen;
            mrnlp.ShowDialog();
        }

        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Refresh always returns to page one and recomputes the totals.
            IList<MerInventory> milist = this.GetAllInventory(0);
            if (milist != null)
            {
                this.InitlvInventoryList(milist);
            }
        }
        #endregion
    }
}
