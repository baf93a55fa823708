using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TalmeNo.Models;
using TalmeNo.Common.Util;

namespace TalmeNo.OPForm
{
    /// <summary>
    /// 采购入库单列表
    /// </summary>
    public partial class PurchaseOrderList : DevComponents.DotNetBar.Office2007Form
    {
        public int recordsCount;
        public int pageTotal;

        public PurchaseOrderList()
        {
            InitializeComponent();
            InitOrderList(0);

            // The pager's buttons are wired by position (0 next, 1 previous, 2 first, 5 end), and
            // the handlers read the current page from control 4, so reordering pageBar1's controls
            // breaks paging.
            pageBar1.Controls[0].Click += new System.EventHandler(this.UserList_Next_Click);
            pageBar1.Controls[1].Click += new System.EventHandler(this.UserList_Previous_Click);
            pageBar1.Controls[2].Click += new System.EventHandler(this.UserList_First_Click);
            pageBar1.Controls[5].Click += new System.EventHandler(this.UserList_End_Click);
        }

        private void UserList_Previous_Click(object sender, EventArgs e)
        {
            // On page 1, j is 0, so the page stays "1" and skip is 0, which reloads the first
            // page.
            int j = Convert.ToInt32(this.pageBar1.Controls[4].Text) - 1;
            if (j > 0)
            {
                this.pageBar1.Controls[4].Text = (j).ToString();
            }
            int skip = OPStaticVar.RecordsNumPerPage * (Convert.ToInt32(this.pageBar1.Controls[4].Text) - 1);
            this.InitOrderList(skip);
        }

        private void UserList_Next_Click(object sender, EventArgs e)
        {
            int j = Convert.ToInt32(this.pageBar1.Controls[4].Text);
            // On the last page this does nothing and makes no request.
            if (j < pageTotal)
            {
                this.pageBar1.Controls[4].Text = (j + 1).ToString();
                int skip = OPStaticVar.RecordsNumPerPage * (Convert.ToInt32(this.pageBar1.Controls[4].Text) - 1);
                this.InitOrderList(skip);
            }
        }

        private void UserList_First_Click(object sender, EventArgs e)
        {
            this.pageBar1.Controls[4].Text = "1";
            this.InitOrderList(0);
        }

        private void UserList_End_Click(object sender, EventArgs e)
        {
            // The last page starts (pageTotal - 1) pages in; with 5 pages of 20 records, endcount
            // is 80.
            int endcount = (pageTotal - 1) * OPStaticVar.RecordsNumPerPage;
            this.pageBar1.Controls[4].Text = "" + pageTotal;
            this.InitOrderList(endcount);
        }

        private void tsbNew_Click(object sender, EventArgs e)
        {
            // Mode 1: goods come in, so the product picker lists every product, in stock or not.
            PurchaseOrderAdd purAdd = new PurchaseOrderAdd(this, 1);
            purAdd.ShowDialog();
        }

        /// <summary>
        /// 初始化采购入库单
        /// </summary>
        public void InitOrderList(int skip)
        {
            // The list is cleared before the request, so a failed response leaves it empty.
            lvSupList.Items.Clear();
            IList<MerPurchaseOrder> orderList = null;
            MerPurchaseOrder order = new MerPurchaseOrder();
            order.Merid = OPStaticVar.MerID;
            order.Storecode = OPStaticVar.LoginUserInfo.Storecode;
            // The skip value itself is never sent. It only decides whether the page number comes
            // from the pager or is reset to "1".
            if (skip != 0)
            {
                order.Currentpage = this.pageBar1.Controls[4].Text;
            }
            else
            {
                order.Currentpage = "1";
                this.pageBar1.Controls[4].Text = order.Currentpage;
            }
            // Skipnumber carries the page size, not an offset; the server pages by Currentpage.
            order.Skipnumber = OPStaticVar.RecordsNumPerPage.ToString();
            string url = OPStaticVar.ServiceOnlineUrl + "supplychain/getMerPurchaseOrderByCode.do";
            string resp = HttpHelper.SendPostHttpRequest<MerPurchaseOrder>(url, order);
            XmlListResult result = XmlHelper.GetInstance().TurnXmlToList<MerPurchaseOrder>(resp);
            if (result != null)
            {
                orderList = (IList<MerPurchaseOrder>)result["list"];
                // With no parsed result, recordsCount and pageTotal keep their previous values.
                this.recordsCount = Convert.ToInt32(result["totalnumber"]);
            }
            if (orderList != null)
            {
                // Rounds up so a partial page counts; 45 records at 20 per page gives 3 pages.
                this.pageTotal = (int)Math.Ceiling((double)this.recordsCount / (double)OPStaticVar.RecordsNumPerPage);
                this.pageBar1.Controls[3].Text = "共" + recordsCount + "条记录，每页" + OPStaticVar.RecordsNumPerPage + "条,共" + pageTotal + "页";
                foreach (MerPurchaseOrder info in orderList)
                {
                    // Column 1 holds the document number the edit handler reads back.
                    ListViewItem lvi = new ListViewItem(new string[] { info.ID.ToString(), info.Purcode, info.Supname, info.Discountrate.ToString("0.00"), info.Discountmoney.ToString("0.00"), info.Discountedmoney.ToString("0.00"), info.Truename ?? info.Creator, info.Adddate.ToString(), info.Notes }, -1);
                    lvSupList.Items.Add(lvi);
                }
            }
        }

        private void EditPurInfo()
        {
            if (lvSupList.SelectedIndices.Count == 0)
            {
                MessageBox.Show("请选择要编辑的采购入库！", OPStaticVar.TipTitle);
                return;
            }
            if (lvSupList.SelectedIndices.Count > 1)
            {
                MessageBox.Show("只能选择单条数据编辑！！", OPStaticVar.TipTitle);
                return;
            }
            MerPurchaseOrder merPurInfo = new MerPurchaseOrder();
            merPurInfo.Merid = OPStaticVar.MerID;
            merPurInfo.Purcode = lvSupList.Items[lvSupList.SelectedIndices[0]].SubItems[1].Text;
            string url = OPStaticVar.ServiceOnlineUrl + "supplychain/getMerPurchaseOrderDetailsByCode.do";
            string resp = HttpHelper.SendPostHttpRequest<MerPurchaseOrder>(url, merPurInfo);
            XmlListResult result = XmlHelper.GetInstance().TurnXmlToList<MerPurchaseOrder>(resp);
            // Only the first returned order opens the editor; an empty list opens nothing.
            if (result != null && ((IList<MerPurchaseOrder>)result["list"]).Count > 0)
            {
                PurchaseOrderAdd purAdd = new PurchaseOrderAdd(this, ((IList<MerPurchaseOrder>)result["list"])[0]);
                purAdd.ShowDialog();
            }
        }

        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            this.InitOrderList(0);
        }

        private void tsbEdit_Click(object sender, EventArgs e)
        {
            this.EditPurInfo();
        }

        private void lvSupList_DoubleClick(object sender, EventArgs e)
        {
            this.EditPurInfo();
        }
    }
}
