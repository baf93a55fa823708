/*
 * Runs a point-of-sale refund screen: it pages through an online service's refundable orders for
 * the current member, or member code "0" when none is loaded, shows the items of a double-clicked
 * order, and lets the operator set per-item return quantities by double-click or in-cell editing.
 * RefundFunction drives a refund: calculateReturnMoney rebuilds refundProductList and splits the
 * amount into card, cash and credit parts, refundConfirm asks the operator, and doRefund either
 * opens a card-password dialog or posts the refund itself through CashRefund. After a successful
 * CashRefund the order list is reloaded, a sale-return record is posted when inventory is enabled,
 * and a receipt is printed from the same computed fields. State is shared through form fields, so
 * curOrder, productList and the product grid rows must stay aligned one-to-one, and the
 * calculation must run before confirmation, posting and printing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using DevComponents.DotNetBar;
using TalmeNo.Common.Util;
using TalmeNo.Models;
using TalmeNo.Common.Control;
using TalmeNo.Common.DB.Service;
namespace TalmeNo.OPForm
{
    public partial class Refund : Office2007Form
    {
        /// <summary>
        /// Shared helper used for the permission checks in the button handlers and for unique codes
        /// in SaveSaleProductionReturn.
        /// </summary>
        private OPCommon opcommon = OPCommon.CreateInstance();

        /// <summary>
        /// Null means no member is loaded; requests then send member code "0" and the member labels
        /// fall back to zero or empty values.
        /// </summary>
        private Mermemberinfo memberInfo;                                //会员信息
        /// <summary>
        /// Total count reported by the server for the current filter; with the page size it yields
        /// pageTotal, e.g. 45 records at 20 per page give 3 pages.
        /// </summary>
        private int recordsCount;                                 //记录总数
        private int pageTotal;
        /// <summary>
        /// Optional filters filled by FilterOrder.DoFilter and sent with each order-list request;
        /// cleared by refresh, by member reset and after a successful refund.
        /// </summary>
        private string orderId = "";
        private DateTime? orderDate = null;

        /// <summary>
        /// Rows as returned by the server, including ones left out of the grid, so grid indices
        /// cannot be used to index this list.
        /// </summary>
        private IList<MerOrder> orderList;                                //订单列表
        private MerOrder curOrder;                                        //当前订单
        /// <summary>
        /// Items of curOrder in server order; loadOrderDetail adds one grid row per record in the
        /// same order, which getRefundProductList relies on when it indexes this list by row index.
        /// </summary>
        private IList<MerConsumingRecord> productList;                    //商品信息
        /// <summary>
        /// Rebuilt by every calculation: one copy per grid row with a positive return quantity,
        /// whose Amount is the return quantity rather than the bought quantity.
        /// </summary>
        private IList<MerConsumingRecord> refundProductList = new List<MerConsumingRecord>();                                          //退款商品信息
        /// <summary>
        /// 退款合计
        /// </summary>
        private double returnTotal;
        /// <summary>
        /// 退款商品总额
        /// </summary>
        private double returnMoneyTotal;
        /// <summary>
        /// 退到储值卡
        /// </summary>
        private double returnCard;
        /// <summary>
        /// 退现金
        /// </summary>
        private double returnCash;
        /// <summary>
        /// 退积分
        /// </summary>
        private double returnCredit;
        /// <summary>
        /// 扣除已获积分
        /// </summary>
        public double gotCredit;
        /// <summary>
        /// Copy of the member's available score, set on member reset and after updateMemberCredit
        /// adjusts it.
        /// </summary>
        private double curSumScore;
        /// <summary>
        /// 退款后可用积分
        /// </summary>
        public double sumscore;
        /// <summary>
        /// 退款后储值余额
        /// </summary>
        public double balance;
        /// <summary>
        /// 打印时间
        /// </summary>
        public DateTime printtime;

        /// <summary>
        /// Refund order id returned by the server on success and printed on the receipt; cleared at
        /// the start of each calculation.
        /// </summary>
        private string newOrderId = "";

        /// <summary>
        /// Mirrors the balance label after a member reset and takes the card balance returned by a
        /// successful card refund in returnToCard.
        /// </summary>
        string curCardValue = "";

        /// <summary>
        /// Fills the return fields for the current grid quantities. Money refunded is scaled from
        /// the order's refundable amount by the share of goods returned: with Refundableamount 90,
        /// goods total 100 and returned goods 20, returnMoneyTotal is 18. The card part is what
        /// remains of Cardamount after earlier card refunds, clamped to 0..returnMoneyTotal, and
        /// the rest is cash; e.g. Cardamount 50 with 40 already returned gives card 10 and cash 8.
        /// </summary>
        private void calculateReturnMoney()
        {
            if (curOrder == null)
            {
                return;
            }

            // Zeroes every amount and clears refundProductList so values from an earlier
            // calculation never carry over.
            initBeforeCalculate();

            double totalAmount;
            double refundTotal;
            double totalScore=0;
            double refundScore;
            getRefundProductList(out totalAmount, out refundTotal, out totalScore, out refundScore);

            // returnTotal keeps the unscaled goods amount at Prefreightamount prices; it feeds the
            // receipt and the ratio used for credit below.
            returnTotal = refundTotal;
            returnMoneyTotal = ((curOrder.Refundableamount) * returnTotal) / totalAmount; //计算出有最大可退金额

            //退现金处理
            if (curOrder.Cardamount > 0)
            {
                // Asks the local order service how much card value has already been refunded
                // against this order.
                double haveReturnedCard = Convert.ToDouble(new MerOrderService().GetRefundMerOrderCardValue(curOrder.Orderid));  //计算出该订单合计已退储值金额
                returnCard = curOrder.Cardamount - haveReturnedCard;  //计算出储值卡可退金额，
                if (returnCard < 0)
                {
                    returnCard = 0;
                }
                else if (returnCard > returnMoneyTotal)
                {
                    returnCard = returnMoneyTotal;
                }
            }
            // With no card payment returnCard stays 0 from initBeforeCalculate, so the whole
            // scaled amount is refunded as cash.
            returnCash = returnMoneyTotal - returnCard;

            //退积分处理
            if (curOrder.Scoreamount > 0)
            {
                // Credit spent on the order is refunded in the same ratio as the goods, e.g.
                // refundable credit 30 and a 20 of 100 share gives 6.
                returnCredit = curOrder.Refundablecredit * returnTotal / totalAmount;
            }
            if (curOrder.Ordercredit > 0)
            {
                double haveReturnedCredit = Convert.ToDouble(new MerOrderService().GetRefundMerOrderGotCredit(curOrder.Orderid));
                // Earned credit still outstanding is taken back in proportion to the returned
                // items' credit: earned 30, 10 already taken back, returned credit 5 of 20 gives
                // 20 * 5 / 20 = 5.
                gotCredit = (curOrder.Ordercredit - haveReturnedCredit) * refundScore / totalScore;
                //计算得到将扣除的积分
                if (gotCredit < 0)
                {
                    gotCredit = 0;
                }
            }
        }

        /// <summary>
        /// Builds the product lines and the non-zero refund parts into two texts and returns the
        /// operator's decision; false stops RefundFunction before anything is posted.
        /// </summary>
        private bool refundConfirm()
        {
            string itemProducts = "";
            foreach (MerConsumingRecord record in refundProductList)
            {
                itemProducts += "【" + record.Proname + "】" + record.Amount + "份\r\n";
            }

            string refundMethod = "";
            if (returnCard > 0)
            {
                refundMethod = "退到储值卡： " + returnCard.ToString("0.00") + "\r\n";
            }
            if (returnCash > 0)
            {
                refundMethod += "退回现金： " + returnCash.ToString("0.00") + "\r\n";
            }
            if (returnCredit > 0)
            {
                refundMethod += "积分退回： " + returnCredit.ToString("0.00") + "\r\n";
            }
            //1、显示是否确认退款；2、打开退款确认对话框
            return RefundValidate.DoRefund(itemProducts, refundMethod);
        }

        /// <summary>
        /// Posts a sale-return record built from the product grid rows; CashRefund calls it only
        /// when OPCommon.HasInventory is true, after the refund succeeded and while the grid still
        /// holds the returned quantities.
        /// </summary>
        public void SaveSaleProductionReturn() //保存商品退货清单
        {

            MerSaleReturn mersalereturn = new MerSaleReturn();
            mersalereturn.Merid = OPStaticVar.MerID;
            mersalereturn.Srcode = opcommon.GetUniqueCode();
            double totalmoney = 0;   //消费流水合计
            IList<MerSaleReturnDetails> mersalereturndetailslist = new List<MerSaleReturnDetails>();  //商品退货详单集合
            double reallymoneytotal = 0;   //有效总额
            int returnquntitytotal = 0;   //退货商品总数量
            foreach (ListViewItem lvi in lvProductList.Items)
            {
                double orderprice = 0;
                //****************************************会员优惠逻辑处理部分*********************************
                if (memberInfo != null && memberInfo.Dicount != 0)
                {
                    // Divides the shown price by the member discount, e.g. 8.5 at a discount of
                    // 0.85 gives 10; a zero discount is treated as 1 so no division by zero
                    // occurs.
                    orderprice = (double.Parse(lvi.SubItems[3].Text)) / memberInfo.Dicount;//会员优惠后的价格
                }
                else if (memberInfo != null && memberInfo.Dicount == 0)
                {
                    orderprice = (double.Parse(lvi.SubItems[3].Text)) / 1;//会员优惠后的价格
                }
                else
                {
                    orderprice = double.Parse(lvi.SubItems[3].Text);//会员优惠后的价格
                }
                //****************************************会员优惠逻辑处理部分*********************************

                double itempricetotal = orderprice * (int.Parse(lvi.SubItems[5].Text));  //本次消费产品累计金额条码产品*购买数量
                totalmoney += itempricetotal;   //不优惠总额
                MerSaleReturnDetails itemmersalereturndetails = new MerSaleReturnDetails();
                itemmersalereturndetails.Srcode = opcommon.GetUniqueCode();   //明细主键
                itemmersalereturndetails.Srcode = mersalereturn.Srcode;   //所属退货单编号
                string proStr = lvi.SubItems[1].Text;
                int subIndex = proStr.IndexOf('(');

                // Looks the product up online by the grid's product text; the first item of the
                // reply's "list" is used when the reply parses.
                MerProductInfo product = new MerProductInfo();
                product.Merid = OPStaticVar.MerID;
                product.Proname = lvi.SubItems[1].Text;
                MerProductInfo merProduction = null;
                string url = OPStaticVar.ServiceOnlineUrl + "online/getProductByCodeOrName.do";
                string xml = HttpHelper.SendPostHttpRequest<MerProductInfo>(url, product);
                if (xml != null && XmlHelper.GetInstance().TurnXmlToList<MerProductInfo>(xml) != null)
                {
                    merProduction = ((IList<MerProductInfo>)XmlHelper.GetInstance().TurnXmlToList<MerProductInfo>(xml)["list"])[0];
                }
                if (merProduction != null)
                {
                    // Rows whose product reports Isserviceproduct "0" are skipped entirely and
                    // never reach the detail list; rows whose product is not found still add a
                    // detail with only the return number set.
                    if (merProduction.Isserviceproduct == "0")
                    {
                        continue;
                    }
                    itemmersalereturndetails.Proid = merProduction.Proid;
                    // int.Parse needs the return-quantity cell to hold an integer, which
                    // checkRefundProductQuantity writes back on every check; rows with 0 still
                    // produce a detail with quantity 0.
                    itemmersalereturndetails.Quntity = int.Parse(lvi.SubItems[5].Text);  //退货数量
                    itemmersalereturndetails.Unitsprice = double.Parse(lvi.SubItems[3].Text);   //退货单价
                    itemmersalereturndetails.Discountrate = 0;//折扣率
                    itemmersalereturndetails.Discountmoney = 0; //折扣金额
                    itemmersalereturndetails.Salemoney = (double.Parse(lvi.SubItems[3].Text)) * itemmersalereturndetails.Quntity;
                    itemmersalereturndetails.Status = "0";  //退货状态
                    reallymoneytotal += itemmersalereturndetails.Salemoney;
                    returnquntitytotal += itemmersalereturndetails.Quntity;
                }
                mersalereturndetailslist.Add(itemmersalereturndetails);

            }
            // Nothing is posted when no details were built or their XML could not be produced.
            if (mersalereturndetailslist != null && mersalereturndetailslist.Count > 0)
            {
                if (XmlHelper.GetInstance().TurnEntityToXMLStr<MerSaleReturnDetails>(mersalereturndetailslist) != null)
                {
                    mersalereturn.Mersalereturndetailsstr = XmlHelper.GetInstance().TurnEntityToXMLStr<MerSaleReturnDetails>(mersalereturndetailslist);//商品构成详情
                }
                else
                {
                    return;
                }
            }
            else
            {
                return;
            }
            // The total quantity is the sum of the returned quantities in the details.
            mersalereturn.Totalquntity = returnquntitytotal;   //退货商品总数量
            mersalereturn.Totaldiscountmoney = 0;//总折扣金额
            mersalereturn.Totalmoney = reallymoneytotal;   //消费流水合计
            double actualmoney = 0;double.TryParse(lblRefundTotal.Text, out actualmoney);
            double disamount = 0;
            mersalereturn.Discountrate = disamount;
            mersalereturn.Discountedmoney = reallymoneytotal;  //实际退货合计金额
            mersalereturn.Discountmoney = mersalereturn.Totaldiscountmoney;   //实退金额
            // The payment field carries the same multi-line text that the receipt prints as refund
            // methods.
            mersalereturn.Payment = getRefundMode();   //消费方式
            if (memberInfo != null)
            {
                mersalereturn.Membercode = memberInfo.Username;  //会员卡号
            }
            else
            {
                mersalereturn.Membercode = "0";
            }
            mersalereturn.Status = "0";   //状态
            mersalereturn.Creator = OPStaticVar.LoginUserInfo.Username;//操作人
            string postUrl = OPStaticVar.ServiceOnlineUrl + "supplychain/newMerSaleReturn.do";
            string returnStr = HttpHelper.SendPostHttpRequest<MerSaleReturn>(postUrl, mersalereturn);
            MerEncriptInfo responseInfo = XmlHelper.GetInstance().TurnXmlToClass<MerEncriptInfo>(returnStr, com.etnetera.EncodeType.HASH);
            // Only a reply flag of "00" is reported to the operator; any other reply ends
            // silently.
            if (responseInfo.Flag == "00")
            {
                MessageBox.Show("退货成功!", OPStaticVar.TipTitle);
            }
        }

        /// <summary>
        /// Posts the refund itself: the amount is the lblTotal text and the order details carry
        /// each row's remaining quantity from GetOrderDetailsXML. The reply flag picks the outcome:
        /// "00" completes the refund, "55" reports password attempts, "100" reports a card number
        /// mismatch, and any other flag is turned into a message by OPCommon.
        /// </summary>
        private void CashRefund()
        {

            MerOrder order = new MerOrder();
            order.Orderid = curOrder.Orderid;
            this.orderid = order.Orderid;
            order.Merid = OPStaticVar.MerID;
            order.Szmoney = lblTotal.Text.Trim();
            order.Merid = OPStaticVar.MerID;
            // Without a member the request uses member code "0" and empty card fields.
            order.Membercode = memberInfo == null ? "0" : memberInfo.Username;
            order.Creator = OPStaticVar.LoginUserInfo.Username;
            order.Storecode = OPStaticVar.LoginUserInfo.Storecode;
            order.Szcardno = memberInfo == null ? "" : memberInfo.Cardno;
            order.Szcardtrk2 = memberInfo == null ? "" : memberInfo.Cardtrk2;
            order.Szpasswd = "";
            order.Orderdetailstr = GetOrderDetailsXML();
            string url = OPStaticVar.ServiceOnlineUrl + "dataSynchronization/returnofthegoods.do";
            string returnString = HttpHelper.SendPostHttpRequest<MerOrder>(url, order);
            MerEncriptInfo encriptinfo = XmlHelper.GetInstance().TurnXmlToClass<MerEncriptInfo>(returnString, com.etnetera.EncodeType.HASH);
            
            if (encriptinfo != null)
            {
                //价格处理
                if (encriptinfo.Flag == "00")
                {
                    // Date, time, invoice and reference from the reply go into param for the
                    // receipt; doPrint later replaces Totalcredit with a fresh member lookup but
                    // leaves these fields as set here.
                    this.param.Slocaldate = encriptinfo.Slocaldate;
                    this.param.Slocaltime = encriptinfo.Slocaltime;
                    this.param.Szinvoice = encriptinfo.Szinvoice;
                    double sumscore=0;
                    double.TryParse(encriptinfo.Sumscore,out sumscore);
                    this.param.Totalcredit = sumscore.ToString("0.00");
                    // The receipt's credit line shows the refunded credit as a negative number,
                    // e.g. 6 becomes -6.00.
                    this.param.Thiscredit = (-encriptinfo.Refundablecredit).ToString("0.00");
                    this.param.Szrrn = encriptinfo.Szrrn;

                    MessageBox.Show("退款成功，已退金额" + lblTotal.Text.Trim() + "元！", OPStaticVar.TipTitle);

                    //重新绑定下会员信息
                    if (memberInfo != null && !string.IsNullOrEmpty(memberInfo.Mobile))
                    {
                        Mermemberinfo reqMermemberinfo = new Mermemberinfo();
                        reqMermemberinfo.Merid = OPStaticVar.MerID;
                        reqMermemberinfo.Mobile = memberInfo.Mobile;
                        string url2 = OPStaticVar.ServiceOnlineUrl + "dataSynchronization/membershipCardRead.do";
                        string strReturnStr = HttpHelper.SendPostHttpRequest<Mermemberinfo>(url2, reqMermemberinfo);
                        Mermemberinfo respMermemberinfoForMoney = XmlHelper.GetInstance().TurnXmlToClass<Mermemberinfo>(strReturnStr, com.etnetera.EncodeType.HASH);
                        // Both assignments target lblCredit, so the label ends up showing
                        // Sumscore.
                        lblCredit.Text = respMermemberinfoForMoney.Szbalance;  //查询扣款
                        lblCredit.Text = respMermemberinfoForMoney.Sumscore.ToString("0.00"); //查询会员信息，得到可用积分
                    }

                    
                    // From here the order matters: the order list is reloaded while lvProductList,
                    // curOrder and refundProductList are left in place, so
                    // SaveSaleProductionReturn can still read the grid and doPrint can still read
                    // the computed refund.
                    this.newOrderId = encriptinfo.Strorder;
                    orderId = "";
                    orderDate = null;
                    // Resets the shown page before the reload; loadOrderList also rewrites it from
                    // the skip value.
                    pageBar1.Controls[4].Text = "1";// 设置显示页码为第1页
                    loadOrderList(0);
                    // Disables further refunds on the shown order and enables reprint.
                    refreshFormFunctions(false, true);

                    if (OPCommon.HasInventory())
                    {
                        SaveSaleProductionReturn();
                    }
                    this.printtime = DateTime.Now;
                    doPrint();
                }
                else if(encriptinfo.Flag=="55")
                {
                    string hinttext = "";
                    int resduedegree=0;
                    int.TryParse(encriptinfo.Residuedegree,out resduedegree);
                    // A Residuedegree that is missing or 0 leads to the locked-card message;
                    // otherwise both the mistake count and the remaining count are shown.
                    if (resduedegree == 0)
                    {
                        hinttext = "密码已经输错5次，卡已经被锁定！";
                    }
                    else
                    {
                        hinttext = "密码错误，已经输错" + encriptinfo.Mistaketimes+"次，还有"+resduedegree+"次！";
                    }
                    
                    MessageBox.Show(hinttext, OPStaticVar.TipTitle);
                }
                else
                {
                    if (encriptinfo.Flag == "100")
                    {
                        MessageBox.Show("输入的储值卡号与原订单卡号不符！", OPStaticVar.TipTitle);
                    }
                    else
                    {
                        MessageBox.Show(OPCommon.CreateInstance().GetHttpResponseTips(encriptinfo.Flag), OPStaticVar.TipTitle);
                    }
                    
                }
            }
        }

        /// <summary>
        /// Builds an xml root with one item per grid row holding proname, proid from the zero-width
        /// last column, and amount, the quantity left after the return, floored at 0: bought 3 and
        /// returning 1 sends 2, returning 5 sends 0. Unparsable cells count as 0, so a bad return
        /// quantity sends the full bought amount.
        /// </summary>
        private string GetOrderDetailsXML()
        {
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("xml");
            doc.AppendChild(root);
            foreach (ListViewItem lvi in lvProductList.Items)
            {
                XmlElement item = doc.CreateElement("item");
                root.AppendChild(item);

                XmlElement proname = doc.CreateElement("proname");
                XmlText propro = doc.CreateTextNode(lvi.SubItems[1].Text);
                item.AppendChild(proname);
                proname.AppendChild(propro);

                XmlElement proid = doc.CreateElement("proid");
                XmlText proid_Text = doc.CreateTextNode(lvi.SubItems[7].Text);
                item.AppendChild(proid);
                proid.AppendChild(proid_Text);

                int totalCount = 0;
                int.TryParse(lvi.SubItems[2].Text, out totalCount);
                int returnCount = 0;
                int.TryParse(lvi.SubItems[5].Text, out returnCount);
                int canUse = (totalCount - returnCount) > 0 ? (totalCount - returnCount) : 0;

                XmlElement amount = doc.CreateElement("amount");
                XmlText amount_Text = doc.CreateTextNode(canUse.ToString());
                item.AppendChild(amount);
                amount.AppendChild(amount_Text);
            }
            return doc.InnerXml.ToString();
        }

        /// <summary>
        /// Asks the server whether the order was paid by card; only a "00" reply with Payment
        /// "card" in any letter case takes the password dialog path, and every other reply,
        /// including a null one, goes through CashRefund.
        /// </summary>
        private void doRefund()
        {
            MerOrder order = new MerOrder();
            order.Merid = OPStaticVar.MerID;
            order.Orderid = curOrder.Orderid;
            string url = OPStaticVar.ServiceOnlineUrl + "dataSynchronization/isCardpay.do";
            string strReturnStr = HttpHelper.SendPostHttpRequest<MerOrder>(url, order);
            
            MerEncriptInfo encriptinfo = XmlHelper.GetInstance().TurnXmlToClass<MerEncriptInfo>(strReturnStr, com.etnetera.EncodeType.HASH);
            if (encriptinfo != null && encriptinfo.Flag == "00" && encriptinfo.Payment.ToLower() == "card")
            {
                // The dialog gets this form, the refund amount text, the order id, the member and
                // the remaining-quantity XML; within this class balance and sumscore are only
                // read, so the labels below show whatever those public fields hold after the
                // dialog closes.
                TypeCardPassword tcpwd = new TypeCardPassword(this, lblTotal.Text.Trim(), curOrder.Orderid, memberInfo, GetOrderDetailsXML());
               tcpwd.ShowDialog();
               lblValue.Text = balance.ToString("0.00"); //显示扣款后余额
               lblCredit.Text = sumscore.ToString("0.00");//重新显示可用积分
            }
            else
            {
                CashRefund();
            }
        }

        #region printFunction
        /// <summary>
        /// Receipt data shared by CashRefund, which fills the fields taken from the server reply,
        /// and doPrint, which fills the rest and prints.
        /// </summary>
        private PrinterParam param = new PrinterParam();
        private string orderid = "";
        //获取消费订单明细列表
        public string GetOrderItemList(out int refundQuantity,out double refundTotal)
        {
            // Sums the refund at Prefreightamount prices and the quantity over refundProductList
            // and returns receipt lines; a null list gives an empty string with both totals 0.
            refundQuantity = 0;
            refundTotal = 0;
            if (refundProductList == null)
            {
                return "";
            }
            string itemString = "";
            foreach (MerConsumingRecord record in refundProductList)
            {
                refundTotal = refundTotal + record.Amount * record.Prefreightamount;
                refundQuantity = refundQuantity + record.Amount;

                if (!string.IsNullOrEmpty(itemString))
                {
                    itemString = itemString + "\r\n";
                }

                if (!string.IsNullOrEmpty(record.Proname))
                {
                    // Names with a parenthesis print only the text before the first "("; each item
                    // prints a name line, then Proid, price, Prefreightamount, quantity and
                    // subtotal padded to fixed widths so the columns line up on the narrow note.
                    if (record.Proname.Contains("("))
                    {
                        string[] values = record.Proname.Split('(');
                        string proCode = values[1].Substring(0, values[1].Length - 1);
                        if (!string.IsNullOrEmpty(proCode) && proCode.Length > 5)
                        {
                            proCode = proCode.Substring(0, 5);                            
                        }
                        itemString = itemString + values[0] + "\r\n" + record.Proid.PadRight(5) + " " + record.Price.ToString("0.00").PadRight(6) + record.Prefreightamount.ToString("0.00").PadRight(7) + record.Amount.ToString("0.00").PadRight(5) + (record.Amount * record.Prefreightamount).ToString("0.00");
                    }
                    else
                    {
                        // Here the quantity is printed as a plain integer padded to 4, while the
                        // branch above prints it with two decimals padded to 5.
                        itemString = itemString + record.Proname + "\r\n" + record.Proid.PadRight(5) + " " + record.Price.ToString("0.00").PadRight(6) + record.Prefreightamount.ToString("0.00").PadRight(7) + record.Amount.ToString().PadRight(4) + (record.Amount * record.Prefreightamount).ToString("0.00");
                    }
                }
            }
            return itemString;
        }

        //修改基础信息（同步之前做）
        void UpdateCurrentAmount()
        {
            // Takes the product id from between the first "(" and the last character of the name,
            // e.g. "Tea(A01)" gives "A01", and adds the row's return quantity to that product's
            // local current amount.
            for (int i = 0; i < lvProductList.Items.Count; i++)
            {
                ListViewItem lvi = lvProductList.Items[i];
                string proStr = lvi.SubItems[1].Text;
                int subIndex = proStr.IndexOf('(');
                string proid = proStr.Substring(subIndex + 1, proStr.Length - subIndex - 2);
                MerProductInfo mpi = new MerProductInfoService().GetMerProductInfoByProid(proid);
                if (mpi != null)
                {
                    int refundQuantity = 0;
                    int.TryParse(lvi.SubItems[5].Text, out refundQuantity);
                    mpi.Currentamount = mpi.Currentamount + refundQuantity;
                    new MerProductInfoService().UpdateProductionCurrentNum(mpi);
                }
            }
        }

        /// <summary>
        /// Prints the refund receipt from curOrder, refundProductList, returnTotal and the return
        /// fields, so it needs a preceding calculateReturnMoney; a reprint uses whatever those
        /// fields still hold.
        /// </summary>
        private void doPrint()
        {
            if (curOrder == null) { return; }
            string refundOrderId = "";
            // Ids longer than 25 characters are split after 20 characters onto two lines; shorter
            // or empty ids leave the refund number blank.
            if (!string.IsNullOrEmpty(this.newOrderId) && this.newOrderId.Length > 25)
            {
                refundOrderId = "退货编号:" + this.newOrderId.Substring(0, 20) + "\r\n" + this.newOrderId.Substring(20, this.newOrderId.Length - 20);
            }
            param.OrderID = refundOrderId; //退还订单编号

            param.Originalorderid = curOrder.Orderid;  //原消费订单编号
            param.Operateperson = OPStaticVar.LoginUserInfo.Username; //操作员
            param.PrintDate = printtime.ToString(); //打印时间

            string strValueCardNo = memberInfo == null ? "" : memberInfo.Cardno;
            // Card numbers of at least 16 characters are masked to the first 6 and last 4, e.g. a
            // 19-character number prints as 6 digits, six asterisks and 4 digits; shorter or empty
            // numbers leave ValueCardno as it was.
            if (!string.IsNullOrEmpty(strValueCardNo) && strValueCardNo.Length >= 16)
            {
                param.ValueCardno = string.IsNullOrEmpty(strValueCardNo) ? "" : strValueCardNo.Substring(0, 6) + "******" + strValueCardNo.Substring(strValueCardNo.Length - 4, 4); //储值卡号
            }
            //退货订单明细
            int refundQuantity = 0;
            param.OrderItem = getOrderDetailForPrint(out refundQuantity);
            // Leading spaces line the quantity and total up under the item columns.
            param.Summary = "             " + refundQuantity + "   " + returnTotal.ToString("0.00"); //合计
            //退款合计
            param.Sum = returnTotal.ToString("0.00"); //退款合计
            //退款方式
            param.PaymentItem = getRefundMode(); //退款方式
            //剩余储值卡余额
            try
            {
                // Fetches the member again by mobile number for total score and balance; an empty
                // balance prints as 0.00.
                if (memberInfo != null)
                {
                    Mermemberinfo mbmemberinfo = new Mermemberinfo();
                    mbmemberinfo.Mobile = memberInfo.Mobile;
                    mbmemberinfo.Merid = OPStaticVar.MerID;
                    string szbalanceurl = OPStaticVar.ServiceOnlineUrl + "dataSynchronization/membershipCardRead.do";
                    string strReturnStr = HttpHelper.SendPostHttpRequest<Mermemberinfo>(szbalanceurl, mbmemberinfo);
                    mbmemberinfo = XmlHelper.GetInstance().TurnXmlToClass<Mermemberinfo>(strReturnStr, com.etnetera.EncodeType.HASH);
                    param.Totalcredit = mbmemberinfo.Totalscore.ToString("0.00");//总积分
                    if (!string.IsNullOrEmpty(mbmemberinfo.Szbalance))
                    {
                        param.Remainvalue = mbmemberinfo.Szbalance; //储值余额
                    }
                    else
                    {
                        param.Remainvalue = "0.00"; //储值余额
                    }
                }
                else
                {
                    param.Totalcredit = "0.00";//总积分
                    param.Remainvalue = "0.00"; //储值余额
                }
            }
            catch (Exception)
            {
            }
            // Any failure in the lookup above is swallowed, so the receipt is printed even without
            // fresh score and balance.
            Printer.PrintSmallNote(param,5);
        }

        // 获取订单明细列表
        private string getOrderDetailForPrint(out int refundQuantity)
        {
            // Same line layout as GetOrderItemList, counting only the quantity; this is the
            // version doPrint uses.
            refundQuantity = 0;
            if (refundProductList == null)
            {
                return "";
            }
            string itemString = "";
            foreach (MerConsumingRecord record in refundProductList)
            {
                refundQuantity = refundQuantity + record.Amount;

                if (!string.IsNullOrEmpty(itemString))
                {
                    itemString = itemString + "\r\n";
                }
                if (!string.IsNullOrEmpty(record.Proname))
                {
                    if (record.Proname.Contains("("))
                    {
                        string[] values = record.Proname.Split('(');
                        string proCode = values[1].Substring(0, values[1].Length - 1);
                        if (!string.IsNullOrEmpty(proCode) && proCode.Length > 5)
                        {
                            proCode = proCode.Substring(0, 5);
                        }
                        itemString = itemString + values[0] + "\r\n" + record.Proid.PadRight(5) + " " + record.Price.ToString("0.00").PadRight(6) + record.Prefreightamount.ToString("0.00").PadRight(7) + record.Amount.ToString("0.00").PadRight(5) + (record.Amount * record.Prefreightamount).ToString("0.00");
                    }
                    else
                    {
                        itemString = itemString + record.Proname + "\r\n" + record.Proid.PadRight(5) + " " + record.Price.ToString("0.00").PadRight(6) + record.Prefreightamount.ToString("0.00").PadRight(7) + record.Amount.ToString().PadRight(4) + (record.Amount * record.Prefreightamount).ToString("0.00");
                    }
                }
            }
            return itemString;

        }

        // 获取退款方式
        private string getRefundMode()
        {
            // Joins one line per non-zero part, card then cash then credit, with CRLF between
            // them; the spaces keep amounts in one column. Negative values are listed too, since
            // only zero is skipped.
            string modeString = "";
            if (returnCard != 0)
            {
                modeString = modeString + "储值卡            " + returnCard.ToString("0.00");
            }
            if (returnCash != 0)
            {
                if (!string.IsNullOrEmpty(modeString))
                {
                    modeString = modeString + "\r\n";
                }
                modeString = modeString + "现金              " + returnCash.ToString("0.00");
            }
            if (returnCredit != 0)
            {
                if (!string.IsNullOrEmpty(modeString))
                {
                    modeString = modeString + "\r\n";
                }
                modeString = modeString + "积分退回          " + returnCredit.ToString("0.00");
            }
            return modeString;
        }
        #endregion

        //退到储值卡
        private string returnToCard()
        {
            // Returns "" when done or when nothing applies, "-1" when the operator cancels the
            // card swipe, and the exception text on an exception; a refused refund shows the
            // reason and loops back to ask for another swipe.
            if (returnCard < 0 || curOrder == null)
            {
                return "";
            }
            //退款
            string cardno = "";
            string trkVal = "";
            string termDate = curOrder.Termdate;
            string refno = curOrder.Referno;
            while (true)
            {
                //1、请用户重新刷卡
                if (!BrushCard.DoBrushCard(out cardno, out trkVal))
                {
                    return "-1";
                }
                try
                {
                    CaiShenMIS caishenMIS = new CaiShenMIS();
                    // The refund references the reference number and terminal date stored on
                    // curOrder from the original transaction.
                    CardTrans from = caishenMIS.Refund(cardno, trkVal, returnCard.ToString(), refno, termDate);
                    if (from.szRetCode.Equals("00"))
                    {
                        curCardValue = from.szBalance;
                        return "";
                    }
                    else
                    {
                        MessageBox.Show("退款失败：" + (string.IsNullOrEmpty(from.szErrStr) ? "储值卡退款失败" : from.szErrStr), OPStaticVar.TipTitle);
                    }
                }
                catch (Exception ex)
                {
                    return ex.Message;
                }
            }
        }

        //修改原订单
        private string updateOrder()
        {
            // Writes the refund locally: the original order's refundable amount and credit shrink
            // by this refund, floored at 0, and a new order linked by Originalorder records the
            // amounts split into card, cash and credit.
            if (curOrder == null)
            {
                return "";
            }
            //准备原订单修改信息
            MerOrder oldOrder = new MerOrder();
            oldOrder.CopyFrom(curOrder);
            oldOrder.Refundableamount = oldOrder.Refundableamount - returnMoneyTotal;
            if (oldOrder.Refundableamount < 0)
            {
                oldOrder.Refundableamount = 0;
            }
            oldOrder.Refundablecredit = oldOrder.Refundablecredit - returnCredit;
            if (oldOrder.Refundablecredit < 0)
            {
                oldOrder.Refundablecredit = 0;
            }

            MerOrder newOrder = new MerOrder();
            newOrder.Orderid = Guid.NewGuid().ToString();
            this.orderid = newOrder.Orderid;
            newOrder.Merid = OPStaticVar.MerID;
            newOrder.Membercode = curOrder.Membercode;
            newOrder.Originalorder = curOrder.Orderid;
            newOrder.Orderamount = returnTotal;
            newOrder.Refundableamount = 0;
            newOrder.Refundablecredit = 0;
            newOrder.Status = "3";
            newOrder.Creator = OPStaticVar.LoginUserInfo.Username;
            newOrder.Storecode = OPStaticVar.LoginUserInfo.Storecode;
            newOrder.Cardamount = returnCard;
            newOrder.Cashamount = returnCash;
            newOrder.ScorePayScore = returnCredit;
            newOrder.Ordercredit = gotCredit;

            string errorMsg = null;

            //修改原消费记录
            MerConRecordService merCRSrv = new MerConRecordService();
            MerOrderService merSrv = new MerOrderService();
            try
            {
                //修改原消费记录
                foreach (MerConsumingRecord refundRecord in this.refundProductList)
                {
                    MerConsumingRecord oldRecord = new MerConsumingRecord();
                    oldRecord.CopyFrom(refundRecord);
                    // The original quantity comes from productList by record id; refunds whose
                    // original is not found are left out of both writes.
                    MerConsumingRecord merRelatedProduct = getRelatedProduct(refundRecord.Id);
                    if (merRelatedProduct != null)
                    {
                        // The original record keeps what is left: bought 3 and returning 1 leaves
                        // 2 with status "0", returning all 3 leaves 0 with status "1".
                        oldRecord.Amount = merRelatedProduct.Amount - refundRecord.Amount;
                        oldRecord.Status = "0";
                        if (oldRecord.Amount <= 0)
                        {
                            oldRecord.Status = "1";
                        }
                        merCRSrv.UpdateMerConSuming1(oldRecord);

                        //增加退款消费记录
                        oldRecord.Orderid = newOrder.Orderid;
                        // The same object is then reused as the refund record under the new order
                        // with the returned quantity, so the update above must happen before these
                        // fields change.
                        oldRecord.Amount = refundRecord.Amount;
                        oldRecord.Status = "1";
                        merCRSrv.InsertMerConRecord(oldRecord);
                    }
                }

                //修改订单信息
                merSrv.UpdateMerOrder(oldOrder);
                //新增订单信息
                merSrv.InsertMerOrder(newOrder);

                errorMsg = "";
            }
            catch (Exception ex)
            {
                errorMsg = ex.Message;
            }
            // An empty string signals success; a non-empty one carries the exception text.
            return errorMsg;
        }

        //修改会员积分
        private string updateMemberCredit()
        {
            // Reloads the member, then adds refunded credit and removes taken-back earned credit:
            // Sumscore 100 with 10 refunded and 5 taken back becomes 105, and Totalscore drops by
            // 5.
            if (memberInfo == null)
            {
                return "";
            }
            MemberRegistService memberSrv = new MemberRegistService();
            memberInfo = memberSrv.getMerMber1(memberInfo);//重新查询一遍memberInfo;
            if (memberInfo == null)
            {
                return "";
            }
            memberInfo.Sumscore = memberInfo.Sumscore + returnCredit - gotCredit;
            memberInfo.Totalscore = memberInfo.Totalscore - gotCredit;
            curSumScore = memberInfo.Sumscore;
            try
            {
                memberSrv.UpdateMenberSumscore(memberInfo);
                memberSrv.UpdateMemberTotalscore(memberInfo);
                MerCreditRecordService creditSrv = new MerCreditRecordService();
                MerCreditRecord merCdt = new MerCreditRecord();
                merCdt.Membercode = memberInfo.Username;
                merCdt.Source = "退货";
                merCdt.Storecode = OPStaticVar.StoreCodeOfCurrentUser;
                merCdt.Operateman = OPStaticVar.LoginUserInfo.Username;
                merCdt.Merid = OPStaticVar.MerID;
                // One credit record object is reused for both postings; each is added only for a
                // positive amount, so a zero part leaves no history line.
                if (returnCredit > 0)
                {
                    merCdt.Score = returnCredit;
                    merCdt.Operatetype = "增加";
                    creditSrv.AddCreditRecord(merCdt);
                }
                if (gotCredit > 0)
                {
                    merCdt.Operatetype = "扣除";
                    merCdt.Score = gotCredit;
                    creditSrv.AddCreditRecord(merCdt);
                }

                return "";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        //计算之前初始化
        private void initBeforeCalculate()
        {
            returnTotal = 0;
            returnMoneyTotal = 0;
            returnCard = 0;
            returnCash = 0;
            returnCredit = 0;
            gotCredit = 0;
            refundProductList.Clear();
            newOrderId = "";
        }

        /// <summary>
        /// Walks the grid and totals over every row: total is the goods value at Prefreightamount
        /// and credit the earned credit, while refundTotal and refundCredit cover only rows with a
        /// positive return quantity. Bad or negative cells count as 0.
        /// </summary>
        private void getRefundProductList(out double total, out double refundTotal,out double credit,out double refundCredit)
        {
            refundProductList.Clear();
            total = 0;
            refundTotal = 0;
            credit = 0;
            refundCredit = 0;
            foreach (ListViewItem lvi in lvProductList.Items)
            {
                int index = lvi.Index;
                // The row index doubles as the productList index, which holds because
                // loadOrderDetail adds one row per record in order.
                MerConsumingRecord merRecord = productList[index];
                total = total + merRecord.Amount * merRecord.Prefreightamount;
                credit = credit + merRecord.Integral;
                
                int refundCount = 0;
                if (!int.TryParse(lvi.SubItems[colRefundQuantity.Index].Text, out refundCount) || refundCount < 0)
                {
                    refundCount = 0;
                }
                if (refundCount > 0)
                {
                    double itemRefund = refundCount * merRecord.Prefreightamount;
                    refundTotal = refundTotal + itemRefund;
                    // Earned credit is split per unit: Integral 6 on 3 bought and 2 returned gives
                    // 4, and the copied record keeps 6 - 4 = 2 with Amount 2.
                    double itemRefundCredit = merRecord.Integral * refundCount / merRecord.Amount;
                    refundCredit = refundCredit + itemRefundCredit;
                    MerConsumingRecord merNewRecord = new MerConsumingRecord();
                    merNewRecord.CopyFrom(merRecord);
                    if (merNewRecord != null)
                    {
                        merNewRecord.Amount = refundCount;
                        merNewRecord.Integral = merNewRecord.Integral - itemRefundCredit;
                        refundProductList.Add(merNewRecord);
                    }
                }
            }
        }

        /// <summary>
        /// Linear search of productList by record id; null when none matches.
        /// </summary>
        private MerConsumingRecord getRelatedProduct(int id)
        {
            foreach (MerConsumingRecord merRelatedProduct in productList)
            {
                if (merRelatedProduct.Id == id)
                {
                    return merRelatedProduct;
                }
            }
            return null;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public Refund()
        {
            // Must come first: loadOrderList below writes to pageBar1 and lvOrderList.
            InitializeComponent();

            CenterToParent();
            orderId = "";
            orderDate = null;

            // Starts with no member and no filters, so the first page requests member code "0".
            loadOrderList(0);
            // Wires the pager's buttons by child position: 0 next, 1 previous, 2 first, 5 last;
            // child 4 holds the page number text and child 3 the summary.
            pageBar1.Controls[0].Click += new EventHandler(this.UserList_Next_Click);
            pageBar1.Controls[1].Click += new EventHandler(this.UserList_Previous_Click);
            pageBar1.Controls[2].Click += new EventHandler(this.UserList_First_Click);
            pageBar1.Controls[5].Click += new EventHandler(this.UserList_End_Click);
        }

        private void UserList_Previous_Click(object sender, EventArgs e)
        {
            // From page 1 the decrement gives 0, which is rejected, so the first page is reloaded;
            // start is the record offset, e.g. page 3 at 20 per page gives 40.
            int page = Convert.ToInt32(pageBar1.Controls[4].Text) - 1;
            if (page > 0)
            {
                pageBar1.Controls[4].Text = page.ToString();
            }
            int start = OPStaticVar.RecordsNumPerPage * (Convert.ToInt32(pageBar1.Controls[4].Text) - 1);
            loadOrderList(start);
            clearCurOrderInfo();
        }

        private void UserList_Next_Click(object sender, EventArgs e)
        {
            int page = Convert.ToInt32(pageBar1.Controls[4].Text);
            // Does nothing on the last page.
            if (page < pageTotal)
            {
                pageBar1.Controls[4].Text = (page + 1).ToString();
                int start = OPStaticVar.RecordsNumPerPage * (Convert.ToInt32(pageBar1.Controls[4].Text) - 1);
                loadOrderList(start);
                clearCurOrderInfo();
            }
        }

        private void UserList_First_Click(object sender, EventArgs e)
        {
            pageBar1.Controls[4].Text = "1";
            loadOrderList(0);
            clearCurOrderInfo();
        }

        private void UserList_End_Click(object sender, EventArgs e)
        {
            // Offset of the last page, e.g. 3 pages of 20 give 40.
            int start = (pageTotal - 1) * OPStaticVar.RecordsNumPerPage;
            pageBar1.Controls[4].Text = pageTotal.ToString();
            loadOrderList(start);
            clearCurOrderInfo();
        }

        /// <summary>
        /// 重置会员信息，适用于会员读卡之后重置会员
        /// </summary>
        /// <param name="mb">会员</param>
        public void ResetMember(Mermemberinfo mb)
        {
            // Null resets the screen to no member.
            memberInfo = mb;
                       
            lblName.Text = memberInfo == null ? "散客" : memberInfo.Truename;
            // A discount of 1 shows as no discount, otherwise the rate times ten with one decimal,
            // e.g. 0.85 shows 8.5.
            lblLevel.Text = memberInfo == null ? "" : memberInfo.Levelname + "(" + (memberInfo.Dicount == 1 ? "不打折" : (memberInfo.Dicount * 10).ToString("0.0") + "折") + ")";
            lblCredit.Text = memberInfo == null ? "0.00" : memberInfo.Sumscore.ToString("0.00");
            curSumScore = memberInfo == null ? 0 : memberInfo.Sumscore;
            lblValue.Text = memberInfo == null ? "0.00" : memberInfo.Availablevalue.ToString("0.00");
            curCardValue = lblValue.Text;
            lblCardNO.Text = memberInfo == null ? "" : memberInfo.Cardno;
            string cardTrk2 = memberInfo == null ? "" : memberInfo.Cardtrk2;
            // Overwrites the value set from Availablevalue above, so the label and curCardValue
            // end up with Szbalance.
            lblValue.Text = memberInfo == null ? "" : memberInfo.Szbalance;
            curCardValue = lblValue.Text;

            orderId = "";
            orderDate = null;

            // Reloads the first page for the new member and clears the product grid and totals,
            // with both refund buttons disabled until an order is opened again.
            loadOrderList(0);
            if (lvProductList.Items.Count > 0)
            {
                lvProductList.Items.Clear();
            }
            refreshCurOrderInfo();
            btnRefund.Enabled = false;
            btnRefundAll.Enabled = false;
            lblRefundTotal.Text = "0.00";
            lblRefundCredit.Text = "0.00";
            lblTotal.Text = "0.00";
            lNumber.Text = "0"; //退款数量
        }
        
        //-----------------------------订单列表----------------------------
        /// <summary>
        /// 加载订单列表
        /// </summary>
        /// <param name="skip">跳过记录数</param>
        public void loadOrderList(int skip)
        {
            new MerOrderService();
           
            // Requests one page of refundable orders filtered by member, store, order id and date;
            // the page number is skip divided by page size plus 1, e.g. skip 40 at 20 per page
            // asks for page 3.
            string checkCode = memberInfo == null ? "0" : memberInfo.Username;// 根据会员账号进行查询
            string refundOrderListUrl = OPStaticVar.ServiceOnlineUrl + "online/getCanRefundMerOrderByMemberCode.do";
            MerOrder merOrderReq = new MerOrder();
            merOrderReq.Merid = OPStaticVar.MerID;
            merOrderReq.Membercode = string.IsNullOrEmpty(checkCode) ? "0" : checkCode;
            merOrderReq.Storecode = OPStaticVar.LoginUserInfo.Storecode;
            merOrderReq.Paytype = "1";
            merOrderReq.Orderid = orderId;
            merOrderReq.Currentpage = (skip / OPStaticVar.RecordsNumPerPage + 1).ToString();
            merOrderReq.Skipnumber = OPStaticVar.RecordsNumPerPage.ToString();
            pageBar1.Controls[4].Text = merOrderReq.Currentpage;
            if (orderDate.HasValue)
            {
                merOrderReq.Adddate = orderDate.Value;
            }
            string refundOrderListRequestBackStr = HttpHelper.SendPostHttpRequest<MerOrder>(refundOrderListUrl,merOrderReq);
            // The parsed reply is a dictionary with "list" for the orders and "totalnumber" for
            // the count; an unparsable reply empties both.
            if (XmlHelper.GetInstance().TurnXmlToList<MerOrder>(refundOrderListRequestBackStr) != null)
            {
                orderList = (IList<MerOrder>)XmlHelper.GetInstance().TurnXmlToList<MerOrder>(refundOrderListRequestBackStr)["list"];
                recordsCount = Convert.ToInt32(XmlHelper.GetInstance().TurnXmlToList<MerOrder>(refundOrderListRequestBackStr)["totalnumber"]);
            }
            else
            {
                orderList = null;
                recordsCount = 0;
            }
            // Rounds up, so 45 records at 20 per page give 3 pages and 0 records give 0.
            pageTotal = Convert.ToInt32(Math.Ceiling((double)recordsCount / OPStaticVar.RecordsNumPerPage));
            pageBar1.Controls[3].Text = "共" + recordsCount + "条记录，每页" + OPStaticVar.RecordsNumPerPage + "条,共" + pageTotal + "页";
          
            // 绑定listview数据
            lvOrderList.BeginUpdate();
            try
            {
                lvOrderList.Items.Clear();
                // Returning here still runs the finally block, so EndUpdate always balances
                // BeginUpdate.
                if (orderList == null)
                {
                    return;
                }

                ListViewItem itm;
                
                //绑定订单记录
                foreach (MerOrder item in orderList)
                {
                    // Orders with Hangaoorderid "1" are hidden. Because of that, grid indices can
                    // drift from orderList indices, so the double-click handler finds the order by its id.
                    if (item.Hangaoorderid!="1" )
                    {
                        // Cells follow the grid's columns: zero-width first column, order id,
                        // amount, time, pay type and source.
                        itm = new ListViewItem(
                        new string[] { "", item.Orderid, item.Orderamount.ToString("0.00"), Convert.ToString(item.Adddate), item.Paytype, item.Szposconds },
                        -1);
                        lvOrderList.Items.Add(itm);
                    }
                }

            }
            finally
            {
                lvOrderList.EndUpdate();
            }
        }

        /// <summary>
        /// 清除当前订单信息
        /// </summary>
        private void clearCurOrderInfo()
        {
            // Run after every page change; clears productList in place and leaves the refund
            // buttons enabled, where RefundFunction then reports that no order is chosen.
            curOrder = null;
            if (productList != null)
            {
                productList.Clear();
            }
            lvProductList.Items.Clear();
            refreshCurOrderInfo();
            refreshFormFunctions(true, false);
        }

        /// <summary>
        /// 刷新当前订单信息
        /// </summary>
        private void refreshCurOrderInfo()
        {
            // Shows the bought quantity summed over productList and the order's refundable amount,
            // and resets the refund total; with no order both show 0.
            int total = 0;
            double refundTotal = curOrder == null ? 0 : curOrder.Refundableamount;
            double refundScore = curOrder == null ? 0 : curOrder.Refundablecredit;
            if (productList != null)
            {
                foreach (MerConsumingRecord record in productList)
                {
                    total += record.Amount;
                }
            }
            lNumber.Text = total.ToString();
            lblRefundTotal.Text = refundTotal.ToString("0.00");
            lblTotal.Text = "0.00";
        }

        /// <summary>
        /// 加载订单详情
        /// </summary>
        /// <param name="index">订单索引</param>
        private void loadOrderDetail(int index)
        {
            // Reset before anything else so a rejected index or failed load does not keep the
            // previous order's flag.
            isOriginal = false; //判断是否是原价消费订单
            // An index of -1 from the double-click lookup returns here before orderList is
            // touched.
            if (index < 0 || index >= orderList.Count)
            {
                return;
            }
            curOrder = orderList[index];

            //读物消费明细记录
            string proOrderDetailUrl = OPStaticVar.ServiceOnlineUrl + "online/getMerConsumByOrderid.do";//获取订单详细消费记录
            MerConsumingRecord merRecordReq = new MerConsumingRecord();
            merRecordReq.Merid = OPStaticVar.MerID;
            merRecordReq.Orderid=curOrder.Orderid;
            string strReturn = HttpHelper.SendPostHttpRequest<MerConsumingRecord>(proOrderDetailUrl,merRecordReq);
            MerEncriptInfo merProductionList = XmlHelper.GetInstance().TurnXmlToClass<MerEncriptInfo>(strReturn, com.etnetera.EncodeType.HASH);
            // A non-zero original amount in the reply marks the order as refundable only as a
            // whole.
            double originalamount = merProductionList.Originalamount;
            if (originalamount != 0)
            {
                isOriginal = true;
            }
            if (XmlHelper.GetInstance().TurnXmlToList<MerConsumingRecord>(strReturn) != null)
            {
                productList = ((IList<MerConsumingRecord>)XmlHelper.GetInstance().TurnXmlToList<MerConsumingRecord>(strReturn)["list"]);
            }
            else
            {
                return;
            }
            // 绑定listview数据
            this.lvProductList.BeginUpdate();
            try
            {
                this.lvProductList.Items.Clear();
                if (productList == null)
                {
                    return;
                }

                foreach (MerConsumingRecord item in productList)
                {
                    double priceshow = 0;
                    // For source "wwz" the grid shows Price, otherwise Prefreightamount;
                    // checkRefundProductQuantity computes the shown refund total from this column.
                    if (curOrder.Szposconds.Equals("wwz"))
                    {
                        priceshow = item.Price;
                    }
                    else
                    {
                        priceshow = item.Prefreightamount;
                    }
                    // Column 5 starts at 0 return quantity and column 6 at 0.00 subtotal; the last
                    // cell is the zero-width product id read by GetOrderDetailsXML.
                    ListViewItem itm =new ListViewItem(
                        new string[] { item.Id.ToString(), item.Proname, item.Amount.ToString(), priceshow.ToString(), item.Integral.ToString("0.00"), "0", "0.00", item.Proid },
                        -1);
                    ListViewItem.ListViewSubItem subItem = itm.SubItems[colRefundQuantity.Index];
                    subItem.Font = new Font("宋体", 10.5f, FontStyle.Bold);
                    subItem.ForeColor = Color.Red;
                    lvProductList.Items.Add(itm);
                }

            }
            finally
            {
                this.lvProductList.EndUpdate();
            }


            {
                // Selecting the first row and opening its return-quantity cell for editing lets
                // the operator type a quantity at once.
                if (lvProductList.Items.Count > 0)
                {
                    ListViewItem lvi = lvProductList.Items[0];
                    lvi.Selected = true;
                    lvProductList.SetSubItemEdited(lvi, colRefundQuantity.Index);
                }
                refreshCurOrderInfo();
                // Enables everything first; the checks below then narrow it, and later checks win
                // over earlier ones.
                refreshFormFunctions(true, false);

                //饮食店原价订单消费记录
                if (curOrder.Alipayamount > 0)
                {
                    btnRefund.Enabled = false;
                }
                // Whole-order refund: every row's return quantity is set to the bought quantity,
                // the grid is locked, partial refund is disabled and the total is the server's
                // refundable amount.
                if (isOriginal)
                {
                    foreach (ListViewItem lvi in lvProductList.Items)
                    {
                        lvi.SubItems[5].Text = lvi.SubItems[2].Text;
                    }
                    pnlLeft.Enabled = false;
                    lvProductList.Enabled = false;
                    btnRefund.Enabled = false;
                    lblTotal.Text = merProductionList.Refundableamount.ToString("0.00");
                }
                else
                {
                    pnlLeft.Enabled = true;
                    lvProductList.Enabled = true;
                    btnRefund.Enabled = !(curOrder.Alipayamount > 0);
                }

                //微信与支付宝支付的订单不允许退款
                if (curOrder.Paytype.Equals("支付宝支付") || curOrder.Paytype.Equals("微信支付"))
                {
                    // Orders paid by these two methods get both refund buttons disabled regardless
                    // of the checks above.
                    btnRefundAll.Enabled = false;
                    btnRefund.Enabled = false;
                }

                if (curOrder.Szposconds.Equals("wwz"))
                {
                    // Source "wwz" orders lock the grid and both refund buttons.
                    lvProductList.Enabled = false;
                    btnRefundAll.Enabled = false;
                    btnRefund.Enabled = false;
                }
            }
        }

        /// <summary>
        /// 刷新当前页面功能按钮状态
        /// </summary>
        /// <param name="enabled"></param>
        public void refreshFormFunctions(bool enabled, bool canPrint)
        {
            // enabled drives the grid, the totals and both refund buttons; canPrint drives only
            // the reprint button.
            lvProductList.Enabled = enabled;
            lblTotal.Enabled = enabled;
            lblTotal1.Enabled = enabled;
            grpbxOrder.Enabled = enabled;

            btnRefund.Enabled = enabled;
            btnRefundAll.Enabled = enabled;

            btnRePrint.Enabled = canPrint;
        }

        private void btnReadCard_Click(object sender, EventArgs e)
        {
            // Opens member login modally and passes this form to it.
            MemberLogin memberLogin = new MemberLogin(this, 11);//退货.登录后不进行任何数据加载
            memberLogin.ShowDialog(); 
        }

        private void btnRePrint_Click(object sender, EventArgs e)
        {
            // The permission key is the form name plus this method's own name found by reflection,
            // so renaming a handler changes the permission it checks.
            if (!opcommon.PromissionValidate(this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name))
                return;
            doPrint();
        }

        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            // Clears both filters before reloading page 1 so all refundable orders are shown.
            this.orderId = "";
            this.orderDate = null;
            this.UserList_First_Click(sender, e);
        }

        /// <summary>
        /// 对退货产品数量进行验证
        /// </summary>
        private void checkRefundProductQuantity()
        {
            // Normalises every return-quantity cell and recomputes subtotals and lblTotal from the
            // grid prices. A quantity above the bought amount resets to 0 rather than clamping,
            // e.g. bought 2 and typed 5 becomes 0; unparsable bought amounts count as 1 and bad
            // prices as 0.
            double total = 0;
            foreach (ListViewItem lvi in lvProductList.Items)
            {
                int maxQuantity = 1;
                if (!int.TryParse(lvi.SubItems[colAmount.Index].Text, out maxQuantity))
                {
                    maxQuantity = 1;
                }
                int refundCount = 0;
                if (!int.TryParse(lvi.SubItems[colRefundQuantity.Index].Text, out refundCount) || refundCount < 0)
                {
                    refundCount = 0;
                }
                if (refundCount > maxQuantity)
                {
                    refundCount = 0;
                }
                lvi.SubItems[colRefundQuantity.Index].Text = refundCount.ToString();

                double price = 0;
                if (!double.TryParse(lvi.SubItems[colPrice.Index].Text, out price))
                {
                    price = 0;
                }
                double itemRefund = refundCount * price;
                total = total + itemRefund;
                lvi.SubItems[colTotal.Index].Text = itemRefund.ToString("0.00");
            }
            lblTotal.Text = total.ToString("0.00");
        }

        private void Refund_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview on the form lets these keys act even when a child control has focus;
            // Enter only refunds while the partial-refund button is enabled, so the states set in
            // loadOrderDetail also guard the keyboard.
            switch (e.KeyCode)
            {
                case Keys.Right:
                    btnReadCard_Click(sender, e);
                    break;
                case Keys.Enter:
                    if (btnRefund.Enabled)
                    {
                        btnRefund_Click(sender, e);
                    }
                    break;
                default:
                    break;
            }
        }

        private void lvOrderList_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (lvOrderList.SelectedIndices == null || lvOrderList.SelectedIndices.Count <= 0)
            {
                return;
            }
            // Rows left out of the grid mean grid and list indices can differ, so the order is
            // matched by the id in column 1; no match leaves -1, which loadOrderDetail ignores.
            int index = ((ListView)sender).SelectedIndices[0];
            string selOrderId = lvOrderList.Items[index].SubItems[1].Text;
            index = -1;
            for (int i = 0; orderList != null && i < orderList.Count; i++)
            {
                if (orderList[i].Orderid == selOrderId)
                {
                    index = i;
                    break;
                }
            }
            loadOrderDetail(index);
        }

        private void lvProductList_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            // The grid allows editing column 5, the return quantity, so each selection change
            // revalidates what was typed.
            checkRefundProductQuantity();
        }

        private void lvProductList_Leave(object sender, EventArgs e)
        {
            checkRefundProductQuantity();
        }

        private void lvProductList_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (lvProductList.SelectedIndices == null || lvProductList.SelectedIndices.Count <= 0)
            {
                return;
            }
            int index = ((ListView)sender).SelectedIndices[0];

            // Adds one to the selected row, then revalidation resets it to 0 once it passes the
            // bought amount: with 2 bought, three double-clicks give 1, 2, then 0.
            addRefundCount(index);
            checkRefundProductQuantity();
        }

        private void addRefundCount(int index)
        {
            if (index < 0 || index >= lvProductList.Items.Count)
            {
                return;
            }
            ListViewItem lvi = lvProductList.Items[index];
            int count = 0;
            // Empty, bad or non-positive cells start from 0, so the first click gives 1.
            if (!int.TryParse(lvi.SubItems[colRefundQuantity.Index].Text, out count) || count <= 0)
            {
                count = 0;
            }
            count++;
            lvi.SubItems[colRefundQuantity.Index].Text = count.ToString();
        }

        private void btnRefund_Click(object sender, EventArgs e)
        {
            if (!opcommon.PromissionValidate(this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name))
                return;

            RefundFunction();
        }

        /// <summary>
        /// Set by loadOrderDetail from the order detail reply; makes refund-all use the server's
        /// refundable amount instead of the grid prices.
        /// </summary>
        private bool isOriginal;
        private void btnRefundAll_Click(object sender, EventArgs e)
        {

            if (!opcommon.PromissionValidate(this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name))
                return;

            // Sets every row's return quantity to its bought quantity and recomputes the subtotals
            // and total before running the refund.
            if (!isOriginal)
            {
                double total = 0;
                foreach (ListViewItem lvi in lvProductList.Items)
                {
                    int maxQuantity = 1;
                    if (!int.TryParse(lvi.SubItems[colAmount.Index].Text, out maxQuantity))
                    {
                        maxQuantity = 1;
                    }

                    lvi.SubItems[colRefundQuantity.Index].Text = maxQuantity.ToString();

                    double price = 0;
                    if (!double.TryParse(lvi.SubItems[colPrice.Index].Text, out price))
                    {
                        price = 0;
                    }
                    double itemRefund = maxQuantity * price;
                    total = total + itemRefund;
                    lvi.SubItems[colTotal.Index].Text = itemRefund.ToString("0.00");
                }
                lblTotal.Text = total.ToString("0.00");
            }
            else
            {
                lblTotal.Text = lblRefundTotal.Text;
            }
            RefundFunction();
        }

        private void RefundFunction()
        {
            // Recalculates from the current grid; an empty refundProductList afterwards means no
            // row has a positive quantity or no order is open.
            calculateReturnMoney();
            if (refundProductList.Count <= 0)
            {
                // No rows means no order was opened; otherwise the operator is put into the first
                // row's quantity cell.
                if (lvProductList.Items.Count <= 0)
                {
                    MessageBox.Show("请先选择要退货的订单！", OPStaticVar.TipTitle);
                }
                else
                {
                    MessageBox.Show("请输入退货数量！", OPStaticVar.TipTitle);
                }
                if (lvProductList.Items.Count > 0)
                {
                    lvProductList.Focus();
                    lvProductList.Items[0].Selected = true;
                    lvProductList.SetSubItemEdited(lvProductList.Items[0], colRefundQuantity.Index);
                }
                return;
            }

            // Nothing is posted unless the operator confirms.
            if (refundConfirm())
            {
                doRefund();
            }
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            // The out parameters are assigned whatever the result, so the filter fields take the
            // dialog's values even when it returns false; the list reloads only on true.
            pageBar1.Controls[4].Text = "1";
            if (FilterOrder.DoFilter(out this.orderId, out this.orderDate))
            {
                this.UserList_First_Click(sender, e);
            }
        }
    }
}
