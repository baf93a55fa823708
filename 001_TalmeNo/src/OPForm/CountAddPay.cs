/*
 * A payment dialog that takes one amount due and lets the cashier split it across stored-value
 * card, cash, bank card, points and an "other" amount, with the change recomputed each time one of
 * those fields is edited. The constructor loads the member's points balance and points rate, and
 * prefills either the card or the cash field with the full amount. Confirm checks the split, saves
 * staff commission rows and returns DialogResult.OK. CardsPay and InsertPaymentRecords are public
 * and are not called inside the form. CardsPay sets invoiceNo and batchNo, which
 * InsertPaymentRecords writes, so the card charge has to come first for those two values to be
 * recorded.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using TalmeNo.Common.DB.Service;
using TalmeNo.Common.Util;
using TalmeNo.Models;

namespace TalmeNo.OPForm
{
    public class CountAddPay : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Calling form, kept as passed in.
        /// </summary>
        private CountAdd _ca;
        /// <summary>
        /// Amount due as text; saveStaffCommision uses it as the base for percentage commission.
        /// </summary>
        private string _cash;
        private string _cardNo;
        private System.Text.StringBuilder _sbStr;//员工提成
        private string _hcode;
        private string _memCode;
        /// <summary>
        /// Commission rule; when null, the commission rows get no history id and no amount.
        /// </summary>
        private  MerPrepaidCommision _mpc = null;

        private DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX2;
        private System.Windows.Forms.Label lblMemPwd;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.LabelX lblAmountReceivable;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX lbChange;
        private DevComponents.DotNetBar.LabelX labelX5;
        private TalmeNo.Common.Control.TextBoxEx txtcardno;
        private TalmeNo.Common.Control.TextBoxEx txtMemPwd;
        private TalmeNo.Common.Control.DecimalTextBoxEx txtCardPay;
        private TalmeNo.Common.Control.TextBoxEx txtCardNote;
        private TalmeNo.Common.Control.DigitalTextBoxEx txtBankNum;
        private TalmeNo.Common.Control.DecimalTextBoxEx textBoxX4;
        private TalmeNo.Common.Control.DecimalTextBoxEx textBoxX3;
        private TalmeNo.Common.Control.DecimalTextBoxEx txtInCash;
        private DevComponents.DotNetBar.LabelX lblMaxScore;
        private DevComponents.DotNetBar.LabelX lblCurrentScore;
        private DevComponents.DotNetBar.LabelX labelX13;
        private TalmeNo.Common.Control.DecimalTextBoxEx txtScorePay;
        private DevComponents.DotNetBar.LabelX lblYuan;
        private DevComponents.DotNetBar.LabelX lblMoneyToScore;
        private DevComponents.DotNetBar.LabelX lblLike;
        private DevComponents.DotNetBar.LabelX labelX14;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Main constructor. cardNo is empty when the member has no stored-value card; memCode is
        /// the member username used for the points lookup and the commission rows.
        /// </summary>
        public CountAddPay(CountAdd ca, string cash, string score, System.Text.StringBuilder sbStr,MerPrepaidCommision mpc,string memCode,string cardNo)
        {
            this._ca = ca;
            this._cardNo = cardNo;
            this._sbStr = sbStr;
            this._mpc = mpc;
            this._cash = cash;
            this._memCode = memCode;
            this.InitializeComponent();
            this.CenterToParent();
            this.txtCardPay.Focus();
            this.lblAmountReceivable.Text = cash;

            if (!string.IsNullOrEmpty(cardNo))
            {
                // A non-empty cardNo must contain '=', because IndexOf returns -1 otherwise and
                // Substring throws; only the part before the first '=' is shown, so "123=45"
                // displays "123".
                this.txtcardno.Text = cardNo.Substring(0, cardNo.IndexOf("="));
                // With a card present, the whole amount due defaults to the card field; otherwise
                // it defaults to cash.
                this.txtCardPay.Text = cash;
            }
            else
            {
                this.txtInCash.Text = cash;
            }

            MemberRegistService mrs = new MemberRegistService();

            Mermemberinfo m = new Mermemberinfo();
            m.Username = memCode;
            m.Merid = OPStaticVar.MerID;
           // The lookup result replaces m, so the level-based points rate and the points balance
           // come from the returned object.
           m= mrs.GetMemberInfoAndLevelByUsername(m);
           // Stored before any points are typed, because txtScorePay_TextChanged reads it on every
           // edit.
           scorePerYuan = m.Scoreperyuan;

           // Kept with two decimals; buttonX2_Click parses this label back as the member's points
           // balance.
           this.lblMaxScore.Text = m.Sumscore.ToString("0.00");

            //积分兑换现金已关闭,则禁用积分抵扣
            if (m.Enablescorepay == "1")
            {
                this.txtScorePay.Enabled = false;
                this.lblCurrentScore.Visible = false;
                this.lblMaxScore.Visible = false;
                this.lblMoneyToScore.Visible = false;
                this.lblLike.Visible = false;
                this.lblYuan.Visible = false;
            }


        }
        /// <summary>
        /// Parameterless constructor used by the designer; every payment field stays unset.
        /// </summary>
        public CountAddPay()
        {
            this.InitializeComponent();
            this.CenterToParent();
        }
        /// <summary>
        /// Shorter constructor that sets no cash, commission list, rule, member code or points
        /// rate. scorePerYuan stays 0, so any edit to the points field shows the set-up message and
        /// locks the field.
        /// </summary>
        public CountAddPay(CountAdd ca, string cash,string cardNo)
        {
            this._cardNo = cardNo;
            this._ca = ca;
            this.InitializeComponent();
            this.CenterToParent();
            this.lblAmountReceivable.Text = cash;
        }

        private void buttonX3_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //保存员工提成
        public void saveStaffCommision()
        {
            // Writes one commission row per staff id in _sbStr. Because the loop stops at Length -
            // 1, the last split element is skipped, so "E01,E02," yields two rows.
            MerStaffComsionService mscs = new MerStaffComsionService();
            string[] _empArray = this._sbStr.ToString().Split(new char[] { ',' });
            for (int i = 0; i < _empArray.Length - 1; i++)
            {
                MerStaffCommision msc = new MerStaffCommision();
                msc.Merid = OPStaticVar.MerID;
                msc.Staff_id = _empArray[i];

                if (_mpc != null)
                {
                    msc.History_id = _mpc.Ccode;
                    try
                    {
                        if (_mpc.Unit.EndsWith("%"))//百分比计算
                        {
                            string unit = _mpc.Unit.Replace("%", "");
                            // Percentage rule: a unit of "10%" on an amount due of "200" gives 200
                            // × 0.10 = 20.
                            msc.Commission_money = Convert.ToDouble(_cash) * (Convert.ToDouble(unit) / 100);
                        }
                        else //按元计算
                        {
                            string unit = _mpc.Unit.Replace("元", "");
                            // Fixed rule: "15元" gives 15 regardless of the amount due.
                            msc.Commission_money = Convert.ToDouble(unit);
                        }
                    }
                    catch (Exception)
                    {
                        // A unit or amount that cannot be parsed gives a commission of 0 rather
                        // than stopping the loop.
                        msc.Commission_money = 0;
                    }
                }
                msc.Commsion_type = "2";
                msc.Member_info_id = this._memCode;
                msc.Status = "0";

                // Insert errors are swallowed for each row, so one failing staff id does not block
                // the rows after it.
                try
                {
                    mscs.addMerStaffCommion(msc);
                }
                catch (Exception)
                {
                  
                }

            }
        }


        /// <summary>
        /// Confirm handler. Each field is parsed with a fallback of 0, and the checks then run in
        /// order: change against cash, points balance, total paid, card number, bank card number.
        /// The first failure shows a message and returns without closing.
        /// </summary>
        private void buttonX2_Click(object sender, EventArgs e)
        {
            double maxScore = 0;
            if (!double.TryParse(lblMaxScore.Text, out maxScore))
            {
                maxScore = 0;
            }


            double lblAmount = 0;
            if (!double.TryParse(lblAmountReceivable.Text, out lblAmount))
            {
                lblAmount = 0;
            }

            //找零
            double change = 0;
            if (!double.TryParse(lbChange.Text, out change))
            {
                change = 0;
            }

            double cardPay = 0;
            if (!double.TryParse(txtCardPay.Text, out cardPay))
            {
                cardPay = 0;
            }

            double inCash = 0;
            if (!double.TryParse(txtInCash.Text, out inCash))
            {
                inCash = 0;
            }

            // Change comes only out of cash, so it may not exceed the cash handed over.
            if (change > inCash)
            {
                txtInCash.Focus();
                MessageBox.Show("找零金额不能大于现金支付金额！");
                return;
            }
            else
            {
                // Cash is reduced to what is kept, using decimal arithmetic to avoid binary
                // rounding. For example, 100 in cash with 12.5 change gives 87.5.
                inCash = Convert.ToDouble(Convert.ToDecimal(inCash) - Convert.ToDecimal(change));
            }



            double scorePay = 0;
            if (!double.TryParse(txtScorePay.Text, out scorePay))
            {
                scorePay = 0;
            }

            double textX3 = 0;
            if (!double.TryParse(textBoxX3.Text, out textX3))
            {
                textX3 = 0;
            }

            double textX4 = 0;
            if (!double.TryParse(textBoxX4.Text, out textX4))
            {
                textX4 = 0;
            }

            
            double needScore = 0;
            if (!double.TryParse(lblMoneyToScore.Text, out needScore))
            {
                needScore = 0;
            }

            double currentScore = 0;
            if (!double.TryParse(lblMaxScore.Text, out currentScore))
            {
                currentScore = 0;
            }
            // Example: amount due 120, card 50, cash 100 and change 30 give 50 + 70 = 120, which
            // passes the next check.
            double realTotal = (cardPay + inCash + textX3 + scorePay + textX4);

            // needScore is the points cost shown by txtScorePay_TextChanged; currentScore is the
            // balance loaded in the constructor.
            if (!string.IsNullOrEmpty(this.txtScorePay.Text) && needScore > currentScore)
            {
                MessageBox.Show("该会员的积分不足！", OPStaticVar.TipTitle);
                return;
            }

            if (realTotal < lblAmount)
            {
                MessageBox.Show("实付金额不足！", OPStaticVar.TipTitle);
                return;
            }


            //储值卡支付
            if (!string.IsNullOrEmpty(this.txtCardPay.Text))
            {
                if (string.IsNullOrEmpty(this.txtcardno.Text))
                {
                    MessageBox.Show("该会员没有储值卡，请选择其他支付方式!", OPStaticVar.TipTitle);

                    return;
                }
                this.lblMemPwd.Visible = false;
            }

            //银行卡支付
            if (!string.IsNullOrEmpty(this.textBoxX3.Text))
            {

                // The placeholder text counts as empty. The length must be exactly 19, which is
                // also the field's MaxLength.
                if (string.IsNullOrEmpty(this.txtBankNum.Text) || this.txtBankNum.Text == "请输入银行卡号")
                {
                    MessageBox.Show("请输入银行卡号！", OPStaticVar.TipTitle);
                    if (this.txtBankNum.CanFocus)
                    {
                        this.txtBankNum.Focus();
                    }
                    return;
                }
                else if (this.txtBankNum.Text.Length != 19)
                {
                    MessageBox.Show("银行卡格式不正确！", OPStaticVar.TipTitle);
                    if (this.txtBankNum.CanFocus)
                    {
                        this.txtBankNum.Focus();
                    }
                    return;
                }
            }
            //提成
            if (this._sbStr != null && !"".Equals(this._sbStr))
                saveStaffCommision();   
            // Setting DialogResult closes the modal dialog and returns OK to the caller.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Inserts one payment row for orderID. Fields that fail to parse are recorded as 0,
        /// because TryParse sets its out value to 0. Cash is taken as typed, without subtracting
        /// the change shown.
        /// </summary>
        public void InsertPaymentRecords(string orderID)
        {
            //应付合计
            double lblAmount = 0;
            double.TryParse(lblAmountReceivable.Text, out lblAmount);

            double cardPay = 0;
            double.TryParse(txtCardPay.Text, out cardPay);

            double inCash = 0;
            double.TryParse(txtInCash.Text, out inCash);

            double n = 0;
            double.TryParse(textBoxX3.Text, out n);

            double oth = 0;
            double.TryParse(textBoxX4.Text, out oth);

            //支付记录
            MerPaymentService mps = new MerPaymentService();
            MerPayment pm = new MerPayment();
            pm.Card = cardPay;
            pm.Cash = inCash;
            pm.Bank = n;
            pm.Other = oth;
            pm.Orderid = orderID;
            // invoiceNo and batchNo are only set by a successful CardsPay; without that call they
            // stay null.
            pm.Invoiceno = invoiceNo;
            pm.Batchno = batchNo;

            // Placeholder texts are stored as empty strings, so the hint is never saved as a note
            // or a card number.
            if (this.txtCardNote.Text.Equals("请输入备注"))
                pm.Note = "";
            else
                pm.Note = txtCardNote.Text;
            //银行卡号
            if (this.txtBankNum.Text.Equals("请输入银行卡号"))
                pm.Bankcardno = "";
            else
                pm.Bankcardno = txtBankNum.Text;
            mps.InsertPayment(pm);
        }
        

        public bool CardsPay(string cardAmt)
        {
            if (!string.IsNullOrEmpty(cardAmt))
            {
                try
                {
                    string cardPassword = "";
                    if (this.txtMemPwd.Text.Equals("请输入储值卡密码") || string.IsNullOrEmpty(this.txtMemPwd.Text.Trim()))
                    {
                        cardPassword = "";
                        System.Windows.Forms.MessageBox.Show("请输入储值卡密码！", OPStaticVar.TipTitle);
                        return false;
                    }
                    else
                    {
                        cardPassword = this.txtMemPwd.Text;
                    }

                    CaiShenMIS CasSIM = new CaiShenMIS();
                    // Removes full-width and ASCII ';' and '?' characters, then trims, before the
                    // card string is sent to the card service.
                    string strCard = _cardNo.Replace("；", "").Replace("？", "").Replace(";", "").Replace("?", "").Trim();
                    CardTrans ctQuery = CasSIM.Query(strCard, cardPassword);
                    CardTrans ctPurchase;

                    // A return code of "00" is taken as success. The purchase is attempted only if
                    // the queried balance covers the amount.
                    if (ctQuery.szRetCode.Equals("00") && Convert.ToDouble(ctQuery.szBalance) >= Convert.ToDouble(cardAmt))
                    {
                        ctPurchase = CasSIM.Purchase(strCard, cardPassword, cardAmt);//储值卡支付

                        if (ctPurchase.szRetCode == "00")
                        {
                            // Kept in fields so that InsertPaymentRecords can write the invoice
                            // and batch numbers.
                            invoiceNo = ctPurchase.szInvoice;
                            batchNo = ctPurchase.szBatchNo;
                            balance = ctPurchase.szBalance;
                            termdate = ctPurchase.szTermDate;
                            return true;

                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("交易失败：" + ctPurchase.szErrStr, OPStaticVar.TipTitle);
                            return false;
                        }
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("您的储值卡余额 【" + ctQuery.szBalance + "】 不足，请充值或者选择其他支付方式！", OPStaticVar.TipTitle);
                        return false;
                    }

                }
                catch (Exception)
                {
                    
                    throw;
                }
              
            }
            return false;
        }
        /// <summary>
        /// On the first click, clears the placeholder, sets the border color and masks the input.
        /// </summary>
        private void txtMemPwd_Click(object sender, EventArgs e)
        {
            if (this.txtMemPwd.Text == "请输入储值卡密码")
            {
                this.txtMemPwd.Text = "";
                this.txtMemPwd.Border.BackColor = System.Drawing.Color.FromArgb(215, 233, 255);
                (this.txtMemPwd as TextBox).PasswordChar = '*';

            }
        }

        private void txtBankNum_Click(object sender, EventArgs e)
        {
            if (this.txtBankNum.Text == "请输入银行卡号")
            {
                this.txtBankNum.Text = "";

            }
        }

        private void txtCardNote_Click(object sender, EventArgs e)
        {
            if (this.txtCardNote.Text == "请输入备注")
            {
                this.txtCardNote.Text = "";

            }
        }

        /// <summary>
        /// Masks the field on any key press, so input is also hidden when focus arrives by keyboard
        /// without a click.
        /// </summary>
        private void txtMemPwd_KeyPress(object sender, KeyPressEventArgs e)
        {
            (this.txtMemPwd as TextBox).PasswordChar = '*';
        }

        //找零
        public void ReturnCash()
        {
            // Change is the sum of all payment fields minus the amount due, or "0.00" when that is
            // not positive. Unparsable fields count as 0.
            try
            {
                //应付合计
                double receviced = 0;
                if (!double.TryParse(lblAmountReceivable.Text, out receviced))
                {
                    receviced = 0;
                }

                double cardpay = 0;
                if (!double.TryParse(txtCardPay.Text, out cardpay))
                {
                    cardpay = 0;
                }

                double inCash = 0 ;
                if (!double.TryParse(txtInCash.Text, out inCash))
                {
                    inCash = 0;
                }

               
                double textBox3 = 0;
                if (!double.TryParse(textBoxX3.Text, out textBox3))
                {
                    textBox3 = 0;
                }

                double oth = 0;
                if (!double.TryParse(textBoxX4.Text, out oth))
                {
                    oth = 0;
                }

                double score = 0;
                if (!double.TryParse(txtScorePay.Text, out score))
                {
                    score = 0;
                }

                double realMoney = cardpay + inCash + textBox3 + oth + score - receviced;

                if (realMoney > 0)
                {
                    // The values pass through decimal to avoid double artifacts. For example, 150
                    // paid against 120.5 due shows 29.5.
                    lbChange.Text = decimal.Parse((cardpay + inCash + textBox3 + oth + score).ToString()) - decimal.Parse(receviced.ToString()) + "";
                    // The display is cut to its first five characters, so 12.345 becomes 12.34.
                    if (lbChange.Text.Length > 5)
                        lbChange.Text = lbChange.Text.Substring(0, 5);
                }
                else
                {
                    lbChange.Text = "0.00";
                }
            }
            catch (Exception)
            {
                
                throw;
            }
            
        }

        /// <summary>
        /// When both fields are filled, focus ends on the card field because it is set second.
        /// </summary>
        private void CountAddPay_Shown(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtInCash.Text))
            {
                this.txtInCash.Focus();
            }
            if (!string.IsNullOrEmpty(txtCardPay.Text))
            {
                this.txtCardPay.Focus();
            }
        }

        /// <summary>
        /// This handler and the next two recompute change whenever a payment amount is edited.
        /// </summary>
        private void txtCardPay_TextChanged(object sender, EventArgs e)
        {
            this.ReturnCash();
        }


        private void txtInCash_TextChanged(object sender, EventArgs e)
        {
            this.ReturnCash();
        }


        private void textBoxX3_TextChanged(object sender, EventArgs e)
        {
            this.ReturnCash();
        }

        private void textBoxX4_TextChanged(object sender, EventArgs e)
        {
            this.ReturnCash();
        }

        /// <summary>
        /// Points needed per unit of currency, taken from the member's level. A value of 0 blocks
        /// points payment.
        /// </summary>
        private double scorePerYuan;

        //计算积分 
        private void txtScorePay_TextChanged(object sender, EventArgs e)
        {

            // Without a rate, the field is cleared and made read-only, so it stays locked for the
            // rest of the dialog.
            if (scorePerYuan == 0)
            {
                MessageBox.Show("请先在会员等级里面设置积分兑换现金规则！", OPStaticVar.TipTitle);
                this.txtScorePay.Text = "";
                this.txtScorePay.ReadOnly = true;
                return;
            }

            double scorePay = 0;
            if (!double.TryParse(txtScorePay.Text, out scorePay))
            {
                scorePay = 0;
            }
            // Example: 10 with a rate of 100 shows 1000 points needed, and buttonX2_Click compares
            // that against the balance.
            this.lblMoneyToScore.Text = (scorePay * scorePerYuan).ToString();

            this.ReturnCash();
        }
        /// <summary>
        /// These four are filled by a successful CardsPay.
        /// </summary>
        private string invoiceNo;
        private string batchNo;
        private string balance;
        private string termdate;

        private double scorePay;

        /// <summary>
        /// Disposes the designer components container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It wires the TextChanged, Click, KeyPress and Shown handlers, and makes
        /// buttonX2 the Enter button and buttonX3 the Esc button; buttonX3 also returns
        /// DialogResult.Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CountAddPay));
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.lblYuan = new DevComponents.DotNetBar.LabelX();
            this.lblMoneyToScore = new DevComponents.DotNetBar.LabelX();
            this.lblLike = new DevComponents.DotNetBar.LabelX();
            this.lblMaxScore = new DevComponents.DotNetBar.LabelX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.txtScorePay = new TalmeNo.Common.Control.DecimalTextBoxEx();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.lbChange = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblMemPwd = new System.Windows.Forms.Label();
            this.txtcardno = new TalmeNo.Common.Control.TextBoxEx();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.txtMemPwd = new TalmeNo.Common.Control.TextBoxEx();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.txtCardPay = new TalmeNo.Common.Control.DecimalTextBoxEx();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.txtCardNote = new TalmeNo.Common.Control.TextBoxEx();
            this.txtBankNum = new TalmeNo.Common.Control.DigitalTextBoxEx();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX4 = new TalmeNo.Common.Control.DecimalTextBoxEx();
            this.textBoxX3 = new TalmeNo.Common.Control.DecimalTextBoxEx();
            this.txtInCash = new TalmeNo.Common.Control.DecimalTextBoxEx();
            this.lblCurrentScore = new DevComponents.DotNetBar.LabelX();
            this.lblAmountReceivable = new DevComponents.DotNetBar.LabelX();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX1.Location = new System.Drawing.Point(20, 19);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(88, 23);
            this.labelX1.TabIndex = 19;
            this.labelX1.Text = "应付金额：";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelX14);
            this.groupBox1.Controls.Add(this.lblYuan);
            this.groupBox1.Controls.Add(this.lblMoneyToScore);
            this.groupBox1.Controls.Add(this.lblLike);
            this.groupBox1.Controls.Add(this.lblMaxScore);
            this.groupBox1.Controls.Add(this.labelX13);
            this.groupBox1.Controls.Add(this.txtScorePay);
            this.groupBox1.Controls.Add(this.labelX7);
            this.groupBox1.Controls.Add(this.lbChange);
            this.groupBox1.Controls.Add(this.labelX5);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.lblMemPwd);
            this.groupBox1.Controls.Add(this.txtcardno);
            this.groupBox1.Controls.Add(this.labelX12);
            this.groupBox1.Controls.Add(this.labelX11);
            this.groupBox1.Controls.Add(this.labelX10);
            this.groupBox1.Controls.Add(this.labelX9);
            this.groupBox1.Controls.Add(this.labelX8);
            this.groupBox1.Controls.Add(this.txtMemPwd);
            this.groupBox1.Controls.Add(this.labelX6);
            this.groupBox1.Controls.Add(this.txtCardPay);
            this.groupBox1.Controls.Add(this.buttonX3);
            this.groupBox1.Controls.Add(this.buttonX2);
            this.groupBox1.Controls.Add(this.txtCardNote);
            this.groupBox1.Controls.Add(this.txtBankNum);
            this.groupBox1.Controls.Add(this.labelX4);
            this.groupBox1.Controls.Add(this.labelX3);
            this.groupBox1.Controls.Add(this.labelX2);
            this.groupBox1.Controls.Add(this.textBoxX4);
            this.groupBox1.Controls.Add(this.textBoxX3);
            this.groupBox1.Controls.Add(this.txtInCash);
            this.groupBox1.Controls.Add(this.lblCurrentScore);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox1.Font = new System.Drawing.Font("宋体", 9F);
            this.groupBox1.Location = new System.Drawing.Point(0, 51);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(474, 378);
            this.groupBox1.TabIndex = 21;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "支付方式";
            // 
            // labelX14
            // 
            this.labelX14.BackgroundStyle.Class = "";
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX14.Location = new System.Drawing.Point(258, 203);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(25, 34);
            this.labelX14.TabIndex = 120;
            this.labelX14.Text = "元";
            // 
            // lblYuan
            // 
            this.lblYuan.AutoSize = true;
            this.lblYuan.BackgroundStyle.Class = "";
            this.lblYuan.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblYuan.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblYuan.Location = new System.Drawing.Point(259, 245);
            this.lblYuan.Name = "lblYuan";
            this.lblYuan.Size = new System.Drawing.Size(19, 18);
            this.lblYuan.TabIndex = 119;
            this.lblYuan.Text = "分";
            // 
            // lblMoneyToScore
            // 
            this.lblMoneyToScore.BackgroundStyle.Class = "";
            this.lblMoneyToScore.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMoneyToScore.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMoneyToScore.Location = new System.Drawing.Point(159, 242);
            this.lblMoneyToScore.Name = "lblMoneyToScore";
            this.lblMoneyToScore.Size = new System.Drawing.Size(96, 23);
            this.lblMoneyToScore.TabIndex = 118;
            // 
            // lblLike
            // 
            this.lblLike.AutoSize = true;
            this.lblLike.BackgroundStyle.Class = "";
            this.lblLike.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblLike.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblLike.Location = new System.Drawing.Point(98, 245);
            this.lblLike.Name = "lblLike";
            this.lblLike.Size = new System.Drawing.Size(56, 18);
            this.lblLike.TabIndex = 117;
            this.lblLike.Text = "需要积分";
            // 
            // lblMaxScore
            // 
            this.lblMaxScore.BackgroundStyle.Class = "";
            this.lblMaxScore.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMaxScore.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMaxScore.Location = new System.Drawing.Point(363, 210);
            this.lblMaxScore.Name = "lblMaxScore";
            this.lblMaxScore.Size = new System.Drawing.Size(86, 23);
            this.lblMaxScore.TabIndex = 116;
            // 
            // labelX13
            // 
            this.labelX13.BackgroundStyle.Class = "";
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX13.Location = new System.Drawing.Point(20, 210);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(71, 23);
            this.labelX13.TabIndex = 114;
            this.labelX13.Text = "积分支付";
            // 
            // txtScorePay
            // 
            this.txtScorePay.Border.Class = "TextBoxBorder";
            this.txtScorePay.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtScorePay.Font = new System.Drawing.Font("宋体", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtScorePay.ForeColor = System.Drawing.Color.Red;
            this.txtScorePay.Location = new System.Drawing.Point(95, 201);
            this.txtScorePay.Name = "txtScorePay";
            this.txtScorePay.Size = new System.Drawing.Size(160, 38);
            this.txtScorePay.TabIndex = 113;
            this.txtScorePay.TextChanged += new System.EventHandler(this.txtScorePay_TextChanged);
            // 
            // labelX7
            // 
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Font = new System.Drawing.Font("宋体", 9F);
            this.labelX7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX7.Location = new System.Drawing.Point(225, 327);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(23, 27);
            this.labelX7.TabIndex = 111;
            this.labelX7.Text = "元";
            // 
            // lbChange
            // 
            this.lbChange.BackColor = System.Drawing.Color.Transparent;
            this.lbChange.BackgroundStyle.Class = "";
            this.lbChange.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbChange.Font = new System.Drawing.Font("宋体", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbChange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lbChange.Location = new System.Drawing.Point(90, 328);
            this.lbChange.Name = "lbChange";
            this.lbChange.Size = new System.Drawing.Size(133, 23);
            this.lbChange.TabIndex = 110;
            this.lbChange.Text = "0.00";
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Font = new System.Drawing.Font("宋体", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX5.ForeColor = System.Drawing.Color.Black;
            this.labelX5.Location = new System.Drawing.Point(12, 318);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(110, 44);
            this.labelX5.TabIndex = 109;
            this.labelX5.Text = "找零：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(448, 290);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(11, 12);
            this.label3.TabIndex = 107;
            this.label3.Text = "*";
            this.label3.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(452, 168);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(11, 12);
            this.label2.TabIndex = 106;
            this.label2.Text = "*";
            this.label2.Visible = false;
            // 
            // lblMemPwd
            // 
            this.lblMemPwd.AutoSize = true;
            this.lblMemPwd.ForeColor = System.Drawing.Color.Red;
            this.lblMemPwd.Location = new System.Drawing.Point(452, 84);
            this.lblMemPwd.Name = "lblMemPwd";
            this.lblMemPwd.Size = new System.Drawing.Size(11, 12);
            this.lblMemPwd.TabIndex = 105;
            this.lblMemPwd.Text = "!";
            this.lblMemPwd.Visible = false;
            // 
            // txtcardno
            // 
            this.txtcardno.Border.Class = "TextBoxBorder";
            this.txtcardno.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtcardno.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.txtcardno.Location = new System.Drawing.Point(95, 80);
            this.txtcardno.Name = "txtcardno";
            this.txtcardno.ReadOnly = true;
            this.txtcardno.Size = new System.Drawing.Size(160, 21);
            this.txtcardno.TabIndex = 104;
            // 
            // labelX12
            // 
            this.labelX12.BackgroundStyle.Class = "";
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Font = new System.Drawing.Font("宋体", 9F);
            this.labelX12.Location = new System.Drawing.Point(20, 279);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(43, 23);
            this.labelX12.TabIndex = 103;
            this.labelX12.Text = "其他";
            // 
            // labelX11
            // 
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Font = new System.Drawing.Font("宋体", 9F);
            this.labelX11.Location = new System.Drawing.Point(20, 79);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(71, 23);
            this.labelX11.TabIndex = 102;
            this.labelX11.Text = "储值卡账号";
            // 
            // labelX10
            // 
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Font = new System.Drawing.Font("宋体", 9F);
            this.labelX10.Location = new System.Drawing.Point(20, 163);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(71, 23);
            this.labelX10.TabIndex = 101;
            this.labelX10.Text = "银行卡支付";
            // 
            // labelX9
            // 
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Font = new System.Drawing.Font("宋体", 9F);
            this.labelX9.Location = new System.Drawing.Point(20, 118);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(71, 23);
            this.labelX9.TabIndex = 100;
            this.labelX9.Text = "现金支付";
            // 
            // labelX8
            // 
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Font = new System.Drawing.Font("宋体", 9F);
            this.labelX8.Location = new System.Drawing.Point(20, 38);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(71, 23);
            this.labelX8.TabIndex = 99;
            this.labelX8.Text = "储值卡支付";
            // 
            // txtMemPwd
            // 
            this.txtMemPwd.Border.Class = "TextBoxBorder";
            this.txtMemPwd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMemPwd.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.txtMemPwd.Location = new System.Drawing.Point(289, 80);
            this.txtMemPwd.MaxLength = 6;
            this.txtMemPwd.Name = "txtMemPwd";
            this.txtMemPwd.Size = new System.Drawing.Size(160, 21);
            this.txtMemPwd.TabIndex = 2;
            this.txtMemPwd.Text = "请输入储值卡密码";
            this.txtMemPwd.Click += new System.EventHandler(this.txtMemPwd_Click);
            this.txtMemPwd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMemPwd_KeyPress);
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Font = new System.Drawing.Font("宋体", 9F);
            this.labelX6.Location = new System.Drawing.Point(258, 32);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(37, 34);
            this.labelX6.TabIndex = 97;
            this.labelX6.Text = "元";
            // 
            // txtCardPay
            // 
            this.txtCardPay.Border.Class = "TextBoxBorder";
            this.txtCardPay.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCardPay.Font = new System.Drawing.Font("宋体", 20.25F, System.Drawing.FontStyle.Bold);
            this.txtCardPay.ForeColor = System.Drawing.Color.Red;
            this.txtCardPay.Location = new System.Drawing.Point(95, 35);
            this.txtCardPay.Name = "txtCardPay";
            this.txtCardPay.Size = new System.Drawing.Size(160, 38);
            this.txtCardPay.TabIndex = 1;
            this.txtCardPay.TextChanged += new System.EventHandler(this.txtCardPay_TextChanged);
            // 
            // buttonX3
            // 
            this.buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX3.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonX3.Location = new System.Drawing.Point(379, 329);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(80, 28);
            this.buttonX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.buttonX3.TabIndex = 95;
            this.buttonX3.Text = "取消";
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX2.Location = new System.Drawing.Point(279, 329);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(80, 28);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.buttonX2.TabIndex = 94;
            this.buttonX2.Text = "确定";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // txtCardNote
            // 
            this.txtCardNote.Border.Class = "TextBoxBorder";
            this.txtCardNote.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCardNote.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.txtCardNote.Location = new System.Drawing.Point(285, 286);
            this.txtCardNote.Name = "txtCardNote";
            this.txtCardNote.Size = new System.Drawing.Size(160, 21);
            this.txtCardNote.TabIndex = 7;
            this.txtCardNote.Text = "请输入备注";
            this.txtCardNote.Click += new System.EventHandler(this.txtCardNote_Click);
            // 
            // txtBankNum
            // 
            this.txtBankNum.Border.Class = "TextBoxBorder";
            this.txtBankNum.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBankNum.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.txtBankNum.Location = new System.Drawing.Point(289, 164);
            this.txtBankNum.MaxLength = 19;
            this.txtBankNum.Name = "txtBankNum";
            this.txtBankNum.Size = new System.Drawing.Size(160, 21);
            this.txtBankNum.TabIndex = 5;
            this.txtBankNum.Click += new System.EventHandler(this.txtBankNum_Click);
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Font = new System.Drawing.Font("宋体", 9F);
            this.labelX4.Location = new System.Drawing.Point(258, 279);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(37, 34);
            this.labelX4.TabIndex = 91;
            this.labelX4.Text = "元";
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Font = new System.Drawing.Font("宋体", 9F);
            this.labelX3.Location = new System.Drawing.Point(258, 157);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(30, 34);
            this.labelX3.TabIndex = 90;
            this.labelX3.Text = "元";
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("宋体", 9F);
            this.labelX2.Location = new System.Drawing.Point(258, 112);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(37, 34);
            this.labelX2.TabIndex = 89;
            this.labelX2.Text = "元";
            // 
            // textBoxX4
            // 
            this.textBoxX4.Border.Class = "TextBoxBorder";
            this.textBoxX4.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX4.Font = new System.Drawing.Font("宋体", 20.25F, System.Drawing.FontStyle.Bold);
            this.textBoxX4.ForeColor = System.Drawing.Color.Red;
            this.textBoxX4.Location = new System.Drawing.Point(95, 267);
            this.textBoxX4.Name = "textBoxX4";
            this.textBoxX4.Size = new System.Drawing.Size(160, 38);
            this.textBoxX4.TabIndex = 6;
            this.textBoxX4.TextChanged += new System.EventHandler(this.textBoxX4_TextChanged);
            // 
            // textBoxX3
            // 
            this.textBoxX3.Border.Class = "TextBoxBorder";
            this.textBoxX3.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX3.Font = new System.Drawing.Font("宋体", 20.25F, System.Drawing.FontStyle.Bold);
            this.textBoxX3.ForeColor = System.Drawing.Color.Red;
            this.textBoxX3.Location = new System.Drawing.Point(95, 155);
            this.textBoxX3.Name = "textBoxX3";
            this.textBoxX3.Size = new System.Drawing.Size(160, 38);
            this.textBoxX3.TabIndex = 4;
            this.textBoxX3.TextChanged += new System.EventHandler(this.textBoxX3_TextChanged);
            // 
            // txtInCash
            // 
            this.txtInCash.Border.Class = "TextBoxBorder";
            this.txtInCash.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtInCash.Font = new System.Drawing.Font("宋体", 20.25F, System.Drawing.FontStyle.Bold);
            this.txtInCash.ForeColor = System.Drawing.Color.Red;
            this.txtInCash.Location = new System.Drawing.Point(95, 110);
            this.txtInCash.Name = "txtInCash";
            this.txtInCash.Size = new System.Drawing.Size(160, 38);
            this.txtInCash.TabIndex = 3;
            this.txtInCash.TextChanged += new System.EventHandler(this.txtInCash_TextChanged);
            // 
            // lblCurrentScore
            // 
            this.lblCurrentScore.AutoSize = true;
            this.lblCurrentScore.BackgroundStyle.Class = "";
            this.lblCurrentScore.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCurrentScore.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCurrentScore.Location = new System.Drawing.Point(289, 214);
            this.lblCurrentScore.Name = "lblCurrentScore";
            this.lblCurrentScore.Size = new System.Drawing.Size(81, 18);
            this.lblCurrentScore.TabIndex = 115;
            this.lblCurrentScore.Text = "该会员积分：";
            // 
            // lblAmountReceivable
            // 
            this.lblAmountReceivable.BackColor = System.Drawing.Color.Transparent;
            this.lblAmountReceivable.BackgroundStyle.Class = "";
            this.lblAmountReceivable.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblAmountReceivable.Font = new System.Drawing.Font("宋体", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblAmountReceivable.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblAmountReceivable.Location = new System.Drawing.Point(95, 17);
            this.lblAmountReceivable.Name = "lblAmountReceivable";
            this.lblAmountReceivable.Size = new System.Drawing.Size(218, 23);
            this.lblAmountReceivable.TabIndex = 111;
            this.lblAmountReceivable.Text = "0.00";
            // 
            // CountAddPay
            // 
            this.AcceptButton = this.buttonX2;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.buttonX3;
            this.ClientSize = new System.Drawing.Size(474, 429);
            this.Controls.Add(this.lblAmountReceivable);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.labelX1);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CountAddPay";
            this.Text = "收银台";
            this.Shown += new System.EventHandler(this.CountAddPay_Shown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
