/*
 * Lets an operator load a member, enter a recharge amount, send the recharge to the central
 * service and print a receipt. The constructor keeps the inputs disabled and opens MemberLogin
 * with this form; the public InitMemberInfo fills the member fields and enables them.
 * btnRecharge_Click checks permission, card and amount, then opens Cashier. The public RechargeFun
 * posts the recharge and, on success, calls PrintTicket and refreshes the balance. RechargeFun
 * saves the payment amounts in fields for PrintTicket to read later. The text-changed handlers
 * keep submitFlag, the Chinese amount label and the total in step with the inputs.
 */
using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using TalmeNo.Models;
using TalmeNo.Common.Util;
using TalmeNo.Common.Log;

namespace TalmeNo.OPForm
{
    /// <summary>
    /// 会员充值。
    /// </summary>
    public partial class MemberRecharge : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Track data copied from the member record in InitMemberInfo and sent unchanged as
        /// Szcardtrk2.
        /// </summary>
        private string cardtk2;
        private string breforeBalance;  //充值前的价值余额。
        /// <summary>
        /// Receives the GUID first put in Rechargecode; the code actually sent and printed is the
        /// later GetUniqueCode value.
        /// </summary>
        private string recordid;
        /// <summary>
        /// These payment strings stay null until the first RechargeFun call, so a reprint before
        /// any recharge has no payment lines.
        /// </summary>
        private string _changes; 
        private string _incash;
        private string _inbank;
        private string _incheck;
        private string _bankcardno;
        private string _inother;
        private double _sumscore;    //充值前的可用积分。
        /// <summary>
        /// Static, so one flag is shared by every instance of this form. RechargeFun sets it just
        /// before clearing the amount, so the resulting TextChanged blanks the Chinese label
        /// instead of converting empty text.
        /// </summary>
        private static bool iscleanAmt = false; // 标识是否清空面值输入框的表示
        /// <summary>
        /// False while the recharge or gift amount text ends in "."; btnRecharge_Click will not
        /// open the cashier then.
        /// </summary>
        private bool submitFlag=true;
        /// <summary>
        /// Set only after a request is built, so it is empty on a reprint before any recharge.
        /// </summary>
        private string rechargecode=string.Empty; //充值申请编号
        private PrinterParam param = new PrinterParam();
        private OPCommon opcommon = OPCommon.CreateInstance();

        #region 构造函数
        public MemberRecharge()
        {
            InitializeComponent();

            // All stay disabled until InitMemberInfo receives a member.
            tcRecharge.Enabled = false;
            this.grpbxMember.Enabled = false;
            this.btnRecharge.Enabled = false;

            this.txtValidDate.Text = DateTime.Now.ToString();

            // The login dialog is modal and opens inside the constructor, so member lookup runs
            // before this form is first shown.
            MemberLogin formLogin = new MemberLogin(this, 0);
            formLogin.ShowDialog();
        }

        #endregion
        #region 初始化界面
        /// <summary>
        /// 初始化会员信息。
        /// </summary>
        /// <param name="memInfo"></param>
        public void InitMemberInfo(Mermemberinfo memInfo)
        {
            try
            {
                // Clearing AcceptButton means Enter in the multiline amount box does not trigger a
                // default button.
                this.AcceptButton = null;
                this.txtName.Text = memInfo.Truename;
                this.txtMemNo.Text = memInfo.Username;
                this.cardtk2 = memInfo.Cardtrk2;
                this._sumscore = memInfo.Sumscore;
                this.breforeBalance = memInfo.Szbalance;
                // The card number is shown only when track data exists; an empty card box later
                // stops btnRecharge_Click at the no-card check.
                if (!string.IsNullOrEmpty(memInfo.Cardtrk2))
                {
                    this.txtCardNo.Text = memInfo.Cardno;
                }
                else
                {
                    this.txtCardNo.Text = string.Empty;
                }
                this.txtMemLevel.Text = memInfo.Levelname;
                // DateTime.MinValue stands for no end date and is shown as the "永久" text.
                this.txtValidDate.Text = memInfo.Endvalid == DateTime.MinValue ? "永久" : memInfo.Endvalid.ToString("yyyy-MM-dd");
                this.txtAvailableScore.Text = memInfo.Sumscore.ToString("0.00");
                this.txtAvailableValue.Text = memInfo.Szbalance;
                this.btnPrint.Enabled = (null == memInfo) ? false : true;
                this.btnRecharge.Enabled = (null == memInfo) ? false : true;
                this.tcRecharge.Enabled = (null == memInfo) ? false : true;
                this.grpbxMember.Enabled = (null == memInfo) ? false : true;


            }
            catch (Exception ex)
            {
                // Exceptions are logged and swallowed, so the fields can be left partly filled and
                // the controls still disabled.
                cErrLog.WriteLog(ex.ToString());
            }
        }

        #endregion

        #region 充值
        private void btnRecharge_Click(object sender, EventArgs e)
        {
            // The permission key is the form name plus this method's name via reflection, so
            // renaming the handler changes which permission is checked.
            if (!opcommon.PromissionValidate(this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name))
            {
                return;
            }

            if (string.IsNullOrEmpty(txtCardNo.Text.Trim()))
            {
                MessageBox.Show("该会员没有储值卡哦！", OPStaticVar.TipTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // These two texts must match exactly what ConvertSum writes into the label; the
            // trailing-dot message set in txtRechargeAmt_TextChanged is caught by submitFlag
            // instead.
            if (this.lblChineseAmt.Text == "输入金额必须大于0！" || this.lblChineseAmt.Text == "输入的不是正数字！")
            {
                MessageBox.Show("请按照提示输入正确的金额！", OPStaticVar.TipTitle);
                return;
            }

            if (!string.IsNullOrEmpty(this.txtRechargeAmt.Text)&&this.submitFlag)
            {
                //使用老的版本
                Cashier formCashier = new Cashier(this, null, txtCardNo.Text, txtRechargeAmt.Text, 0);
                // Cashier receives this form, the card number and the amount text; nothing here
                // reads its result.
                formCashier.ShowDialog();

            }
            else
            {
                MessageBox.Show("请输入充值金额！", OPStaticVar.TipTitle);
            }

        }

        /// <summary>
        /// 会员充值处理，与中心交易，刷新界面。
        /// </summary>
        public bool RechargeFun(string notes,string cashAmt,string bankAmt,string checkAmt , string bankcardno,string changes,string otheramt)
        {
            // Saved for PrintTicket, which builds the receipt's payment lines from these fields.
            _changes = changes;
            _incash = cashAmt;
            _incheck = checkAmt;
            _inbank = bankAmt;
            _bankcardno = bankcardno;
            _inother = otheramt;
            MerMemberRecharge mermr = new MerMemberRecharge();
            mermr.MerID = OPStaticVar.MerID;
            mermr.Membercode = this.txtMemNo.Text;
            mermr.Rechargeamount = Convert.ToDouble(this.txtRechargeAmt.Text);
            if (!string.IsNullOrEmpty(this.txtSendAmt.Text))
            {
                mermr.Givingamount = Convert.ToDouble(this.txtSendAmt.Text);
            }
            mermr.Rechargecode = System.Guid.NewGuid().ToString();
            recordid = mermr.Rechargecode;
            mermr.Username = OPStaticVar.LoginUserInfo.Username;
            mermr.Cashpay = Convert.ToDouble(this.txtRechargeAmt.Text);
            mermr.Checkpay = Convert.ToDouble(_incheck);
            mermr.Status = "0";
            mermr.Storecode = OPStaticVar.StoreCodeOfCurrentUser;
            mermr.Cardno = this.txtCardNo.Text;
            mermr.Cardtype = "储值卡";
            mermr.Operateman = OPStaticVar.LoginUserInfo.Username;
            //现金、刷卡、支票、其他应该都可正常传值
            double retValue=0;

            // Blank or non-numeric amounts fall back to 0, and this Cashpay replaces the recharge
            // amount set above; e.g. cashAmt "100" and bankAmt "" give Cashpay 100 and Bankpay 0.
            if (double.TryParse(cashAmt, out retValue))
            {
                mermr.Cashpay = retValue;
            }
            else
            {
                mermr.Cashpay = 0;
            }

            if (double.TryParse(bankAmt, out retValue))
            {
                mermr.Bankpay = retValue;
            }
            else
            {
                mermr.Bankpay = 0;
            }
            mermr.Bankcardno = bankcardno;

            if (double.TryParse(otheramt, out retValue))
            {
                mermr.Otherpay = retValue;
            }
            else
            {
                mermr.Otherpay = 0;
            }
            
            mermr.Szcardtrk2 = this.cardtk2;
            mermr.Funtype = "recharge";
            mermr.Szpasswd = "0";
            mermr.Szmoney = this.txtRechargeAmt.Text.Trim();
            mermr.Szcardno = this.txtCardNo.Text.Trim();
            // Overwrites the GUID; recordid keeps the GUID while this code is sent and later used
            // as the receipt's order id.
            mermr.Rechargecode = opcommon.GetUniqueCode();
            rechargecode = mermr.Rechargecode;
            mermr.Note=notes;
            string venterURL = OPStaticVar.ServiceOnlineUrl + "dataSynchronization/jkandCtrading.do";
            // The XML reply is turned into MerEncriptInfo; a null result is treated as a plain
            // failure below.
            string tempstr = HttpHelper.SendPostHttpRequest<MerMemberRecharge>(venterURL, mermr);
            MerEncriptInfo encryptinfo = XmlHelper.GetInstance().TurnXmlToClass<MerEncriptInfo>(tempstr, com.etnetera.EncodeType.HASH);
            if (encryptinfo!=null)
            {
                // Flag "00" is success; any other flag is turned into a message by
                // GetHttpResponseTips and the method returns false.
                if (encryptinfo.Flag == "00")
                {
                    param.Slocaldate = encryptinfo.Slocaldate;
                    param.Slocaltime = encryptinfo.Slocaltime;
                    param.Sexpire = encryptinfo.Sexpire;
                    param.Szinvoice = encryptinfo.Szinvoice;
                    //电子钱包流水号暂时作为刷卡类型
                    if (mermr.Checkpay==0&&mermr.Bankpay==0)
                    {
                        param.Szrrn = encryptinfo.Szrrn;
                    }
                    else
                    {
                        param.Szrrn = "";
                    }
                    // PrintTicket runs before the amount box is cleared because it reads
                    // txtRechargeAmt.Text for Sumnum and Sum; clearing first would print zero
                    // amounts.
                    PrintTicket(encryptinfo.Szbalance);
                    this.txtAvailableValue.Text = encryptinfo.Szbalance;
                    iscleanAmt = true;
                    this.txtRechargeAmt.Text = "";
                    return true;
                }
                else
                {
                    MessageBox.Show(OPCommon.CreateInstance().GetHttpResponseTips(encryptinfo.Flag), OPStaticVar.TipTitle);
                    return false;
                }
            }
            else
            {
                MessageBox.Show("失败！", OPStaticVar.TipTitle);
                return false;
            }
        }
        #endregion

        /// <summary>
        /// 打印充值小票。
        /// </summary>
        private void PrintTicket(string afterBalance) 
        {
            // param is a field reused across prints, so any value not set here keeps its previous
            // content.
            param.OrderID = rechargecode;
            param.Operateperson = TalmeNo.Common.Util.OPStaticVar.LoginUserInfo.Username;
            param.PrintDate = DateTime.Now.ToString();
            // Card numbers longer than 10 characters keep the first 6 and last 4, e.g.
            // "6222021234567890" becomes "622202******7890"; shorter ones leave ValueCardno
            // unchanged from the last print.
            if (txtCardNo.Text.Length > 10)
            {
                param.ValueCardno = txtCardNo.Text.Substring(0, 6) + "******" + txtCardNo.Text.Substring(txtCardNo.Text.Length - 4, 4);
            }
            param.Beforebalance = OPCommon.Convert2String(this.breforeBalance);
            param.Sumnum = OPCommon.Convert2String(this.txtRechargeAmt.Text); //充值金额
            
            double sumnum=0;
            if (!double.TryParse(this.txtRechargeAmt.Text,out sumnum))
            {
                sumnum = 0;
            }
            double changes=0;
            if (!double.TryParse(this._changes,out changes))
            {
                changes = 0;
            }
            // Sum adds the change to the recharge amount, e.g. recharge "100" and change "20" give
            // "120.00"; unparsable parts count as 0.
            param.Sum = (sumnum + changes).ToString("0.00");
            param.Changes = this._changes;  //找零
            
            //如果支付方式中有现金或者刷卡，都需要在处理方式中增加对应的行。
            param.PaymentItem = "";
            // Each nonzero payment adds one line: name padded to 19 characters, amount with two
            // decimals. double.Parse throws on non-empty non-numeric text.
            if(!string.IsNullOrEmpty(_incash)&&double.Parse(_incash)!=0)
            { 
                param.PaymentItem += "现金".PadRight(19) + Convert.ToDouble(_incash).ToString("0.00") + "\r\n";
            }

            if (!string.IsNullOrEmpty(_incheck) && double.Parse(_incheck) != 0)
            {
                param.PaymentItem += "支票".PadRight(19) + Convert.ToDouble(_incheck).ToString("0.00") + "\r\n";
            }

            if (!string.IsNullOrEmpty(_inbank) && double.Parse(_inbank) != 0)
            {
                string strCardTrans = "尾号";
                if (!string.IsNullOrEmpty(_bankcardno))
                {
                    // Only a 19-character bank card number gets its last four characters (indexes
                    // 15 to 18); other lengths print the prefix alone.
                    if (_bankcardno.Length == 19)
                    {
                        strCardTrans += _bankcardno.Substring(15, 4);
                    }
                    param.PaymentItem += ("银行卡 " + strCardTrans).PadRight(19) + Convert.ToDouble(_inbank).ToString("0.00") + "\r\n";
                }
                else
                {
                    param.PaymentItem += "银行卡 ".PadRight(19) + Convert.ToDouble(_inbank).ToString("0.00") + "\r\n";
                }

            }

            if (!string.IsNullOrEmpty(_inother) && double.Parse(_inother) != 0)
            {
                param.PaymentItem += "其他".PadRight(19) + Convert.ToDouble(_inother).ToString("0.00") + "\r\n";
            }

            param.Thiscredit = "0.00";
            // Totalcredit is the score read at login; Thiscredit is fixed at "0.00".
            param.Totalcredit = this._sumscore.ToString("0.00");
            param.Remainvalue = afterBalance;
            Printer.PrintSmallNote(param,4);
            //局部变量计算充值后金额。
            this.breforeBalance = afterBalance;
        }

        /// <summary>
        /// 读卡按钮事件，准备好会员登陆界面。
        /// </summary>
        private void btnReadCard_Click(object sender, EventArgs e)
        {
            MemberLogin formLogin = new MemberLogin(this,0);
            formLogin.ShowDialog();
        }

        private void txtSendAmt_Click(object sender, EventArgs e)
        {
            // Whole-number amounts are normalised through double, e.g. "007" becomes "7"; the
            // assignment fires txtRechargeAmt_TextChanged.
            string str = this.txtRechargeAmt.Text;
            if (!str.Contains(".") && !string.IsNullOrEmpty(str))
            {
                if (Regex.IsMatch(str, @"^[0-9]*$"))
                {
                    this.txtRechargeAmt.Text = Convert.ToDouble(str).ToString();
                }
            }
        }

        /// <summary>
        /// 输入任何值都会生成中文大写，计算出（赠送金额+充值金额=合计），不受赠送金额和充值金额事件触发。
        /// </summary>
        private void txtRechargeAmt_TextChanged(object sender, EventArgs e)
        {
            //如果单击赠送金额输入框输入，然后再单击充值金额输入框输入，这时候会先触发赠送金额输入框事件，小数点消失，数字不准。
            if (this.txtRechargeAmt.Text.EndsWith("."))
            {
                // Input like "12." marks the amount invalid and blocks submission until another
                // digit is typed.
                this.lblChineseAmt.Text = "您输入的金额格式不正确！";
                submitFlag = false;
            }
            else
            {
                ConvertNumToChinese horc = new ConvertNumToChinese();
                // Any other text, including empty, goes to ConvertSum, and the total is
                // recomputed.
                this.lblChineseAmt.Text = horc.ConvertSum(this.txtRechargeAmt.Text);
                //赠送金额和充值金额相加。
                SumAmt();
                submitFlag = true;
                if (iscleanAmt)
                {
                    this.lblChineseAmt.Text = "";
                    iscleanAmt = false;
                }
            }
        }

        /// <summary>
        /// 合计计算方法。
        /// </summary>
        private void SumAmt() 
        {
            double d_rechargeamt = 0;
            string rechargeamt = this.txtRechargeAmt.Text;
            // Cuts the last three characters whenever ".00" appears anywhere, e.g. "100.00"
            // becomes "100"; text that fails TryParse counts as 0.
            if (!string.IsNullOrEmpty(rechargeamt) && rechargeamt.Contains(".00"))
            {
                rechargeamt = rechargeamt.Substring(0, rechargeamt.Length - 3);
            }

            double.TryParse(rechargeamt, out d_rechargeamt);
            double d_giftamt = 0;
            double.TryParse(this.txtSendAmt.Text, out d_giftamt);

            double sumAmt = d_rechargeamt + d_giftamt;
            // Whole sums get ".00" appended, e.g. 100 plus 0 shows "100.00", while 100.5 shows
            // "100.5".
            if(!sumAmt.ToString().Contains("."))
            {
                this.txtSumAmt.Text = (d_rechargeamt + d_giftamt).ToString() + ".00";
            }
            else
            {
                this.txtSumAmt.Text = (d_rechargeamt + d_giftamt).ToString();
            }
        }

        /// <summary>
        /// 输入任何值都会计算合计，并受充值金额触发方法影响。
        /// </summary>
        private void txtSendAmt_TextChanged(object sender, EventArgs e)
        {
            //赠送金额和充值金额相加。
            if (this.txtSendAmt.Text.EndsWith("."))
            {
                submitFlag = false;
            }
            else
            {
                submitFlag = true;
            }
            SumAmt();

        }


        /// <summary>
        /// 打印小票按钮事件。
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (!opcommon.PromissionValidate(this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name))
            {
                return;
            }
            //打印小票
            PrintTicket(this.txtAvailableValue.Text);
        }


        private void btnExit_Click(object sender, EventArgs e)
        {
            //确定退出读卡么
            if (MessageBox.Show("确定要清空该会员的所有信息吗？", OPStaticVar.TipTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != DialogResult.OK)
            {
                return;
            }

            // Clearing the amount fires TextChanged, so the label is reset to "元" afterwards.
            this.txtRechargeAmt.Text = string.Empty;
            this.lblChineseAmt.Text = "元";
            // Only text boxes inside the member group are cleared; fields such as cardtk2 keep
            // their values, but the empty card number blocks further recharges.
            foreach (Control ctrl in grpbxMember.Controls)
            {
                if (ctrl is Common.Control.TextBoxEx || ctrl is Common.Control.DecimalTextBoxEx)
                {
                    ((TextBox)ctrl).Text = string.Empty;
                }
            }
        }
    }
}
