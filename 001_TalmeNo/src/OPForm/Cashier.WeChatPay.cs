/*
 * Handles the WeChat side of the cashier form and several shared form events. QR-code payment asks
 * the payment service for a code URL, and barcode payment sends the customer's scanned code. Both
 * then learn the final result from timer handlers that query the order until it reports
 * TRADE_SUCCESS. Every request is a PayRequest posted to the same payEntry.do endpoint, told apart
 * by Funname, and every reply is read as a TenPayResponse. The handlers share the form's _orderid,
 * currentPayment, amount labels and the aTimer/countDownTimer pair, and they stop those timers
 * before settling. They then print through whichever of _ca, _qp, _oc or _nuo is set.
 */
using DevComponents.DotNetBar;
using System;
using System.Linq;
using System.Windows.Forms;
using TalmeNo.Common.Util;
using System.ServiceProcess;
using ThoughtWorks.QRCode.Codec;
using TalmeNo.Models;
using TalmeNo.Common.Control;

namespace TalmeNo.OPForm
{
    public partial class Cashier : DevComponents.DotNetBar.Office2007Form
    {
        #region 微信SCANPAY

        /// <summary>
        /// 预支付
        /// </summary>
        /// <returns></returns>
        public string PrePay()
        {
            // Stays empty when the reply cannot be read, so callers get an empty string after the
            // error box.
            string result = string.Empty;
            PayRequest payRequest = new PayRequest();
            payRequest.Merid = OPStaticVar.MerID;
            payRequest.Orderid = _orderid;
            // "wx" selects WeChat and "prepay" asks the service for a code URL rather than
            // charging.
            payRequest.Paymethod = "wx";
            payRequest.Funname = "prepay";
            payRequest.Body = "订单号：" + _orderid;
            // The amount comes from lblTenpayFee, which btnRebuiltQrcode_Click rewrites before
            // regenerating the code.
            payRequest.Totalfee = lblTenpayFee.Text.Trim();
            string retStr = HttpHelper.SendPostHttpRequest<PayRequest>(OPStaticVar.ServiceOnlineUrl + "online/payEntry.do", payRequest);

            TenPayResponse code = XmlHelper.GetInstance().TurnXmlToClass<TenPayResponse>(retStr, com.etnetera.EncodeType.ENCRYPT);
            if (code != null)
            {
                // Flag "00" returns Codeurl; any other flag is returned as is. The caller
                // therefore gets either a URL or a status code in the same string, for example
                // "01" on a refused request.
                if (!string.IsNullOrEmpty(code.Flag) && code.Flag.Equals("00"))
                {
                    result = code.Codeurl;
                }
                else
                {
                    result = code.Flag;
                }
            }
            else
            {
                MessageBox.Show("获取二维码失败！", OPStaticVar.TipTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            return result;
        }

        /// <summary>
        /// 微信扫码支付时候轮询触发的查询微信订单状态
        /// </summary>
        /// <param name="source"></param>
        /// <param name="e"></param>
        private void OnTenPaySMTimedEvent(object source, System.Timers.ElapsedEventArgs e)
        {
            // The trade state comes from LoopAlipaySMQuery with "wx", and only an exact
            // TRADE_SUCCESS, ignoring case, settles the order.
            string tradeState = LoopAlipaySMQuery("wx");
            // Uses the typed customer fee when present, otherwise the total. An empty box with
            // lblTotalAmount "58.00" gives "58.00".
            string fee = string.IsNullOrEmpty(txtCustomerFee.Text.Trim()) ? lblTotalAmount.Text.Trim() : this.txtCustomerFee.Text.Trim();
            // Any other state does nothing, so the next timer tick queries again.
            if (tradeState.ToUpper().Equals("TRADE_SUCCESS"))
            {
                // Both timers stop before settling so a later tick cannot show the summary or
                // print the receipt a second time.
                aTimer.Stop();
                countDownTimer.Stop();
                // Control updates go through Invoke so they run on the form's UI thread.
                this.Invoke((MethodInvoker)delegate ()
                {
                    btnSubmit.Text = "支付成功……";
                });
                string aReturn = string.Empty;
                string person = string.Empty;
                string time = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                // The customer counts as a walk-in when there is no member, or when Truename is
                // empty or the literal text "null".
                if (_mem == null)
                {
                    person = "散客";
                }
                else
                {
                    person = string.IsNullOrEmpty(_mem.Truename) || _mem.Truename.Equals("null") ? "散客" : "会员" + _mem.Truename;
                }
                // The same fee string is shown as both the amount due and the amount received.
                aReturn = aReturn + person + "已经结账！\r\n";
                aReturn = aReturn + "单号：" + _orderid + "\r\n";
                aReturn = aReturn + "结账时间：" + time + "\r\n";
                aReturn = aReturn + "应收金额：" + fee + "元\r\n";
                aReturn = aReturn + "实收金额：" + fee + "元(微信扫码支付）\r\n";
                // The success state is handed to alipayOrder before the summary box is shown.
                alipayOrder("", tradeState, "");
                MessageBox.Show(aReturn, OPStaticVar.TipTitle);

                // A _ca parent prints through its own SetAndPrint. Otherwise any of _qp, _oc or
                // _nuo uses doPrint. With none set, no receipt is printed.
                if (_ca != null)
                {
                    // PadRight(13) fixes the label column width so amounts line up on the receipt.
                    string str = "微信扫码".PadRight(13) + OPCommon.Convert2String(fee) + "\r\n";
                    _ca._consumType = str;
                    _ca.orderTime = time;
                    _ca._customfee = OPCommon.Convert2String(fee);
                    _ca.SetAndPrint(_score);
                }
                else if (_qp != null || _oc != null || _nuo != null)
                {
                    consumType = "微信扫码".PadRight(13) + OPCommon.Convert2String(fee) + "\r\n";
                    doPrint();
                }
                this.Invoke((MethodInvoker)delegate ()
                {
                    this.Close();
                });

            }
        }
        #endregion

        #region 微信条码
        /// <summary>
        /// 微信条码点击事件
        /// </summary>
        public void btntenbarcodepayClick(object sender, EventArgs e)
        {
            // Applies the same rule as the scan handler: the typed fee if given, else the order
            // total.
            this.lblTenpayTmShouldPay.Text = string.IsNullOrEmpty(txtCustomerFee.Text.Trim()) ? lblTotalAmount.Text.Trim() : this.txtCustomerFee.Text.Trim();
            // Setting this mode makes later edits of txtCustomerFee update lblTenpayTmShouldPay.
            this.currentPayment = "tenpayfortiaoma";
            // If TryParse fails, tenpayTmAmt becomes 0.
            double.TryParse(this.lblTenpayTmShouldPay.Text.Trim(), out this.tenpayTmAmt);
            this.TranslatePage(plTenpayTm, "微信条码支付");
            // Focus moves to the barcode box only when it can take focus, so scanner input lands
            // there.
            if (txtTenpayBarcode.CanFocus)
            {
                this.txtTenpayBarcode.Focus();
            }
        }

        /// <summary>
        /// 微信条码输入
        /// </summary>
        public void txtTenpayBarcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through numeric characters, backspace (8), line feed and carriage return. Every
            // other key is swallowed.
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != (char)8 && e.KeyChar != '\n' && e.KeyChar != '\r') e.Handled = true;
        }

        /// <summary>
        /// 微信条码查询
        /// </summary>
        public string DoTiaomaPay(string barcode)
        {
            try
            {
                alipayortenpay = true;
                PayRequest payRequest = new PayRequest();
                payRequest.Orderid = _orderid;
                payRequest.Merid = OPStaticVar.MerID;
                payRequest.Totalfee = this.lblTenpayTmShouldPay.Text.Trim();
                payRequest.Paymethod = "wx";
                // The scanned code goes in Authno, and "micropay" charges it directly instead of
                // producing a QR code.
                payRequest.Authno = barcode;
                payRequest.Funname = "micropay";
                payRequest.Body = "订单号：" + _orderid;
                string retStrFlow = HttpHelper.SendPostHttpRequest<PayRequest>(OPStaticVar.ServiceOnlineUrl + "online/payEntry.do", payRequest);
                TenPayResponse responseFlow = XmlHelper.GetInstance().TurnXmlToClass<TenPayResponse>(retStrFlow, com.etnetera.EncodeType.ENCRYPT);

                // Returns only the request flag, not the trade state. The final result comes from
                // OnTenTiaomaPay polling TenpayQuery.
                if (responseFlow != null)
                {
                    return responseFlow.Flag;
                }
                return string.Empty;
            }
            catch (Exception)
            {
                // Any exception shows a failure box and yields an empty string, the same result as
                // an unreadable reply.
                MessageBox.Show("微信条码支付失败！", OPStaticVar.TipTitle);
                return string.Empty;
            }
        }

        /// <summary>
        /// 微信条码预支付查询
        /// </summary>
        private void OnTenTiaomaPay(object source, System.Timers.ElapsedEventArgs e)
        {
            // The result is the trade state, a non-"00" flag, or empty when there is no usable
            // reply.
            string status = this.TenpayQuery();
            if (string.IsNullOrEmpty(status))
            {
                // An empty result is ignored silently, and the next tick retries.
                return;
            }
            if (status.ToUpper().Equals("TRADE_SUCCESS"))
            {
                // The timers are checked for null here before stopping.
                if (aTimer != null)
                {
                    aTimer.Stop();
                }
                if (countDownTimer != null)
                {
                    countDownTimer.Stop();
                }
                this.Invoke((MethodInvoker)delegate ()
                {
                    btnSubmit.Text = "打印小票……";
                });
                string aReturn = string.Empty;
                string person = string.Empty;
                DateTime t = System.DateTime.Now;
                string time = t.ToString("yyyy-MM-dd HH:mm:ss");
                if (_mem == null)
                {
                    person = "散客";
                }
                else
                {
                    person = string.IsNullOrEmpty(_mem.Truename) || _mem.Truename.Equals("null") ? "散客" : "会员" + _mem.Truename;
                }
                // Re-reads the amount label so the summary uses the value at success time,
                // including edits made through txtCustomerFee_TextChanged.
                this.tenpayTmAmt = (System.Convert.ToDouble(this.lblTenpayTmShouldPay.Text.Trim()));
                aReturn = aReturn + person + "已经结账！\r\n";
                aReturn = aReturn + "单号：" + _orderid + "\r\n";
                aReturn = aReturn + "结账时间：" + time + "\r\n";
                // Concatenating a double uses the default format, so 58 shows as "58". The receipt
                // lines below use "0.00".
                aReturn = aReturn + "应收金额：" + this.tenpayTmAmt + "元\r\n";
                aReturn = aReturn + "实收金额：" + this.tenpayTmAmt + "元（微信条码支付）\r\n";
                // Here alipayOrder runs inside Invoke on the UI thread together with the button
                // text change.
                this.Invoke((MethodInvoker)delegate ()
                {
                    alipayOrder("", status, "");
                    btnSubmit.Text = "支付成功……";
                });
                MessageBox.Show(aReturn, OPStaticVar.TipTitle);

                //回写数据库成功，开始打印小票
                if (_ca != null)
                {
                    string cons = "微信条码".PadRight(13) + this.tenpayTmAmt.ToString("0.00") + "\r\n";
                    _ca._consumType = cons;
                    _ca.orderTime = time;
                    _ca._customfee = this.tenpayTmAmt.ToString("0.00");
                    _ca.SetAndPrint(_score);
                }
                else if (_qp != null || _nuo != null || _oc != null)
                {
                    consumType = "微信条码".PadRight(13) + this.tenpayTmAmt.ToString("0.00") + "\r\n";
                    doPrint();
                }
                pay_type = 1;

                //验证完成，关闭窗体
                this.Invoke((MethodInvoker)delegate ()
                {
                    // Only the first non-null parent among _tc, _countAdd and _mr gets its hidden
                    // order id cleared.
                    if (_tc != null)
                    {
                        _tc.lblHiddenOrderid.Text = string.Empty;
                    }
                    else if (_countAdd != null)
                    {
                        _countAdd.lblHiddenOrderid.Text = string.Empty;
                    }
                    else if (_mr != null)
                    {
                        _mr.lblHiddenOrderid.Text = string.Empty;
                    }
                    this.Close();
                });
            }
            else
            {
                // Other statuses are passed to GetPayResultMsg. The timers keep running, so
                // polling continues.
                OPCommon.GetPayResultMsg(status);
            }
        }

        /// <summary>
        /// 微信条码支付结果查询
        /// </summary>
        /// <returns></returns>
        private string TenpayQuery()
        {
            // The query carries no amount: the order is looked up by merchant and order id only.
            PayRequest payRequest = new PayRequest();
            payRequest.Merid = OPStaticVar.MerID;
            payRequest.Funname = "orderquery";
            payRequest.Paymethod = "wx";
            payRequest.Orderid = _orderid;
            string retStr = HttpHelper.SendPostHttpRequest<PayRequest>(OPStaticVar.ServiceOnlineUrl + "online/payEntry.do", payRequest);
            TenPayResponse response = XmlHelper.GetInstance().TurnXmlToClass<TenPayResponse>(retStr, com.etnetera.EncodeType.ENCRYPT);
            // Flag "00" returns Tradestate. Any other non-empty flag is returned instead, and
            // OnTenTiaomaPay hands it to GetPayResultMsg.
            if (response != null && !string.IsNullOrEmpty(response.Flag))
            {
                if (response.Flag.Equals("00"))
                {
                    return response.Tradestate;
                }
                return response.Flag;
            }
            return string.Empty;
        }
        /// <summary>
        /// Prints a receipt that carries imageQR, the order id and the QR amount. The layout
        /// depends on consumetype.
        /// </summary>
        private void PrintTenpayQRcode(string consumingtype)
        {
            alipayortenpay = true;
            PrinterParam printerparam = new PrinterParam();
            printerparam.PaymentItem = "0";
            printerparam.ValueCardno = _orderid;
            string time = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            // Dropping the first two characters shortens the four-digit year to two digits.
            printerparam.PrintDate = time.Substring(2, time.Length - 2);
            printerparam.Summary = OPStaticVar.LoginUserInfo.Username;
            printerparam.OrderItem = consumingtype;

            string lableFee = lblTenpayFee.Text.Trim();
            string strbuilder = string.Empty;
            // Membername, Sum and ActualAmt all receive the QR amount label text.
            printerparam.Membername = lableFee;
            printerparam.Sum = lableFee;
            printerparam.ActualAmt = lableFee;

            // Discount is realamount minus the QR amount. With realamount 100 and a label of
            // "88.00" it prints "12.00".
            printerparam.Discountmoney = (realamount - double.Parse(lableFee)).ToString("0.00");


            if (this.imageQR != null)
            {
                // "消费收银" prints itemized lines with layout 0, and "快速收银" or "线上订单" print with
                // layout 1 without items. Any other value prints nothing.
                if (consumetype == "消费收银")
                {
                    double sum = 0;
                    int sumum = 0;
                    foreach (MerConsumingRecord rec in _recordlist)
                    {
                        strbuilder += rec.Proname + "\r\n";
                        double unitprice = rec.Price;
                        int amount = rec.Amount;
                        sumum += rec.Amount;
                        double price = rec.Price * rec.Amount;
                        sum += price;
                        // Each row is Proid padded to 6, unit price padded to 8, quantity padded
                        // to 4, then the line total. Price 12.5 with amount 2 gives "12.50", "2"
                        // and "25.00", adding 25 to sum.
                        strbuilder += rec.Proid.PadRight(6)
                                + unitprice.ToString("0.00").PadRight(8)
                                + amount.ToString().PadRight(4) + price.ToString("0.00") + "\r\n";
                    }
                    // Sumnum is the total quantity across records, and the itemized text replaces
                    // the consumingtype passed in.
                    printerparam.Sumnum = sumum.ToString();
                    printerparam.OrderItem = strbuilder;
                    PrinterQRCodeNote.PrintSmallNote(printerparam, 0, this.imageQR);




                }
                else if (consumetype == "快速收银" || consumetype == "线上订单")
                {

                    PrinterQRCodeNote.PrintSmallNote(printerparam, 1, this.imageQR);
                }
            }
            else
            {
                MessageBox.Show("请重新生成二维码！");
            }
        }



        #endregion

        #region 其他事件 方法




        /// <summary>
        /// 卡密码 获得焦点时，开启手麦
        /// </summary>
        private void txtCardpwd_Enter(object sender, EventArgs e)
        {
            // Sends two serial-port commands tied to the password box when it gains focus.
            OPSerialPort.SendCom((int)PosCommand.CARDPWDMES, txtCardpwd);
            OPSerialPort.SendCom((int)PosCommand.SHOWMESINFO, txtCardpwd);
        }

        /// <summary>
        /// 卡号 获得焦点时，清空键盘缓存，开启手麦
        /// </summary>
        private void lblCardno_Enter(object sender, EventArgs e)
        {
            // Sends the card-number serial-port command tied to the card number label.
            OPSerialPort.SendCom((int)PosCommand.CARDMES, lblCardno);
        }



        /// <summary>
        /// 总应付金额变化
        /// </summary>
        private void txtCustomerFee_TextChanged(object sender, EventArgs e)
        {
            string fee = this.txtCustomerFee.Text.Trim();
            double f = 0;
            double.TryParse(fee, out f);
            // Unparsable, zero or negative fees are ignored, so the labels keep their last valid
            // amount.
            if (f <= 0)
            {
                return;
            }
            // Copies the new fee into the due label of the active payment mode, and for most modes
            // into its actual-pay box too. Cash then recalculates change with ReturnCash. The QR
            // modes are left for btnRebuiltQrcode_Click.
            switch (currentPayment)
            {
                case "card":
                    this.lblCardShouldPay.Text = OPCommon.Convert2String(fee);
                    this.txtCardActualPay.Text = OPCommon.Convert2String(this.lblCardShouldPay.Text);
                    break;
                case "cash":
                    this.lblCashShouldPay.Text = OPCommon.Convert2String(fee);
                    this.txtCashActualPay.Text = OPCommon.Convert2String(this.lblCashShouldPay.Text);
                    ReturnCash();
                    break;
                case "other":
                    this.lblOtherShouldPay.Text = OPCommon.Convert2String(fee);
                    this.txtOtherActualPay.Text = OPCommon.Convert2String(this.lblOtherShouldPay.Text);
                    break;
                case "bank":
                    this.lblBankShouldPay.Text = OPCommon.Convert2String(fee);
                    this.txtBankActualPay.Text = OPCommon.Convert2String(this.lblBankShouldPay.Text);
                    break;
                case "check":
                    this.lblCheckShouldPay.Text = OPCommon.Convert2String(fee);
                    this.txtCheckActualPay.Text = OPCommon.Convert2String(this.lblCheckShouldPay.Text);
                    break;
                case "alipayfortiaoma":
                    this.lbcapneedpay.Text = OPCommon.Convert2String(fee);
                    break;
                case "tenpayfortiaoma":
                    this.lblTenpayTmShouldPay.Text = OPCommon.Convert2String(fee);
                    break;
            }
        }

        /// <summary>
        /// 重建二维码
        /// </summary>
        private void btnRebuiltQrcode_Click(object sender, EventArgs e)
        {
            string fee = this.txtCustomerFee.Text.Trim();
            double f = 0;
            double.TryParse(fee, out f);
            if (f <= 0)
            {
                return;
            }
            // A QR code is regenerated only when the fee differs from the amount it was built
            // with: lbmoney for Alipay, lblTenpayFee for WeChat.
            switch (currentPayment)
            {
                case "alipayforsaoma":
                    //判断扫码金额是否一致
                    if (!fee.Equals(lbmoney.Text))
                    {
                        lbmoney.Text = fee;
                        btnalipay_Click(null, null);

                    }
                    break;
                case "tenpayforsaoma":
                    if (!this.lblTenpayFee.Text.Equals(fee))
                    {
                        this.lblTenpayFee.Text = fee;
                        this.BulitQRCode(null, null);
                    }
                    break;
            }
            // updateOrderAmount runs for every positive fee, whatever the payment mode and whether
            // a code was rebuilt.
            isUpdated = updateOrderAmount();
        }

        /// <summary>
        /// 关闭收银台前先关闭定时器，防止内存占用挂掉！20161219
        /// </summary>
        private void Cashier_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A button text containing "支付中" marks a payment in progress. Choosing Cancel keeps
            // the form open, and confirming stops both timers before closing.
            if (btnSubmit.Text.Contains("支付中"))
            {
                DialogResult result = System.Windows.Forms.MessageBox.Show("交易正在进行中，关闭收银台可能会导致您不能及时获取支付结果，仍然要关闭收银台吗？", OPStaticVar.TipTitle,
                     MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (result == DialogResult.Cancel)
                {
                    e.Cancel = true;
                    return;
                }
                else
                {
                    if (countDownTimer != null)
                    {
                        this.countDownTimer.Stop();
                    }
                    if (aTimer != null)
                    {
                        this.aTimer.Stop();
                    }
                }
            }
            // Clears the hidden order id of the first non-null parent, checked in the order _ca,
            // _tc, _countAdd, _mr.
            if (_ca != null)
            {
                _ca.lblHiddenOrderid.Text = string.Empty;
            }
            else if (_tc != null)
            {
                _tc.lblHiddenOrderid.Text = string.Empty;
            }
            else if (_countAdd != null)
            {
                _countAdd.lblHiddenOrderid.Text = string.Empty;
            }
            else if (_mr != null)
            {
                _mr.lblHiddenOrderid.Text = string.Empty;
            }
        }
        /// <summary>
        /// 使用抵用券：弹出抵用窗体
        /// </summary>

        private void btnVouchers_Click(object sender, EventArgs e)
        {
            // The voucher button is disabled before the coupon form opens without blocking.
            // btnVouchersOperation is public, so code outside this form can change its enabled
            // state.
            btnVouchersOperation(false);
            UseCoupons form = new UseCoupons(this, _membercode, _amount_random);
            form.Show();
        }

        /// <summary>
        /// 编辑应付金额  不加载方法的原因：预定前台调用
        /// </summary>
        public void edittxtCustomerFee(string fee)
        {
            // Setting Text raises the box's TextChanged event, so any attached handler runs as if
            // the user had typed the fee.
            this.txtCustomerFee.Text = fee;
        }

        /// <summary>
        /// 抵用券按钮的操作
        /// </summary>
        public void btnVouchersOperation(bool ope)
        {
            this.btnVouchers.Enabled = ope;
        }

        #endregion





        #region            其他事情件
        private void txtNotes_TextChanged(object sender, EventArgs e)
        {

        }
        #endregion

        /// <summary>
        /// Disposes the designer's components container only on explicit disposal, then lets the
        /// base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
