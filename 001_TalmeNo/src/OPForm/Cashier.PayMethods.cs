/*
 * Runs the payment step of the cashier form. It builds the payment-method buttons from a list
 * fetched from the online service, and it sends keyboard shortcuts and button clicks to the
 * handlers for member card, cash, bank card, cheque, other, points, red-packet and QR or barcode
 * payments. Edits to amount and card-number boxes trigger recalculation or a new balance query.
 * Remote calls post to OPStaticVar.ServiceOnlineUrl through HttpHelper.SendPostHttpRequest, and
 * XmlHelper turns each XML reply into a model object. BulitQRCode starts a five-second polling
 * timer (aTimer) and a one-second countdown timer; on TRADE_SUCCESS the poll handler OnTimedEvent
 * stops both, reports the order, prints and closes the form, and btnChangeOther_Click stops them
 * when the cashier picks another method.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using TalmeNo.Common.Log;
using TalmeNo.Common.Util;
using TalmeNo.Models;
using ThoughtWorks.QRCode.Codec;
using DevComponents.DotNetBar.Rendering;
using System.Linq.Expressions;
using Convert = System.Convert;
using Image = System.Drawing.Image;
using Timer = System.Timers.Timer;

namespace TalmeNo.OPForm
{
    public partial class Cashier : Office2007Form
    {
        /// <summary>
        /// Adds a points payment only when the points checkbox is ticked and txtScorePay parses to
        /// a positive number; unparsable text leaves score at 0, so nothing happens. A scorePerYuan
        /// of 0 means no conversion rule is set, so it stops with a message.
        /// </summary>
        private void AddScoreToList()
        {
            double score = 0;
            double.TryParse(txtScorePay.Text.Trim(), out score);
            if (chbEnableScore.Checked && score > 0)
            {
                if (scorePerYuan == 0)
                {
                    MessageBox.Show("请先在会员等级里面设置积分兑换现金规则！", OPStaticVar.TipTitle);
                    return;
                }

                // Both labels are read with TryParse, so non-numeric label text counts as 0.
                // Example: lblTotalScore 500 and lblMoneyToScore 600 shows the warning and adds
                // nothing; an empty total makes any positive money value fail this check.
                double totalScore = 0;
                double.TryParse(lblTotalScore.Text, out totalScore);
                double totalMonery = 0;
                double.TryParse(lblMoneyToScore.Text, out totalMonery);
                if (totalMonery > totalScore)
                {
                    MessageBox.Show("积分支付的金额不能大于该会员的总积分！", OPStaticVar.TipTitle);
                    return;
                }
                txtScorePay.Enabled = true;

                // The trimmed text of txtScorePay is passed as the amount, not the converted value
                // shown in lblMoneyToScore.
                AddPaymentToList("积分支付", txtScorePay.Text.Trim());
            }
        }

        /// <summary>
        /// 支持快捷键选择支付方式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Cashier_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The switch compares the exact character typed, so only upper-case letters act as
            // shortcuts; lower-case letters reach the default branch and do nothing. Handlers that
            // have event signatures are called with a null sender and null arguments.
            switch (e.KeyChar)
            {
                case 'F'://快速结账
                    // F is ignored while the other-payment note box has focus, so the letter can
                    // be typed into the note without leaving the page.
                    if (txtOtherPayNote.Focused)
                    {
                        return;
                    }
                    TranslatePage(plSelectPayment, "请选择支付方式");
                    break;
                case 'Q'://会员卡支付
                    btnCardPayClick();
                    break;
                case 'W'://现金支付
                    btnCashpayClick();
                    break;
                case 'E'://银行卡支付
                    btnBankPayClick();
                    break;
                case 'R'://支票支付
                    btnCheckpayClick();
                    break;
                case 'T'://其他支付
                    btnOtherPayClick();
                    break;
                case 'H'://使用红包
                    chbEnableHongbao.Checked = true;
                    AddHongbaoToList();
                    break;
                case 'J'://使用积分
                    // The checkbox must be ticked first, because AddScoreToList does nothing
                    // unless chbEnableScore is checked.
                    chbEnableScore.Checked = true;
                    AddScoreToList();
                    break;

                case 'Y'://订单支付
                    btnalipay_Click(null, null);
                    break;
                case 'U'://安心送支付
                    btnCreateandpay_Click(null, null);
                    break;
                case 'A'://二维码
                    BulitQRCode(null, null);
                    break;
                case 'S':
                    btntenbarcodepayClick(null, null);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 支付金额改变时验证实收金额
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtBankActualPay_TextChanged(object sender, EventArgs e)
        {
            // The bank, member-card, cheque and other actual-pay boxes all defer to
            // ComparePayValue, so each keystroke in any of them re-runs the same check.
            ComparePayValue();
        }

        /// <summary>
        /// 会员卡支付的实收金额改变时做计算
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtCardActualPay_TextChanged(object sender, EventArgs e)
        {
            ComparePayValue();
        }

        /// <summary>
        /// 支票支付的实收金额改变时做计算
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtCheckActualPay_TextChanged(object sender, EventArgs e)
        {
            ComparePayValue();
        }

        /// <summary>
        /// 其他支付的实收金额改变时做计算
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtOtherActualPay_TextChanged(object sender, EventArgs e)
        {
            ComparePayValue();
        }

        private void btnpaybycode_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 查询余额
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblCardno_TextChanged(object sender, EventArgs e)
        {
            // Turns swiped track data into a bare card number, keeps the track string in _cardtk2
            // and _cardtk2Str, and then requests the balance. Setting lblCardno.Text inside this
            // handler raises TextChanged again, so the handler re-enters with the new text before
            // the outer call continues, and each pass ends with its own balance request.
            string cardno = lblCardno.Text.Trim();
            // The pattern is a single character class. It matches when the text holds at least one
            // digit, '+', '|', '=', ';', '；', '?' or '？' anywhere. Text containing none of these,
            // including empty text, is cleared.
            Regex reg = new Regex(@"[\d+|=|;|；|?|？]"); // 匹配输入为false 不匹配输入true， 加‘!’
            bool tt = reg.IsMatch(cardno);
            if (!tt)
            {
                lblCardno.Text = "";
            }
            // _cardtk2 is reset on every change and is set again only when a complete ';…?' swipe
            // is recognised.
            _cardtk2 = string.Empty;
            if (string.IsNullOrEmpty(cardno))
            {
                // Empty text clears flag, so the next input is parsed from scratch. Non-empty text
                // calls lblCardno_Enter first.
                flag = false;
            }
            else
            {
                lblCardno_Enter(this, null);
            }

            // Text containing '=' (raw track data) is masked with a space as the password
            // character. Any other text is shown plainly, because '\0' turns masking off.
            if (!string.IsNullOrEmpty(cardno) && cardno.Contains("="))
            {
                lblCardno.PasswordChar = ' ';
            }
            else
            {
                lblCardno.PasswordChar = '\0';
            }
            //如果第一次处理（将磁道信息解析为卡号）
            if (!flag)
            {
                //电磁刷卡的卡信息形如：;卡号=磁道数据?
                //磁卡机的卡信息中可能含有空格，形如:;卡号 =磁道数据 ?
                if (cardno.StartsWith(";") || cardno.StartsWith("；"))
                {
                    if (cardno.EndsWith("?") || cardno.EndsWith("？"))
                    {
                        _cardtk2 = lblCardno.Text.Trim();
                        //显示的卡号
                        string cardNo = lblCardno.Text.Replace("；", "").Replace("？", "").Replace(";", "").Replace("?", "").Trim();
                        _cardtk2Str = cardNo;
                        flag = true;
                        lblCardno.Text = "";
                        if (cardNo.Contains("="))
                        {
                            int index = cardNo.IndexOf("=");
                            lblCardno.Text = cardNo.Substring(0, index);
                        }
                    }
                }
                else//输入的卡号的形式为 卡号=磁道数据
                {
                    // The unwrapped form is accepted only as exactly 16 digits, '=', 20 digits, or
                    // as 19 digits, '=', 17 digits; both are 37 characters. A hand-typed card
                    // number fails both patterns, stays as typed, and flag stays false.
                    if (Regex.IsMatch(cardno, @"^\d{16}=\d{20}$") || Regex.IsMatch(cardno, @"^\d{19}=\d{17}$"))
                    {
                        _cardtk2Str = cardno;
                        flag = true;
                        if (cardno.Contains("="))
                        {
                            //截断第二磁道代码，只显示卡号
                            if (!cardno.Contains(";") || !cardno.Contains("；"))
                            {
                                lblCardno.Text = "";
                                int index = cardno.IndexOf("=");
                                lblCardno.Text = cardno.Substring(0, index);
                            }
                        }
                    }
                }
            }
            // The lookup runs on every pass, parsed or not. It uses whatever the box shows at that
            // moment as Cardno, together with OPStaticVar.MerID.
            string url = OPStaticVar.ServiceOnlineUrl + "online/getBalanceByCardtrk2.do";
            Mermemberinfo info = new Mermemberinfo();
            info.Cardno = lblCardno.Text.Trim();
            info.Merid = OPStaticVar.MerID;

            string postDate = HttpHelper.SendPostHttpRequest(url, info);
            MerEncriptInfo encriptOn = XmlHelper.GetInstance().TurnXmlToClass<MerEncriptInfo>(postDate, com.etnetera.EncodeType.HASH);
            if (encriptOn != null)
            {
                // Flag "00" means success: the balance text and the points total are copied into
                // balance and sumscore. Any other flag, or a reply that cannot be parsed, shows
                // the failure text and leaves those fields unchanged.
                if (encriptOn.Flag == "00")
                {
                    lblCardBanlace.Text = encriptOn.Szbalance;
                    balance = encriptOn.Szbalance;
                    sumscore = encriptOn.Sumscore;
                    cardno = lblCardno.Text;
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
        }

        /// <summary>
        /// 计算抵扣积分对应的金额
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtScorePay_TextChanged(object sender, EventArgs e)
        {
            // Multiplies the typed points by scorePerYuan and shows the result in lblMoneyToScore
            // before calling AddScoreToList, which reads that label, so this order matters.
            // Example: 200 points with scorePerYuan 0.01 shows 2. Non-numeric input counts as 0.
            double score = 0.0;
            double.TryParse(txtScorePay.Text, out score);
            lblMoneyToScore.Text = (score * scorePerYuan).ToString();

            AddScoreToList();
        }

        private void btnChangeOther_Click(object sender, EventArgs e)
        {
            // Returns to the method-selection panel and clears the chosen method and consumType,
            // so no earlier choice carries over.
            TranslatePage(plSelectPayment, "请选择支付方式");
            _paymethod = string.Empty;
            consumType = "";

            // Both timers are stopped so that polling and the countdown do not continue after the
            // cashier leaves the payment page. The polling handlers are detached, so the next
            // payment page polls only its own way.
            if (aTimer != null)
            {
                aTimer.Stop();
                aTimer.Elapsed -= new System.Timers.ElapsedEventHandler(OnAliPaySMTimedEvent);
                aTimer.Elapsed -= new System.Timers.ElapsedEventHandler(OnTenPaySMTimedEvent);
                aTimer.Elapsed -= new System.Timers.ElapsedEventHandler(OnTimedEvent);
                aTimer.Elapsed -= new System.Timers.ElapsedEventHandler(OnTenTiaomaPay);
            }
            if (countDownTimer != null)
            {
                countDownTimer.Tick -= new EventHandler(countDownTimer_Tick);
                countDownTimer.Stop();
                countDownTimer.Dispose();
            }
            // Hides plPayInTime and restores btnSubmit, which BulitQRCode had disabled and
            // labelled "支付中……".
            plPayInTime.Visible = false;
            btnSubmit.Text = "确定";
            btnSubmit.Enabled = true;
            // tempNum goes back to 120 together with the button reset, so a later payment page
            // starts from the same value.
            tempNum = 120;
        }

        /// <summary>
        /// 设置红包金额
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtHongbaoPay_TextChanged(object sender, EventArgs e)
        {
            // SYJE plus hongbaoValue, formatted to two decimals, is passed to ReinputActualPay
            // along with the typed text, and the result is written back. Assigning Text raises
            // this handler again only if the value changes, so it settles once the returned text
            // equals what is already shown.
            string newActualPay = (SYJE + hongbaoValue).ToString("0.00");
            txtHongbaoPay.Text = ReinputActualPay(newActualPay, txtHongbaoPay.Text.Trim());
            AddHongbaoToList();
        }

        /// <summary>
        /// Reports a payment result for _orderid to alipayOrder.do. Status is "1" only when
        /// Alipaystatus is exactly "TRADE_SUCCESS", otherwise "0". An empty amount is sent as 0;
        /// other text goes through double.Parse, which throws on non-numeric input. alipayortenpay
        /// is set before the request is made.
        /// </summary>
        private void alipayOrder(string Alipayamount, string Alipaystatus, string Alipayaccount)
        {
            alipayortenpay = true;

            // The fee the customer typed takes precedence over the order total. Several methods
            // here use the same fallback to compute the refundable amount.
            string actualPay = string.IsNullOrEmpty(txtCustomerFee.Text.Trim()) ? lblTotalAmount.Text.Trim() : txtCustomerFee.Text.Trim();

            //处理支付宝返回结果
            string url = OPStaticVar.ServiceOnlineUrl + "/online/alipayOrder.do";
            MerOrder order = new MerOrder();
            order.Merid = OPStaticVar.MerID;
            order.Storecode = OPStaticVar.LoginUserInfo.Storecode;
            order.Orderid = _orderid;
            order.Alipayamount = string.IsNullOrEmpty(Alipayamount) ? 0 : double.Parse(Alipayamount);
            order.Alipayaccount = Alipayaccount;
            order.Alipaystatus = Alipaystatus;
            order.Ordercredit = string.IsNullOrEmpty(_score) ? 0 : double.Parse(OPCommon.Convert2String(_score));
            order.Refundablecredit = string.IsNullOrEmpty(_score) ? 0 : double.Parse(OPCommon.Convert2String(_score));//可退化积分
            order.Refundableamount = string.IsNullOrEmpty(actualPay) ? 0 : double.Parse(actualPay);//可退货金额
            order.Status = Alipaystatus == "TRADE_SUCCESS" ? "1" : "0";

            string postDate = HttpHelper.SendPostHttpRequest(url, order);

            AlipayOrderResponse alipayOrder = XmlHelper.GetInstance().TurnXmlToClass<AlipayOrderResponse>(postDate, com.etnetera.EncodeType.HASH);
        }

        /// <summary>
        /// Fills a PrinterParam for a QR receipt, downloads the QR image from
        /// pbcodeimage.ImageLocation, and prints through PrinterQRCodeNote with a flag that depends
        /// on consumetype.
        /// </summary>
        private void AliPayPrePrint(string consumingtype)
        {
            PrinterParam pparam = new PrinterParam();
            pparam.PaymentItem = "0";
            pparam.ValueCardno = _orderid;
            // Removing the first two characters of a "yyyy-MM-dd HH:mm:ss" string leaves a
            // two-digit year, in the form "yy-MM-dd HH:mm:ss".
            string now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            pparam.PrintDate = now.Substring(2, now.Length - 2);
            pparam.Summary = OPStaticVar.LoginUserInfo.Username;
            pparam.OrderItem = consumingtype;
            double payMoney = Convert.ToDouble(lbmoney.Text.Trim());
            string detail = string.Empty;
            int sumnum = 0;
            double total = 0;
            pparam.Membername = sumnum.ToString();
            pparam.ActualAmt = payMoney.ToString("0.00");
            pparam.Discountmoney = (realamount - payMoney).ToString("0.00") + "\r\n";
            string qrUrl = pbcodeimage.ImageLocation;
            // The image is downloaded synchronously on the calling thread, so an unreachable URL
            // throws out of this method before anything prints.
            Stream responseStream = WebRequest.Create(qrUrl).GetResponse().GetResponseStream();
            Image tmpImage = Image.FromStream(responseStream);
            imageQR = tmpImage;
            if (imageQR != null)
            {
                // "消费收银" prints itemised lines from _recordlist. "快速收银" and "线上订单" print without
                // them. Any other consumetype prints nothing.
                if (consumetype == "消费收银")
                {
                    foreach (MerConsumingRecord consumingRecord in _recordlist)
                    {
                        detail = detail + consumingRecord.Proname + "\r\n";
                        //小票上打印个行数
                        double proprice = consumingRecord.Price;
                        int amount = Convert.ToInt32(consumingRecord.Amount);
                        double subtotal = consumingRecord.Price * consumingRecord.Amount;
                        sumnum += amount;
                        total += subtotal;
                        // Each row is Proid padded to 6 characters, unit price to 8, quantity to
                        // 4, then the subtotal. Example: price 12.5 with quantity 2 gives "12.50",
                        // "2" and "25.00". Sumnum uses "0.00" format, so three items print as
                        // "3.00".
                        detail = detail + consumingRecord.Proid.PadRight(6) + proprice.ToString("0.00").PadRight(8)
                                 + amount.ToString().PadRight(4) + subtotal.ToString("0.00") + "\r\n";
                    }
                    pparam.Sumnum = sumnum.ToString("0.00");
                    pparam.Sum = total.ToString("0.00");
                    pparam.OrderItem = detail;
                    
                    PrinterQRCodeNote.PrintSmallNote(pparam, PrinterFlag.conPayPrint, imageQR);
                }
                else if (consumetype == "快速收银" || consumetype == "线上订单")
                {
                    PrinterQRCodeNote.PrintSmallNote(pparam, PrinterFlag.otherPayPrint, imageQR);//快速收银和扫二维码收银接口相同
                }
            }
            else
            {
                MessageBox.Show("请重新生成二维码！");
            }
        }

        /// <summary>
        /// Draws the pre-print text at the top left and the downloaded QR image at 180 by 180 below
        /// it. The image's y offset is 300 plus 30 per item row; for example, three items place it
        /// at 390. An empty ImageLocation draws nothing.
        /// </summary>
        private void pd_PrintPage(object sender, PrintPageEventArgs e)
        {
            //下载含有二维码的图片

            if (!string.IsNullOrEmpty(pbcodeimage.ImageLocation))
            {
                string qrUrl = pbcodeimage.ImageLocation;
                Stream responseStream = WebRequest.Create(qrUrl).GetResponse().GetResponseStream();
                Image preimage = Image.FromStream(responseStream);

                int row = 0;
                string prePrintStr = getAliPayPrePrintStr(out row);

                e.Graphics.DrawString(prePrintStr, new Font("宋体", 9), new Pen(Color.Gray).Brush, 0, 0);

                int iy = 300 + 30 * row;
                e.Graphics.DrawImage(preimage, 0, iy, 180, 180);
            }
        }

        /// <summary>
        /// 毫米转成Hundredths of an inch
        /// 1英寸等于25.4毫米
        /// </summary>
        /// <param name="cm"></param>
        /// <returns></returns>
        private int getYc(double cm)
        {
            // The cast truncates the quotient before the multiplication, so every result is a
            // whole multiple of 100. For example, 50 mm gives 1.96, truncated to 1, giving 100.
            return (int)(cm / 25.4) * 100;//Hundredths of an inch
        }

        /// <summary>
        /// 生成预打印小票内容
        /// </summary>
        /// <returns></returns>
        private string getAliPayPrePrintStr(out int row)
        {
            // Builds one detail line pair per record in _recordlist and counts the records in row,
            // which pd_PrintPage uses to place the QR image. It then fills the
            // OPStaticVar.AliPayPre template. The {10} placeholder gets two decimals, but {11}
            // uses default formatting, so a total of 25 prints as "25.00" and "25".
            string _actualPay = string.IsNullOrEmpty(txtCustomerFee.Text.Trim()) ? lblTotalAmount.Text.Trim() : txtCustomerFee.Text.Trim();
            string source = string.Empty;
            string oNumber = _orderid;
            string summary = OPStaticVar.LoginUserInfo.Username;
            string printdate = DateTime.Now.ToString();
            string detail = string.Empty;
            int sumnum = 0;
            double total = 0;
            row = 0;

            foreach (MerConsumingRecord item in _recordlist)
            {
                detail = detail + item.Proname + "\r\n";
                double proprice = item.Price;
                int amount = (int)item.Amount;
                double subtotal = item.Price * item.Amount;
                sumnum += amount;
                total += subtotal;
                detail = detail + item.Proid + " " + proprice.ToString("0.00") + "    " + proprice.ToString("0.00") 
                    + "    " + amount.ToString() + "  " + subtotal.ToString("0.00") + "\r\n";
                row = row + 1;
            }

            string atemplatePath = OPStaticVar.AliPayPre;
            string prePrintStr = string.Empty;
            // The template is read again on every call, and a missing file makes StreamReader
            // throw. Every line, including the last, gets "\r\n" appended before the placeholders
            // are replaced.
            using (StreamReader sr = new StreamReader(atemplatePath))
            {
                string line;
                while ((line = sr.ReadLine()) != null)
                {
                    prePrintStr = prePrintStr + line + "\r\n";
                }

                //替换模板文件里的内容
                prePrintStr = prePrintStr.Replace("{1}", OPStaticVar.MerName + OPStaticVar.LoginUserInfo.Storename);
                prePrintStr = prePrintStr.Replace("{3}", "0");//单号
                prePrintStr = prePrintStr.Replace("{4}", oNumber);
                prePrintStr = prePrintStr.Replace("{5}", printdate);
                prePrintStr = prePrintStr.Replace("{6}", summary);
                prePrintStr = prePrintStr.Replace("{8}", detail);
                prePrintStr = prePrintStr.Replace("{9}", sumnum.ToString());//数量
                prePrintStr = prePrintStr.Replace("{10}", total.ToString("0.00"));//金额
                prePrintStr = prePrintStr.Replace("{11}", total.ToString());
                prePrintStr = prePrintStr.Replace("{12}", "0.00");//应收优惠合计
                return prePrintStr;
            }
        }

        /// <summary>
        /// Sends the document straight to the default printer. The paper is a custom 200 by 800
        /// size in hundredths of an inch (2 by 8 inches), with fixed margins. Page content comes
        /// from AliPay_PrintPage. If printing throws, the message is shown and OnEndPrint is called
        /// on the document's print controller.
        /// </summary>
        private void AliPayPrint()
        {
            PrintPreviewDialog printPreviewDialog = new PrintPreviewDialog();
            PrintDocument recordDoc = new PrintDocument();
            //控制纸张大小
            Margins margins = new Margins(20, 10, 20, 10);
            recordDoc.DefaultPageSettings.Margins = margins;
            PaperSize paperSize = new PaperSize("First custom size", 200, 800);
            recordDoc.DefaultPageSettings.PaperSize = paperSize;
            //打印
            recordDoc.PrintPage += AliPay_PrintPage;
            printPreviewDialog.Document = recordDoc;
            try
            {
                recordDoc.Print();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "打印出错",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                recordDoc.PrintController.OnEndPrint(
                    recordDoc, new PrintEventArgs());
            }
        }

        private void AliPay_PrintPage(object sender, PrintPageEventArgs e)
        {
            string printStr = getAliPayPrintStr();

            e.Graphics.DrawString(printStr, new Font("宋体", 9), new Pen(Color.Black).Brush, 0, 0);
        }

        /// <summary>
        /// Fills the OPStaticVar.AliPay template. The amount is _amount for quick or online orders,
        /// the actual-pay text for "消费收银", and 0 for any other consumetype. pay_type 0 gives an
        /// Alipay barcode title, 1 a WeChat barcode title, and any other value an empty title. The
        /// store name is centred to OPStaticVar.TicketLineLength.
        /// </summary>
        private string getAliPayPrintStr()
        {
            string printStr = string.Empty;
            string _actualPay = string.IsNullOrEmpty(txtCustomerFee.Text.Trim()) ? lblTotalAmount.Text.Trim() : txtCustomerFee.Text.Trim();

            string oNumber = _orderid;
            // Order ids longer than 18 characters are split onto two lines; only characters 18 to
            // 20 go on the second line.
            if (_orderid.Length > 18)
            {
                // Example: a 22-character id prints 18 characters, then a line break and five
                // spaces, then characters 18 to 20 (Math.Min(3, 4) is 3); a 20-character id prints
                // only its last 2 on the second line.
                oNumber = _orderid.Substring(0, 18) + "\r\n     " + _orderid.Substring(18, Math.Min(3, _orderid.Length - 18));
            }
            else
            {
                oNumber = _orderid;
            }

            string summary = OPStaticVar.LoginUserInfo.Username;
            string now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            string printdate = now.Substring(2, now.Length - 2);
            string mName = string.Empty;
            if (_mem != null && !string.IsNullOrEmpty(_mem.Membercode))
            {
                mName = _mem.Membercode;
            }
            string lastscore = _mem != null ? _mem.Sumscore.ToString() : "";
            double amt = _amount != null ? Convert.ToDouble(_amount) : 0.0;
            string score = _score;
            string termid = OPStaticVar.TermID; //设备终端号
            string ordercode = string.Empty;
            double payMoney = 0;
            if (consumetype == "快速收银" || consumetype == "线上订单")
            {
                payMoney = Convert.ToDouble(_amount);
            }
            else if(consumetype == "消费收银")
            {
                payMoney = Convert.ToDouble(_actualPay);
            }

            string templatePath = OPStaticVar.AliPay;
            using (StreamReader sr = new StreamReader(templatePath))
            {
                string line;
                while ((line = sr.ReadLine()) != null)
                {
                    printStr = printStr + line + "\r\n";
                }
                string aliPayTitle = "";
                if (pay_type == 0)
                {
                    aliPayTitle = "支付宝条码           " + payMoney.ToString("0.00");
                }
                else if (pay_type == 1)
                {
                    aliPayTitle = "微信条码           " + payMoney.ToString("0.00");
                }
                string cName = OPCommon.CreateInstance().CenterAlignedString(
                    OPStaticVar.MerName + OPStaticVar.LoginUserInfo.Storename,
                    OPStaticVar.TicketLineLength);
                printStr = printStr.Replace("{0}", oNumber);
                printStr = printStr.Replace("{1}", summary);
                printStr = printStr.Replace("{2}", printdate);
                printStr = printStr.Replace("{3}", aliPayTitle);
                printStr = printStr.Replace("{5}", consumetype);
                printStr = printStr.Replace("{10}", payMoney.ToString("0.00"));
                printStr = printStr.Replace("{11}", payMoney.ToString("0.00"));
                printStr = printStr.Replace("{20}", cName);
                printStr = printStr.Replace("{30}", OPStaticVar.MerID);
                return printStr;
            }
        }

        /// <summary>
        /// 查询交易
        /// </summary>
        /// <returns>支付状态</returns>
        public string Query()
        {
            // Posts an "orderquery" request for _orderid, with Paymethod "zfb", to payEntry.do.
            // The reply is parsed with ENCRYPT rather than HASH. It returns the reply's
            // Tradestate, or an empty string if the reply cannot be parsed.
            string amount = string.IsNullOrEmpty(txtCustomerFee.Text.Trim()) ? lblTotalAmount.Text.Trim() : txtCustomerFee.Text.Trim();
            string status = string.Empty;

            PayRequest ord = new PayRequest();
            ord.Merid = OPStaticVar.MerID;
            ord.Orderid = _orderid;
            ord.Paymethod = "zfb";
            ord.Funname = "orderquery";//查询订单
            string url = OPStaticVar.ServiceOnlineUrl + "online/payEntry.do";
            string postDate = HttpHelper.SendPostHttpRequest(url, ord);  //加密

            TenPayResponse res = XmlHelper.GetInstance().TurnXmlToClass<TenPayResponse>(postDate, com.etnetera.EncodeType.ENCRYPT);
            if (res != null)
            {
                status = res.Tradestate;
            }
            return status;
        }

        private void OnTimedEvent(Object source, System.Timers.ElapsedEventArgs e)
        {
            // Each poll calls Query. Any status other than TRADE_SUCCESS, compared
            // case-insensitively, does nothing, and the timers keep running for the next tick.
            string status = Query();
            //实收金额
            string amount = string.IsNullOrEmpty(txtCustomerFee.Text.Trim()) ? lblTotalAmount.Text.Trim() : txtCustomerFee.Text.Trim();
                        if (status.ToUpper().Equals("TRADE_SUCCESS"))//交易支付成功
                        {
                            //关闭定时器
                            aTimer.Stop();
                            // Both timers are stopped before the order is reported and the form
                            // closes, so polling and the countdown end with the payment.
                            countDownTimer.Stop();

                            #region//提示付款成功信息
                            string show = string.Empty;
                            string customer = string.Empty;
                            // The amount shown comes from lbcapneedpay and fills both the
                            // receivable line and the received line of the message.
                            amount = lbcapneedpay.Text.Trim();
                            string payTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            if (_mem == null)
                            {
                                customer = "散客";
                            }
                            else
                            {
                                // A member whose Truename is empty or the literal text "null" is
                                // shown as a walk-in customer.
                                customer = string.IsNullOrEmpty(_mem.Truename) || _mem.Truename.Equals("null") ? "散客" : "会员" + _mem.Truename;
                            }
                            show = show + customer + "已经结账！\r\n";
                            show = show + "单号：" + _orderid + "\r\n";
                            show = show + "结账时间：" + payTime + "\r\n";
                            show = show + "应收金额：" + amount + "元\r\n";
                            show = show + "实收金额：" + amount + "元(支付宝条码）\r\n";
                            #endregion

                            // alipayOrder and the button text are run through Invoke, so they
                            // execute on the form's thread, since they read and change controls.
                            this.Invoke(new Action(() =>
                                {
                                    //处理支付宝支付结果，更新订单
                                    alipayOrder("", status, "");
                                    btnSubmit.Text = "支付成功……";
                                }));

                            // The message box blocks this handler until it is dismissed. Printing
                            // and closing the form happen only after that.
                            MessageBox.Show(show, OPStaticVar.TipTitle);

                            // When _ca is set, it receives the payment line ("支付宝条码" padded to 13
                            // characters, the amount, and a line break), the order time and the
                            // fee, and prints through SetAndPrint. Otherwise, if _qp, _oc or _nuo
                            // is set, the same line goes into consumType for doPrint.
                            if (_ca != null)
                            {
                                string aliPayAmount = "支付宝条码".PadRight(13) + OPCommon.Convert2String(amount) + "\r\n";
                                _ca._consumType = aliPayAmount;//记录会员消费方式，方便传参

                                _ca.orderTime = payTime;//记录订单时间
                                _ca._customfee = OPCommon.Convert2String(amount);

                                _ca.SetAndPrint(_score);
                            }
                            else if (_qp != null || _oc != null || _nuo != null)
                            {
                                consumType = "支付宝条码".PadRight(13) + OPCommon.Convert2String(amount) + "\r\n";
                                //处理打印报表
                                doPrint();
                            }
                            // Resets pay_type to 0, which getAliPayPrintStr maps to the Alipay
                            // barcode title.
                            pay_type = 0;//初始化
                            //关闭二维码窗口
                            this.Invoke(new Action(() =>
                            {
                                this.Close();
                            }));
                        }
        }
        /// <summary>
        /// 是否有会员，精品和线上不需要判断有或者无会员
        /// </summary>
        /// <returns></returns>
        private bool hasCard(bool cardpay)
        {
            // Returns false only when cardpay is true and one of these holds: _tc is set with no
            // _cardtk2Str; _tc is null and _mem is null or has an empty Cardtrk2; or _mr is set.
            // When cardpay is false it always returns true.
            if (_tc != null && string.IsNullOrEmpty(_cardtk2Str))//收银有会员
            {
                //没有读取到可用磁道信息
                if (cardpay)
                {
                    return false;
                }
            }

            if (_tc == null)
            {
                if (_mem == null || _mem != null && string.IsNullOrEmpty(_mem.Cardtrk2))
                {
                    //没有读取到可用磁道信息
                    if (cardpay)
                    {
                        return false;
                    }
                }
            }

            if (_mr != null)//充值没有该选项
            {
                if (cardpay)
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Adds one button to plSelectPayment per fetched method, left to right from (3, 12),
        /// comparing method names case-insensitively. Card pay passes only through hasCard. The
        /// four online methods appear only when _ca, _qp, _nuo or _oc is set, and the two tenpay
        /// methods only when HasTenpay is true.
        /// </summary>
        private void InitPayMethod()
        {
            List<MerPaymethod> payMethodList = GetMerPaymethodList();
            if (payMethodList != null && payMethodList.Count > 0)
            {
                int X = 3;
                int Y = 12;
                int I = 0;
                string key = string.Empty;
                foreach (MerPaymethod paymethod in payMethodList)
                {
                    //有会员支付，才会显示会员支付方式按钮
                    if(hasCard(paymethod.method.ToLower().Equals("cardpay")))
                    {
                        if ((_ca != null || _qp != null || _nuo != null || _oc != null) 
                            || ( !paymethod.method.ToLower().Equals("alipay") 
                                && !paymethod.method.ToLower().Equals("createandpay") 
                                && !paymethod.method.ToLower().Equals("tenscancodepay")
                                && !paymethod.method.ToLower().Equals("tenbarcodepay")))
                        {
                            // HasTenpay sits on the left of the OR, so it sends its own request
                            // once for every method that reaches this check.
                            if (HasTenpay() || (!paymethod.method.ToLower().Equals("tenscancodepay") && !paymethod.method.ToLower().Equals("tenbarcodepay")))
                            {
                                key = "btn" + paymethod.method;//注意该处参数的命名，由方法名称+btn构成
                                ButtonX btn = new ButtonX();
                                btn.AccessibleRole = AccessibleRole.PushButton;
                                btn.ColorTable = eButtonColor.BlueWithBackground;
                                btn.Font = new Font("宋体", 10.5F);
                                btn.Location = new Point(X, Y);
                                btn.Name = key;
                                btn.Style = eDotNetBarStyle.StyleManagerControlled;
                                btn.TabIndex = 1;
                                btn.Text = paymethod.description;
                                // Buttons are 66 wide, or 86 for alipay and createandpay, and the
                                // next X is X plus the width plus 4. Example: cash then alipay
                                // places cash at 3, alipay at 73, and the next button at 163. A
                                // method with no matching case still gets a button, but with no
                                // Click handler.
                                I = 66;
                                switch (key.ToLower())
                                {
                                    case "btncardpay":
                                        btn.Click += new EventHandler(btnCardPay_Click);
                                        break;
                                    case "btncashpay":
                                        btn.Click += new EventHandler(btnCashPay_Click);
                                        break;
                                    case "btnbankpay":
                                        btn.Click += new EventHandler(btnBankPay_Click);
                                        break;
                                    case "btncheckpay":
                                        btn.Click += new EventHandler(btnCheckPay_Click);
                                        break;
                                    case "btnalipay":
                                        I += 20;
                                        btn.Click += new EventHandler(btnalipay_Click);
                                        break;
                                    case "btncreateandpay":
                                        I += 20;
                                        btn.Click += new EventHandler(btnCreateandpay_Click);
                                        break;
                                    case "btnotherpay":
                                        btn.Click += new EventHandler(btnOtherPay_Click);
                                        break;
                                    case "btntenscancodepay":
                                        btn.Click += new EventHandler(BulitQRCode);
                                        break;
                                    case "btntenbarcodepay":
                                        btn.Click += new EventHandler(btntenbarcodepayClick);
                                        break;
                                }
                                X = X + I + 4;            //将坐标值在本轮中顺延（右），顺延到下一个按钮
                                btn.Size = new Size(I, 40);
                                plSelectPayment.Controls.Add(btn);
                            }
                        }


                    }
                }
            }
        }

        /// <summary>
        /// Parses the reply's str field as "method,description" pairs separated by '|'; for
        /// example, "cashpay,现金|alipay,支付宝" yields two entries, and empty segments are skipped. A
        /// successful reply also sets OPStaticVar.CanCustomFee. Any failed or missing flag returns
        /// an empty list, not null.
        /// </summary>
        private List<MerPaymethod> GetMerPaymethodList()
        {
            List<MerPaymethod> payMethodList = new List<MerPaymethod>();
            GetPayMethodRequest getPayMethodRequest = new GetPayMethodRequest();
            getPayMethodRequest.merid = OPStaticVar.MerID;
            string url = OPStaticVar.ServiceOnlineUrl + "/online/GetPayMethodList.do";
            string postDate = HttpHelper.SendPostHttpRequest(url, getPayMethodRequest);
            GetPayMethodResponse getPayMethodResponse = XmlHelper.GetInstance().TurnXmlToClass<GetPayMethodResponse>(postDate, com.etnetera.EncodeType.HASH);
            if (getPayMethodResponse != null)
            {
                if (!string.IsNullOrEmpty(getPayMethodResponse.flags))
                {
                    if (getPayMethodResponse.flags.Equals("00"))
                    {
                        if (!string.IsNullOrEmpty(getPayMethodResponse.str))
                        {
                            string str = getPayMethodResponse.str;
                            //设置变量
                            OPStaticVar.CanCustomFee = getPayMethodResponse.cancustomfee;
                            string[] strArr = str.Split('|');
                            foreach (string s in strArr)
                            {
                                if (!string.IsNullOrEmpty(s))
                                {
                                    MerPaymethod paymethod = new MerPaymethod();
                                    string[] ss = s.Split(',');
                                    if (ss[0] != null && !string.IsNullOrEmpty(ss[0]))
                                    {
                                        paymethod.method = ss[0];
                                    }
                                    if (ss[1] != null && !string.IsNullOrEmpty(ss[1]))
                                    {
                                        paymethod.description = ss[1];
                                    }
                                    payMethodList.Add(paymethod);
                                }
                            }
                        }
                    }
                }
            }
            return payMethodList;
        }

        /// <summary>
        /// 判断门店是否开通财付通
        /// </summary>
        /// <returns></returns>
        private bool HasTenpay()
        {
            // Each call sends a new queryWeiXin.do request. It returns true only when the reply
            // flag is "00". Any exception is logged through cErrLog and gives false.
            bool hasWeiXin = false;
            try
            {
                MerRole mr = new MerRole();
                mr.Merid = OPStaticVar.MerID;
                string url = OPStaticVar.ServiceOnlineUrl + "online/queryWeiXin.do";
                string postDate = HttpHelper.SendPostHttpRequest(url, mr);
                MerEncriptInfo merEncriptInfo = XmlHelper.GetInstance().TurnXmlToClass<MerEncriptInfo>(postDate, com.etnetera.EncodeType.HASH);
                if (merEncriptInfo != null)
                {
                    if (merEncriptInfo.Flag.Equals("00"))
                    {
                        hasWeiXin = true;
                    }
                    else
                    {
                        hasWeiXin = false;
                    }
                }
                else
                {
                    hasWeiXin = false;
                }
            }
            catch (Exception ex)
            {
                hasWeiXin = false;
                cErrLog.WriteLog(ex.ToString());
            }
            return hasWeiXin;
        }

        /// <summary>
        /// Calls updateOrderAmount, then sets _paymethod to "wx" and fills the WeChat panel labels.
        /// It parses the shown amount into tenpaySmAmt (0 if unparsable) and opens plTenpaySM
        /// before PrePay runs. A merchant name longer than 15 characters is cut to its first 13
        /// plus "...".
        /// </summary>
        public void BulitQRCode(object sender, EventArgs e)
        {
            updateOrderAmount();
            _paymethod = "wx";//微信条码
            lblTenpayFee.Text = string.IsNullOrEmpty(txtCustomerFee.Text.Trim())
                ? lblTotalAmount.Text.Trim()
                : txtCustomerFee.Text.Trim();
            if (OPStaticVar.MerName.Length > 15)
            {
                lblTenpaySeller.Text = OPStaticVar.MerName.Substring(0, 13) + "...";
            }
            else
            {
                lblTenpaySeller.Text = OPStaticVar.MerName;
            }

            lblTenpayOrderid.Text = _orderid;
            lblTenpayTradeDate.Text = DateTime.Now.ToString();
            currentPayment = "tenpayforsaoma"; //支付方式为扫码支付

            double.TryParse(string.IsNullOrEmpty(txtCustomerFee.Text.Trim())
                ? lblTotalAmount.Text.Trim()
                : txtCustomerFee.Text.Trim(), out tenpaySmAmt);

            TranslatePage(plTenpaySM, "微信扫码支付");
            string url = PrePay();
            // An empty URL from PrePay stops here: no timers start and the submit button stays
            // enabled. A reply of "2011" leaves the QR image unchanged but still starts polling.
            if (!string.IsNullOrEmpty(url))
            {
                if (!url.Equals("2011"))
                    pbTenpayQRCode.ImageLocation = url;
                btnSubmit.Text = "支付中……";
                btnSubmit.Enabled = false;

                // Handlers are added each time this runs; they are removed first so each fires
                // once per tick.
                aTimer.Elapsed -= new System.Timers.ElapsedEventHandler(OnTenPaySMTimedEvent);
                aTimer.Elapsed += new System.Timers.ElapsedEventHandler(OnTenPaySMTimedEvent);
                countDownTimer.Tick -= new EventHandler(countDownTimer_Tick);
                countDownTimer.Tick += new EventHandler(countDownTimer_Tick);
                // The countdown ticks every second, and OnTenPaySMTimedEvent checks the payment
                // every 5 seconds until btnChangeOther_Click or a handler stops the timers.
                countDownTimer.Interval = 1000;
                countDownTimer.Start();
                aTimer.Interval = 5000;//5 seconds
                aTimer.Enabled = true;
                aTimer.Start();

            }
        }
       
    }
}
