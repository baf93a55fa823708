/*
 * Payment dialog that settles one quick sale, consumption bill, count top-up, member recharge,
 * timed session or online order, by stored-value card, cash, bank card, check, other means or
 * Alipay scan. Each constructor stores the calling form and the amounts, then calls
 * InitMemberInfo, which looks up the card balance and the available coupons and decides which fee
 * and voucher panels show. The payment buttons switch panels through TranslatePage and prefill the
 * amount due. The settle methods run DoConsume to total the payment, then either post the order to
 * the online service themselves (QuickPay) or pass the totals to a method on the calling form.
 * Alipay scan payment requests a QR code, then a timer polls the service every five seconds until
 * the trade succeeds, and the form then prints and closes; doPrint assembles the receipt in the
 * shared param object.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using TalmeNo.Common.DB.IService;
using TalmeNo.Common.DB.Service;
using TalmeNo.Common.Util;
using TalmeNo.Models;

namespace TalmeNo.OPForm
{
    public partial class Cashier : Office2007Form
    {

        /// <summary>
        /// Calling forms. Each constructor stores the form that opened the dialog. The settle paths
        /// and the scan-pay handler test which of these is non-null to decide where the result goes
        /// and whether to print here.
        /// </summary>
        private QuicklyPay _qp;
        private ConsumCash _ca;
        private NewUnconfirmedOrderList _nuo;
        private NewUnconfirmedOrderList _nbcr;
        private Mermemberinfo _mem;
        private string _amount;
        /// <summary>
        /// Business order number. It is sent as Orderid to the trading service and to the Alipay
        /// prepay and query calls, and it is printed on the receipt.
        /// </summary>
        private string _orderid;
        private string _membercode;
        private string _hanggaoorderid;
        /// <summary>
        /// DoConsume parses this into credit; an empty or non-numeric value gives 0.
        /// </summary>
        private string _score; //满足一定条件 实现换购 的时候  要实时更新本次收款金额上的积分（按2：1方式换算）
        private SaleCard _oc;
        private string _cardNo;
        private MemberRecharge rg;
        

        private TimeConsum psa;
        private CountAdd _countAdd;
        private TimeConsum _tc;
        private MemberRecharge _mr;
        private ICCardConsume _ic;
        private List<MerConsumingRecord> _recordlist; //消费明细（二维码小票）
        private com.mirolio.cloud.Monitor mon = new com.mirolio.cloud.Monitor();
        /// <summary>
        /// QuickPay fills the invoice, date, expiry and reference fields from a successful reply;
        /// doPrint then adds the rest and prints it.
        /// </summary>
        private PrinterParam param = new PrinterParam(); //小票参数
        private Image imageQR; //小票上的二维码
        public string _randomcode; //优惠券随机码（UseCoupons 填入）
        private string randomcodeFromWWZ; //微网站订单自带的优惠券随机码
        private string _amount_random; //优惠券抵扣前的金额
        private string _paymethod; //扫码支付方式 zfb/wx
        private string _cardtk2; //刷卡原文
        private string _cardtk2Str; //二磁道
        private string consumetype; //交易类型
        private string consumType; //小票上的支付信息
        /// <summary>
        /// Set by the payment buttons to "card", "cash", "other", "check", "bank", "alipayforsaoma"
        /// or "alipayfortiaoma", and passed on to the consumption form's setCash.
        /// </summary>
        private string currentPayment = string.Empty; //当前支付方式
        /// <summary>
        /// balance and sumscore come from the balance lookup in InitMemberInfo; bankcardno and
        /// notes are copied from their text boxes by DoConsume.
        /// </summary>
        private string balance, termDate, bankcardno, notes, orederid, sumscore, cardno, cardpwd, batchNo, invoiceNo, referno;
        /// <summary>
        /// SYJE is the amount still to pay: InitMemberInfo starts it at the payable total, GetSYJE
        /// subtracts the entered amounts and RefreshSYJE adds them back. The *Amt fields are the
        /// per-method amounts reported for this payment.
        /// </summary>
        private double SYJE, realamount, cardAmt, cashAmt, bankAmt, checkAmt, otherAmt, hongbaoAmt, scoreAmt, aliPayAmt, tenpaySmAmt, tenpayTmAmt;
        /// <summary>
        /// Raw amounts parsed from the payment text boxes by GetSYJE; a blank or non-numeric box
        /// gives 0.
        /// </summary>
        private double cardpay, cashpay, bankpay, checkpay, otherpay, hongbaopay, scorepay;
        private double hongbaoValue, scoreValue, scorePerYuan, credit, moneyToScore, change;
        /// <summary>
        /// hasRandomCode turns true only when the coupon lookup returns at least one coupon and the
        /// order carries no coupon code of its own.
        /// </summary>
        private bool flag, isUpdated, alipayortenpay, hasRandomCode;
        /// <summary>
        /// Reset to 0 after a successful Alipay scan payment.
        /// </summary>
        private int pay_type;
        private int tempNum = 120; //支付倒计时（秒）
        /// <summary>
        /// Builds the payment line printed on the receipt: a label padded to 19 characters, then
        /// the amount with two decimals and a line break. For example, cashAmt 35.5 gives "现金"
        /// padded to 19 characters followed by "35.50". Each branch replaces ret rather than
        /// appending, so when several amounts are non-zero only the last one (order card, cash,
        /// check, bank, other) is returned; all zero returns an empty string.
        /// </summary>
        private string GetPayment()
        {
            string ret = string.Empty;
            if (cardAmt != 0)
            {
                ret = "储值卡".PadRight(19) + cardAmt.ToString("0.00") + "\r\n";
            }
            if (cashAmt != 0)
            {
                ret = "现金".PadRight(19) + cashAmt.ToString("0.00") + "\r\n";
            }
            if (checkAmt != 0)
            {
                ret = "支票".PadRight(19) + checkAmt.ToString("0.00") + "\r\n";
            }
            if (bankAmt != 0)
            {
                if (!string.IsNullOrEmpty(bankcardno))
                {
                    // Shows only the last four characters of the bank card number.
                    ret = ("银行卡  尾号" + bankcardno.Substring(bankcardno.Length - 4, 4)).PadRight(19) + bankAmt.ToString("0.00") + "\r\n";
                }
                else
                {
                    ret = "银行卡  尾号****".PadRight(19) + bankAmt.ToString("0.00") + "\r\n";
                }
            }
            if (otherAmt != 0)
            {
                ret = "其他方式".PadRight(19) + otherAmt.ToString("0.00") + "\r\n";
            }
            return ret;
        }
        /// <summary>
        /// 快速收银
        /// </summary>
        /// <param name="qp"></param>
        /// <param name="mem"></param>
        /// <param name="amount"></param>
        /// <param name="hanggaoorderid"></param>
        public Cashier(QuicklyPay qp, Mermemberinfo mem,string amount,string hanggaoorderid)
        {
            // Quick-pay entry. The amount must be empty (treated as 0) or numeric, because
            // Double.Parse throws on any other text.
            InitializeComponent();
            CenterToScreen();
            this._qp = qp;
            _mem = mem;
            _amount = amount;
            _orderid = hanggaoorderid;
            // A walk-in customer (mem null) gets member code "0" and an empty score and card
            // number.
            string membercode = mem == null ? "0" : mem.Username;
            string score = mem == null ? "" : mem.Sumscore.ToString("0.00");
            _membercode = membercode;
            _cardNo = mem == null ? "" : mem.Cardno;
            consumetype = "快速收银";//交易类型为快速收银
            InitPayMethod();

            // Both WeChat scan amounts start at the full amount.
            tenpaySmAmt = string.IsNullOrEmpty(amount) ? 0 : Double.Parse(amount);
            tenpayTmAmt = string.IsNullOrEmpty(amount) ? 0 : Double.Parse(amount);
            // This call must come after _cardNo is set, because InitMemberInfo copies _cardNo into
            // the card number label and queries its balance. It must also come before the check
            // below, because it is what sets hasRandomCode.
            InitMemberInfo(membercode, OPCommon.Convert2String(amount), score);
            // Without coupons the manual fee panel is hidden. With coupons the custom fee box is
            // locked, so the amount is changed only through vouchers.
            if (!this.hasRandomCode)
            {
                plMoling.Visible = false;
            }
            else
            {
                this.txtCustomerFee.Enabled = false;
            }
        }

        /// <summary>
        /// 消费收银
        /// </summary>
        public Cashier(ConsumCash ca, string amount, string cardtk2, string score, string membercode, Mermemberinfo mem, string orderid, List<MerConsumingRecord> recordlist)
        {
            InitializeComponent();
            CenterToScreen();
            _ca = ca;
            _mem = mem;
            _amount = amount;
            _orderid = orderid;
            _score = score;
            _cardtk2Str = cardtk2;
            _membercode = membercode;
            _cardNo = mem == null ? "" : mem.Cardno;
            _recordlist = recordlist;
            consumetype = "消费收银";
            InitPayMethod();
            InitMemberInfo(membercode, OPCommon.Convert2String(amount), score);
        }

        /// <summary>
        /// 增加计次
        /// </summary>
        public Cashier(CountAdd countAdd, string cash, string score, System.Text.StringBuilder sbStr, MerPrepaidCommision mpc, string membercode, string cardtk2, Mermemberinfo mem)
        {
            InitializeComponent();
            CenterToScreen();
            _countAdd = countAdd;
            _mem = mem;
            _amount = cash;
            _score = score;
            _cardtk2Str = cardtk2;
            _membercode = membercode;
            _cardNo = mem == null ? "" : mem.Cardno;
            consumetype = "增加计次";
            InitPayMethod();
            InitMemberInfo(membercode, OPCommon.Convert2String(cash), score);
        }

        /// <summary>
        /// 会员充值（储值卡或IC卡）
        /// </summary>
        public Cashier(MemberRecharge mr, ICCardConsume ic, string cardno, string amount, int type)
        {
            InitializeComponent();
            CenterToScreen();
            _mr = mr;
            _ic = ic;
            _amount = amount;
            _cardNo = cardno;
            consumetype = "会员充值";
            InitPayMethod();
            InitMemberInfo("", OPCommon.Convert2String(amount), "");
        }

        /// <summary>
        /// 计时消费出场结账
        /// </summary>
        public Cashier(TimeConsum tc, double cash, double score, string cardtk2, string cardno, string membercode, string hcode, Mermemberinfo mem)
        {
            InitializeComponent();
            CenterToScreen();
            _tc = tc;
            _mem = mem;
            _amount = cash.ToString("0.00");
            _score = score.ToString("0.00");
            _orderid = hcode;
            _cardtk2Str = cardtk2;
            _cardNo = cardno;
            _membercode = membercode;
            consumetype = "计时消费";
            InitPayMethod();
            InitMemberInfo(membercode, _amount, _score);
        }

        /// <summary>
        /// 线上订单结算
        /// </summary>
        public Cashier(NewUnconfirmedOrderList nuo, string orderid, double amount, double score, string membercode, Mermemberinfo mem, string randomcode)
        {
            InitializeComponent();
            CenterToScreen();
            _nuo = nuo;
            _mem = mem;
            _orderid = orderid;
            _amount = amount.ToString("0.00");
            _score = score.ToString("0.00");
            _membercode = string.IsNullOrEmpty(membercode) ? "0" : membercode;
            _cardNo = mem == null ? "" : mem.Cardno;
            randomcodeFromWWZ = randomcode;
            consumetype = "线上订单";
            InitPayMethod();
            InitMemberInfo(_membercode, _amount, _score);
        }

        /// <summary>
        /// 结账操作
        /// </summary>
        private void QuickPay()
        {
            DoConsume();
            MerOrder order = new MerOrder();
            order.Orderid =_orderid; //业务流水号
            order.Username = _mem == null ? "" : _mem.Username;
            order.Merid = OPStaticVar.MerID;
            // A custom fee typed by the cashier overrides the original amount.
            if (string.IsNullOrEmpty(txtCustomerFee.Text.Trim()))
            {
                order.Szmoney = _amount; //消费金额
            }
            else
            {
                order.Szmoney = txtCustomerFee.Text.Trim();
            }
            
            order.Hangaoorderid = orederid; //商户订单号
            order.Creator = OPStaticVar.LoginUserInfo.Username;
            order.Storecode = OPStaticVar.LoginUserInfo.Storecode;
            order.Cashamount = cashAmt;//现金支付金额
            order.Cardamount = cardAmt;//储值卡支付金额
            order.Bankcardno = txtBankCardNo.Text.Trim();//银行卡卡号
            order.Bankamount = bankAmt;//银行卡支付金额
            order.Otheramount = otherAmt;//其他支付金额
            order.Checkamount = checkAmt;//支票支付金额
            order.Szcardtrk2 = _mem == null ? "" : _mem.Cardtrk2;
            order.Szcardno = _mem == null ? "" : _mem.Cardno; //会员卡号
            order.Funtype = "consumption"; //功能类型
            order.Szpasswd = txtCardpwd.Text.Trim(); //储值卡密码
            order.Note = txtNotes.Text;//备注信息
            // The quick-pay and online-order constructors default _membercode to "0", so on those
            // paths a walk-in sale still reaches the request. An empty member code skips the
            // request entirely.
            if (!string.IsNullOrEmpty(_membercode))
            {
                order.Membercode = _membercode;
                string url = OPStaticVar.ServiceOnlineUrl + "dataSynchronization/jkandCtrading.do";
                string ret = HttpHelper.SendPostHttpRequest<MerOrder>(url, order);
                MerEncriptInfo info = XmlHelper.GetInstance().TurnXmlToClass<MerEncriptInfo>(ret); ; //加解密
                if (info != null)
                {
                    // "00" is success. The invoice data must be copied into param before doPrint,
                    // which prints it.
                    if (info.Flag == "00")
                    {
                        param.Szinvoice = info.Szinvoice;
                        param.Slocaldate = info.Slocaldate;
                        param.Slocaltime = info.Slocaltime;
                        param.Sexpire = info.Sexpire;
                        param.Szrrn = info.Szrrn;
                        doPrint();
                        // Shows the new card balance on the quick-pay form only when the reply
                        // includes one.
                        if (_qp != null && !string.IsNullOrEmpty(info.Szbalance))
                        {
                            _qp.lblValue.Text = OPCommon.Convert2String(info.Szbalance);
                        }
                        this.Close();
                    }
                    else if (info.Flag == "55")
                    {
                        string msg = "";
                        int cnt = 0;
                        int.TryParse(info.Szrrn, out cnt);
                        if (cnt == 0)
                        {
                            msg = "密码已经输错5次，卡已经被锁定！";
                        }
                        else 
                        {
                            double fcnt = 0;
                            if(double.TryParse(info.Szbalance,out fcnt))
                            {
                                msg = "密码错误，已经输错" + ((int)fcnt) + "次，还有" + info.Szrrn + "次！";
                            }
                            else
                            {
                                msg = "密码错误，已经输错" + info.Szbalance + "次，还有" + info.Szrrn + "次！";
                            }   
                        }
                        MessageBox.Show(msg, OPStaticVar.TipTitle);
                    }
                    else
                    {
                        // Any other flag is turned into a message by the common response-tip
                        // lookup.
                        MessageBox.Show(OPCommon.CreateInstance().GetHttpResponseTips(info.Flag), OPStaticVar.TipTitle);
                    }
                }
                else
                {
                    // A null parse result means the reply could not be read.
                    MessageBox.Show("消费失败！", OPStaticVar.TipTitle);
                }
            }
        }

        /// <summary>
        /// 汇总本次付款：找零、银行卡号、备注、红包和积分抵扣、本次积分、小票上的支付信息
        /// </summary>
        private void DoConsume()
        {
            // Recomputes change from the cash labels so that the subtraction below uses the
            // current value.
            ReturnCash();
            // The decimal casts avoid binary rounding; for example, cash 100 with change 14.5
            // leaves exactly 85.5 as cash received.
            cashAmt = Convert.ToDouble((decimal)cashAmt - (decimal)change); //找零不计入现金实收
            bankcardno = txtBankCardNo.Text.Trim();
            notes = txtNotes.Text.Trim();
            // Red-packet and points deductions count only when their checkboxes are ticked;
            // otherwise they are 0.
            hongbaoAmt = chbEnableHongbao.Checked ? hongbaopay : 0;
            scoreAmt = chbEnableScore.Checked ? scorepay : 0;
            if (chbEnableScore.Checked)
            {
                // When points are not used, moneyToScore keeps whatever value it already had.
                double.TryParse(lblMoneyToScore.Text, out moneyToScore);
            }
            double.TryParse(_score, out credit);
            // Builds the payment line last, after the amounts above are final.
            consumType = GetPayment();
        }

        /// <summary>
        /// 找零：现金实收超出应收的部分
        /// </summary>
        private void ReturnCash()
        {
            double shouldpay = 0d;
            double actualpay = 0d;
            double.TryParse(lblCashShouldPay.Text.Trim(), out shouldpay);
            double.TryParse(txtCashActualPay.Text.Trim(), out actualpay);
            change = actualpay > shouldpay ? Convert.ToDouble((decimal)actualpay - (decimal)shouldpay) : 0;
            lblChanges.Text = change > 0 ? change.ToString("0.00") : string.Empty;
        }

        /// <summary>
        /// 消费收银结账：交给消费收银界面下单并打印
        /// </summary>
        private void ConsumCash()
        {
            DoConsume();
            string orderTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            // The fee sent is the custom fee when one was typed, otherwise the displayed total.
            string fee = string.IsNullOrEmpty(txtCustomerFee.Text.Trim()) ? lblTotalAmount.Text.Trim() : txtCustomerFee.Text.Trim();
            if (_ca.setCash(_orderid, change, cashpay, cardAmt, cashAmt, bankAmt, scoreAmt, otherAmt, aliPayAmt, hongbaoAmt, checkAmt, bankcardno, notes, orderTime, consumType, currentPayment, referno, invoiceNo, balance, termDate, credit, moneyToScore, _cardtk2Str, lblCardno.Text.Trim(), txtCardpwd.Text.Trim(), fee))
            {
                if (hongbaoAmt > 0)
                {
                    UpdateHongbaoBalanceToServer();
                    AddHongbaoRecords(consumetype);
                }
                this.Close();
            }
        }

        /// <summary>
        /// 计时消费结账：更新计时记录并打印
        /// </summary>
        private void TimeConsumeFunction()
        {
            DoConsume();
            double remainCredit = 0;
            double.TryParse(sumscore, out remainCredit);
            // updateHistory decides success. Only on true are red packets settled and the dialog
            // closed.
            if (_tc.updateHistory(cardAmt, cashAmt, bankAmt, scoreAmt, otherAmt, hongbaoAmt, checkAmt, bankcardno, notes, termDate, remainCredit, credit, moneyToScore, change, balance, txtCardpwd.Text.Trim(), txtCustomerFee.Text.Trim(), consumType))
            {
                if (hongbaoAmt > 0)
                {
                    UpdateHongbaoBalanceToServer();
                    AddHongbaoRecords(consumetype);
                }
                this.Close();
            }
        }

        /// <summary>
        /// 会员充值结账：储值卡充值或IC卡充值
        /// </summary>
        private void MemberRechargeFunction()
        {
            DoConsume();
            // The stored-value path closes only when RechargeFun succeeds.
            if (_mr != null)
            {
                if (_mr.RechargeFun(notes, cashAmt.ToString("0.00"), bankAmt.ToString("0.00"), checkAmt.ToString("0.00"), bankcardno, change.ToString("0.00"), otherAmt.ToString("0.00")))
                {
                    this.Close();
                }
            }
            else
            {
                // The IC card path closes right after RechargeIC, whatever it did.
                _ic.RechargeIC(cashAmt.ToString("0.00"), bankAmt.ToString("0.00"), checkAmt.ToString("0.00"), bankcardno, change.ToString("0.00"));
                this.Close();
            }
        }

        /// <summary>
        /// 线上订单结算：与快速收银一样向中心交易
        /// </summary>
        private void PayForOrderFormNUO()
        {
            QuickPay();
        }

        //组装小票数据
        private void doPrint()
        {
            // Order numbers longer than 18 characters are wrapped onto a second, indented receipt
            // line.
            if (_orderid.Length > 18)
            {
                // Keeps the first 18 characters, then a line break and five spaces, then up to
                // three more characters. A 25-character number prints characters 0–17, then 18–20;
                // anything after the 21st character is not printed.
                param.OrderID = _orderid.Substring(0, 18) + "\r\n     " + _orderid.Substring(18, Math.Min(3, _orderid.Length - 18));
            }
            else
            {
                param.OrderID = _orderid;
            }
           
            param.Operateperson = OPStaticVar.LoginUserInfo.Username;

            string dateStr = DateTime.Now.ToString();
            // Drops the first two characters of the culture-formatted current date and time, which
            // for a format that starts with a four-digit year shortens the year to two digits.
            param.PrintDate = dateStr.Substring(2, dateStr.Length - 2);

            // Masks the card number as its first 6 and last 4 characters; a number shorter than 10
            // characters prints whole. "无" is the marker checked below to skip the balance lookup.
            param.ValueCardno = string.IsNullOrEmpty(lblCardno.Text) ? "无" : lblCardno.Text.Length < 10 ? lblCardno.Text : lblCardno.Text.Substring(0, 6) + "******" + lblCardno.Text.Substring(lblCardno.Text.Length - 4, 4);

            param.PaymentItem = consumType; //支付信息
            // Every amount on the receipt uses the same choice: the custom fee if one was typed,
            // otherwise the displayed total.
            param.Sumnum = string.IsNullOrEmpty(txtCustomerFee.Text.Trim()) ? lblTotalAmount.Text.Trim() : txtCustomerFee.Text.Trim(); //总消费金额
            // ReturnCash fills the change label only when change is positive. With change, the
            // receipt shows the cash actually handed over; without it, cash received equals the
            // fee and change prints as "0.00".
            if (!string.IsNullOrEmpty(lblChanges.Text.Trim()))
            {
                param.Sum = OPCommon.Convert2String(txtCashActualPay.Text.Trim()); //现金实收
                param.Changes = lblChanges.Text.Trim(); // 找零
            }
            else
            {
                param.Sum = string.IsNullOrEmpty(txtCustomerFee.Text.Trim()) ? lblTotalAmount.Text.Trim() : txtCustomerFee.Text.Trim();//现金实收
                param.Changes = "0.00"; // 找零

            }
            param.Hangaoorderid = orederid; //挂单号
            // The points printed for this sale are the same figure as the fee.
            param.Thiscredit = string.IsNullOrEmpty(txtCustomerFee.Text.Trim()) ? lblTotalAmount.Text.Trim() : txtCustomerFee.Text.Trim(); //本次积分
            if (!param.ValueCardno.Equals("无"))
            {
                Mermemberinfo reqInfo = new Mermemberinfo();
                reqInfo.Merid = OPStaticVar.MerID;
                reqInfo.Storecode = OPStaticVar.LoginUserInfo.Storecode;
                reqInfo.Cardno = lblCardno.Text; 
                string url = OPStaticVar.ServiceOnlineUrl + "dataSynchronization/membershipCardRead.do";
                string ret = HttpHelper.SendPostHttpRequest<Mermemberinfo>(url, reqInfo);
                Mermemberinfo resInfo = XmlHelper.GetInstance().TurnXmlToClass<Mermemberinfo>(ret);
                // The balance is read again after the sale so the receipt shows the balance after
                // payment. A null response or a non-numeric Szbalance is printed as 0.00, since
                // the payment has already been accepted.
                double remain = 0;
                if (resInfo != null) double.TryParse(resInfo.Szbalance, out remain);
                param.Remainvalue = remain.ToString("0.00"); //储值余额
                param.Totalcredit = resInfo == null ? "0.00" : resInfo.Sumscore.ToString("0.00"); //总积分
            }
            else
            {
                param.Remainvalue = "0.00"; //储值余额
                param.Totalcredit = "0.00"; //总积分
            }

            // The receipt is printed from param as built above.
            Printer.PrintSmallNote(this.param, 8);
        }

        /// <summary>
        /// 初始化会员信息
        /// </summary>
        /// <param name="membercode">会员账号/手机号</param>
        /// <param name="amount">消费金额</param>
        /// <param name="score">会员积分</param>
        private void InitMemberInfo(string membercode, string amount, string score)
        {
            // Without a member code, neither points nor red packets can be used.
            if (string.IsNullOrEmpty(membercode))
            {
                chbEnableScore.Enabled = false;
                chbEnableHongbao.Enabled = false;
            }
            bool canInputMLPrice = false;
            this.plHongbao.Visible = false;
            this.plScore.Visible = false;

            // The custom-fee switch: empty, "1" or "null" hides the manual fee panel; "0" shows it
            // without the QR rebuild button. Any other value leaves the panel as it was and input
            // not allowed.
            if (string.IsNullOrEmpty(OPStaticVar.CanCustomFee) || OPStaticVar.CanCustomFee.Equals("1") || OPStaticVar.CanCustomFee.ToLower().Equals("null"))
            {
                plMoling.Visible = false;
                canInputMLPrice = false;
            }
            else if (OPStaticVar.CanCustomFee.Equals("0"))
            {
                plMoling.Visible = true;
                btnRebuiltQrcode.Visible = false;
                canInputMLPrice = true;
            }
            // Starts on the payment method selection panel, with the right-hand panel hidden.
            TranslatePage(plSelectPayment, "请选择支付方式");
            plRight.Visible = false;
            lblTotalAmount.Text = amount;
            this._amount_random = amount;
            // A non-numeric amount leaves realamount at 0.
            double.TryParse(amount, out this.realamount);
            if (!string.IsNullOrEmpty(lblTotalAmount.Text))
            {
                SYJE = Convert.ToDouble(string.IsNullOrEmpty(txtCustomerFee.Text.Trim()) ? lblTotalAmount.Text.Trim() : txtCustomerFee.Text.Trim());
            }
            MemberRegistService mrs = new MemberRegistService(); //会员信息查询接口
            Mermemberinfo reqInfo = new Mermemberinfo();
            reqInfo.Username = membercode;
            reqInfo.Merid = OPStaticVar.MerID;
            lblCardno.Text = _cardNo;
            // The card number label can be edited only when the dialog was opened for an online
            // order (or _oc is set).
            if ((this._nuo == null) && (this._oc == null))
            {
                this.lblCardno.Enabled = false; ;
            }
            // The balance is looked up by card number even when it is empty. On "00" the balance
            // and points are kept for the settle paths; otherwise the label shows a failure text
            // and balance stays unset.
            string url = OPStaticVar.ServiceOnlineUrl + "online/getBalanceByCardtrk2.do";
            Mermemberinfo info = new Mermemberinfo();
            info.Cardno = lblCardno.Text.Trim();
            info.Merid = OPStaticVar.MerID;
            string ret = HttpHelper.SendPostHttpRequest<Mermemberinfo>(url, info);
            MerEncriptInfo encInfo = XmlHelper.GetInstance().TurnXmlToClass<MerEncriptInfo>(ret);
            if (encInfo != null)
            {
                if (encInfo.Flag == "00")
                {
                    lblCardBanlace.Text = encInfo.Szbalance;
                    balance = encInfo.Szbalance;
                    sumscore = encInfo.Sumscore;
                    cardno = this.lblCardno.Text;
                }
                else
                {
                    lblCardBanlace.Text = "查询余额失败…";
                }
            }
            else
            {
                lblCardBanlace.Text = "查询余额失败…";
            }

            #region  获取可用代金券数量
            // Note "0" is sent with the member's coupon query for this store.
            string url1 = OPStaticVar.ServiceOnlineUrl + "yuefucrm/getCouponList.do";
            GetAllCoupons info1 = new GetAllCoupons();
            IList<GetAllCoupons> retlist = null;
            info1.Merid = OPStaticVar.MerID;
            info1.Storecode = OPStaticVar.LoginUserInfo.Storecode;
            info1.Membercode = membercode;
            info1.Note = "0";
            try
            {
                string ret1 = HttpHelper.SendPostHttpRequest<GetAllCoupons>(url1, info1);
                if (ret1 != null && XmlHelper.GetInstance().TurnXmlToList<GetAllCoupons>(ret1) != null)
                {
                    retlist = (IList<GetAllCoupons>)XmlHelper.GetInstance().TurnXmlToList<GetAllCoupons>(ret1)["list"];
                    // The coupon button appears only when at least one coupon came back and the
                    // order has no coupon code of its own.
                    if (retlist != null && retlist.Count > 0 && string.IsNullOrEmpty(this.randomcodeFromWWZ))
                    {
                        btnVouchers.Visible = true; //只有发放了代金券才显示 查看代金券
                        hasRandomCode = true;
                        // When the custom-fee switch forbids manual input, the fee panel is still
                        // shown for vouchers but its text box is locked.
                        if (canInputMLPrice == false)
                        {
                            txtCustomerFee.Enabled = false;
                            plMoling.Visible = true;
                            btnRebuiltQrcode.Visible = false;
                        }
                        else
                        {
                            txtCustomerFee.Enabled = true;
                        }
                    }
                    else
                    {
                        btnVouchers.Visible = false; //只有发放了代金券才显示 查看代金券
                    }
                }
                else
                {
                    btnVouchers.Visible = false; //只有发放了代金券才显示 查看代金券
                }

            }
            catch (Exception)
            {
                //do nothing
            }
            #endregion

        }
        /// <summary>
        /// Shows panel p at a fixed spot inside the body group and titles the group with text. The
        /// switch happens only when the selection panel is showing or p is the selection panel, so
        /// choosing a payment panel while another payment panel is open changes nothing but the QR
        /// button. The "change method" button is hidden only on the selection panel.
        /// </summary>
        private void TranslatePage(Panel p,string text)
        {
            if(plSelectPayment.Visible||p==plSelectPayment)
            {
                plCardPay.Visible = false;
                plCashPay.Visible = false;
                plBankPay.Visible = false;
                plCheckPay.Visible = false;
                plOtherPay.Visible = false;
                plSelectPayment.Visible = false;
                plalipay.Visible = false;
                plalipaycap.Visible = false;
                plTenpaySM.Visible = false;
                plTenpayTm.Visible = false;
                p.Visible = true;
                p.Location = new Point(27, 22);
                gbBody.Text = text;
                if(p==plSelectPayment)
                {
                    btnChangeOther.Visible = false;
                }
                else
                {
                    btnChangeOther.Visible = true;
                }
            }
            // The QR rebuild button shows only for the Alipay and WeChat scan panels.
            if (p == plalipay || p == plTenpaySM)
            {
                btnRebuiltQrcode.Visible = true;
            }
            else
            {
                 btnRebuiltQrcode.Visible = false; 
            }
        }
        /// <summary>
        /// Clears the other methods' amounts so that only the chosen method carries the fee, then
        /// prefills the card amount with the custom fee or total. The other payment buttons follow
        /// the same pattern.
        /// </summary>
        private void btnCardPayClick()
        {
            this.txtCashActualPay.Text = string.Empty;
            this.txtBankActualPay.Text = string.Empty;
            this.txtCheckActualPay.Text = string.Empty;
            this.txtOtherActualPay.Text = string.Empty;
            TranslatePage(plCardPay, "储值卡支付");
            this.txtCardActualPay.Text = OPCommon.Convert2String(
                string.IsNullOrEmpty(txtCustomerFee.Text.Trim()) 
                ?lblTotalAmount.Text.Trim() 
                :txtCustomerFee.Text.Trim());
            this.currentPayment = "card";

            // Focuses the card number field for the card to be entered.
            this.lblCardno.Focus();
            this.lblCardShouldPay.Text = OPCommon.Convert2String(
                string.IsNullOrEmpty(txtCustomerFee.Text.Trim())
                ? lblTotalAmount.Text.Trim()
                : txtCustomerFee.Text.Trim());
        }
        private void btnCardPay_Click(object sender, EventArgs e)
        {
            btnCardPayClick();
        }
        private void btnCashpayClick()
        {
            this.txtCardActualPay.Text = string.Empty;
            this.txtBankActualPay.Text = string.Empty;
            this.txtCheckActualPay.Text = string.Empty;
            this.txtOtherActualPay.Text = string.Empty;
            this.currentPayment = "cash";
            TranslatePage(plCashPay,"现金支付");
            // The cash received starts equal to the cash due, so change is 0 until the cashier
            // types a larger amount.
            this.lblCashShouldPay.Text = OPCommon.Convert2String(
                string.IsNullOrEmpty(txtCustomerFee.Text.Trim())
                ? lblTotalAmount.Text.Trim()
                : txtCustomerFee.Text.Trim());
            this.txtCashActualPay.Text = 
                OPCommon.Convert2String(
                string.IsNullOrEmpty(txtCustomerFee.Text.Trim())
                ? lblTotalAmount.Text.Trim()
                : txtCustomerFee.Text.Trim());
            this.txtCashActualPay.Focus();
        }
        private void btnCashPay_Click(object sender, EventArgs e)
        {
            btnCashpayClick();
        }
        private void btnOtherPayClick()
        {
            this.txtCardActualPay.Text = string.Empty;
            this.txtCashActualPay.Text = string.Empty;
            this.txtBankActualPay.Text = string.Empty;
            this.txtCheckActualPay.Text = string.Empty;
            this.currentPayment = "other";
            TranslatePage(plOtherPay, "其他支付");
            this.txtOtherActualPay.Text =
                OPCommon.Convert2String(
                string.IsNullOrEmpty(txtCustomerFee.Text.Trim())
                ? lblTotalAmount.Text.Trim()
                : txtCustomerFee.Text.Trim());
            this.txtOtherActualPay.Focus();
            this.lblOtherShouldPay.Text = OPCommon.Convert2String(
                string.IsNullOrEmpty(txtCustomerFee.Text.Trim())
                ? lblTotalAmount.Text.Trim()
                : txtCustomerFee.Text.Trim());
        }
        private void btnOtherPay_Click(object sender, EventArgs e)
        {
            btnOtherPayClick();
        }
        private void btnCheckpayClick()
        {
            this.txtCardActualPay.Text = string.Empty;
            this.txtCashActualPay.Text = string.Empty;
            this.txtOtherActualPay.Text = string.Empty;
            this.txtBankActualPay.Text = string.Empty;
            this.currentPayment = "check";
            TranslatePage(plCheckPay, "支票支付");
            this.txtCheckActualPay.Text = OPCommon.Convert2String(
                string.IsNullOrEmpty(txtCustomerFee.Text.Trim())
                ? lblTotalAmount.Text.Trim()
                : txtCustomerFee.Text.Trim());
            this.txtCheckActualPay.Focus();
            this.lblCheckShouldPay.Text = OPCommon.Convert2String(
                string.IsNullOrEmpty(txtCustomerFee.Text.Trim())
                ? lblTotalAmount.Text.Trim()
                : txtCustomerFee.Text.Trim());
        }

        private void btnCheckPay_Click(object sender, EventArgs e)
        {
            btnCheckpayClick();
        }
        private void btnBankPayClick()
        {
            this.txtCardActualPay.Text = string.Empty;
            this.txtCashActualPay.Text = string.Empty;
            this.txtCheckActualPay.Text = string.Empty;
            this.txtOtherActualPay.Text = string.Empty;
            this.currentPayment = "bank";
            TranslatePage(plBankPay, "银行卡支付");
            this.txtBankActualPay.Text = OPCommon.Convert2String(
                            string.IsNullOrEmpty(txtCustomerFee.Text.Trim())
                ? lblTotalAmount.Text.Trim()
                : txtCustomerFee.Text.Trim());
            this.txtBankActualPay.Focus();
            this.lblBankShouldPay.Text = OPCommon.Convert2String(
                            string.IsNullOrEmpty(txtCustomerFee.Text.Trim())
                ? lblTotalAmount.Text.Trim()
                : txtCustomerFee.Text.Trim());
        }

        private void btnBankPay_Click(object sender, EventArgs e)
        {
            btnBankPayClick();
        }

        /// <summary>
        /// Subtracts the non-voucher amounts from SYJE. For example, SYJE 100 with cash 60 and card
        /// 40 leaves 0. The red-packet and points amounts are parsed but not subtracted here.
        /// </summary>
        private void GetSYJE()
        {
            double.TryParse(txtHongbaoPay.Text.Trim(), out hongbaopay);
            double.TryParse(txtScorePay.Text.Trim(), out scorepay);
            double.TryParse(txtOtherActualPay.Text.Trim(), out otherpay);
            double.TryParse(txtCardActualPay.Text.Trim(), out cardpay);
            double.TryParse(txtCashActualPay.Text.Trim(), out cashpay);
            double.TryParse(txtCheckActualPay.Text.Trim(), out checkpay);
            double.TryParse(txtBankActualPay.Text.Trim(), out bankpay);
            SYJE -= otherpay + cardpay + cashpay + checkpay + bankpay;
        }

        //将所有的数据相加 剩余应支付金额 =  本次消费金额
        private void RefreshSYJE()
        {
            // Adds back everything GetSYJE subtracted, plus the red-packet and points amounts,
            // which GetSYJE does not subtract.
            SYJE += otherpay + cardpay + cashpay + checkpay + bankpay + hongbaopay + scorepay;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Stops polling before closing, so a pending Alipay query does not act on a closed
            // form.
            aTimer.Stop();
            aTimer.Enabled = false;
            this.Close();
        }

        /// <summary>
        /// Requests an Alipay prepay order for the current fee. Returns the QR code URL on "00",
        /// the flag itself on any other flag, and an empty string when the reply cannot be parsed,
        /// which the caller treats as a network failure.
        /// </summary>
        private string btnAliPayClick()
        {
            string codeurl = string.Empty;
            PayRequest order = new PayRequest();
            order.Merid = OPStaticVar.MerID;
            order.Orderid = _orderid;
            order.Paymethod = "zfb"; //支付宝(zfb)
            order.Funname = "prepay";
            order.Subject = "订单号:" + _orderid;
            order.Body = "发来的订单";
            order.Totalfee = OPCommon.Convert2String(string.IsNullOrEmpty(txtCustomerFee.Text.Trim()) ? lblTotalAmount.Text.Trim() : txtCustomerFee.Text.Trim());
            string url = OPStaticVar.ServiceOnlineUrl + "online/payEntry.do";
            string ret = HttpHelper.SendPostHttpRequest<PayRequest>(url, order);
            TenPayResponse response = XmlHelper.GetInstance().TurnXmlToClass<TenPayResponse>(ret, com.etnetera.EncodeType.ENCRYPT); ; //加解密
            if (response != null)
            {
                if (response.Flag.Equals("00"))
                {
                    codeurl = response.Codeurl;
                }
                else
                {
                    codeurl = response.Flag;
                }
            }
            return codeurl;
        }

        private void btnalipay_Click(object sender, EventArgs e)
        {
            // The amount shown beside the QR code and aliPayAmt both use the custom fee when one
            // was typed, otherwise the total.
            updateOrderAmount();
            _paymethod = "zfb";//支付方式 zfb 支付宝
            lbmoney.Text = string.IsNullOrEmpty(txtCustomerFee.Text.Trim()) ? lblTotalAmount.Text.Trim() : txtCustomerFee.Text.Trim();
            lbordrid.Text = _orderid;
            // A merchant name longer than 15 characters is cut to 13 characters plus "...".
            if (OPStaticVar.MerName.Length > 15)
            {
                lbsellname.Text = OPStaticVar.MerName.Substring(0, 13) + "...";
            }
            else
            {
                lbsellname.Text = OPStaticVar.MerName;
            }
            lbbuytime.Text = DateTime.Now.ToString();//购买日期
            currentPayment = "alipayforsaoma";
            double.TryParse(string.IsNullOrEmpty(txtCustomerFee.Text.Trim()) ? lblTotalAmount.Text.Trim() : txtCustomerFee.Text.Trim(), out aliPayAmt);
            TranslatePage(plalipay, "支付宝扫码支付");
            string retCodeUrl = btnAliPayClick();
            if (!string.IsNullOrEmpty(retCodeUrl))
            {
                // "2011" gives no image to load, yet polling still starts, as for any other
                // non-empty result.
                if (!retCodeUrl.Equals("2011"))
                {
                    pbcodeimage.ImageLocation = retCodeUrl;
                }
                // Locks the submit button while waiting, so the sale cannot be settled twice.
                btnSubmit.Text = "支付中……";
                btnSubmit.Enabled = false;
                // Any earlier subscription is removed before the handler is added, so pressing
                // this button twice still leaves one OnAliPaySMTimedEvent handler. The same holds
                // for countDownTimer_Tick.
                aTimer.Elapsed -= new System.Timers.ElapsedEventHandler(OnAliPaySMTimedEvent);
                aTimer.Elapsed += new System.Timers.ElapsedEventHandler(OnAliPaySMTimedEvent);
                countDownTimer.Interval = 1000;
                countDownTimer.Tick -= new EventHandler(countDownTimer_Tick);
                countDownTimer.Tick += new EventHandler(countDownTimer_Tick);
                countDownTimer.Start();
                // The trade status is queried every 5 seconds; the countdown ticks every second.
                aTimer.Interval = 5000;
                aTimer.Enabled = true;
                aTimer.Start();//定时器开启
            }
            else
            {
                MessageBox.Show("预下单失败,网络异常，请检查你的网络设备！");
            }
        }
        #region 支付宝扫码定时轮询
        /// <summary>
        /// Acts only when the query returns TRADE_SUCCESS. Any other status, including empty, waits
        /// for the next tick. UI changes go through Invoke so that they run on the form's thread.
        /// </summary>
        private void OnAliPaySMTimedEvent(Object source, System.Timers.ElapsedEventArgs e)
        {
            string payRet = LoopAlipaySMQuery("zfb");
            string fee = string.IsNullOrEmpty(txtCustomerFee.Text.Trim()) ? lblTotalAmount.Text.Trim() : txtCustomerFee.Text.Trim(); ;
            if (payRet.ToUpper().Equals("TRADE_SUCCESS")) //成功
            {
                // Both timers stop first, so no second success is processed.
                aTimer.Stop();
                countDownTimer.Stop();
                System.Windows.Forms.MethodInvoker mi1 = () => { btnSubmit.Text = "支付成功……"; };
                this.Invoke(mi1);
                string tip = string.Empty;
                string custName = string.Empty;
                string dt = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"); 
                if (_mem == null)
                {
                    custName = "散客";
                }
                else
                {
                    // A member whose real name is empty or "null" is shown as a walk-in customer.
                    custName = string.IsNullOrEmpty(_mem.Truename) || _mem.Truename.Equals("null") ? "散客" : "会员" + _mem.Truename;
                }
                tip += custName + "已经结账！\r\n";
                tip += "单号：" + _orderid + "\r\n";
                tip += "结账时间：" + dt + "\r\n";
                tip += "应收金额：" + fee + "元\r\n";
                tip += "实收金额：" + fee + "元(支付宝扫码）\r\n";

                alipayOrder("", payRet, "");
                MessageBox.Show(tip, OPStaticVar.TipTitle);

                // A consumption sale is printed by the consumption form with the scan payment
                // line. Quick-pay, online-order and _oc sales are printed here by doPrint.
                if (_ca != null)
                {
                    string retinfo = "支付宝扫码".PadRight(13) + OPCommon.Convert2String(fee) + "\r\n";
                    _ca._consumType = retinfo;
                    _ca.orderTime = dt;
                    _ca._customfee = OPCommon.Convert2String(fee);
                    _ca.SetAndPrint(_score);
                }
                else if (_qp != null || _oc != null || _nuo != null)
                {
                    consumType = "支付宝扫码".PadRight(13) + OPCommon.Convert2String(fee) + "\r\n";
                    doPrint();
                }
                pay_type = 0;
                System.Windows.Forms.MethodInvoker mi2 = () => { this.Close(); };
                this.Invoke(mi2);
            }
        }

        /// <summary>
        /// Asks the service for the trade state of this order. Returns the Tradestate of the first
        /// list entry, or an empty string when the reply does not parse into a list.
        /// </summary>
        private string LoopAlipaySMQuery(string Paymethod)
        {
            string retStatus = string.Empty;
            PayRequest request = new PayRequest();
            request.Merid = OPStaticVar.MerID;
            request.Orderid = _orderid;
            request.Paymethod = Paymethod;
            request.Funname = "prepayquery";
            string url = OPStaticVar.ServiceOnlineUrl + "online/payEntry.do";
            string ret = HttpHelper.SendPostHttpRequest<PayRequest>(url, request);
            IList<TenPayResponse> retList = null;
            if (XmlHelper.GetInstance().TurnXmlToList<TenPayResponse>(ret) != null)
            {
                retList = (IList<TenPayResponse>)XmlHelper.GetInstance().TurnXmlToList<TenPayResponse>(ret)["list"]; //加解密
                var t = retList[0];
                if (t != null)
                {
                    retStatus = t.Tradestate;
                }
            }
            else
            {
                return string.Empty;
            }
            return retStatus;
        }
        #endregion

        /// <summary>
        /// Barcode payment: shows its panel, prefills the amount due and focuses the code box so
        /// that the customer's payment code can be scanned into it.
        /// </summary>
        private void btnCreateandpay_Click(object sender, EventArgs e)
        {
            currentPayment = "alipayfortiaoma";
            TranslatePage(plalipaycap, "支付宝条码支付");
            this.txtcapamount.Text = OPCommon.Convert2String(string.IsNullOrEmpty(txtCustomerFee.Text.Trim()) ? lblTotalAmount.Text.Trim() : txtCustomerFee.Text.Trim());
            this.lbcapneedpay.Text = OPCommon.Convert2String(string.IsNullOrEmpty(txtCustomerFee.Text.Trim()) ? lblTotalAmount.Text.Trim() : txtCustomerFee.Text.Trim());
            this.txtcapcode.Focus();
        }

       }
}
