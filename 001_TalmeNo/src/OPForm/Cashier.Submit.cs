/*
 * Runs the checkout step of the cashier form. btnSubmit_Click first checks the amounts for the
 * selected payment method in currentPayment. It then pushes any edited order amount to the server
 * and redeems a pending coupon. Scan payments are handed to IsTenpayOrAlipay, which starts
 * timer-driven polling and countdown through countDownTimer, aTimer and tempNum. Otherwise the
 * handler calls the settlement routine that matches whichever context object (_ca, _tc, _countAdd,
 * _mr/_ic, _qp, _nuo/_oc) is set. Separately, AddPaymentToList builds the tender list in lvPayment
 * and recomputes the remaining amount SYJE, which AddPayment then shows in the should-pay label of
 * each method.
 */
using System;
using System.Drawing;
using System.Runtime;
using System.Security.Permissions;
using System.Timers;
using System.Windows.Forms;
using System.Web.Security;
using System.Web;



using DevComponents.DotNetBar;
using TalmeNo.Common;
using TalmeNo.Common.DB;
using TalmeNo.Common.DB.Service;
using TalmeNo.Common.Log;
using TalmeNo.Common.Util;
using TalmeNo.Models;

namespace TalmeNo.OPForm
{
    public partial class Cashier : Office2007Form
    {
        /// <summary>
        /// 蓄值金额
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtcapamount_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through only numeric characters, backspace, LF and CR. char.IsNumber also
            // accepts non-ASCII numerals such as full-width digits.
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != '\b' && e.KeyChar != '\n' && e.KeyChar != '\r')  //判断输入数字
            {
                // Setting Handled stops the rejected character from reaching the text box.
                e.Handled = true;
            }


        }

        /// <summary>
        /// 蓄值码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtcapcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same filter as the amount box; the code typed here is later sent as the auth number
            // by btnpaybycodeClick.
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != '\b' && e.KeyChar != '\n' && e.KeyChar != '\r')  //判断输入数字
            {
                e.Handled = true;
            }

        }

        /// <summary>
        /// Sends a "micropay" request with paymethod "zfb" for the current _orderid, using the
        /// scanned customer code as Authno. Returns the response Flag, or an empty string when the
        /// XML reply cannot be turned into a TenPayResponse. The caller treats only "00" as
        /// accepted and starts polling.
        /// </summary>
        private string btnpaybycodeClick(String Dynamic_id)
        {
            // btnSubmit_Click clears this flag at its start, so it is true only after this barcode
            // request has been sent.
            alipayortenpay = true;                  //如果是支付宝支付则为真
            string returnflag = string.Empty;
            PayRequest paybycode = new PayRequest();
            paybycode.Merid = OPStaticVar.MerID;
            paybycode.Orderid = _orderid;
            paybycode.Funname = "micropay";
            paybycode.Paymethod = "zfb";
            paybycode.Authno = Dynamic_id;
            paybycode.Subject = "订单号:" + _orderid;
            paybycode.Body = "发来的订单" + System.DateTime.Now.ToString("yyyyMMddHHmmsss");
            // Charges the edited customer fee when one is typed, otherwise the order total label;
            // e.g. an empty fee box with a total of "58.00" sends 58.00.
            paybycode.Totalfee = OPCommon.Convert2String(string.IsNullOrEmpty(txtCustomerFee.Text.Trim()) ? lblTotalAmount.Text.Trim() : txtCustomerFee.Text.Trim());
            //生成支付请求URL
            string getResetPayMyRequest_url = OPStaticVar.ServiceOnlineUrl + "online/payEntry.do";
            //提交请求并取得结果
            string xmlStr = HttpHelper.SendPostHttpRequest<PayRequest>(getResetPayMyRequest_url, paybycode);
            //将XML转换成查询模型
            TenPayResponse tenPayResponse = XmlHelper.GetInstance().TurnXmlToClass<TenPayResponse>(xmlStr, com.etnetera.EncodeType.ENCRYPT);
            // A null parse leaves returnflag empty, which the caller handles the same way as a
            // refused payment.
            if (tenPayResponse != null)
            {
                returnflag = tenPayResponse.Flag;

            }

            return returnflag;
        }


        /// <summary>
        /// Runs before settlement and sends a manually edited order amount to the server. When the
        /// fee box is empty, it returns true without a request. The discount is the total label
        /// minus the new amount; e.g. total 100 and fee 88 give Discountamount 12. Any failure
        /// shows a message and returns false, which makes btnSubmit_Click stop.
        /// </summary>
        private Boolean updateOrderAmount()
        {
            if (string.IsNullOrEmpty(this.txtCustomerFee.Text.Trim())) //没有修改订单价格 
            {
                return true;
            }

            string url = OPStaticVar.ServiceOnlineUrl + "online/updateOrderByOrderid.do";
            MerOrder merOrder = new MerOrder();
            merOrder.Merid = OPStaticVar.MerID;
            merOrder.Storecode = OPStaticVar.LoginUserInfo.Storecode;
            merOrder.Orderids = _orderid;
            merOrder.Orderamount = System.Convert.ToDouble(this.txtCustomerFee.Text.Trim());
            merOrder.Discountamount = System.Convert.ToDouble(this.lblTotalAmount.Text) - merOrder.Orderamount;
            // Typeflag is "0" for 消费收银, 快速收银 and 线上订单 and "2" for 计时消费; any other consumetype
            // leaves it unset.
            if (consumetype == "消费收银" || consumetype == "快速收银" || consumetype == "线上订单")
            {
                merOrder.Typeflag = "0";
            }
            else if (consumetype == "计时消费")
            {
                merOrder.Typeflag = "2";
            }
            string xmlStr = HttpHelper.SendPostHttpRequest<MerOrder>(url, merOrder);
            //将XML转换成商户模型
            MerEncriptInfo merEncriptInfo = XmlHelper.GetInstance().TurnXmlToClass<MerEncriptInfo>(xmlStr, com.etnetera.EncodeType.HASH);
            if (merEncriptInfo != null)
            {
                // Both "00" and "022" count as success; any other flag, or a reply that does not
                // parse, gives the same failure message.
                if (merEncriptInfo.Flag == "00" || merEncriptInfo.Flag == "022")
                {

                    return true;
                }
                else
                {
                    MessageBox.Show("修改订单金额失败，请重新下单！", OPStaticVar.TipTitle);
                    return false;
                }
            }
            else
            {
                MessageBox.Show("修改订单金额失败，请重新下单！", OPStaticVar.TipTitle);
                return false;
            }
        }

        /// <summary>
        /// 确认收款并结账
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            // Reset on every submit so that only the barcode path in btnpaybycodeClick sets it
            // back to true.
            alipayortenpay = false;

            // The whole submit is ignored while the card number field has focus.
            if (lblCardno.Focused)
            {
                return;
            }

            #region 验证付款金额

            //找零金额
            double actualPay = 0;
            // TryParse leaves 0 for empty or bad text, so an empty cash box counts as nothing
            // paid.
            double.TryParse(txtCashActualPay.Text.Trim(), out actualPay);

            double xz = 0d;
            double.TryParse(lblChanges.Text.Trim(), out xz);
            // The change shown must not exceed the cash paid; e.g. cash 100 with change 120 is
            // rejected.
            if (xz > actualPay)
            {
                MessageBox.Show("找零金额不能大于现金支付金额！", OPStaticVar.TipTitle);
                return;
            }

            // Every method branch compares its should-pay label with its actual-pay box and stops
            // the submit when less is paid than is still due. When _countAdd is set, both values
            // are copied onto it first, even when the check then fails.
            if (currentPayment == "cash")
            {
                double shouldpay = 0d;
                double actualpay = 0d;
                double.TryParse(txtCashActualPay.Text.Trim(), out actualpay);
                double.TryParse(lblCashShouldPay.Text.Trim(), out shouldpay);
                if (_countAdd != null)
                {
                    _countAdd.shouldpay = shouldpay;
                    _countAdd.actualpay = actualpay;
                }
                if (shouldpay > actualpay)
                {
                    MessageBox.Show("付款金额不能小于剩余应付！", OPStaticVar.TipTitle);
                    return;
                }
            }
            else if (currentPayment == "card")
            {
                double shouldpay = 0d;
                double actualpay = 0d;
                double.TryParse(txtCardActualPay.Text.Trim(), out actualpay);
                double.TryParse(lblCardShouldPay.Text.Trim(), out shouldpay);
                if (_countAdd != null)
                {
                    _countAdd.shouldpay = shouldpay;
                    _countAdd.actualpay = actualpay;
                }
                if (shouldpay > actualpay)
                {
                    MessageBox.Show("付款金额不能小于剩余应付！", OPStaticVar.TipTitle);
                    return;
                }
                // Stored before the card checks below, so cardpwd holds the typed password even
                // when one of those checks returns.
                cardpwd = txtCardpwd.Text.Trim();


                if (string.IsNullOrEmpty(lblCardno.Text.Trim()))
                {
                    MessageBox.Show("请输入储值卡卡号！", OPStaticVar.TipTitle);
                    return;
                }

                //如果储值卡支付的金额大于是0
                if (!string.IsNullOrEmpty(txtCardActualPay.Text.Trim()))
                {
                    if (string.IsNullOrEmpty(lblCardno.Text.Trim()))
                    {
                        MessageBox.Show("该会员没有储值卡，请选择其他支付方式!", OPStaticVar.TipTitle);
                        return;
                    }

                    if (string.IsNullOrEmpty(txtCardpwd.Text.Trim()))
                    {
                        MessageBox.Show("密码不能为空！", OPStaticVar.TipTitle);
                        return;
                    }
                }
            }
            else if (currentPayment == "bank")
            {

                double shouldpay = 0d;
                double actualpay = 0d;
                double.TryParse(txtBankActualPay.Text.Trim(), out actualpay);
                double.TryParse(lblBankShouldPay.Text.Trim(), out shouldpay);
                if (_countAdd != null)
                {
                    _countAdd.shouldpay = shouldpay;
                    _countAdd.actualpay = actualpay;
                }
                if (shouldpay > actualpay)
                {
                    MessageBox.Show("付款金额不能小于剩余应付！", OPStaticVar.TipTitle);
                    return;
                }


                // The bank card number is optional, but when given its trimmed length must be 15
                // to 19; e.g. 16 characters pass and 12 are rejected.
                if ((txtBankCardNo.Text.Trim().Length > 19 || txtBankCardNo.Text.Trim().Length < 15) && txtBankCardNo.Text.Trim().Length != 0)
                {
                    MessageBox.Show("银行卡卡号格式错误！", OPStaticVar.TipTitle);
                    return;
                }
            }
            else if (currentPayment == "check")
            {
                double shouldpay = 0d;
                double actualpay = 0d;
                double.TryParse(txtCheckActualPay.Text.Trim(), out actualpay);
                double.TryParse(lblCheckShouldPay.Text.Trim(), out shouldpay);
                if (_countAdd != null)
                {
                    _countAdd.shouldpay = shouldpay;
                    _countAdd.actualpay = actualpay;
                }
                if (shouldpay > actualpay)
                {
                    MessageBox.Show("付款金额不能小于剩余应付！", OPStaticVar.TipTitle);
                    return;
                }
            }
            else if (currentPayment == "other")
            {
                double shouldpay = 0d;
                double actualpay = 0d;
                double.TryParse(txtOtherActualPay.Text.Trim(), out actualpay);
                double.TryParse(lblOtherShouldPay.Text.Trim(), out shouldpay);
                if (_countAdd != null)
                {
                    _countAdd.shouldpay = shouldpay;
                    _countAdd.actualpay = actualpay;
                }
                if (shouldpay > actualpay)
                {
                    MessageBox.Show("付款金额不能小于剩余应付！", OPStaticVar.TipTitle);
                    return;
                }
            }
            #endregion

            // 修改金额
            string customerFee = this.txtCustomerFee.Text.Trim();
            // An edited fee is pushed to the server through updateOrderAmount for every
            // consumetype except 增加计次, and a failed update ends the submit here.
            if (!string.IsNullOrEmpty(customerFee))
            {
                if (consumetype != "增加计次")
                {
                    if (!updateOrderAmount())
                    {
                        return;
                    }
                }
                else if (!isUpdated && consumetype != "增加计次")
                {
                    return;
                }
            }

            //判断实付是否大于等于消费金额
            //计算本次消费金额

            double _totalamount = 0;

            double _totallamount = 0, _capamount = 0;
            
            // Re-reads every tender into the shared fields cardAmt, cashAmt and the rest, which
            // the settlement routines called below use. Empty boxes become 0. _totalamount is the
            // edited fee when present, else the total label.
            double.TryParse(string.IsNullOrEmpty(txtCustomerFee.Text.Trim()) ? lblTotalAmount.Text.Trim() : txtCustomerFee.Text.Trim(), out _totalamount);
            double.TryParse(txtCardActualPay.Text.Trim(), out cardAmt);
            double.TryParse(txtCashActualPay.Text.Trim(), out cashAmt);
            double.TryParse(txtBankActualPay.Text.Trim(), out bankAmt);
            double.TryParse(txtCheckActualPay.Text.Trim(), out checkAmt);
            double.TryParse(txtOtherActualPay.Text.Trim(), out otherAmt);
            double.TryParse(this.lbmoney.Text.Trim(), out _totallamount);
            double.TryParse(this.txtcapamount.Text.Trim(), out _capamount);
            double.TryParse(this.lblTenpayFee.Text.Trim(), out tenpaySmAmt);
            double.TryParse(this.lblTenpayTmShouldPay.Text.Trim(), out tenpayTmAmt);

            GetSYJE();

            #region  提交优惠券信息
            //提交优惠券到相应的Form层
            if (!string.IsNullOrEmpty(_randomcode))
            {
                // When _countAdd is set, a new order id is made with GetUniqueCode and written
                // back to _orderid, so the coupon and the later count save use the same id.
                VouchersInfo vouchersInfo = new VouchersInfo();
                vouchersInfo.Merid = OPStaticVar.MerID;
                vouchersInfo.Storecode = OPStaticVar.LoginUserInfo.Storecode;
                if (_countAdd == null)
                {
                    vouchersInfo.Orderid = _orderid;
                }
                else
                {
                    _orderid = OPCommon.CreateInstance().GetUniqueCode();
                    vouchersInfo.Orderid = _orderid;
                }
                vouchersInfo.Creator = OPStaticVar.LoginUserInfo.Username;
                vouchersInfo.Membercode = _membercode;
                vouchersInfo.Randomcode = _randomcode;

                string url = OPStaticVar.ServiceOnlineUrl + "yuefucrm/editUserCoupon.do";
                string xmlStr = HttpHelper.SendPostHttpRequest<VouchersInfo>(url, vouchersInfo);
                // Coupon redemption happens before any money is taken. Flag "085" shows the
                // coupon-used message, any other flag except "00" shows a generic failure, and
                // both end the submit.
                if (xmlStr != null)
                {
                    //将XML转换成商户模型
                    MerEncriptInfo merEncriptInfo = XmlHelper.GetInstance().TurnXmlToClass<MerEncriptInfo>(xmlStr, com.etnetera.EncodeType.HASH);
                    if (merEncriptInfo != null)
                    {
                        if (merEncriptInfo.Flag != "00")
                        {
                            if (merEncriptInfo.Flag == "085")
                            {
                                MessageBox.Show("优惠券已被使用！", OPStaticVar.TipTitle);
                                return;
                            }
                            else
                            {
                                MessageBox.Show("优惠券核销失败！", OPStaticVar.TipTitle);
                                return;
                            }
                        }
                        // 已核销：本单付款未成、再次提交时不再核销
                        _randomcode = string.Empty;

                    }

                }

            }
            #endregion

            #region 微信支付，支付宝支付，扫码支付，需要核实是否已经支付成功
            // Scan payments end the handler here. They finish later through the timers or by
            // closing the form, so the sum check and settlement below are not reached on that
            // path.
            if (IsTenpayOrAlipay())
                return;
            #endregion

            //防止人为调整
            if (cardAmt + cashAmt + bankAmt + checkAmt + otherAmt + _totallamount + _capamount + tenpaySmAmt < _totalamount)
            {
                MessageBox.Show("实付金额不足！", OPStaticVar.TipTitle);
                return;
            }
            // Only the first set context is settled, in this order: _ca, _tc, _countAdd, _mr or
            // _ic, _qp, then _nuo or _oc. If none is set, the handler ends with nothing settled.
            if (_ca != null)
            {   //正常收银
                ConsumCash();
            }
            else if (_tc != null)
            {//计时收银
                TimeConsumeFunction();
            }
            else if (_countAdd != null)
            {//增加计次
                CountAddFunction();
            }
            else if (_mr != null || _ic != null)
            {//会员充值
                MemberRechargeFunction();
            }
            else if (_qp != null)
            {
                QuickPay();
            }
            else if (_nuo != null || _oc != null)
            {//线上订单和线下订单付款
                PayForOrderFormNUO();
            }
        }

        /// <summary>
        /// Returns true when the current method is a scan flow that has taken over, telling
        /// btnSubmit_Click to stop. Returns false for every other method, including alipayforsaoma,
        /// whose branch is empty.
        /// </summary>
        private bool IsTenpayOrAlipay()
        {
            /// 财付通条码
            if (currentPayment.Equals("tenpayfortiaoma"))
            {
                //防止财付通服务器异常，无法返回支付信息（避免付钱了但无法收到财付通返回的支付成功信息的情况）
                //加入客户端主动查询是否已经支付成功功能（加入该功能，定时很有必要）
                string txmCode = txtTenpayBarcode.Text.Trim();
                // A missing barcode still returns true, so the submit stops and the cashier can
                // scan again.
                if (string.IsNullOrEmpty(txmCode))
                {
                    MessageBox.Show("请先扫码！", OPStaticVar.TipTitle);
                    return true;
                }
                // Payment counts as started only when DoTiaomaPay returns "00", compared
                // case-insensitively. After that, countDownTimer updates the countdown each second
                // and aTimer calls OnTenTiaomaPay every second to check the result.
                String strValue = DoTiaomaPay(txmCode);
                if (strValue != null && strValue.ToLower().Equals("00"))
                {
                    btnSubmit.Text = "支付中...";
                    // The button stays disabled while polling so the same payment cannot be
                    // submitted twice.
                    btnSubmit.Enabled = false;
                    this.countDownTimer.Interval = 1000;
                    this.countDownTimer.Tick += new EventHandler(countDownTimer_Tick);
                    this.countDownTimer.Start();

                    aTimer.Elapsed += new System.Timers.ElapsedEventHandler(OnTenTiaomaPay);
                    aTimer.Interval = 1000;
                    aTimer.Enabled = true;
                    aTimer.Start();
                }
                else
                {
                    // On refusal the countdown stops, but the method still returns true, so the
                    // form stays open for a new barcode.
                    countDownTimer.Stop();
                    MessageBox.Show("支付失败，请重新输入支付条码！");
                }
                return true;
            }
            else if (currentPayment.Equals("tenpayforsaoma"))
            {
                // The QR flow only prints the code and closes the form; no settlement routine runs
                // from here.
                PrintTenpayQRcode(consumetype);  //打印二维码

                this.Close();                    //关闭界面
                return true;
            }
            else if (currentPayment.Equals("alipayforsaoma"))
            {
            }
            else if (currentPayment.Equals("alipayfortiaoma"))
            {
                // The text is sent untrimmed as the auth code.
                string capcode = this.txtcapcode.Text;
                if (!string.IsNullOrEmpty(capcode))
                {
                    string success = btnpaybycodeClick(capcode);
                    if (!string.IsNullOrEmpty(success) && success.Equals("00"))
                    {
                        btnSubmit.Text = "支付中...";
                        countDownTimer.Interval = 1000;
                        countDownTimer.Tick += new EventHandler(countDownTimer_Tick);
                        countDownTimer.Start();
                        this.btnSubmit.Enabled = false;

                        aTimer.Elapsed += new System.Timers.ElapsedEventHandler(OnTimedEvent);
                        aTimer.Interval = 2000;  //每2秒钟去访问交易中心，查看是否支付成功
                        aTimer.Enabled = true;
                        aTimer.Start();
                    }
                    else
                    {
                        countDownTimer.Stop();
                        MessageBox.Show("支付失败，请重新输入支付条码！", OPStaticVar.TipTitle);
                    }
                }
                else
                {
                    MessageBox.Show("请先扫码！", OPStaticVar.TipTitle);
                    return true;
                }
                return true;
            }
            return false;
        }

        #region 支付倒计时定时器
        /// <summary>
        /// Counts tempNum down once per tick. When it reaches 0 or below, the tick stops both
        /// timers, restores the button text and sends "closeorder" with _orderid as both order and
        /// out-trade number plus _paymethod. The form closes with a timeout notice only if the
        /// reply flag is "00".
        /// </summary>
        private void countDownTimer_Tick(object sender, EventArgs e)
        {
            lock (countDownTimer)
            {
                if (tempNum <= 0)
                {
                    countDownTimer.Stop();
                    lblInTime.Text = tempNum.ToString();
                    aTimer.Stop();
                    btnSubmit.Text = "确定";
                    String getResetPayMyRequest_url = OPStaticVar.ServiceOnlineUrl + "online/payEntry.do";
                    PayRequest payRequest = new PayRequest();
                    payRequest.Merid = OPStaticVar.MerID;
                    payRequest.Orderid = _orderid;
                    payRequest.Outtradeno = _orderid;
                    payRequest.Paymethod = _paymethod;
                    payRequest.Funname = "closeorder";

                    //提交请求并取得结果
                    String xmlStr = HttpHelper.SendPostHttpRequest<PayRequest>(getResetPayMyRequest_url, payRequest);
                    //将XML转换成查询模型
                    TenPayResponse tenPayResponse = null;
                    // A null reply skips parsing, and tenPayResponse stays null, so the close
                    // notice is not shown.
                    if (xmlStr != null)
                    {
                        tenPayResponse = XmlHelper.GetInstance().TurnXmlToClass<TenPayResponse>(xmlStr, com.etnetera.EncodeType.ENCRYPT);
                    }
                    if (tenPayResponse != null && tenPayResponse.Flag.Equals("00"))
                    {
                        MessageBox.Show("支付超时，订单已关闭！", OPStaticVar.TipTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.Close();
                    }
                }
                // Also runs after the timeout branch; e.g. at tempNum 0 the label shows "0" and
                // tempNum becomes -1.
                lblInTime.Text = tempNum.ToString();
                plPayInTime.Visible = true;
                tempNum--;
            }
        }
        #endregion

        /// <summary>
        /// DoConsume runs first. The count record is then saved with every tender amount and the
        /// card data. Track-2 data comes from _cardtk2Str when a card was swiped, otherwise from
        /// the member's stored Cardtrk2. The form closes only when the save succeeds.
        /// </summary>
        private void CountAddFunction()
        {
            this.DoConsume();
            bool success = _countAdd.saveCountValue(cardAmt, cashAmt, bankAmt, scoreAmt, otherAmt, hongbaoAmt, checkAmt, bankcardno, notes, balance, termDate, credit, moneyToScore, change, string.IsNullOrEmpty(_cardtk2Str) ? _mem.Cardtrk2 : _cardtk2Str, lblCardno.Text.Trim(), txtCardpwd.Text.Trim(), txtCustomerFee.Text, _orderid);
            if (success)
            {
                this.Close();
            }
        }

        /// <summary>
        /// 向服务器更新红包数据
        /// </summary>
        /// <returns>服务器返回的结果，失败时为"false"</returns>
        private string UpdateHongbaoBalanceToServer()
        {
            // Any exception is logged and turned into the string "false", so callers must compare
            // the returned text rather than expect an exception.
            try
            {
                string result = mon.SET_BALANCE(OPStaticVar.MerID, OPStaticVar.LoginUserInfo.Storecode, _membercode, hongbaoAmt.ToString());
                return result;
            }
            catch (Exception ex)
            {
                cErrLog.WriteLog("从服务器更新红包数据失败" + ex.Message);
                return "false";
            }
        }

        /// <summary>
        /// 红包减少后，新增一条减少会员红包的记录
        /// </summary>
        /// <param name="source"></param>
        private void AddHongbaoRecords(string source)
        {
            // Does nothing unless hongbaoAmt is above 0. It first writes the member's new
            // red-packet balance, then inserts a 扣除 record carrying the given source. Exceptions
            // from either step are logged and swallowed, and the caller is not told.
            try
            {
                if (hongbaoAmt > 0)
                {
                    Mermemberinfo mermemberinfo = new Mermemberinfo();
                    double currentHB = 0;
                    double.TryParse(this.lblTotalHongbao.Text, out currentHB);
                    mermemberinfo.Username = _membercode;
                    // Subtracts in decimal to avoid binary rounding; e.g. 10.3 minus 0.1 gives
                    // exactly 10.2, where double subtraction could leave 10.200000000000001.
                    mermemberinfo.Hongbao = Convert.ToDouble((decimal)currentHB - (decimal)hongbaoAmt);
                    MemberRegistService memberRegistService = new MemberRegistService();
                    memberRegistService.UpdateMemberHBValue(mermemberinfo);

                    MerHongbaoRecord merHongbaoRecord = new MerHongbaoRecord();
                    MerHongbaoRecordService merHongbaoRecordService = new MerHongbaoRecordService();
                    merHongbaoRecord.Hbvalue = hongbaoAmt;
                    merHongbaoRecord.Membercode = _membercode;
                    merHongbaoRecord.Operatetype = "扣除";
                    merHongbaoRecord.Source = source;
                    merHongbaoRecordService.InsertHongbaoRecord(merHongbaoRecord);
                }
            }
            catch (Exception e)
            {
                cErrLog.WriteLog(e.ToString());
            }
        }

        /// <summary>
        /// 添加支付
        /// </summary>
        private bool AddPayment()
        {
            switch (currentPayment)
            {
                case "card":
                    if (string.IsNullOrEmpty(txtCardActualPay.Text.Trim()) || Convert.ToDouble(txtCardActualPay.Text.Trim()) == 0)
                    {
                        MessageBox.Show("请输入支付金额！", OPStaticVar.TipTitle);
                        return false;
                    }
                    AddPaymentToList("储值卡支付", txtCardActualPay.Text.Trim());

                    txtCardActualPay.Text = "";
                    // AddPaymentToList has just updated SYJE, and a negative remainder is shown as
                    // "0"; e.g. 100 due and 30 added shows "70.00".
                    lblCardShouldPay.Text = (SYJE) < 0 ? "0" : (SYJE).ToString("0.00");
                    break;
                case "cash":
                    if (string.IsNullOrEmpty(txtCashActualPay.Text.Trim()) || Convert.ToDouble(txtCashActualPay.Text.Trim()) == 0)
                    {
                        MessageBox.Show("请输入支付金额！", OPStaticVar.TipTitle);
                        return false;
                    }
                    AddPaymentToList("现金支付", txtCashActualPay.Text.Trim());

                    txtCashActualPay.Text = "";
                    lblCashShouldPay.Text = (SYJE) < 0 ? "0" : (SYJE).ToString("0.00");
                    break;
                case "bank":
                    if (string.IsNullOrEmpty(txtBankActualPay.Text.Trim()) || Convert.ToDouble(txtBankActualPay.Text.Trim()) == 0)
                    {
                        MessageBox.Show("请输入支付金额！", OPStaticVar.TipTitle);
                        return false;
                    }
                    AddPaymentToList("银行卡支付", txtBankActualPay.Text.Trim());
                    txtBankActualPay.Text = "";
                    lblBankShouldPay.Text = (SYJE) < 0 ? "0" : (SYJE).ToString("0.00");
                    break;
                case "check":
                    if (string.IsNullOrEmpty(txtCheckActualPay.Text.Trim()) || Convert.ToDouble(txtCheckActualPay.Text.Trim()) == 0)
                    {
                        MessageBox.Show("请输入支付金额！", OPStaticVar.TipTitle);
                        return false;
                    }

                    AddPaymentToList("支票支付", txtCheckActualPay.Text.Trim());
                    txtCheckActualPay.Text = "";
                    lblCheckShouldPay.Text = (SYJE) < 0 ? "0" : (SYJE).ToString("0.00");
                    break;
                case "other":
                    if (string.IsNullOrEmpty(txtOtherActualPay.Text.Trim()) || Convert.ToDouble(txtOtherActualPay.Text.Trim()) == 0)
                    {
                        MessageBox.Show("请输入支付金额！", OPStaticVar.TipTitle);
                        return false;
                    }

                    AddPaymentToList("其他支付", txtOtherActualPay.Text.Trim());
                    txtOtherActualPay.Text = "";
                    lblOtherShouldPay.Text = (SYJE) < 0 ? "0" : (SYJE).ToString("0.00");
                    break;
            }
            return true;
        }

        /// <summary>
        /// Caps the actual payment at the amount due; e.g. should "50" and actual "80" return "50".
        /// If either string is empty, actual comes back unchanged. Non-numeric text throws.
        /// </summary>
        private string ReinputActualPay(string shouldpay, string actualpay)
        {
            if (!string.IsNullOrEmpty(shouldpay) && !string.IsNullOrEmpty(actualpay) && Convert.ToDouble(shouldpay) < Convert.ToDouble(actualpay))
            {
                return shouldpay;
            }
            else
            {
                return actualpay;
            }
        }

        /// <summary>
        /// 检测付款值是否大于应付
        /// </summary>
        private void ComparePayValue()
        {
            // Cash has no case here, so a cash amount may exceed what is due and leave change.
            switch (currentPayment)
            {
                case "card":
                    txtCardActualPay.Text = ReinputActualPay(lblCardShouldPay.Text, txtCardActualPay.Text.Trim());
                    break;
                case "bank":
                    txtBankActualPay.Text = ReinputActualPay(lblBankShouldPay.Text, txtBankActualPay.Text.Trim());
                    break;
                case "check":
                    txtCheckActualPay.Text = ReinputActualPay(lblCheckShouldPay.Text, txtCheckActualPay.Text.Trim());
                    break;
                case "other":
                    txtOtherActualPay.Text = ReinputActualPay(lblOtherShouldPay.Text, txtOtherActualPay.Text.Trim());
                    break;
            }
        }

        /// <summary>
        /// 储值卡支付
        /// </summary>
        /// <param name="cardAmt"></param>
        public bool CardsPay(string cardAmt)
        {
            // Needs swiped track data in _cardtk2Str. It queries the balance with the typed
            // password, rejects an amount above the balance, then makes the purchase. On "00" it
            // stores invoice, batch, reference, balance and term date in fields used later by
            // settlement. Return code "19" shows the lock message, other purchase codes return
            // false with no message, an empty amount returns false, and exceptions are rethrown.
            if (!string.IsNullOrEmpty(cardAmt))
            {
                try
                {
                    //查询储值卡余额
                    string pwd = txtCardpwd.Text;

                    CaiShenMIS cm = new CaiShenMIS();
                    //其他库函数，卡号前面会携带“？”
                    if (string.IsNullOrEmpty(_cardtk2Str))
                    {
                        MessageBox.Show("卡号不正确！（请尝试刷卡来获取卡号）", OPStaticVar.TipTitle);
                        return false;
                    }
                    // Removes full-width and ASCII ';' and '?' from the track data; e.g. ";12345?"
                    // becomes "12345".
                    string tk2Str = _cardtk2Str.Replace("；", "").Replace("？", "").Replace(";", "").Replace("?", "").Trim();
                    CardTrans ct = cm.Query(tk2Str, pwd);
                    if (ct.szRetCode.Equals("00"))
                    {
                        if (Convert.ToDouble(ct.szBalance) < Convert.ToDouble(cardAmt))
                        {
                            MessageBox.Show("您的储值卡余额 【" + ct.szBalance + "】 不足，请充值或者选择其他支付方式！", OPStaticVar.TipTitle);
                            return false;
                        }

                        CardTrans ct1 = cm.Purchase(tk2Str, pwd, cardAmt);
                        if (ct1.szRetCode == "00")
                        {
                            invoiceNo = ct1.szInvoice;
                            batchNo = ct1.szBatchNo;
                            referno = ct1.szRrn;
                            balance = ct1.szBalance;
                            termDate = ct1.szTermDate;
                            return true;
                        }
                        else if (ct1.szRetCode == "19")
                        {
                            MessageBox.Show("您的卡因密码输入次数达到上限而被锁定！", OPStaticVar.TipTitle);
                            return false;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        MessageBox.Show("交易失败：" + ct.szErrStr, OPStaticVar.TipTitle);
                        return false;
                    }
                }
                catch (Exception)
                {
                    throw;
                }
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// 弹出右侧列表
        /// </summary>
        private void DisplayRightList()
        {
            // Widens the form to 890 by 510 and places the right panel at (605, 61) so it fits in
            // the extra width.
            this.plRight.Visible = true;
            this.Size = new Size(890, 510);
            this.plRight.Location = new Point(605, 61);
        }

        /// <summary>
        /// 是否使用红包选择改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chbEnableHongbao_CheckedChanged(object sender, EventArgs e)
        {
            // AddHongbaoToList acts only when the box is checked with a positive amount, so
            // unchecking leaves lvPayment as it is.
            AddHongbaoToList();
        }

        /// <summary>
        /// 添加支付列表
        /// </summary>
        /// <param name="payment">付款方式</param>
        /// <param name="money">金额</param>
        private void AddPaymentToList(string payment, string money)
        {
            //第一步、循环列表，检测是否存在相同的支付方式，如果存在，累加金额，跳出循环；
            //第二步、向列表添加一个付款方式、金额，并累加本次支付的金额；
            //第三步、重新计算列表中的数量。
            bool haveinlist = false;
            // Rows are matched on column 2, the method name. Red-packet and score rows take the
            // new amount and store it in hongbaoValue or scoreValue, while other methods add up;
            // e.g. cash 20 then cash 30 gives 50.00, and red packet 5 then 8 gives 8.00.
            foreach (ListViewItem item in lvPayment.Items)
            {
                if (item.SubItems[2].Text == payment)
                {
                    double d1 = 0d, d2 = 0d;
                    double.TryParse(item.SubItems[3].Text, out d1);
                    double.TryParse(money, out d2);
                    if (item.SubItems[2].Text == "红包支付")
                    {
                        item.SubItems[3].Text = (d2).ToString("0.00");
                        hongbaoValue = d2;
                    }
                    else if (item.SubItems[2].Text == "积分支付")
                    {
                        item.SubItems[3].Text = (d2).ToString("0.00");
                        scoreValue = d2;
                    }
                    else
                    {
                        item.SubItems[3].Text = (d1 + d2).ToString("0.00");
                    }
                    haveinlist = true;
                    break;
                }
            }
            if (!haveinlist)
            {
                int count = lvPayment.Items.Count;
                double money_ = 0;
                double.TryParse(money, out money_);

                // A new row holds a blank first column, a 1-based sequence number, the method name
                // and the amount with two decimals.
                ListViewItem item = new ListViewItem(new string[] { "", (count + 1).ToString(), payment, money_.ToString("0.00") });
                lvPayment.Items.Add(item);
            }
            double hjpay = 0;
            double payvalue = 0;
            // The paid total is summed again from every row rather than kept as a running figure,
            // so replaced red-packet or score amounts are counted only once.
            foreach (ListViewItem item in lvPayment.Items)
            {
                payvalue = 0;
                double.TryParse(item.SubItems[3].Text, out payvalue);
                hjpay += payvalue;
            }
            lblHJPay.Text = hjpay.ToString("0.00");


            double customerfee = 0;
            double.TryParse(string.IsNullOrEmpty(txtCustomerFee.Text.Trim()) ? lblTotalAmount.Text.Trim() : txtCustomerFee.Text.Trim(), out customerfee);

            // The remainder goes negative when too much is paid; e.g. fee 100 with 120 paid shows
            // -20.00 here, while AddPayment shows "0" in the should-pay label.
            SYJE = customerfee - hjpay;
            lblSYJE.Text = SYJE.ToString("0.00");
        }
        /// <summary>
        /// Adds the red-packet amount only when the box is checked and the amount is above 0. An
        /// amount above the total in lblTotalHongbao is refused; e.g. a total of 10 with 12 entered
        /// shows the too-large message.
        /// </summary>
        private void AddHongbaoToList()
        {
            double d1 = 0;
            double.TryParse(this.txtHongbaoPay.Text.Trim(), out d1);

            if (chbEnableHongbao.Checked && d1 > 0)
            {
                if (d1 == 0)
                {
                    MessageBox.Show("请输入红包要支付的金额", OPStaticVar.TipTitle);
                    return;
                }

                double hongbao_amount2 = 0;
                double.TryParse(lblTotalHongbao.Text, out hongbao_amount2);
                if (d1 > hongbao_amount2)
                {
                    MessageBox.Show("红包支付金额大于红包总额", OPStaticVar.TipTitle);
                    return;
                }
                this.txtHongbaoPay.Enabled = true;

                AddPaymentToList("红包支付", this.txtHongbaoPay.Text.Trim());
            }
        }
        /// <summary>
        /// Every check change of the score box calls AddScoreToList.
        /// </summary>
        private void chbEnableScore_CheckedChanged(object sender, EventArgs e)
        {
            AddScoreToList();
        }
    }
}
