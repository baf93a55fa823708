/*
 * Shows the line items of an existing order in a checkbox list and refunds the items the operator
 * checks. On the refund button, an order with a stored-value card amount is handed to a BrushCard
 * form. Otherwise the cash refund runs here: whole-order or partial, depending on whether every
 * row is checked. The cash path marks consumption records refunded, adjusts member points, writes
 * credit records, updates the original order and inserts a new refund order. The refund methods
 * fill the underscore fields that PrintTicket later reads for the receipt, so printing must follow
 * them.
 */
using TalmeNo.Common.DB.Service;
using TalmeNo.Common.Util;
using TalmeNo.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TalmeNo.OPForm
{
    /// <summary>
    /// 退款商品列表
    /// </summary>
    public class RefundList : DevComponents.DotNetBar.Office2007Form
    {
        #region 变量声名        
        /// <summary>
        /// Original order id, set by the constructor; every order, item and member-order lookup in
        /// this form uses it.
        /// </summary>
        private string sorderid;
        /// <summary>
        /// Used as the member username for the member lookup and as the member code on the credit
        /// records; when it is empty, no member lookup is done.
        /// </summary>
        private string _merid;
        /// <summary>
        /// The calling list, refreshed with getConsumList(0) after a cash refund and passed on to
        /// BrushCard for the card path.
        /// </summary>
        private ConSumRecordList _csrl;
        /// <summary>
        /// 退款订单号
        /// </summary>
        private string _newOrderid;        
        /// <summary>
        /// 退款会员卡卡号
        /// </summary>
        private string _cardno;
        /// <summary>
        /// 退货物品详细
        /// </summary>
        private string _orderItem;
        /// <summary>
        /// 商品总数量
        /// </summary>
        private int _sumnum;
        /// <summary>
        /// 总金额
        /// </summary>
        private double _totalAmt;
        /// <summary>
        /// 支付方式
        /// </summary>
        private string _payment;
        /// <summary>
        /// 本次积分
        /// </summary>
        private double _thisScore;
        /// <summary>
        /// 账户余额
        /// </summary>
        private double _totalScore;
        /// <summary>
        /// 会员卡卡号
        /// </summary>
        private string _cardtk2;        
        /// <summary>
        /// 应退现金
        /// </summary>
        private double _RetCash;
        /// <summary>
        /// 应退积分
        /// </summary>
        private double _retScore;
        #endregion

        /// <summary>
        /// Owns imglstForRowHeight so that Dispose releases it.
        /// </summary>
        private IContainer components;
        private ToolStripContainer toolStripContainer1;
        private DevComponents.DotNetBar.ButtonX button1;
        /// <summary>
        /// Row subitems by index: 0 record id, 1 name, 2 unit price, 3 quantity, 4 empty, 5 points,
        /// 6 adjusted amount used as the per-unit refund price.
        /// </summary>
        private ListViewEx lvRefundList;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private Panel panel2;
        private Panel panel1;
        private ColumnHeader columnHeader7;
        /// <summary>
        /// Given 20x20 images as the list's SmallImageList, which makes each row at least 20 pixels
        /// high.
        /// </summary>
        private ImageList imglstForRowHeight;

        public RefundList(ConSumRecordList csRl,string orderid, string merid)
        {
            _csrl = csRl;
            this.sorderid = orderid;
            _merid = merid;
            // Field assignments come first and the list load comes after InitializeComponent,
            // because lvRefundList only exists once InitializeComponent has run.
            InitializeComponent();
            this.CenterToParent();
            this.setMerPrList(sorderid);
        }

        public void setMerPrList(string orderid)
        {
            MerConRecordService mConRecordSer = new MerConRecordService();
            // The query uses the sorderid field, which the constructor set before calling this
            // method.
            IList<MerConsumingRecord> list = mConRecordSer.GetMerProInfoByOrderid1(sorderid);
            if (list != null && list.Count > 0)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    // Checkboxes are switched on only when at least one item is loaded, so an
                    // empty order shows a plain empty list.
                    this.lvRefundList.CheckBoxes = true;
                    MerConsumingRecord merPr = (MerConsumingRecord)list[i];
                    ListViewItem item = new ListViewItem(new string[] { 
                    Convert.ToString(merPr.Id), 
                    merPr.Proname, 
                    Convert.ToString(merPr.Price),
                    Convert.ToString(merPr.Amount), 
                    "", 
                    Convert.ToString(merPr.Integral),
                    Convert.ToString(merPr.Prefreightamount) //调整的差价金额
                    });
                    
                    // Subitem order must match the column indexes that button1_Click and the
                    // refund methods parse, above all 3 for quantity and 6 for price.
                    this.lvRefundList.Items.Add(item);
                }
            }
        }

        private void PrintTicket()
        {            
            // Every value here comes from fields that FullReturnMoney or PartReturnMoney filled,
            // so a call before either of them prints empty or zero values.
            PrinterParam param = new PrinterParam();
            param.OrderID = _newOrderid;
            param.Originalorderid = sorderid;
            param.Operateperson = OPStaticVar.LoginUserInfo.Username;
            param.PrintDate = DateTime.Now.ToString();
            if (!string.IsNullOrEmpty(_cardno) && _cardno.Length >= 10)
            {
                // Masks all but the first six and last four characters.
                param.ValueCardno = _cardno.Substring(0, 6) + "******" + _cardno.Substring(_cardno.Length - 4, 4);
            }
            else
            {
                param.ValueCardno = "";
            }
            param.OrderItem = _orderItem;
            // Quantity count followed by the total, for example 3 items worth 30.0 give "       3
            // 30".
            param.Summary = "       " + _sumnum + "    " + _totalAmt;
            param.Sum = _totalAmt.ToString("0.00");  //合计
            param.PaymentItem = _payment;
            param.Thiscredit = _thisScore.ToString("0.00");
            param.Totalcredit = _totalScore.ToString("0.00");
            #region 采盛金卡交易
            try
            {
                // Remainvalue is set only for a member with card track data. A "00" return code
                // gives the queried balance and any other code prints "0.00".
                if (!string.IsNullOrEmpty(_cardtk2))
                {
                    CaiShenMIS CS = new CaiShenMIS();
                    CardTrans res = CS.Query(_cardtk2, "");
                    if (res.szRetCode == "00")
                    {
                        param.Remainvalue = res.szBalance;
                    }
                    else
                    {
                        param.Remainvalue = "0.00";
                    }
                }
            }
            catch (Exception)
            {
                throw;
            } 
            #endregion
            Printer.PrintSmallNote(param, 5);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // At least one row must be checked. Otherwise only the prompt is shown and nothing is
            // written.
            if (this.lvRefundList.Items != null && this.lvRefundList.CheckedIndices.Count > 0)
            {
                double listprice = 0;    //记录选中退款商品的合计金额
                try
                {
                    MerOrderService merService = new MerOrderService();
                    // The original order supplies the card amount that picks the path, and the
                    // terminal, reference and invoice values forwarded to BrushCard.
                    MerOrder mo = merService.GetMerOrderByOrderId(this.sorderid);
                    DateTime adddate = mo.Adddate;  //下单时间
                    string termdate = mo.Termdate;  //商户号
                    string referno = mo.Referno;    //批次号
                    string invoiceno = mo.Invoiceno;//流水号
                    // All rows checked means a whole-order refund; any subset means a partial
                    // refund, handled in the else branch.
                    if (this.lvRefundList.CheckedIndices.Count == this.lvRefundList.Items.Count)
                    {
                        MerConRecordService merConService = new MerConRecordService();
                        for (int i = 0; i < this.lvRefundList.CheckedIndices.Count; i++)
                        {
                            System.Windows.Forms.ListView.CheckedIndexCollection listcollection = this.lvRefundList.CheckedIndices;
                            string id = this.lvRefundList.Items[listcollection[i]].SubItems[0].Text; //记账表中的id
                            double price = double.Parse(this.lvRefundList.Items[listcollection[i]].SubItems[6].Text); //折后价格
                            int refundsum = int.Parse(this.lvRefundList.Items[listcollection[i]].SubItems[3].Text); //退款数量
                            // Sum of adjusted price times quantity; for example rows 12.50 x 2 and
                            // 5.00 x 1 give 30.00.
                            listprice += price * refundsum;    //折扣后总价
                        }

                        //整单退款：
                        if (mo.Cardamount != 0)
                        {
                            double amount = 0;
                            // The card refund is capped at the card-paid amount: Cardamount 20
                            // with listprice 30 gives 20, and Cardamount 50 gives 30.
                            if (mo.Cardamount < listprice)//如果退货物品的总金额大于卡支付的总金额
                            {
                                amount = mo.Cardamount;  //退卡的金额
                            }
                            else
                            {
                                amount = listprice;
                            }
                            // The card path returns right after showing BrushCard, so no message,
                            // ticket, refresh or close happens here on that path.
                            BrushCard brushCard = new BrushCard(this, this._csrl, listprice, amount, sorderid, referno, termdate, invoiceno, "all");
                            brushCard.Show();
                            return;
                        }
                        else
                        {
                            //第一块：用现金全部退款：
                            FullReturnMoney();
                        }
                        // _RetCash and _retScore were set by FullReturnMoney just above.
                        MessageBox.Show("退款成功，现金应退：【" + _RetCash + "】元，积分已退：【" + _retScore + "】分！", OPStaticVar.TipTitle);
                        PrintTicket();

                        //会员刷新
                        _csrl.getConsumList( 0);

                        this.Close();//退款成功关闭退款列表
                    }
                    else     //  全部退款是一种    部分退款是一种   2种情况
                    {
                        // Same sum as the whole-order branch, but only over the checked subset.
                        double refundprice = 0;//记录选中退款商品的合计
                        for (int i = 0; i < this.lvRefundList.CheckedIndices.Count; i++)
                        {
                            System.Windows.Forms.ListView.CheckedIndexCollection listcollection = this.lvRefundList.CheckedIndices;
                            double price = double.Parse(this.lvRefundList.Items[listcollection[i]].SubItems[6].Text);//折后价格
                            int refundsum = int.Parse(this.lvRefundList.Items[listcollection[i]].SubItems[3].Text);//退款数量
                            refundprice += price * refundsum;    //退货部分的总价
                        }
                        if (mo.Cardamount != 0)
                        {
                            double amount1 = 0;
                            if (mo.Cardamount < refundprice)//如果退货物品的总金额大于卡支付的总金额
                            {
                                amount1 = mo.Cardamount;//退卡的金额
                            }
                            else
                            {
                                amount1 = refundprice;
                            }
                            BrushCard brushCard = new BrushCard(this, this._csrl, refundprice, amount1, sorderid, referno, termdate, invoiceno, "part");
                            brushCard.Show();
                            return;
                        }
                        else
                        {
                            // Reached only when the order has no card amount.
                            PartReturnMoney();
                        }
                        MessageBox.Show("退款成功，现金应退：【" + _RetCash + "】元，积分已退：【" + _retScore + "】分！", OPStaticVar.TipTitle);
                        PrintTicket();
                        //会员刷新
                        _csrl.getConsumList( 0);
                        this.Close();
                        return;
                    }
                }
                catch (Exception)
                {
                    // Any exception in either branch lands here, including parse errors, service
                    // errors and printing errors, and all of them show the same network message.
                    MessageBox.Show("网络异常，请检查你的网络设备！", OPStaticVar.TipTitle);
                }
            }
            else
            {
                MessageBox.Show("请选择要退款商品！", OPStaticVar.TipTitle);
            }
        }

        //整单退款方法
        public void FullReturnMoney()
        {
            MerOrderService merService = new MerOrderService();
            MerOrder order = merService.GetMerOrderByOrderId(this.sorderid);  //退款之前的订单信息
            if (order.Cardamount != 0)
            {
                // _payment gets one line per nonzero payment method of the original order: card,
                // then cash, then bank card.
                _payment = _payment + "储值卡            " + order.Cardamount;
            }
            if (order.Cashamount != 0)
            {
                _payment = _payment + "\r\n" + "现金              " + order.Cashamount;
            }

            if (order.Bankamount != 0)
            {
                // Prints only the last four characters of the bank card number, so Bankcardno must
                // be at least four characters long.
                _payment += "\r\n" + "银行卡  尾号" + order.Bankcardno.Substring(order.Bankcardno.Length - 4, 4) +
                    "    " + order.Bankamount;
            }

            MerConRecordService merConRecordService = new MerConRecordService();
            double money = 0;
            for (int i = 0; i < this.lvRefundList.CheckedIndices.Count; i++)
            {
                System.Windows.Forms.ListView.CheckedIndexCollection listcollection = this.lvRefundList.CheckedIndices;
                string id = this.lvRefundList.Items[listcollection[i]].SubItems[0].Text;
                double price = double.Parse(this.lvRefundList.Items[listcollection[i]].SubItems[6].Text);
                int refundsum = int.Parse(this.lvRefundList.Items[listcollection[i]].SubItems[3].Text);
                money += price * refundsum;
                // Each checked item's consumption record is set to status "1" in the store before
                // the receipt text is built.
                MerConsumingRecord merprod = merConRecordService.GetMerProInfoById1(int.Parse(id));
                merprod.Status = "1";
                merConRecordService.UpdateMerConSuming1(merprod);//把记账表中选中的退款商品状态改为avaliable为退款成功的商品

                // The part of the product name before "(" is the first receipt line and the part
                // after it the second; a name without "(" (the checkout keeps names so) has an
                // empty second part.
                string[] gName = (this.lvRefundList.Items[listcollection[i]].SubItems[1].Text + "(").Split('(');
                _orderItem = _orderItem + gName[0] + "\r\n";
                // The last figure is money, the running total so far, not the item's own amount.
                // With items of 25.00 and 5.00, the second line shows 30.00.
                _orderItem += gName[1] + "    " + this.lvRefundList.Items[listcollection[i]].SubItems[2].Text +
                    "    " + this.lvRefundList.Items[listcollection[i]].SubItems[4].Text +
                    "    " + this.lvRefundList.Items[listcollection[i]].SubItems[3].Text +
                    "    " + money.ToString("0.00") + "\r\n";
                _sumnum += Convert.ToInt32(this.lvRefundList.Items[listcollection[i]].SubItems[3].Text);
                // Adds the same amounts as money, so _totalAmt equals money when it starts at
                // zero.
                _totalAmt += price * refundsum;

            }
            // A whole-order refund leaves nothing refundable on the original order.
            order.Refundableamount = double.Parse("0");
            //退款操作结束，开始增加新的记账表
            MerOrder neworder = new MerOrder();
            neworder.Merid = OPStaticVar.MerID;//商家号
            // The new refund order gets a fresh GUID id, and PrintTicket prints it as the order
            // id.
            neworder.Orderid = System.Guid.NewGuid().ToString();//订单号
            _newOrderid = neworder.Orderid;
            neworder.Originalorder = this.sorderid;//原始订单号
            neworder.Orderamount = money;//订单金额          
            _RetCash = money;
            neworder.Refundableamount = double.Parse("0");//订单金额剩余可退款金额
            // Status "3" marks the new order as a refund record, linked back to the original
            // through Originalorder.
            neworder.Status = "3";//订单状态
            double Bscore = 0;
            if (!string.IsNullOrEmpty(_merid))
            {
                MemberRegistService memberService = new MemberRegistService();
                Mermemberinfo member = memberService.getMerBerByUsername(_merid);
                if (member != null)
                {
                    // With r = money / Orderamount, the change is Scoreamount*r minus (Orderamount
                    // - Scoreamount/Scoreperyuan)*r. For Orderamount 100, Scoreamount 200,
                    // Scoreperyuan 10 and money 50, this is 100 - 40 = 60.
                    member.Sumscore = member.Sumscore + (order.Scoreamount * (money / order.Orderamount)
                        - (order.Orderamount - (member.Scoreperyuan != 0 ? order.Scoreamount / member.Scoreperyuan : 0)) * (money / order.Orderamount));
                    _retScore = order.Scoreamount * (money / order.Orderamount) - (order.Orderamount - (member.Scoreperyuan != 0 ? order.Scoreamount / member.Scoreperyuan : 0)) * (money / order.Orderamount);
                    // Only the displayed value is clamped at zero; Sumscore above keeps the
                    // unclamped amount.
                    _retScore = _retScore > 0 ? _retScore : 0;
                    _thisScore = _retScore;
                    _totalScore = member.Sumscore;
                    _cardtk2 = member.Cardtrk2;
                    _cardno = member.Cardno;
                    Bscore = member.Scoreperyuan;
                    // Runs only when the member lookup returned a member.
                    member.Username = _merid;
                    //减去刷卡未消费的那部分金额 
                    member.Totalscore = member.Totalscore - (order.Orderamount - (member.Scoreperyuan != 0 ? order.Scoreamount / member.Scoreperyuan : 0)) * (money / order.Orderamount);
                    // Total points and account points are written through two separate calls.
                    memberService.UpdateMemberTotalscore(member);       //更新会员总积分
                    memberService.UpdateMenberSumscore(member);         //更新会员账户积分

                    neworder.Membercode = member.Username;
                }
            }
            // The original order is written before the new refund order is inserted.
            merService.UpdateMerOrder(order);//把记账表中选中的退款商品状态改为订单已退款更新
            neworder.Creator = OPStaticVar.LoginUserInfo.Username;
            neworder.Storecode = OPStaticVar.LoginUserInfo.Storecode;
            merService.InsertMerOrder(neworder);//把退款成功的新记录插入到记账表中

            //-------------退款后增加积分记录-----------------            
            MerCreditRecordService memService = new MerCreditRecordService();
            // One MerCreditRecord instance is added twice, first as a deduction and then, with
            // Score and Operatetype changed, as an addition; all other fields stay the same.
            MerCreditRecord merCd = new MerCreditRecord();
            merCd.Membercode = this._merid;
            // Bscore stays 0 when there is no member id or no member, so the points term is
            // left out.
            merCd.Score = order.Refundablecredit - (Bscore != 0 ? order.Scoreamount / Bscore : 0);
            merCd.Source = "退货";
            merCd.Storecode = OPStaticVar.StoreCodeOfCurrentUser;
            merCd.Operateman = OPStaticVar.LoginUserInfo.Username;
            merCd.Operatetype = "扣除";
            merCd.Merid = OPStaticVar.MerID;
            memService.AddCreditRecord(merCd);

            //开始增加退款成功的积分记录
            merCd.Score = order.Scoreamount;
            merCd.Operatetype = "增加";
            memService.AddCreditRecord(merCd);
        }

        //部分退款方法
        public void PartReturnMoney()
        {
            MerConRecordService merConRecordService = new MerConRecordService();
            MemberRegistService mm = new MemberRegistService();
            // A fresh object rather than null, so when _merid is empty the member branch below
            // still runs on this unfilled instance.
            Mermemberinfo member = new Mermemberinfo();
            double money = 0;   //折后退款总价
            double fav = 0;//退货部分总价-用于计算退货所扣除的积分
            Mermemberinfo minfo = new Mermemberinfo();
            minfo.Username = _merid;
            if (!string.IsNullOrEmpty(_merid))
            {
                member = mm.GetMemberInfoAndLevelByUsername(minfo);
            }
            // The original order gives Scoreamount, Orderamount and Refundableamount for the point
            // and balance steps below.
            MerOrder order = new MerOrderService().GetMerOrderByOrderId(this.sorderid);
            MerOrder newOrder = new MerOrder();
            newOrder.Orderid = System.Guid.NewGuid().ToString();
            _newOrderid = newOrder.Orderid;
            MerOrderService oService = new MerOrderService();
            for (int i = 0; i < this.lvRefundList.CheckedIndices.Count; i++)
            {
                System.Windows.Forms.ListView.CheckedIndexCollection listcollection = this.lvRefundList.CheckedIndices;

                string id = this.lvRefundList.Items[listcollection[i]].SubItems[0].Text;//得到退货商品的原来记账表中的id
                MerConsumingRecord mConR = merConRecordService.GetMerProInfoById1(int.Parse(id));
                // Only items whose record is found add to money and fav and get a new record.
                // Every checked item still gets its receipt lines and quantity.
                if (mConR != null)
                {
                    // The copied record is tied to the new refund order id, so the refund order
                    // gets its own item rows alongside the original ones now marked "1".
                    MerConsumingRecord mcon = new MerConsumingRecord();
                    double price = double.Parse(this.lvRefundList.Items[listcollection[i]].SubItems[6].Text);
                    int refundsum = int.Parse(this.lvRefundList.Items[listcollection[i]].SubItems[3].Text);
                    money += price * refundsum;
                    _totalAmt += price * refundsum;
                    // fav is the money of the items refunded, their share of the order in the points
                    // formula below.
                    fav += price * refundsum;
                    mConR.Status = "1";
                    mcon.Status = "1";
                    mcon.Proname = mConR.Proname;
                    mcon.Type = mConR.Type;
                    mcon.Merid = mConR.Merid;
                    mcon.Price = mConR.Price;
                    mcon.Amount = mConR.Amount;
                    mcon.Prefreightamount = mConR.Prefreightamount;//调整的差价金额
                    mcon.Orderid = newOrder.Orderid;
                    merConRecordService.UpdateMerConSuming1(mConR);//更改原来记账表的退款状态
                    merConRecordService.InsertMerConRecord(mcon);//插入退货商品到记账
                }
                //记录退款物品名称
                string[] gName = (this.lvRefundList.Items[listcollection[i]].SubItems[1].Text + "(").Split('(');
                _orderItem = _orderItem + gName[0] + "\r\n";
                _orderItem += gName[1] + "  " + this.lvRefundList.Items[listcollection[i]].SubItems[2].Text +
                    "  " + this.lvRefundList.Items[listcollection[i]].SubItems[4].Text +
                    "  " + this.lvRefundList.Items[listcollection[i]].SubItems[3].Text +
                    "  " + money.ToString("0.00") + "\r\n";
                _sumnum += Convert.ToInt32(this.lvRefundList.Items[listcollection[i]].SubItems[3].Text);
            }
            // The cash due is the sum of the found items' price times quantity.
            _RetCash = _totalAmt;
            if (member != null)
            {
                //计算出本次增加的积分
                member.Sumscore = member.Sumscore + (order.Scoreamount * (fav / order.Orderamount) - (order.Orderamount - (member.Scoreperyuan != 0 ? order.Scoreamount / member.Scoreperyuan : 0)) * (fav / order.Orderamount));//退货后新的累计总积分                
                // Same formula as the whole-order refund, but with fav in place of money.
                _retScore = order.Scoreamount * (fav / order.Orderamount) - (order.Orderamount - (member.Scoreperyuan != 0 ? order.Scoreamount / member.Scoreperyuan : 0)) * (fav / order.Orderamount);
                _retScore = _retScore > 0 ? _retScore : 0;
                newOrder.Membercode = member.Username;
                _thisScore = _retScore;
                _totalScore = member.Sumscore;
                _cardtk2 = member.Cardtrk2;
                _cardno = member.Cardno;
            }
            // Member and credit-record failures are swallowed here, so the order updates below
            // still run.
            try
            {
                mm.UpdateMenberSumscore(member);//更新会员账户积分

                //退货后开始增加积分记录-----------------            
                MerCreditRecordService memService = new MerCreditRecordService();
                MerCreditRecord merCd = new MerCreditRecord();
                merCd.Membercode = this._merid;
                // Divides by Scoreperyuan; when it is zero on a blank or default member the
                // points term is left out.
                merCd.Score = order.Refundablecredit - (member.Scoreperyuan != 0 ? order.Scoreamount / member.Scoreperyuan : 0);
                merCd.Source = "退货";
                merCd.Storecode = OPStaticVar.StoreCodeOfCurrentUser;
                merCd.Operateman = OPStaticVar.LoginUserInfo.Username;
                merCd.Operatetype = "扣除";
                merCd.Merid = OPStaticVar.MerID;
                memService.AddCreditRecord(merCd);

                //开始增加退款成功的积分记录
                merCd.Score = OPCommon.Convert2Double(order.Scoreamount - (member.Scoreperyuan != 0 ? fav / member.Scoreperyuan : 0));
                merCd.Operatetype = "增加";
                memService.AddCreditRecord(merCd);
            }
            catch (Exception)
            {

            }
            // Lowers the original order's remaining refundable amount, for example 100 - 30 leaves
            // 70.
            double LastRefundableamoun = order.Refundableamount - _RetCash;//该记账表之后所剩余的可退金额       
            order.Refundableamount = LastRefundableamoun;
            //开始插入新的退款记账表
            newOrder.Merid = OPStaticVar.MerID;
            newOrder.Originalorder = this.sorderid;
            newOrder.Orderamount = money;//订单总金额
            newOrder.Refundableamount = double.Parse("0");//订单剩余可退金额          
            newOrder.Status = "3";//本次记账状态为退款。
            newOrder.Membercode = member != null ? member.Username : null;
            newOrder.Creator = OPStaticVar.LoginUserInfo.Username;
            newOrder.Storecode = OPStaticVar.LoginUserInfo.Storecode;

            // Card amount 50 with money 30 leaves 20 on the card, and the card line shows 30.
            if (order.Cardamount - money > 0)
            {
                order.Cardamount = order.Cardamount - money;
                _payment = _payment + "储值卡            " + money;
            }
            else
            {
                // Cardamount is set to 0 before the lines are built, so the card line shows 0 and
                // the cash line shows all of money. When called from button1_Click, Cardamount is
                // already 0, so this branch runs for any positive money.
                order.Cardamount = 0;
                _payment = _payment + "储值卡            " + order.Cardamount;
                _payment = _payment + "\r\n" + "现金              " + (money - order.Cardamount).ToString("0.00");
            }
            // The original order is updated before the refund order is inserted, matching the
            // whole-order path.
            oService.UpdateMerOrder(order);
            oService.InsertMerOrder(newOrder);
        }

        protected override void Dispose(bool disposing)
        {
            // components is null until InitializeComponent runs, so the check keeps an early
            // Dispose from failing.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Columns 5 and 6 (indexes 4 and 5) get width 0 and stay hidden, while their subitems
        /// still hold data; index 6, the adjusted amount, is the refund price.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RefundList));
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lvRefundList = new TalmeNo.Common.Util.ListViewEx();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.imglstForRowHeight = new System.Windows.Forms.ImageList(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.button1 = new DevComponents.DotNetBar.ButtonX();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer1
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.panel2);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.panel1);
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(857, 354);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.Size = new System.Drawing.Size(857, 379);
            this.toolStripContainer1.TabIndex = 1;
            this.toolStripContainer1.Text = "toolStripContainer1";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lvRefundList);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(857, 296);
            this.panel2.TabIndex = 3;
            // 
            // lvRefundList
            // 
            this.lvRefundList.AllowEditColumnNo = "";
            this.lvRefundList.Border.Class = "ListViewBorder";
            this.lvRefundList.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lvRefundList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7});
            this.lvRefundList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvRefundList.FullRowSelect = true;
            this.lvRefundList.GridLines = true;
            this.lvRefundList.Location = new System.Drawing.Point(0, 0);
            this.lvRefundList.Name = "lvRefundList";
            this.lvRefundList.Size = new System.Drawing.Size(857, 296);
            this.lvRefundList.SmallImageList = this.imglstForRowHeight;
            this.lvRefundList.TabIndex = 0;
            this.lvRefundList.UseCompatibleStateImageBehavior = false;
            this.lvRefundList.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "";
            this.columnHeader1.Width = 20;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "产品名称";
            this.columnHeader2.Width = 200;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "单价";
            this.columnHeader3.Width = 200;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "数量";
            this.columnHeader4.Width = 200;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "是否折扣";
            this.columnHeader5.Width = 0;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "赠送积分";
            this.columnHeader6.Width = 0;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "折后金额";
            this.columnHeader7.Width = 100;
            // 
            // imglstForRowHeight
            // 
            this.imglstForRowHeight.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imglstForRowHeight.ImageSize = new System.Drawing.Size(20, 20);
            this.imglstForRowHeight.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.button1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 296);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(857, 58);
            this.panel1.TabIndex = 2;
            // 
            // button1
            // 
            this.button1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.button1.Location = new System.Drawing.Point(10, 15);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(80, 28);
            this.button1.TabIndex = 1;
            this.button1.Text = "退款";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // RefundList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(857, 379);
            this.Controls.Add(this.toolStripContainer1);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RefundList";
            this.Text = "退款商品列表";
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
