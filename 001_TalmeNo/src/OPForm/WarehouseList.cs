/*
 * Shows a merchant's warehouses in a paged list view and lets the user create, edit, delete and
 * search them through the online service. Every load goes through InitWarehouseList, which fills
 * the shared mwh query object, posts it to the warehouse query endpoint, and rebuilds the rows and
 * the pager summary from the parsed "list" and "totalnumber" values. The pager handlers keep the
 * current page number in pageBar1's text box and update it before calling InitWarehouseList,
 * because that method reads the page from the box. searchFlag decides whether paging keeps the
 * filter stored in mwh or clears it.
 */
using System;
using System.Runtime.Remoting.Messaging;
using System.Collections.Generic;
using DevComponents.DotNetBar;
using System.Windows.Forms;
using System.Collections;
using System.Web;
using System.Web.Services;
using TalmeNo.Common.Log;
using TalmeNo.Common.Util;
using TalmeNo.Models;
using TalmeNo.Common.Control;

namespace TalmeNo.OPForm
{
    public partial class WarehouseList : Office2007Form
    {
        /// <summary>
        /// Total record count taken from the last successful response.
        /// </summary>
        public int recordsCount;
        /// <summary>
        /// Number of pages derived from recordsCount and the page size; the next and last handlers
        /// depend on it.
        /// </summary>
        public int pageTotal;
        /// <summary>
        /// Set by tsbSearch_Click; while true, the paging handlers pass mwh so the search filter it
        /// holds is kept across pages.
        /// </summary>
        private bool searchFlag;
        /// <summary>
        /// Query object shared by every load, holding the filter, merchant id, page number and page
        /// size.
        /// </summary>
        MerWarehouse mwh = new MerWarehouse();
        public WarehouseList()
        {
            InitializeComponent();
            // Loads page one with no filter before the pager buttons are wired.
            InitWarehouseList(null,0);
            
            // The pager's child controls are addressed by index: 0 next, 1 previous, 2 first and 5
            // last, while 4 holds the current page number and 3 the summary text.
            this.pageBar1.Controls[0].Click += new EventHandler(this.UserList_Next_Click);
            this.pageBar1.Controls[1].Click += new EventHandler(this.UserList_Previous_Click);
            this.pageBar1.Controls[2].Click += new EventHandler(this.UserList_First_Click);
            this.pageBar1.Controls[5].Click += new EventHandler(this.UserList_End_Click);
        }

        #region 事件函数
        private void UserList_Previous_Click(object sender, EventArgs e)
        {
            // The page box minus one; on page 1 this gives 0, so the box stays at "1" and the
            // first page is reloaded.
            int pageIndex = Convert.ToInt32(this.pageBar1.Controls[4].Text) - 1;
            //修改控件中对应的页码
            if (pageIndex > 0)
            {
                this.pageBar1.Controls[4].Text = pageIndex.ToString();
            }
            // Row offset of the page now in the box, e.g. 20 rows per page on page 3 gives 40;
            // InitWarehouseList only checks whether it is zero.
            int startIndex =OPStaticVar.RecordsNumPerPage * (Convert.ToInt32(this.pageBar1.Controls[4].Text) - 1);
            if (searchFlag)
            {
                InitWarehouseList(this.mwh,startIndex);
            }
            else
            {
                InitWarehouseList(null,startIndex);
            }
        }

        private void UserList_Next_Click(object sender, EventArgs e)
        {
            int pageIndex = Convert.ToInt32(this.pageBar1.Controls[4].Text);
            //修改控件中对应的页码
            if (pageIndex <  pageTotal)
            {
                // The box is updated first because InitWarehouseList sends its text as the page
                // number.
                this.pageBar1.Controls[4].Text = (pageIndex + 1).ToString();
                int startIndex =OPStaticVar.RecordsNumPerPage * (Convert.ToInt32(this.pageBar1.Controls[4].Text) - 1);
                if (searchFlag)
                {
                    InitWarehouseList(this.mwh,startIndex);
                }
                else
                {
                    InitWarehouseList(null,startIndex);
                }
            }

        }

        private void UserList_First_Click(object sender, EventArgs e)
        {
            this.pageBar1.Controls[4].Text = "1";
            if (searchFlag)
            {
                InitWarehouseList(this.mwh, 0);
            }
            else
                InitWarehouseList(null,0);
        }

        private void UserList_End_Click(object sender, EventArgs e)
        {
            // For 45 records at 20 per page pageTotal is 3, giving offset 40; with pageTotal 0 the
            // offset is -20 and the box shows "0".
            int startIndex = (pageTotal - 1) * OPStaticVar.RecordsNumPerPage;
            this.pageBar1.Controls[4].Text = pageTotal.ToString();

            if (searchFlag)
            {
                InitWarehouseList(this.mwh, startIndex);
            }
            else
                InitWarehouseList(null, startIndex);
        }
        #endregion


        /// <summary>
        /// 查询仓库列表
        /// </summary>
        public void InitWarehouseList(MerWarehouse mw ,int skip)
        {
            // A filter copies only code and name into mwh, so Merid and Address keep whatever the
            // last call left; paging passes mwh itself, which keeps the current search.
            if (mw != null)
            {
                this.mwh.Whcode = mw.Whcode;
                this.mwh.Whname = mw.Whname;
            }
            else
            {
                // With no filter, code, name and address are cleared and the merchant id is set,
                // so the query covers all of this merchant's warehouses.
                if (this.mwh.Whcode != null)
                    this.mwh.Whcode = null;
                if (this.mwh.Whname != null)
                    this.mwh.Whname = null;
                if (this.mwh.Address != null)
                    this.mwh.Address = null;

                this.mwh.Merid = OPStaticVar.MerID;
            }
            // skip is used only as a zero test: nonzero sends the page number shown in the box,
            // zero sends page 1.
            if (skip != 0)
            {
                mwh.Currentpage = this.pageBar1.Controls[4].Text;

            }
            else
            {

                mwh.Currentpage = "1";
            }

            // Skipnumber carries the page size, not a row offset.
            mwh.Skipnumber = OPStaticVar.RecordsNumPerPage.ToString();
            // Rows are cleared before the request, so a failed request leaves the list empty.
            this.lvSupList.Items.Clear();
            IList<MerWarehouse> list = null;
            string strURL = OPStaticVar.ServiceOnlineUrl + "online/getMerWarehouseByWhcode.do";
            string returnStr = HttpHelper.SendPostHttpRequest<MerWarehouse>(strURL, mwh);
            // The parsed response is indexed by "list" and "totalnumber" and is parsed again for
            // each use; a null response or parse result returns early, leaving recordsCount,
            // pageTotal and the summary unchanged.
            if (returnStr != null && XmlHelper.GetInstance().TurnXmlToList<MerWarehouse>(returnStr) != null)
            {
                list = (IList<MerWarehouse>)XmlHelper.GetInstance().TurnXmlToList<MerWarehouse>(returnStr)["list"];
                recordsCount = Convert.ToInt32(XmlHelper.GetInstance().TurnXmlToList<MerWarehouse>(returnStr)["totalnumber"]);
                
            }
            else
            {
                return;
            }
            if (list != null)
            {
                // Rounds up, e.g. 45 records at 20 per page gives 3 pages; 0 records gives 0.
                pageTotal = Convert.ToInt32(Math.Ceiling((double)recordsCount / OPStaticVar.RecordsNumPerPage));
                this.pageBar1.Controls[3].Text = "共" + recordsCount + "条记录，每页" + OPStaticVar.RecordsNumPerPage + "条,共" + pageTotal + "页";


                ListViewItem li;
                // Cell order must match the designer's columns: hidden id, code, name, contact,
                // mobile, address, then the hidden notes column.
                foreach (MerWarehouse user in list)
                {
                    //把列表中查询的结果加入到结果集中
                    li = new ListViewItem(new string[]{user.ID.ToString(),
                    user.Whcode , user.Whname ,user.Contact, user.Mobile,user.Address, user.Notes 
                }, -1);
                    this.lvSupList.Items.Add(li);
                }
            }

        }


        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            InitWarehouseList(null, 0);
        }

        private void tsbNew_Click(object sender, EventArgs e)
        {
            // Passes null for the warehouse, whereas the edit path passes the fetched record.
            WarehouseAdd frm = new WarehouseAdd(this,null);
            frm.ShowDialog();
        }

        private void EditWarehouseInfo()
        {
            // Editing needs exactly one selected row; none or several show a message and stop.
            if (this.lvSupList.SelectedIndices != null && this.lvSupList.SelectedIndices.Count > 0)
            {
                if (this.lvSupList.SelectedIndices.Count > 1)
                {
                    MessageBox.Show("只能选择单条数据编辑！", OPStaticVar.TipTitle);
                    return;
                }
                ListView.SelectedIndexCollection col = this.lvSupList.SelectedIndices;
                MerWarehouse m = new MerWarehouse();
                // Column 1 holds the warehouse code; the record is fetched again from the service
                // by code and merchant id rather than built from the row.
                m.Whcode = this.lvSupList.Items[col[0]].SubItems[1].Text;
                m.Merid =OPStaticVar.MerID;
                string strURL = OPStaticVar.ServiceOnlineUrl + "online/getMerWarehouseByWhcode.do";
                string returnStr = HttpHelper.SendPostHttpRequest<MerWarehouse>(strURL, m);
                MerWarehouse w = null;
                if (returnStr != null && XmlHelper.GetInstance().TurnXmlToList<MerSupplier>(returnStr) != null)
                {
                    IList<MerWarehouse> found = (IList<MerWarehouse>)XmlHelper.GetInstance().TurnXmlToList<MerWarehouse>(returnStr)["list"];
                    if (found != null && found.Count > 0)
                    {
                        w = found[0];
                    }
                }
                // If the service returns no match, no dialog opens.
                if (w != null)
                {
                    WarehouseAdd frm = new WarehouseAdd(this, w);
                    frm.ShowDialog();
                }
            }
            else
            {
                MessageBox.Show("请选择要编辑的仓库信息！", OPStaticVar.TipTitle);
            }
        }

        private void tsbEdit_Click(object sender, EventArgs e)
        {
            EditWarehouseInfo();
        }

        private void lvSupList_DoubleClick(object sender, EventArgs e)
        {
            EditWarehouseInfo();
        }

        private void tsbDelete_Click(object sender, EventArgs e)
        {
            //要删除的对象
            if (this.lvSupList.SelectedIndices != null && this.lvSupList.SelectedIndices.Count > 0)
            {
                string code = string.Empty;
                ListView.SelectedIndexCollection col = this.lvSupList.SelectedIndices;
                // Only the first selected row is used even when several are selected; its code and
                // name are sent, and the name appears in the confirmation.
                code = this.lvSupList.Items[col[0]].SubItems[1].Text;
                string name = this.lvSupList.Items[col[0]].SubItems[2].Text;

                if (MessageBox.Show("确认删除[" + name + "]吗？", OPStaticVar.TipTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {

                    try
                    {
                        MerWarehouse sup = new MerWarehouse();
                        sup.Merid = OPStaticVar.MerID;
                        sup.Whcode = code;
                        sup.Whname = name;
                        string strURL = OPStaticVar.ServiceOnlineUrl + "online/deleteMerWarehouse.do";
                        string returnStr = HttpHelper.SendPostHttpRequest<MerWarehouse>(strURL, sup);
                        if (returnStr != null)
                        {
                            // The reply is parsed as MerEncriptInfo; the list reloads from page
                            // one only when Flag equals "00", otherwise nothing is shown.
                            MerEncriptInfo ency = XmlHelper.GetInstance().TurnXmlToClass<MerEncriptInfo>(returnStr, com.etnetera.EncodeType.HASH);
                            if (ency.Flag == "00")
                            {
                                InitWarehouseList(null, 0);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any failure in the request or parsing is logged with the full exception
                        // and reported with a message box.
                        cErrLog.WriteLog("删除仓库失败：" + ex.ToString());
                        MessageBox.Show("删除失败！", OPStaticVar.TipTitle);
                    }
                }
            }
            else
            {
                MessageBox.Show("请选择要删除的仓库信息！", OPStaticVar.TipTitle);
            }
        }

        private void tsbSearch_Click(object sender, EventArgs e)
        {
            // Marks the list as filtered and resets the box to page 1 before opening the search
            // dialog, which receives this form.
            searchFlag = true;
            this.pageBar1.Controls[4].Text = "1";
            SupplierSearch frm = new SupplierSearch(this);
            frm.ShowDialog();
        }
    }
}
