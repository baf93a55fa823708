using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using TalmeNo.Common.Log;
using TalmeNo.Common.Util;

namespace TalmeNo.OPForm
{
    /// <summary>
    /// 刷卡退款
    /// Reads the stored-value card again before money goes back to it. Opened from the refund
    /// list, it refunds the card share of the order through the terminal and then books the
    /// refund in the list; DoBrushCard only reads the card for callers that refund themselves.
    /// </summary>
    public partial class BrushCard : Office2007Form
    {
        private RefundList _rl;
        private ConSumRecordList _csrl;
        private double _total;
        private double _amount;
        private string _orderid;
        private string _referno;
        private string _termdate;
        private string _invoiceno;
        private string _type;

        private BrushCard()
        {
            InitializeComponent();
            CenterToScreen();
        }

        public BrushCard(RefundList rl, ConSumRecordList csrl, double total, double amount, string orderid, string referno, string termdate, string invoiceno, string type)
            : this()
        {
            _rl = rl;
            _csrl = csrl;
            _total = total;
            _amount = amount;
            _orderid = orderid;
            _referno = referno;
            _termdate = termdate;
            _invoiceno = invoiceno;
            _type = type;
            lblAmount.Text = "退卡金额：" + amount.ToString("0.00") + "元";
        }

        /// <summary>
        /// 请用户重新刷卡，取消时返回false
        /// </summary>
        public static bool DoBrushCard(out string cardno, out string trkVal)
        {
            cardno = trkVal = "";
            BrushCard form = new BrushCard();
            // The private constructor leaves _rl null, so OK only returns the typed values.
            if (form.ShowDialog() != DialogResult.OK)
            {
                return false;
            }
            cardno = form.txtCardno.Text.Trim();
            // trkVal carries the password box text.
            trkVal = form.txtPassword.Text.Trim();
            return true;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtCardno.Text.Trim()))
            {
                MessageBox.Show("请刷卡！", OPStaticVar.TipTitle);
                return;
            }
            // Without a refund list the form only reads the card, as DoBrushCard needs. It closes
            // with OK and the caller does the refund.
            if (_rl == null)
            {
                DialogResult = DialogResult.OK;
                return;
            }
            try
            {
                // The amount goes to the terminal with two decimals, for example 12.5 as "12.50".
                // The reference number and terminal date identify the original sale.
                CardTrans from = new CaiShenMIS().Refund(txtCardno.Text.Trim(), txtPassword.Text.Trim(), _amount.ToString("0.00"), _referno, _termdate);
                // Any code other than "00" leaves the refund list unbooked and the form open.
                if (from.szRetCode != "00")
                {
                    MessageBox.Show("退款失败：" + (string.IsNullOrEmpty(from.szErrStr) ? "储值卡退款失败" : from.szErrStr), OPStaticVar.TipTitle);
                    return;
                }
                // "all" refunds the whole order, "part" the checked lines.
                if (_type == "all")
                {
                    _rl.FullReturnMoney();
                }
                else
                {
                    _rl.PartReturnMoney();
                }
                MessageBox.Show("退款成功，卡内余额：【" + from.szBalance + "】元！", OPStaticVar.TipTitle);
                // Reloads the consumption list from page 0 so the refunded order shows before both
                // forms close.
                _csrl.getConsumList(0);
                _rl.Close();
                Close();
            }
            catch (Exception ex)
            {
                cErrLog.WriteLog("储值卡退款失败：" + ex.ToString());
                MessageBox.Show("储值卡退款失败！", OPStaticVar.TipTitle);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
