/*
 * Shows one store's purchase-return documents in a paged list and opens the order dialog to create
 * or edit them. InitOrderList posts the merchant ID, store code, requested page and page size to
 * the service, parses the XML reply into rows and refreshes the page bar. The page bar's child
 * controls are used by index: Controls[4] holds the current page number as text, Controls[3] shows
 * the summary, and 0, 1, 2 and 5 are the navigation buttons. recordsCount and pageTotal carry the
 * server's totals between a load and the next navigation click.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TalmeNo.Models;
using TalmeNo.Common.Util;

namespace TalmeNo.OPForm
{
    public partial class PurchaseReturnList : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Total rows reported by the server in the last successful load; a failed load leaves the
        /// previous value.
        /// </summary>
        public int recordsCount;
        /// <summary>
        /// Number of pages, derived from recordsCount in InitOrderList; Next and End rely on it.
        /// </summary>
        public int pageTotal;

        public PurchaseReturnList()
        {
            InitializeComponent();
            // The delete button is hidden, so tsbDelete_Click runs only if it is made visible
            // elsewhere.
            tsbDelete.Visible = false;
            // The first page loads before the navigation handlers are attached below.
            InitOrderList(0);

            pageBar1.Controls[0].Click += new System.EventHandler(this.UserList_Next_Click);
            pageBar1.Controls[1].Click += new System.EventHandler(this.UserList_Previous_Click);
            pageBar1.Controls[2].Click += new System.EventHandler(this.UserList_First_Click);
            pageBar1.Controls[5].Click += new System.EventHandler(this.UserList_End_Click);
        }

        private void UserList_Previous_Click(object sender, EventArgs e)
        {
            // Steps back only while the result stays at 1 or more; on page 1 the page is reloaded
            // unchanged.
            int j = Convert.ToInt32(this.pageBar1.Controls[4].Text) - 1;
            if (j > 0)
            {
                this.pageBar1.Controls[4].Text = (j).ToString();
            }
            // With 20 rows per page and the box at 2, skip is 20; on page 1 skip is 0, so
            // InitOrderList also resets the box to "1".
            int skip = OPStaticVar.RecordsNumPerPage * (Convert.ToInt32(this.pageBar1.Controls[4].Text) - 1);
            this.InitOrderList(skip);
        }

        private void UserList_Next_Click(object sender, EventArgs e)
        {
            int j = Convert.ToInt32(this.pageBar1.Controls[4].Text);
            // Advances only below pageTotal, so on the last page, or before any successful load,
            // nothing happens.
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
            // Skip is only tested against zero by InitOrderList; the page actually requested comes
            // from the box text set next.
            int endcount = (pageTotal - 1) * OPStaticVar.RecordsNumPerPage;
            this.pageBar1.Controls[4].Text = "" + pageTotal;
            this.InitOrderList(endcount);
        }

        private void tsbNew_Click(object sender, EventArgs e)
        {
            // Opens the order dialog modally, passing this form and the value 2.
            PurchaseOrderAdd purAdd = new PurchaseOrderAdd(this, 2);
            purAdd.ShowDialog();
        }

        /// <summary>
        /// 初始化采购退货
        /// </summary>
        public void InitOrderList(int skip)
        {
            // Rows are cleared first, so a failed request leaves the list empty.
            lvSupList.Items.Clear();
            IList<MerPurchaseReturn> merPurchaseReturnList = null;
            MerPurchaseReturn merPurchaseReturn = new MerPurchaseReturn();
            merPurchaseReturn.Merid = TalmeNo.Common.Util.OPStaticVar.MerID;
            merPurchaseReturn.Storecode = OPStaticVar.LoginUserInfo.Storecode;
            // The server is asked for a page number, not an offset: any nonzero skip sends
            // whatever page the box shows, and zero forces page 1 and resets the box.
            if (skip != 0)
            {
                merPurchaseReturn.Currentpage = this.pageBar1.Controls[4].Text;
            }
            else
            {
                merPurchaseReturn.Currentpage = "1";
                this.pageBar1.Controls[4].Text = merPurchaseReturn.Currentpage;
            }
            // Skipnumber carries the page size rather than a count of rows to skip.
            merPurchaseReturn.Skipnumber = OPStaticVar.RecordsNumPerPage.ToString();
            string url = OPStaticVar.ServiceOnlineUrl + "supplychain/getMerPurchaseReturnByCode.do";
            string resp = HttpHelper.SendPostHttpRequest<MerPurchaseReturn>(url, merPurchaseReturn);
            if (resp != null)
            {
                // The reply is parsed again for each access; both "list" and "totalnumber" come
                // from the same response text.
                if(XmlHelper.GetInstance().TurnXmlToList<MerPurchaseReturn>(resp)!=null)
                {
                    merPurchaseReturnList = (IList<MerPurchaseReturn>)XmlHelper.GetInstance().TurnXmlToList<MerPurchaseReturn>(resp)["list"];
                    this.recordsCount = Convert.ToInt32(XmlHelper.GetInstance().TurnXmlToList<MerPurchaseReturn>(resp)["totalnumber"]);
                }
            }
            if (merPurchaseReturnList != null)
            {
                //分页设置
                this.pageTotal = (int)Math.Ceiling((double)this.recordsCount / (double)OPStaticVar.RecordsNumPerPage);
                this.pageBar1.Controls[3].Text = "共" + recordsCount + "条记录，每页" + OPStaticVar.RecordsNumPerPage + "条,共" + pageTotal + "页";
                string truename = null;
                foreach (MerPurchaseReturn info in merPurchaseReturnList)
                {
                    // The creator's real name is shown when present, otherwise the Creator field.
                    if (info.Truename != null)
                    {
                        truename = info.Truename;
                    }
                    else
                    {
                        truename = info.Creator;
                    }
                    // Values follow the designer column order; ID goes into the zero-width id
                    // column, and the three amounts use two decimals.
                    ListViewItem lvi = new ListViewItem(new string[] { info.ID.ToString(), info.Prcode, info.Supname, info.Discountrate.ToString("0.00"), info.Discountmoney.ToString("0.00"), info.Discountedmoney.ToString("0.00"), truename, info.Adddate.ToString(), info.Notes }, -1);
                    lvSupList.Items.Add(lvi);
                }
            }

        }

        /// <summary>
        /// Loads the full record of the single selected row and opens it in the order dialog;
        /// several selected rows are refused with a message.
        /// </summary>
        private void EditPurInfo()
        {
            string supcode = string.Empty;
            string prcode = string.Empty;
            if (lvSupList.SelectedIndices != null && lvSupList.SelectedIndices.Count > 0)
            {

                if (lvSupList.SelectedIndices.Count > 1)
                {
                    MessageBox.Show("只能选择单条数据编辑！！", OPStaticVar.TipTitle);
                    return;
                }
                ListView.SelectedIndexCollection indices = lvSupList.SelectedIndices;
                // Column 2 is the supplier column, so Supcode receives that displayed text, and
                // column 1 gives the document number.
                supcode = (lvSupList.Items[indices[0]]).SubItems[2].Text;
                prcode = (lvSupList.Items[indices[0]]).SubItems[1].Text;
                MerPurchaseReturn merPurInfo = new MerPurchaseReturn();
                merPurInfo.Merid = TalmeNo.Common.Util.OPStaticVar.MerID;
                merPurInfo.Supcode = supcode;
                merPurInfo.Prcode = prcode;
                string url = OPStaticVar.ServiceOnlineUrl + "supplychain/getMerPurchaseReturnDetailsByCode.do";
                string resp = HttpHelper.SendPostHttpRequest<MerPurchaseReturn>(url, merPurInfo);
                MerPurchaseReturn merPurchase =null;
                if (resp != null)
                {
                if(XmlHelper.GetInstance().TurnXmlToList<MerPurchaseReturn>(resp)!=null)
                {
                    IList<MerPurchaseReturn> found = (IList<MerPurchaseReturn>)XmlHelper.GetInstance().TurnXmlToList<MerPurchaseReturn>(resp)["list"];
                    if (found != null && found.Count > 0)
                    {
                        // Only the first matching record is used.
                        merPurchase = found[0];
                    }
                }
                }
                // When the request or parse fails, or nothing matches, the method returns without
                // any message.
                if (merPurchase != null)
                {
                    // The dialog gets this form; the list here is not reloaded after it closes.
                    PurchaseOrderAdd purAdd = new PurchaseOrderAdd(this, merPurchase);
                    purAdd.ShowDialog();

                    return;
                }
            }
            else
            {
                MessageBox.Show("请选择要编辑的采购退货！", OPStaticVar.TipTitle);
                return;
            }
        }

        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            this.InitOrderList(0);
        }

        /// <summary>
        /// 编辑采购退货
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbEdit_Click(object sender, EventArgs e)
        {
            this.EditPurInfo();
        }

        /// <summary>
        /// 双击编辑信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lvSupList_DoubleClick(object sender, EventArgs e)
        {
            this.EditPurInfo();
        }

        private void tsbDelete_Click(object sender, EventArgs e)
        {
            string supcode = string.Empty;
            if (lvSupList.SelectedIndices != null && lvSupList.SelectedIndices.Count > 0)
            {
                if (MessageBox.Show("确认删除吗？", OPStaticVar.TipTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    ListView.SelectedIndexCollection indices = lvSupList.SelectedIndices;
                    // Each selected row is deleted with its own request, in selection order.
                    for (int i = 0; i < indices.Count; i++)
                    {
                        // Column 1 holds the document number, which is sent as Prcode despite the
                        // variable name.
                        supcode = (lvSupList.Items[indices[i]]).SubItems[1].Text;
                        MerPurchaseReturn merPurInfo = new MerPurchaseReturn();
                        merPurInfo.Merid = TalmeNo.Common.Util.OPStaticVar.MerID;
                        merPurInfo.Prcode = supcode;
                        string url = OPStaticVar.ServiceOnlineUrl + "supplychain/deleteMerPurchaseReturn.do";
                        string resp = HttpHelper.SendPostHttpRequest<MerPurchaseReturn>(url, merPurInfo);
                        // The parsed reply is not inspected, so a failed delete is not reported
                        // and the loop continues.
                        XmlHelper.GetInstance().TurnXmlToClass<MerEncriptInfo>(resp, com.etnetera.EncodeType.HASH);
                    }
                    // After all requests the list goes back to page 1.
                    this.InitOrderList(0);
                    return;
                }
            }
            else
            {
                MessageBox.Show("请选择要删除的采购退货！", OPStaticVar.TipTitle);
                return;
            }
        }

    }
}
