/*
 * Runs an online refund for an existing order and prints a receipt for it. InitMemberinfo, which
 * is public, stores a member record in _mbb and fills the member labels. btnBill_Click asks the
 * service how the order was paid. Card-paid orders are passed to a TypeCardPassword dialog. Any
 * other order is refunded here with a second request, and on success the reply is copied into
 * param and doPrint runs. The payment and param fields carry data from btnBill_Click to doPrint,
 * so doPrint reads whatever the last refund left in them.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using TalmeNo.Common.Util;
using TalmeNo.Models;

namespace TalmeNo.OPForm
{
    /// <summary>
    /// 快速退款（联机）
    /// </summary>
    public partial class QuickRefund : Office2007Form
    {
        /// <summary>
        /// Stays null until InitMemberinfo receives a non-null member, so each use falls back to an
        /// empty card number or track, or to a total of "0.00".
        /// </summary>
        private Mermemberinfo _mbb;
        private string orderid = string.Empty;
        /// <summary>
        /// One receipt line: the payment label padded to 15 characters, then the amount and CRLF.
        /// Set in btnBill_Click and printed by doPrint.
        /// </summary>
        private string payment = string.Empty;
        public QuickRefund()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Reused across refunds. Its server date, time, expiry and reference fields change only on
        /// a successful non-card refund.
        /// </summary>
        private PrinterParam param = new PrinterParam();

        private void btnBill_Click(object sender, EventArgs e)
        {
            // Both fields are required, and whitespace alone counts as empty.
            if (String.IsNullOrEmpty(txtAmt.Text.Trim()) || String.IsNullOrEmpty(txtOrderid.Text.Trim()))
            {
                MessageBox.Show("请输入支付信息！", OPStaticVar.TipTitle);
                return;
            }

            MerOrder merOrder = new MerOrder();
            merOrder.Merid = OPStaticVar.MerID;
            merOrder.Hangaoorderid = txtOrderid.Text.Trim();
            // This first request sends only the merchant id and order id, to learn the payment
            // type.
            string url = OPStaticVar.ServiceOnlineUrl + "dataSynchronization/isCardpay.do";
            string xml = HttpHelper.SendPostHttpRequest<MerOrder>(url, merOrder);
            MerEncriptInfo merEncrypt = XmlHelper.GetInstance().TurnXmlToClass<MerEncriptInfo>(xml, com.etnetera.EncodeType.HASH);
            // Only Flag "00" with Payment "card" (compared case-insensitively) opens the password
            // dialog. A null reply or any other flag takes the non-card path.
            if (merEncrypt != null && merEncrypt.Flag == "00" && merEncrypt.Payment.ToLower() == "card")
            {
                payment = "储值卡支付".PadRight(15) + OPCommon.Convert2String(txtAmt.Text.Trim()) + "\r\n";
                // This branch neither prints nor updates labels itself. It hands the amount, order
                // id, member code, card data and this form to the dialog and waits for it to
                // close.
                TypeCardPassword typecardpassword = new TypeCardPassword(this, txtAmt.Text.Trim(), txtOrderid.Text.Trim(), lblMembercode.Text, _mbb == null ? "" : _mbb.Cardno, _mbb == null ? "" : _mbb.Cardtrk2,_mbb);
                typecardpassword.ShowDialog();
                
            }
            else
            {
                payment = "非卡支付".PadRight(15) + OPCommon.Convert2String(txtAmt.Text.Trim()) + "\r\n";
                MerOrder merOrder1 = new MerOrder();
                merOrder1.Orderid = txtOrderid.Text.Trim();
                orderid = merOrder1.Orderid;
                merOrder1.Szmoney = txtAmt.Text.Trim();
                merOrder1.Merid = OPStaticVar.MerID;
                merOrder1.Hangaoorderid = txtOrderid.Text.Trim();
                merOrder1.Membercode = lblMembercode.Text;
                merOrder1.Creator = OPStaticVar.LoginUserInfo.Username;
                merOrder1.Storecode = OPStaticVar.LoginUserInfo.Storecode;
                merOrder1.Szcardno = _mbb == null ? "" : _mbb.Cardno;
                merOrder1.Szcardtrk2 = _mbb == null ? "" : _mbb.Cardtrk2;
                // This path sends no card password, so it goes out empty.
                merOrder1.Szpasswd = "";
                string url1 = OPStaticVar.ServiceOnlineUrl + "dataSynchronization/returnofthegoods.do";
                string xml1 = HttpHelper.SendPostHttpRequest<MerOrder>(url1, merOrder1);
                MerEncriptInfo merEncrypt1 = XmlHelper.GetInstance().TurnXmlToClass<MerEncriptInfo>(xml1, com.etnetera.EncodeType.HASH);
                if (merEncrypt1 != null)
                {
                    if (merEncrypt1.Flag == "00")
                    {
                        // Set before doPrint runs, because doPrint prints this label as the
                        // remaining value.
                        lblValue.Text = merEncrypt1.Szbalance;
                        param.Slocaldate = merEncrypt1.Slocaldate;
                        param.Slocaltime = merEncrypt1.Slocaltime;
                        param.Sexpire = merEncrypt1.Sexpire;
                        param.Szrrn = merEncrypt1.Szrrn;
                        MessageBox.Show("退款成功，已退金额"+ txtAmt.Text.Trim() + "元！", OPStaticVar.TipTitle);
                        doPrint();
                    }
                    else if (merEncrypt1.Flag == "55")
                    {
                        string sm = "";
                        int z = 0;
                        // An unparsable Residuedegree leaves z at 0 and shows the locked message.
                        // For example, Residuedegree "2" and Mistaketimes "3" report three wrong
                        // tries with two left.
                        Int32.TryParse(merEncrypt1.Residuedegree, out z);
                        if (z == 0)
                            sm = "密码已经输错5次，卡已经被锁定！";
                        else
                            sm = "密码错误，已经输错" + merEncrypt1.Mistaketimes + "次，还有" + z + "次！";
                        MessageBox.Show(sm, OPStaticVar.TipTitle);
                    }
                    else
                    {
                        // Any other flag is turned into a message by GetHttpResponseTips.
                        MessageBox.Show(OPCommon.CreateInstance().GetHttpResponseTips(merEncrypt1.Flag), OPStaticVar.TipTitle);
                    }
                }
            }
        }
        public void InitMemberinfo(Mermemberinfo mem)
        {
            // A null member leaves the previous member and labels unchanged.
            if (mem != null)
            {
                _mbb = mem;
                lblName.Text = mem.Truename;
                lblMembercode.Text = mem.Username;
                lblLevel.Text = mem.Levelname;
                lblCardNO.Text = mem.Cardno;
                lblValue.Text = OPCommon.Convert2String(mem.Szbalance);
                
            }
        }
        /// <summary>
        /// 读卡
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReadCard_Click(object sender, EventArgs e)
        {
            // The fields below are cleared and re-enabled after the dialog closes, whatever it
            // returned.
            MemberLogin member = new MemberLogin(this,15);
            member.ShowDialog();
            txtOrderid.Enabled = true;
            txtOrderid.Text = "";
            txtAmt.Text = "";
            txtAmt.Enabled = true;
            btnBill.Enabled = true;
        }
        #region 金额转化为大写方法

        /// <summary>
        /// 金额转化为大写
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtAmt_TextChanged(object sender, EventArgs e)
        {
            // A trailing "." marks an unfinished decimal such as "12.", which shows the format
            // warning. "12.5" is converted normally.
            if (!txtAmt.Text.Trim().EndsWith("."))
            {
                ConvertNumToChinese n = new ConvertNumToChinese();
                lblChineseAmt.Text = n.ConvertSum(txtAmt.Text);
            }
            else
            {
                lblChineseAmt.Text = "您输入的金额格式不正确！";
            }
        }
        #endregion
        #region 打印

        /// <summary>
        /// 打印
        /// </summary>
        private void doPrint()
        {
            param.OrderID = txtOrderid.Text.Trim();
            param.Operateperson = OPStaticVar.LoginUserInfo.Username;
            param.PrintDate = DateTime.Now.ToString();
            // Keeps the first 6 and last 4 characters of the card number. For example, a
            // 16-character number prints as 6 digits, "******", then 4 digits; a number shorter
            // than 10 characters prints whole.
            param.ValueCardno = string.IsNullOrEmpty(lblCardNO.Text) ? "" : lblCardNO.Text.Length < 10 ? lblCardNO.Text : lblCardNO.Text.Substring(0, 6) + "******" + lblCardNO.Text.Substring(lblCardNO.Text.Length - 4, 4);
            param.PaymentItem = payment;
            param.Sum = txtAmt.Text.Trim();
            param.Hangaoorderid = txtOrderid.Text.Trim();
            // The refund prints as a negative credit, so "50" prints as "-50".
            param.Thiscredit = "-"+ txtAmt.Text.Trim();
            param.Remainvalue = lblValue.Text;
            // Formatted to two decimals, so a Sumscore of 3 prints as "3.00".
            param.Totalcredit = _mbb==null?"0.00":_mbb.Sumscore.ToString("0.00");
            Printer.PrintSmallNote(param, 7);
        }
        #endregion
    }
}
