using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using TalmeNo.Common.Util;

namespace TalmeNo.OPForm
{
    /// <summary>
    /// 充值收款：现金、银行卡、支票收款，算出找零后交回充值窗体完成充值
    /// </summary>
    public partial class MemberRechargePay : Office2007Form
    {
        private MemberRecharge _mr;
        private ICCardConsume _icc;
        private double _amount;
        /// <summary>
        /// 0 会员充值，1 IC卡充值
        /// </summary>
        private int _type;

        /// <param name="mr">会员充值窗体</param>
        /// <param name="icc">IC卡业务窗体</param>
        /// <param name="cardno">卡号</param>
        /// <param name="amount">充值金额</param>
        /// <param name="type">0 会员充值，1 IC卡充值</param>
        public MemberRechargePay(MemberRecharge mr, ICCardConsume icc, string cardno, string amount, int type)
        {
            InitializeComponent();
            this.CenterToParent();
            _mr = mr;
            _icc = icc;
            _type = type;
            // An amount that does not parse leaves _amount at 0.
            double.TryParse(amount, out _amount);
            lblCardNo.Text = cardno;
            lblShouldPay.Text = _amount.ToString("0.00");
            //默认全部现金支付
            txtCashPay.Text = _amount.ToString("0.00");
        }

        /// <summary>
        /// 实收合计
        /// </summary>
        private double getActualPay()
        {
            double cash = 0, bank = 0, check = 0;
            // A blank or unparseable box counts as 0.
            double.TryParse(txtCashPay.Text.Trim(), out cash);
            double.TryParse(txtBankPay.Text.Trim(), out bank);
            double.TryParse(txtCheckPay.Text.Trim(), out check);
            return cash + bank + check;
        }

        private void txtPay_TextChanged(object sender, EventArgs e)
        {
            double changes = getActualPay() - _amount;
            // Change never goes negative: amount 100 with cash 80 and bank 50 shows 30.00; with
            // cash 80 alone, 0.00.
            lblChanges.Text = (changes > 0 ? changes : 0).ToString("0.00");
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Only the total is checked; any mix of cash, bank and check may cover the amount.
            if (getActualPay() < _amount)
            {
                MessageBox.Show("实付金额不足！", OPStaticVar.TipTitle);
                return;
            }
            // _icc is used only for type 1; any other type goes to the member recharge form.
            if (_type == 1)
            {
                _icc.RechargeIC(txtCashPay.Text.Trim(), txtBankPay.Text.Trim(), txtCheckPay.Text.Trim(), txtBankCardNo.Text.Trim(), lblChanges.Text);
            }
            else
            {
                _mr.RechargeFun(string.Empty, txtCashPay.Text.Trim(), txtBankPay.Text.Trim(), txtCheckPay.Text.Trim(), txtBankCardNo.Text.Trim(), lblChanges.Text, string.Empty);
            }
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
