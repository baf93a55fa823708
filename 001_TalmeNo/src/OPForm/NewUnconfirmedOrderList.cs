/*
 * Shows a merchant's store orders in a paged list and lets staff confirm, dispatch, settle or open
 * one. Every load posts a MerOrder query to the online service, turns the XML reply into a "list"
 * and a "totalnumber", and fills lvOrderList through initListView. Paging works through pageBar1's
 * child controls by index: the text of Controls[4] holds the current page number, and searchFlag
 * decides whether a page change reruns the filtered order_Serch or the plain GetOrderlist. The
 * status actions read the status text in column 6 of the selected row, post the new status code,
 * and then reload page 1 of the list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TalmeNo.Common.Control;
using TalmeNo.Common.Util;
using TalmeNo.Models;

namespace TalmeNo.OPForm
{
    public partial class NewUnconfirmedOrderList : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// The orders on the current page, as last returned by the server.
        /// </summary>
        private IList<MerOrder> orderlist;
        /// <summary>
        /// The total number of matching orders, taken from the reply's "totalnumber".
        /// </summary>
        private int recordsCount;
        /// <summary>
        /// The page count, computed in initListView. Next and End depend on it to know where the
        /// last page is.
        /// </summary>
        public int pageTotal;
        /// <summary>
        /// Set to true by btnSelect_Click and never cleared in this class. After the first search,
        /// paging and status reloads keep using the filters.
        /// </summary>
        private bool searchFlag = false;

        /// <summary>
        /// 构造方法
        /// </summary>
        public NewUnconfirmedOrderList()
        {
            // The controls must exist before the page bar's child controls are wired and the combo
            // boxes are filled.
            InitializeComponent();
            // The page bar's buttons are found by position: 0 Next, 1 Previous, 2 First, 5 End.
            // Index 4 is the current page box and index 3 the summary label.
            this.pageBar1.Controls[0].Click += new System.EventHandler(this.UserList_Next_Click);
            this.pageBar1.Controls[1].Click += new System.EventHandler(this.UserList_Previous_Click);
            this.pageBar1.Controls[2].Click += new System.EventHandler(this.UserList_First_Click);
            this.pageBar1.Controls[5].Click += new System.EventHandler(this.UserList_End_Click);

           

            // The item texts must match the case labels in order_Serch. That switch maps the
            // displayed text to the server status code.
            this.cbbOrderStatus.Items.Add("全部");
            this.cbbOrderStatus.Items.Add("待审核");
            this.cbbOrderStatus.Items.Add("已确认");
            this.cbbOrderStatus.Items.Add("配送中");
            this.cbbOrderStatus.Items.Add("已送达");
            this.cbbOrderStatus.Items.Add("已完成");
            this.cbbPayStatus.Items.Add("---支付状态---");
            this.cbbSource.Items.Add("全部");
            this.cbbSource.Items.Add("微网站");
            this.cbbSource.Items.Add("CRM");

            // Index 0 selects "全部" in both the status and source boxes. order_Serch then sends no
            // status and no source.
            this.cbbOrderStatus.SelectedIndex = 0;
            this.cbbPayStatus.SelectedIndex = 0;
            this.cbbSource.SelectedIndex = 0;
            // The first page is fetched from the server while the form is being built, before it
            // is shown.
            this.GetOrderlist(0);

        }
        #region 上一页
        /// <summary>
        /// Goes back one page but stops at page 1. On page 1, pageIndex is 0, so the text stays
        /// "1", skip is 0, and the first page is reloaded.
        /// </summary>
        private void UserList_Previous_Click(object sender, EventArgs e)
        {
            #region 上一页
            int pageIndex = Convert.ToInt32(pageBar1.Controls[4].Text) - 1;
            if (pageIndex > 0)
            {
                pageBar1.Controls[4].Text = pageIndex.ToString();
            }
            // Example with 20 rows per page: going back from page 3 sets the text to "2" and gives
            // a skip of 20. A non-zero skip tells the loader to use the page text.
            int skipNumber = (OPStaticVar.RecordsNumPerPage) * (Convert.ToInt32(pageBar1.Controls[4].Text) - 1);
            if (searchFlag)
            {
                this.order_Serch(skipNumber);
            }
            else
            {
                GetOrderlist(skipNumber);
            }
            #endregion 上一页
        }
        #endregion

        #region 下一页
        /// <summary>
        /// Moves forward only while the current page is below pageTotal. On the last page a click
        /// does nothing.
        /// </summary>
        private void UserList_Next_Click(object sender, EventArgs e)
        {
            #region  下一页

            int pageIndex = Convert.ToInt32(pageBar1.Controls[4].Text);
            if (pageIndex < pageTotal)
            {
                pageBar1.Controls[4].Text = (pageIndex + 1).ToString();
                // From page 2 of 5 at 20 rows per page, the text becomes "3" and the skip becomes
                // 40.
                int skipNumber = (OPStaticVar.RecordsNumPerPage) * (Convert.ToInt32(pageBar1.Controls[4].Text) - 1);
                if (searchFlag)
                {
                    this.order_Serch(skipNumber);
                }
                else
                {
                    GetOrderlist(skipNumber);
                }
            }
            #endregion 下一页

        }
        #endregion

        #region 首页
        /// <summary>
        /// Resets the page box to 1 and reloads the first page. A skip of 0 makes the loader
        /// request page "1".
        /// </summary>
        private void UserList_First_Click(object sender, EventArgs e)
        {
            pageBar1.Controls[4].Text = "1";
            if (searchFlag)
            {
                this.order_Serch(0);
            }
            else
            {
                GetOrderlist(0);
            }
        }

        #endregion

        #region 尾页
        /// <summary>
        /// Jumps to the page number pageTotal. With 3 pages at 20 rows per page, the skip is 40 and
        /// the text becomes "3".
        /// </summary>
        private void UserList_End_Click(object sender, EventArgs e)
        {
            int skipNumber = (pageTotal - 1) * OPStaticVar.RecordsNumPerPage;
            pageBar1.Controls[4].Text = pageTotal.ToString();
            if (searchFlag)
            {
                this.order_Serch(skipNumber);
            }
            else
            {
                GetOrderlist(skipNumber);
            }
        }
        #endregion


        #region 获取订单列表
        /// <summary>
        /// Fetches one page of orders for the merchant and store, with no filters. skip only
        /// chooses between page "1" (when it is 0) and the page box text. The skip value itself is
        /// never sent.
        /// </summary>
        public void GetOrderlist(int skip)
        {
            // The list is cleared first. If the reply is null or parsing throws, the view stays
            // empty and the page summary keeps its old text.
            lvOrderList.Items.Clear();
            string url = OPStaticVar.ServiceOnlineUrl + "online/getAllUnconfirmedOrder.do";
            MerOrder order = new MerOrder();
            order.Merid = OPStaticVar.MerID;
            order.Storecode = OPStaticVar.LoginUserInfo.Storecode;
            if (skip == 0)
            {
                order.Currentpage = "1";
            }
            else
            {
                order.Currentpage = pageBar1.Controls[4].Text;
            }
            // Skipnumber carries the page size, not an offset. The server receives the page number
            // and the rows per page.
            order.Skipnumber = OPStaticVar.RecordsNumPerPage.ToString();
            string orderxml = HttpHelper.SendPostHttpRequest<MerOrder>(url, order);
            try
            {
                // The reply is parsed again for each key that is read. A null result leaves the
                // method with an empty list.
                if (XmlHelper.GetInstance().TurnXmlToList<MerOrder>(orderxml) != null)
                {
                    orderlist = (IList<MerOrder>)XmlHelper.GetInstance().TurnXmlToList<MerOrder>(orderxml)["list"];
                    recordsCount = Convert.ToInt32(XmlHelper.GetInstance().TurnXmlToList<MerOrder>(orderxml)["totalnumber"]);
                    this.initListView();
                }
                else
                {
                    return;
                }

            }
            catch (System.Exception)
            {

            }
        }
        #endregion

        #region 初始化ListView
        /// <summary>
        /// Recomputes the page count and summary from recordsCount, then adds one row per order.
        /// Example: 45 records at 20 per page gives Ceiling(2.25) = 3 pages. Zero records gives 0
        /// pages.
        /// </summary>
        private void initListView()
        {
            pageTotal = System.Convert.ToInt32(System.Math.Ceiling((double)this.recordsCount / (double)OPStaticVar.RecordsNumPerPage));
            this.pageBar1.Controls[3].Text = "共" + recordsCount + "条记录，每页" + OPStaticVar.RecordsNumPerPage
                + "条,共" + pageTotal + "页";
            if (orderlist != null && orderlist.Count > 0)
            {
                ListViewItem item;
                foreach (MerOrder order1 in orderlist)
                {
                    // The values follow the thirteen designer columns in order. Other handlers
                    // read them by index: 0 order id, 1 member code, 4 total, 6 status text, 11
                    // coupon random code. Column 9 is always empty. A missing name shows "散客" and
                    // a missing mobile shows "无".
                    item = new ListViewItem(new string[]{
                            order1.Orderid,
                            order1.Membercode == null ? "" : order1.Membercode,
                            order1.Truename==null?"散客":order1.Truename, 
                            order1.Mobile==null?"无":order1.Mobile, 
                            order1.Orderamount.ToString("0.00"), 
                            order1.Amount.ToString(),
                            order1.Status,
                            order1.Reductionmoney.ToString("0.00"),
                            order1.Paystate,
                            "",
                            order1.Couponname,
                            order1.Randomcode,
                            order1.Adddate.ToString("yyyy/MM/dd HH:mm:ss")});
                    lvOrderList.Items.Add(item);
                }
            }
        }
        #endregion

        #region 查询
        /// <summary>
        /// Turns on search mode and loads the first page with the filters currently on the form.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            searchFlag = true;
            this.pageBar1.Controls[4].Text = "1";
            this.order_Serch(0);
        }
        /// <summary>
        /// 查询
        /// </summary>
        public void order_Serch(int skip)
        {
            // The view is cleared before the date checks. When a date message returns early, the
            // list stays empty.
            lvOrderList.Items.Clear();
            MerOrder order = new MerOrder();
            order.Merid = OPStaticVar.MerID;
            order.Storecode = OPStaticVar.LoginUserInfo.Storecode;
            if (skip == 0)
            {
                order.Currentpage = "1";
            }
            else
            {
                order.Currentpage = pageBar1.Controls[4].Text;
            }
            order.Skipnumber = OPStaticVar.RecordsNumPerPage.ToString();
            if (!string.IsNullOrEmpty(txtMobiel.Text.Trim()))
            {
                order.Mobile = txtMobiel.Text.Trim();
            }

            // "全部" matches neither branch, so no source is sent.
            if (this.cbbSource.Text.Equals("微网站"))
            {
                order.Laiyuan = "wwz";
            }
            else if (this.cbbSource.Text.Equals("CRM"))
            {
                order.Laiyuan = "crm";
            }

            // "全部" matches no case, so no status is sent. Codes: 7 pending review, 6 confirmed, 8
            // in delivery, 9 delivered, 1 completed.
            if (!string.IsNullOrEmpty(cbbOrderStatus.Text) && !cbbOrderStatus.Text.Equals("---订单状态---"))
            {
                switch (cbbOrderStatus.Text)
                {
                    case "待审核":
                        order.Status = "7";
                        break;
                    case "已确认":
                        order.Status = "6";
                        break;
                    case "配送中":
                        order.Status = "8";
                        break;
                    case "已送达":
                        order.Status = "9";
                        break;
                    case "已完成":
                        order.Status = "1";
                        break;
                }
            }
            if (!string.IsNullOrEmpty(cbbPayStatus.SelectedText))
            {
                if (cbbPayStatus.SelectedText.Equals("---支付状态---"))
                {
                    //支付状态
                }
            }
            // Both pickers start with a CustomFormat of a single space, so their trimmed Text is
            // empty until a CloseUp switches them to Long format. Only a picker the user has
            // opened counts as filled in.
            if (!string.IsNullOrEmpty(dptTime1.Text.Trim()) && !string.IsNullOrEmpty(dptTime2.Text.Trim()))
            {
                // The dates are sent as yyyy/MM/dd day strings and parsed back only for the order
                // check. The same day for both is allowed.
                order.Starttime = dptTime1.Value.ToString("yyyy/MM/dd");
                order.Endtime = dptTime2.Value.ToString("yyyy/MM/dd");
                DateTime startTime = DateTime.Parse(order.Starttime);
                DateTime endTime = DateTime.Parse(order.Endtime);

                if (startTime > endTime)
                {
                    MessageBox.Show("查询开始时间不能大于结束时间！", OPStaticVar.TipTitle);
                    return;
                }
            }
            else if (string.IsNullOrEmpty(dptTime1.Text.Trim()) && !string.IsNullOrEmpty(dptTime2.Text.Trim()))
            {
                MessageBox.Show("请输入查询开始时间！", OPStaticVar.TipTitle);
                return;
            }
            else if (!string.IsNullOrEmpty(dptTime1.Text.Trim()) && string.IsNullOrEmpty(dptTime2.Text.Trim()))
            {
                MessageBox.Show("请输入查询截至时间！", OPStaticVar.TipTitle);
                return;
            }
            // Same endpoint as the plain list. Only the extra filter fields differ.
            string url = OPStaticVar.ServiceOnlineUrl + "online/getAllUnconfirmedOrder.do";
            string orderxml = HttpHelper.SendPostHttpRequest<MerOrder>(url, order);
            try
            {
                if (XmlHelper.GetInstance().TurnXmlToList<MerOrder>(orderxml) != null)
                {
                    orderlist = (IList<MerOrder>)XmlHelper.GetInstance().TurnXmlToList<MerOrder>(orderxml)["list"];
                    recordsCount = Convert.ToInt32(XmlHelper.GetInstance().TurnXmlToList<MerOrder>(orderxml)["totalnumber"]);
                    this.initListView();
                }

            }
            catch (System.Exception)
            {

            }
        }
        #endregion

        #region 刷新按钮
        /// <summary>
        /// Reloads page 1 of the unfiltered list. searchFlag keeps its value, so later paging after
        /// a search still follows the filters.
        /// </summary>
        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            GetOrderlist(0);
        }
        #endregion

        #region 确认订单
        /// <summary>
        /// Confirms a single selected order, and only when its status text is "待审核". That moves it
        /// to code 6. Any other status only shows a message.
        /// </summary>
        private void tsbOrder_Click(object sender, EventArgs e)
        {
            if (null != this.lvOrderList.SelectedIndices && this.lvOrderList.SelectedIndices.Count > 0)
            {
                // All selection actions accept exactly one row, because editStatus and the other
                // handlers read indexs[0].
                if (this.lvOrderList.SelectedIndices.Count > 1)
                {
                    MessageBox.Show("只能选择单条订单！", OPStaticVar.TipTitle);
                    return;
                }
                ListView.SelectedIndexCollection indexs = this.lvOrderList.SelectedIndices;
                // The status is read from the display text in column 6, which initListView fills
                // from order1.Status.
                if (this.lvOrderList.Items[indexs[0]].SubItems[6].Text.Equals("待审核"))
                {
                    editStatus("6");
                }
                else if (this.lvOrderList.Items[indexs[0]].SubItems[6].Text.Equals("已确认"))
                {
                    MessageBox.Show("当前订单为【已确认】状态，请勿重复确认操作！", OPStaticVar.TipTitle);
                    return;
                }
                else
                {
                    MessageBox.Show("当前订单为【" + this.lvOrderList.Items[indexs[0]].SubItems[6].Text + "】状态，不能进行确认操作！", OPStaticVar.TipTitle);
                    return;
                }
            }
            else
            {
                MessageBox.Show("请先选择要确认的订单！", OPStaticVar.TipTitle);
            }
        }
        #endregion

        #region 订单配送
        /// <summary>
        /// Dispatches a single selected order, and only from "已确认". That sends code 8. A status
        /// text not listed here falls through with no message and no change.
        /// </summary>
        private void tsbCarry_Click(object sender, EventArgs e)
        {
            if (null != this.lvOrderList.SelectedIndices && this.lvOrderList.SelectedIndices.Count > 0)
            {
                if (this.lvOrderList.SelectedIndices.Count > 1)
                {
                    MessageBox.Show("只能选择单条订单！", OPStaticVar.TipTitle);
                    return;
                }
                ListView.SelectedIndexCollection indexs = this.lvOrderList.SelectedIndices;
                if (this.lvOrderList.Items[indexs[0]].SubItems[6].Text.Equals("已确认"))
                {
                    editStatus("8");
                }
                else if (this.lvOrderList.Items[indexs[0]].SubItems[6].Text.Equals("待审核"))
                {
                    MessageBox.Show("当前订单为【待审核】状态，请先确认订单！", OPStaticVar.TipTitle);
                    return;
                }
                else if (this.lvOrderList.Items[indexs[0]].SubItems[6].Text.Equals("配送中"))
                {
                    MessageBox.Show("当前订单为正在配送中，请勿重复配送操作！", OPStaticVar.TipTitle);
                    return;
                }
                else if (this.lvOrderList.Items[indexs[0]].SubItems[6].Text.Equals("已送达"))
                {
                    MessageBox.Show("当前订单为【已送达】状态，不能重复配送！", OPStaticVar.TipTitle);
                    return;
                }
                else if (this.lvOrderList.Items[indexs[0]].SubItems[6].Text.Equals("已完成"))
                {
                    MessageBox.Show("当前订单为【已完成】状态，不能进行配送操作！", OPStaticVar.TipTitle);
                    return;
                }
            }
            else
            {
                MessageBox.Show("请先选择要配送的订单！", OPStaticVar.TipTitle);
            }
        }
        #endregion

        #region 修改订单状态
        /// <summary>
        /// Posts the new status for the first selected row's order id. It depends on its callers
        /// having checked that exactly one row is selected.
        /// </summary>
        public void editStatus(String status)
        {
            ListView.SelectedIndexCollection indexs = this.lvOrderList.SelectedIndices;
            MerOrder orderInfo = new MerOrder();
            orderInfo.Merid = OPStaticVar.MerID;
            orderInfo.Storecode = OPStaticVar.LoginUserInfo.Storecode;
            orderInfo.Orderid = (String)this.lvOrderList.Items[indexs[0]].SubItems[0].Text;
            orderInfo.Status = status;    //6，合法（已确认）   7，不合法（未确认）  9，已抢单 1已完成 配送中8
            string url = OPStaticVar.ServiceOnlineUrl + "online/updateOrderStatus.do";
            string replyXml = HttpHelper.SendPostHttpRequest<MerOrder>(url, orderInfo);
            // A null reply, or one that does not parse into MerEncriptInfo, is reported as a
            // network problem. The reply is parsed a second time to read Flag.
            if (replyXml != null && XmlHelper.GetInstance().TurnXmlToClass<MerEncriptInfo>(replyXml, com.etnetera.EncodeType.HASH) != null)
            {
                MerEncriptInfo returnInfo = XmlHelper.GetInstance().TurnXmlToClass<MerEncriptInfo>(replyXml, com.etnetera.EncodeType.HASH);
                // Only "00" counts as success. "99" and "022" show their messages. Any other flag
                // shows nothing and leaves the list as it is.
                if (returnInfo.Flag == "00")
                {
                    // Only code 6 gets the confirmation message, so every other code, including 8,
                    // reports a successful dispatch.
                    if (status.Equals("6"))
                    {
                        MessageBox.Show("订单确认成功！", OPStaticVar.TipTitle);
                    }
                    else
                    {
                        MessageBox.Show("订单配送成功！", OPStaticVar.TipTitle);
                    }
                    // After a change, the page returns to 1 and reloads in the current mode, so
                    // the row shows its new status.
                    this.pageBar1.Controls[4].Text = "1";
                    if (searchFlag)
                    {
                        this.order_Serch(0);
                    }
                    else
                    {
                        GetOrderlist(0);
                    }
                }
                else if (returnInfo.Flag == "99")
                {
                    MessageBox.Show("服务器异常！", OPStaticVar.TipTitle);

                    return;
                }
                else if (returnInfo.Flag == "022")
                {
                    MessageBox.Show("没有查到该订单！", OPStaticVar.TipTitle);
                    return;
                }
            }
            else
            {
                MessageBox.Show("网络异常，请检查你的网络设备！！", OPStaticVar.TipTitle);

                return;
            }
        }
        #endregion

        /// <summary>
        /// Settles the selected order in the Cashier dialog. It is blocked for "待审核" and "已完成", and
        /// allowed for every other status.
        /// </summary>
        private void btnToPay_Click(object sender, EventArgs e)
        {
            if (null != this.lvOrderList.SelectedIndices && this.lvOrderList.SelectedIndices.Count > 0)
            {
                if (this.lvOrderList.SelectedIndices.Count > 1)
                {
                    MessageBox.Show("只能选择单条订单！", OPStaticVar.TipTitle);
                    return;
                }
                ListView.SelectedIndexCollection indexs = this.lvOrderList.SelectedIndices;
                if (this.lvOrderList.Items[indexs[0]].SubItems[6].Text.Equals("待审核"))
                {
                    MessageBox.Show("订单状态为【待审核】的订单不能结算！", OPStaticVar.TipTitle);
                    return;
                }
                else if (this.lvOrderList.Items[indexs[0]].SubItems[6].Text.Equals("已完成"))
                {
                    MessageBox.Show("订单状态为【已完成】的订单不能结算！", OPStaticVar.TipTitle);
                    return;
                }
                else
                {
                    // Nothing happens unless both the order id and the total text are non-empty.
                    if (!string.IsNullOrEmpty(this.lvOrderList.Items[indexs[0]].SubItems[0].Text)
                        && !string.IsNullOrEmpty(this.lvOrderList.Items[indexs[0]].SubItems[4].Text))
                    {
                        string orderId = this.lvOrderList.Items[indexs[0]].SubItems[0].Text;//订单ID
                        double doc = 0;
                        // The total was written with "0.00". If parsing fails, doc stays 0.
                        double.TryParse(this.lvOrderList.Items[indexs[0]].SubItems[4].Text, out doc);//订单总金额
                        // Column 1 holds the member code, which has a zero-width column in the
                        // view. It is used here as the card number for the member lookup.
                        string cardNumber = this.lvOrderList.Items[indexs[0]].SubItems[1].Text;//订单里面反查到的用户卡号

                        Mermemberinfo memberinfo = null;//订单用户的信息
                        Mermemberinfo member = new Mermemberinfo();
                        member.Merid = OPStaticVar.MerID;
                        member.Storecode = OPStaticVar.LoginUserInfo.Storecode;
                        member.Username = cardNumber;
                        string url = OPStaticVar.ServiceOnlineUrl + "dataSynchronization/membershipCardRead.do";
                        string replyXml = HttpHelper.SendPostHttpRequest<Mermemberinfo>(url, member);
                        // When the lookup reply is null, memberinfo stays null and is passed to
                        // Cashier that way.
                        if (replyXml != null)
                        {
                            memberinfo = XmlHelper.GetInstance().TurnXmlToClass<Mermemberinfo>(replyXml, com.etnetera.EncodeType.HASH);
                        }
                        string coupRandomCode = lvOrderList.Items[indexs[0]].SubItems[11].Text;
                        Cashier cashierdiv = new Cashier(this, orderId, doc, 0.0, cardNumber, memberinfo,coupRandomCode);
                        // ShowDialog blocks, so the reload below runs only after the cashier
                        // window closes.
                        cashierdiv.ShowDialog();

                        this.pageBar1.Controls[4].Text = "1";
                        if (searchFlag)
                        {
                            this.order_Serch(0);
                        }
                        else
                        {
                            GetOrderlist(0);
                        }
                    }
                }

            }
            else
            {
                MessageBox.Show("请先选择要结算的订单！", OPStaticVar.TipTitle);
            }
        }

        /// <summary>
        /// Opens OrderCheck for the selected order without blocking. The list is not reloaded when
        /// that window closes.
        /// </summary>
        private void lvOrderList_DoubleClick(object sender, EventArgs e)
        {
            if (null != this.lvOrderList.SelectedIndices && this.lvOrderList.SelectedIndices.Count > 0)
            {
                if (this.lvOrderList.SelectedIndices.Count > 1)
                {
                    MessageBox.Show("只能选择单条订单！", OPStaticVar.TipTitle);
                    return;
                }
                ListView.SelectedIndexCollection indexs = this.lvOrderList.SelectedIndices;
                string orderId = this.lvOrderList.Items[indexs[0]].SubItems[0].Text;//订单ID
                string membercode =this.lvOrderList.Items[indexs[0]].SubItems[1].Text;
                OrderCheck orderCheck = new OrderCheck(this,orderId,membercode);
                orderCheck.Show();
            }
            else
            {
                MessageBox.Show("请先选择您要确认的订单！", OPStaticVar.TipTitle);
            }
        }

        /// <summary>
        /// Switching away from the blank custom format shows the chosen date and makes Text
        /// non-empty. That is what order_Serch checks. Nothing here resets it to blank.
        /// </summary>
        private void dptTime1_CloseUp(object sender, EventArgs e)
        {
            dptTime1.Format = DateTimePickerFormat.Long;
        }

        /// <summary>
        /// Same as for the start picker, applied to the end date.
        /// </summary>
        private void dptTime2_CloseUp(object sender, EventArgs e)
        {
            dptTime2.Format = DateTimePickerFormat.Long;
        }

    }
}
