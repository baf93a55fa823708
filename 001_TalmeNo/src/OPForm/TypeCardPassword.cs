using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using TalmeNo.Common.Util;
using TalmeNo.Models;

namespace TalmeNo.OPForm
{
    /// <summary>
    /// 输入储值卡密码
    /// Refunds an order paid by stored-value card: the back office checks the card password and
    /// moves the card balance and points back. Opened from the return screen (with the remaining
    /// goods of the order) or from the quick refund screen.
    /// </summary>
    public partial class TypeCardPassword : Office2007Form
    {
        private Refund _refund;
        private QuickRefund _qr;
        private string _total;
        private string _orderid;
        private string _membercode;
        private string _cardno;
        private string _cardtrk2;
        private string _details;
        private Mermemberinfo _member;

        /// <summary>
        /// Shared by both public constructors so the amount label is always set and order, member
        /// and amount are always stored before either refund path adds its own fields.
        /// </summary>
        private TypeCardPassword(string total, string orderid, Mermemberinfo member)
        {
            InitializeComponent();
            CenterToScreen();
            _total = total;
            _orderid = orderid;
            _member = member;
            lblAmount.Text = "退款金额：" + total + "元";
        }

        // 消费退货
        public TypeCardPassword(Refund refund, string total, string orderid, Mermemberinfo member, string details)
            : this(total, orderid, member)
        {
            _refund = refund;
            _details = details;
            // With no member, the member code sent is "0" and the card number and track data are
            // empty strings rather than null.
            _membercode = member == null ? "0" : member.Username;
            _cardno = member == null ? "" : member.Cardno;
            _cardtrk2 = member == null ? "" : member.Cardtrk2;
        }

        // 快速退款
        public TypeCardPassword(QuickRefund qr, string total, string orderid, string membercode, string cardno, string cardtrk2, Mermemberinfo member)
            : this(total, orderid, member)
        {
            _qr = qr;
            _membercode = membercode;
            _cardno = cardno;
            _cardtrk2 = cardtrk2;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtPassword.Text.Trim()))
            {
                MessageBox.Show("密码不能为空！", OPStaticVar.TipTitle);
                return;
            }

            MerOrder order = new MerOrder();
            order.Merid = OPStaticVar.MerID;
            order.Orderid = _orderid;
            if (_qr != null)
            {
                // Only the quick refund path sends the order id a second time as Hangaoorderid;
                // the return screen leaves it unset.
                order.Hangaoorderid = _orderid;
            }
            order.Szmoney = _total;
            order.Membercode = _membercode;
            order.Creator = OPStaticVar.LoginUserInfo.Username;
            order.Storecode = OPStaticVar.LoginUserInfo.Storecode;
            order.Szcardno = _cardno;
            order.Szcardtrk2 = _cardtrk2;
            order.Szpasswd = txtPassword.Text.Trim();
            order.Orderdetailstr = _details;
            string url = OPStaticVar.ServiceOnlineUrl + "dataSynchronization/returnofthegoods.do";
            string returnString = HttpHelper.SendPostHttpRequest<MerOrder>(url, order);
            MerEncriptInfo encriptinfo = XmlHelper.GetInstance().TurnXmlToClass<MerEncriptInfo>(returnString, com.etnetera.EncodeType.HASH);
            // An unreadable or empty reply is reported as a network problem, and the form stays
            // open so the cashier can retry.
            if (encriptinfo == null)
            {
                MessageBox.Show("网络异常，请检查你的网络设备！", OPStaticVar.TipTitle);
                return;
            }

            if (encriptinfo.Flag == "00")
            {
                MessageBox.Show("退款成功，已退金额" + _total + "元！", OPStaticVar.TipTitle);
                double balance = 0;
                // If the balance or points cannot be parsed, they stay 0 instead of throwing.
                double.TryParse(encriptinfo.Szbalance, out balance);
                double sumscore = 0;
                double.TryParse(encriptinfo.Sumscore, out sumscore);
                // A non-null _refund means the form was opened from the return screen; otherwise
                // the quick refund screen is updated.
                if (_refund != null)
                {
                    // 退货界面读取余额、积分，刷新订单列表，之后可重打小票
                    _refund.balance = balance;
                    _refund.sumscore = sumscore;
                    _refund.printtime = DateTime.Now;
                    _refund.loadOrderList(0);
                    _refund.refreshFormFunctions(false, true);
                    // Stock is put back only when inventory is enabled.
                    if (OPCommon.HasInventory())
                    {
                        _refund.SaveSaleProductionReturn();
                    }
                }
                else
                {
                    // The quick refund screen shows the balance string exactly as returned, not
                    // the parsed number.
                    _qr.lblValue.Text = encriptinfo.Szbalance;
                    doPrint(encriptinfo, sumscore);
                }
                // Only a "00" reply closes the form with OK; every other reply leaves it open.
                DialogResult = DialogResult.OK;
                Close();
            }
            else if (encriptinfo.Flag == "55")
            {
                int resduedegree = 0;
                int.TryParse(encriptinfo.Residuedegree, out resduedegree);
                // A missing or unparseable remaining count also reads as 0, so it shows the locked
                // message.
                if (resduedegree == 0)
                {
                    MessageBox.Show("密码已经输错5次，卡已经被锁定！", OPStaticVar.TipTitle);
                }
                else
                {
                    MessageBox.Show("密码错误，已经输错" + encriptinfo.Mistaketimes + "次，还有" + resduedegree + "次！", OPStaticVar.TipTitle);
                }
                // The password is cleared only after a wrong-password reply.
                txtPassword.Text = "";
            }
            else if (encriptinfo.Flag == "100")
            {
                MessageBox.Show("输入的储值卡号与原订单卡号不符！", OPStaticVar.TipTitle);
            }
            else
            {
                MessageBox.Show(OPCommon.CreateInstance().GetHttpResponseTips(encriptinfo.Flag), OPStaticVar.TipTitle);
            }
        }

        /// <summary>
        /// 快速退款小票
        /// </summary>
        private void doPrint(MerEncriptInfo encriptinfo, double sumscore)
        {
            PrinterParam param = new PrinterParam();
            param.Slocaldate = encriptinfo.Slocaldate;
            param.Slocaltime = encriptinfo.Slocaltime;
            param.Szrrn = encriptinfo.Szrrn;
            param.OrderID = _orderid;
            param.Hangaoorderid = _orderid;
            param.Operateperson = OPStaticVar.LoginUserInfo.Username;
            param.PrintDate = DateTime.Now.ToString();
            // Card numbers of 10 or more characters keep the first 6 and last 4, e.g.
            // "1234567890123456" prints as "123456******3456". Shorter or empty numbers print
            // unmasked.
            param.ValueCardno = string.IsNullOrEmpty(_cardno) || _cardno.Length < 10 ? _cardno : _cardno.Substring(0, 6) + "******" + _cardno.Substring(_cardno.Length - 4, 4);
            // Padding to 15 characters lines the amount up in a column on the slip.
            param.PaymentItem = "储值卡支付".PadRight(15) + OPCommon.Convert2String(_total) + "\r\n";
            param.Sum = _total;
            // The amount is printed as a negative credit because money is going back to the card.
            param.Thiscredit = "-" + _total;
            param.Remainvalue = encriptinfo.Szbalance;
            param.Totalcredit = sumscore.ToString("0.00");
            Printer.PrintSmallNote(param, 7);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
