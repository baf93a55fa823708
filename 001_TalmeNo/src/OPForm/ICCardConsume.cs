/*
 * Runs a card-reader window that polls for an IC card on a background thread, looks up the member
 * linked to the card number, and lets the operator deduct from or load the card's wallet. The
 * polling thread writes straight into the form's controls, and the consume and recharge tabs each
 * show the same card number and balance in paired text boxes that the code keeps in step. A
 * deduction runs from the consume button, or during polling when auto-pay is on, an amount is
 * entered and a new card appears. A recharge opens a payment dialog with this form; RechargeIC
 * then loads the card, saves a record and prints a receipt. The private fields carry the balance,
 * member score, payment split and record id between these steps.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TalmeNo.Common.Util;
using TalmeNo.Models;
using TalmeNo.Common.DB.Service;
using System.Threading;

namespace TalmeNo.OPForm
{
    public class ICCardConsume : DevComponents.DotNetBar.Office2007Form
    {
        public ICCardConsume()
        {
            InitializeComponent();

            // Turns off the cross-thread check so the polling thread can set control text without
            // the debug-time InvalidOperationException; every watcher update relies on this.
            CheckForIllegalCrossThreadCalls = false;
            txtICCardNo.ReadOnly = true;
            txtICCardNo2.ReadOnly = true;
            // Actions stay disabled until a card maps to a member; InitMemberInfo enables them.
            btnConsume.Enabled = false;
            chbAutoPay.Enabled = false;
            btnRecharge.Enabled = false;
            grpbxMember.Enabled = false;

            //初始化IC卡设备
            ICCardHelper.InitDev();

            ICCardWatcher();
        }

        private string cardtk2;
        /// <summary>
        /// False while either amount box ends with '.'; consume, recharge and auto-pay all check
        /// it, so whichever amount box changed last decides.
        /// </summary>
        private bool submitFlag = true;
        /// <summary>
        /// True only until the watcher loop's first pass sets it false.
        /// </summary>
        private bool bStop = true;
        private bool autoPay = false;             //是否自动扣款
        private Thread LogThread;                 //线程
        /// <summary>
        /// Member score formatted as "0.00", set by InitMemberInfo and printed as the total credit.
        /// </summary>
        private string _sumscore;
        /// <summary>
        /// Recharge code from InsertRechargeRecord, printed as the order id; it must be set before
        /// a receipt is printed.
        /// </summary>
        private string recordid;

        /// <summary>
        /// Card balance read just before a purchase, printed as the balance before the transaction.
        /// </summary>
        private string breforeBalance;

        /// <summary>
        /// Payment split saved by RechargeIC so PrintTicket can list the payment lines after the
        /// card is loaded.
        /// </summary>
        private string _changes;
        private string _incash;
        private string _incheck;
        private string _inbank;
        private string _bankcardno;

        /// <summary>
        /// 启动IC卡监听
        /// </summary>
        public void ICCardWatcher()
        {
            // The thread is a background thread, so it does not keep the process alive once the
            // form's foreground threads end.
            LogThread = new Thread(DoService);
            LogThread.IsBackground = true;
            if (bStop)
            {
                LogThread.Start();
            }
        }

        /// <summary>
        /// 执行IC卡监听方法
        /// </summary>
        private void DoService()
        {
            // Polls roughly every 1.1 seconds (1000 ms here plus two 50 ms pauses in GetIcCardNo)
            // until the thread is aborted.
            while (true)
            {
                bStop = false;
                GetIcCardNo();
                Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// 获取IC卡号
        /// </summary>
        private void GetIcCardNo()
        {
            // Resets the reader and card, then queries the wallet each pass; nothing changes on
            // screen while the same card stays on the reader, because the number already matches
            // the text boxes.
            try
            {
                ICCardHelper.ResetRf();            //复位rf
                Thread.Sleep(50);
                ICTran tran = ICCardHelper.ResetCard();    //复位卡片
                Thread.Sleep(50);
                ICTran walletquery = ICCardHelper.WalletQuery();   //钱包查询
                if (!string.IsNullOrEmpty(tran.sCardNo))
                {
                    // A new card is handled only once per arrival, so auto-pay fires at most once
                    // until the card changes or is removed.
                    if (txtICCardNo.Text != tran.sCardNo && txtICCardNo2.Text != tran.sCardNo)
                    {
                        txtICCardNo.Text = tran.sCardNo;
                        txtICCardNo2.Text = tran.sCardNo;

                        // A failed wallet query shows "0" rather than a stale balance from the
                        // previous card.
                        if (walletquery.Result == 0)    //成功返回值是0
                        {
                            txtBalance.Text = walletquery.sBalance;
                            txtBalance2.Text = walletquery.sBalance;
                        }
                        else
                        {
                            txtBalance.Text = "0";
                            txtBalance2.Text = "0";
                        }

                        MemberRegistService mbService = new MemberRegistService();
                        TalmeNo.Models.Mermemberinfo info = mbService.GetMemberInfoByICCardNo(tran.sCardNo);
                        // A card with no matching member still shows its number and balance, but
                        // the action buttons stay disabled.
                        if (info != null)
                        {
                            InitMemberInfo(info);

                            // Auto-pay needs the checkbox, a non-empty amount and a valid amount
                            // format; unlike the button, it does not compare the amount with the
                            // balance first.
                            if (autoPay && !string.IsNullOrEmpty(txtConsumeAmt.Text) && submitFlag)
                            {
                                ICCardHelper.ResetRf();            //复位rf
                                Thread.Sleep(50);
                                ICTran ictran = ICCardHelper.OffPurchase(txtConsumeAmt.Text);

                                lblTipMsg.Text = "消费成功！";

                                if (walletquery.Result == 0)   //成功返回值是0
                                {
                                    txtBalance.Text = ictran.sBalance;
                                    txtBalance2.Text = ictran.sBalance;
                                }
                                else
                                {
                                    txtBalance.Text = "0";
                                    txtBalance2.Text = "0";
                                }
                            }
                        }
                    }
                }
                else
                {
                    // With no card present, all card and member fields are cleared on every pass,
                    // including the consume amount.
                    ClearMemberInfo();
                }
            }
            catch (Exception)
            {
                // Rethrows unchanged, so any reader or lookup failure ends the watcher loop.
                throw;
            }
            
        }

        private void ClearMemberInfo()
        {
            txtICCardNo.Text = string.Empty;
            txtICCardNo2.Text = string.Empty;
            txtCardNo.Text = string.Empty;
            txtMemNo.Text = string.Empty;
            txtMemLevel.Text = string.Empty;
            txtConsumeAmt.Text = string.Empty;
            txtName.Text = string.Empty;
            txtValidDate.Text = string.Empty;
            txtBalance2.Text = string.Empty;
            txtBalance.Text = string.Empty;
        }

        /// <summary>
        /// 初始化会员信息
        /// </summary>
        public void InitMemberInfo(TalmeNo.Models.Mermemberinfo memInfo)
        {
            if (memInfo != null)
            {
                txtName.Text = memInfo.Truename;
                txtMemNo.Text = memInfo.Username;
                cardtk2 = memInfo.Cardtrk2;
                if (!string.IsNullOrEmpty(memInfo.Cardtrk2))
                {
                    // Shows the track data up to its first '='; for example "123=456" shows "123".
                    // The data is expected to contain an '='.
                    txtCardNo.Text = memInfo.Cardtrk2.Substring(0, memInfo.Cardtrk2.IndexOf("="));
                }
                txtMemLevel.Text = memInfo.Levelname;
                // DateTime.MinValue marks an end date that never expires and is shown as the
                // permanent label.
                txtValidDate.Text = (memInfo.Endvalid == DateTime.MinValue) ? "永久" : memInfo.Endvalid.ToString("yyyy-MM-dd hh:mm:ss");
                _sumscore = memInfo.Sumscore.ToString("0.00");
            }

            // Passing null disables every action, so this method both fills and locks the panel.
            btnConsume.Enabled = (null != memInfo);
            btnRecharge.Enabled =(null != memInfo);
            chbAutoPay.Enabled = (null != memInfo);
            grpbxMember.Enabled = (null != memInfo);
        }

        private void txtConsumeAmt_TextChanged(object sender, EventArgs e)
        {
            // A trailing '.' counts as incomplete: "12." shows the format error and blocks
            // submission, while "12.5" is converted for display.
            if (!txtConsumeAmt.Text.EndsWith("."))
            {
                ConvertNumToChinese num = new ConvertNumToChinese();
                lblChineseAmt.Text = num.ConvertSum(txtConsumeAmt.Text);

                submitFlag = true;
            }
            else
            {
                lblChineseAmt.Text = "您输入的金额格式不正确！";
                submitFlag = false;
            }
        }

        private void txtRechargeAmt_TextChanged(object sender, EventArgs e)
        {
            // Same rule as the consume amount, and it shares the same submitFlag.
            if (!txtRechargeAmt.Text.EndsWith("."))
            {
                ConvertNumToChinese num = new ConvertNumToChinese();
                lblChineseAmt2.Text = num.ConvertSum(txtRechargeAmt.Text);

                submitFlag = true;
            }
            else
            {
                lblChineseAmt2.Text = "您输入的金额格式不正确！";
                submitFlag = false;
            }
        }

        private void btnConsume_Click(object sender, EventArgs e)
        {
            // Requires a valid, non-empty amount; otherwise the click does nothing.
            if (submitFlag && !string.IsNullOrEmpty(txtConsumeAmt.Text))
            {
                try
                {
                    ICCardHelper.ResetRf();            //复位rf
                    Thread.Sleep(50);
                    ICCardHelper.ResetCard();     //复位卡片
                    Thread.Sleep(50);
                    ICTran tran = ICCardHelper.WalletQuery();     //钱包查询
                    tran.sBalance = tran.sBalance == "" ? "0" : tran.sBalance;
                    breforeBalance = tran.sBalance;
                    // Example: a balance of "12.50" and an amount of "20" shows the
                    // insufficient-balance message; an amount of "10" goes on to OffPurchase.
                    if (Convert.ToDouble(tran.sBalance) < Convert.ToDouble(txtConsumeAmt.Text))
                    {
                        lblTipMsg.Text = "卡内余额不足！";
                    }
                    else
                    {
                        ICTran ictran = ICCardHelper.OffPurchase(txtConsumeAmt.Text);

                        if (ictran.Result == 0)    //成功返回值是0
                        {
                            lblTipMsg.Text = "消费成功！";

                            // The new balance comes from the purchase result, but only if the
                            // earlier wallet query succeeded; otherwise "0" is shown.
                            if (tran.Result == 0)   //成功返回值是0
                            {
                                txtBalance.Text = ictran.sBalance;
                                txtBalance2.Text = ictran.sBalance;
                            }
                            else
                            {
                                txtBalance.Text = "0";
                                txtBalance2.Text = "0";
                            }
                        }
                        else
                        {
                            lblTipMsg.Text = "消费失败！";
                        }
                    }
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Builds the recharge receipt and reads the fields set by RechargeIC and
        /// InsertRechargeRecord, so it must run after both.
        /// </summary>
        private void PrintTicket()
        {
            PrinterParam printparam = new PrinterParam();
            printparam.OrderID = recordid;
            printparam.Operateperson = OPStaticVar.LoginUserInfo.Username;
            printparam.PrintDate += System.DateTime.Now.ToString();

            if (!string.IsNullOrEmpty(txtICCardNo2.Text))
            {
                // Masks all but the first six and last four characters, e.g. "12345678901" prints
                // "123456******8901". The card number must be at least six characters long.
                printparam.PrintDate += "\r\nIC卡号：" + txtICCardNo2.Text.Substring(0, 6) + "******" + txtICCardNo2.Text.Substring(txtICCardNo2.Text.Length - 4, 4);
            }

            printparam.PrintDate += "\r\n业务类型：充值";
            printparam.PrintDate += "\r\n充值金额：" + txtRechargeAmt.Text;
            printparam.PrintDate += "\r\n充值前金额：" + breforeBalance;

            printparam.Sumnum = txtRechargeAmt.Text;
            printparam.Sum = "0.00";
            double recahrgeamt = 0;
            if (!double.TryParse(txtRechargeAmt.Text, out recahrgeamt))
            {
                recahrgeamt = 0;
            }
            double changes = 0;
            if (!double.TryParse(_changes, out changes))
            {
                changes = 0;
            }
            // The amount actually received is the recharge plus change, and unparseable values
            // count as 0; for example, a recharge of "100" with change "5" prints "105.00".
            printparam.ActualAmt = (recahrgeamt + changes).ToString("0.00");
            printparam.Changes = _changes;        
            //支付明细
            if (!string.IsNullOrEmpty(_incash))
            {
                // Payment lines pad the label to 19 characters so the amounts line up in one
                // column.
                printparam.PaymentItem += "现金".PadRight(19) + _incash + "\r\n";
            }
            if (!string.IsNullOrEmpty(_incheck))
            {
                printparam.PaymentItem += "支票".PadRight(19) + _incheck + "\r\n";
            }
            if (!string.IsNullOrEmpty(_inbank))
            {
                string bankcardtail = "";
                // Only a 19-character bank card number contributes a tail; any other length leaves
                // it empty.
                if (_bankcardno.Length == 19)
                {
                    bankcardtail = _bankcardno.Substring(14, 4);
                }
                printparam.PaymentItem += ("银行卡 尾号" + bankcardtail).PadRight(19) + _inbank + "\r\n";
            }

            printparam.Thiscredit = "0.00";
            printparam.Totalcredit = "0.00";
            // Remaining value is taken from the recharge tab's balance box, which RechargeIC
            // updates before calling this.
            printparam.Remainvalue = txtBalance2.Text;
            Printer.PrintSmallNote(printparam, 4);
        }

        /// <summary>
        /// Builds the consumption receipt, with the card as the single payment line and the
        /// member's score as the total credit.
        /// </summary>
        private void PrintConsumeTicket()
        {
            PrinterParam printparam = new PrinterParam();
            printparam.OrderID = recordid;
            printparam.Operateperson = OPStaticVar.LoginUserInfo.Username;
            printparam.PrintDate += System.DateTime.Now.ToString();

            if (!string.IsNullOrEmpty(txtICCardNo2.Text))
            {
                printparam.PrintDate += "\r\nIC卡号：" + txtICCardNo2.Text.Substring(0, 6) + "******" + txtICCardNo2.Text.Substring(txtICCardNo2.Text.Length - 4, 4);
            }

            printparam.PrintDate += "\r\n业务类型：消费";
            printparam.PrintDate += "\r\n消费金额：" + OPCommon.Convert2String(txtConsumeAmt.Text);
            printparam.PrintDate += "\r\n消费前金额：" + OPCommon.Convert2String(breforeBalance);

            //支付明细
            printparam.PaymentItem += "IC卡".PadRight(19) + OPCommon.Convert2String(txtConsumeAmt.Text) + "\r\n";

            printparam.Sumnum = txtConsumeAmt.Text;
            printparam.Sum = "0.00";
            double recahrgeamt = 0;
            if (!double.TryParse(txtRechargeAmt.Text, out recahrgeamt))
            {
                recahrgeamt = 0;
            }
            double changes = 0;
            if (!double.TryParse(_changes, out changes))
            {
                changes = 0;
            }
            printparam.Thiscredit = "0.00";
            printparam.Totalcredit = _sumscore;
            printparam.Remainvalue = txtBalance.Text;
            Printer.PrintSmallNote(printparam, 4);
        }

        private void btnRecharge_Click(object sender, EventArgs e)
        {
            // A recharge needs a valid amount and a card currently on the reader.
            if (submitFlag && !string.IsNullOrEmpty(txtRechargeAmt.Text) && !string.IsNullOrEmpty(txtICCardNo2.Text))
            {
                // The dialog gets this form and the amount; RechargeIC is the public entry point
                // that takes the resulting payment split.
                MemberRechargePay payForm = new MemberRechargePay(null,this, txtICCardNo.Text, txtRechargeAmt.Text, 1);//1代表IC卡充值
                payForm.ShowDialog();
            }
        }
        /// <summary>
        /// 储值卡充值
        /// </summary>
        /// <param name="cashAmt">现金支付金额</param>
        /// <param name="bankAmt">银行卡支付金额</param>
        public void RechargeIC(string cashAmt, string bankAmt, string checkAmt, string bankcardno, string changes)
        {
            // Stores the split before loading, because PrintTicket reads these fields rather than
            // its own arguments.
            _changes = changes;
            _incash = cashAmt;
            _incheck = checkAmt;
            _bankcardno = bankcardno;
            _inbank = bankAmt;
            try
            {
                ICCardHelper.ResetRf();            //复位rf
                Thread.Sleep(50);
                ICCardHelper.ResetCard();     //复位卡片
                Thread.Sleep(50);
                ICTran walletquery = ICCardHelper.WalletQuery();     //钱包查询
                Thread.Sleep(50);
                // Loads the amount typed on the recharge tab, not an amount passed in by the
                // caller.
                ICTran ictran = ICCardHelper.CashLoad(txtRechargeAmt.Text);

                if (ictran.Result == 0)    //成功返回值是0
                {
                    lblTipMsg.Text = "充值成功！";
                   
                    if (walletquery.Result == 0)  //成功返回值是0
                    {
                        txtBalance.Text = ictran.sBalance;
                        txtBalance2.Text = ictran.sBalance;
                    }
                    else
                    {
                        txtBalance.Text = "0";
                        txtBalance2.Text = "0";
                    }
                    //保存记录
                    InsertRechargeRecord(cashAmt, bankAmt, bankcardno);

                    //打印储值卡充值小票
                    PrintTicket();
                }
                else
                {
                    lblTipMsg.Text="充值失败！";
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 插入充值记录
        /// </summary>
        private void InsertRechargeRecord(string cashAmt, string bankAmt, string bankcardno)
        {
            MerMemberRechargeService memberservice = new MerMemberRechargeService();
            //插入会员充值表
            TalmeNo.Models.MerMemberRecharge model = new MerMemberRecharge();
            model.MerID = OPStaticVar.MerID;
            model.Membercode = txtMemNo.Text;
            model.Rechargeamount = Convert.ToDouble(txtRechargeAmt.Text);
            model.Givingamount = 0;
            // A new GUID is used as the recharge code and kept in recordid for the receipt.
            model.Rechargecode = System.Guid.NewGuid().ToString();
            recordid = model.Rechargecode;
            model.Username = OPStaticVar.LoginUserInfo.Username;
            model.Cashpay = Convert.ToDouble(txtRechargeAmt.Text);
            double checkpay = 0;
            if (!double.TryParse(_incheck, out checkpay))
            {
                checkpay = 0;
            }
            model.Checkpay = checkpay;   //添加支票消费金额
            model.Status = "0";
            model.Storecode = OPStaticVar.StoreCodeOfCurrentUser;
            model.Cardno = txtCardNo.Text;
            model.Cardtype = "IC卡";

            // Overwrites the earlier cash value with the parsed cash part, so cash ends as the
            // split amount, or 0 if it cannot be parsed.
            double result = 0;
            if (double.TryParse(cashAmt, out result))
            {
                model.Cashpay = result;
            }
            else
            {
                model.Cashpay = 0;
            }
            double bresult = 0;
            if (double.TryParse(bankAmt, out bresult))
            {
                model.Bankpay = bresult;
            }
            else
            {
                model.Bankpay = 0;
            }
            model.Bankcardno = bankcardno;
            memberservice.InsertMemberRecharge(model);
        }


        private void tcConsume_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Tab 0 is consumption and tab 1 is recharge; each tab shows only its own button.
            int index = tcConsume.SelectedIndex;

            btnConsume.Visible = (index == 0);
            chbAutoPay.Visible = (index == 0);
            btnRecharge.Visible = (index == 1);
            if (btnRecharge.Visible)
            {
                // Moves the recharge button to the consume button's spot, (34, 217), so the two
                // share one position.
                btnRecharge.Location = new Point(34, 217);
            }
        }
        /// <summary>
        /// 窗口关闭时调用
        /// </summary>
        private void ICCardConsume_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops polling before the device is released, so the loop is not left making reader
            // calls after ExitDev.
            LogThread.Abort();
            //退出IC卡设备
            ICCardHelper.ExitDev();
        }

        private void chbAutoPay_CheckedChanged(object sender, EventArgs e)
        {
            // Read by the polling thread on its next pass.
            autoPay = chbAutoPay.Checked;
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: two tabs with mirrored card and balance boxes, shared buttons below
        /// them, and a read-only member panel. The recharge button starts hidden until the recharge
        /// tab is chosen.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ICCardConsume));
            this.tcConsume = new System.Windows.Forms.TabControl();
            this.tpConsume = new System.Windows.Forms.TabPage();
            this.txtBalance = new TalmeNo.Common.Control.DecimalTextBoxEx();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txtConsumeAmt = new TalmeNo.Common.Control.DecimalTextBoxEx();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txtICCardNo = new TalmeNo.Common.Control.TextBoxEx();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.lblChineseAmt = new DevComponents.DotNetBar.LabelX();
            this.tpRecharge = new System.Windows.Forms.TabPage();
            this.txtBalance2 = new TalmeNo.Common.Control.DecimalTextBoxEx();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.lblChineseAmt2 = new DevComponents.DotNetBar.LabelX();
            this.txtICCardNo2 = new TalmeNo.Common.Control.TextBoxEx();
            this.txtRechargeAmt = new TalmeNo.Common.Control.DecimalTextBoxEx();
            this.btnConsume = new DevComponents.DotNetBar.ButtonX();
            this.chbAutoPay = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.grpbxMember = new System.Windows.Forms.GroupBox();
            this.txtCardNo = new TalmeNo.Common.Control.TextBoxEx();
            this.txtValidDate = new TalmeNo.Common.Control.TextBoxEx();
            this.txtMemLevel = new TalmeNo.Common.Control.TextBoxEx();
            this.txtName = new TalmeNo.Common.Control.TextBoxEx();
            this.txtMemNo = new TalmeNo.Common.Control.TextBoxEx();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.label12 = new DevComponents.DotNetBar.LabelX();
            this.label11 = new DevComponents.DotNetBar.LabelX();
            this.label10 = new DevComponents.DotNetBar.LabelX();
            this.label9 = new DevComponents.DotNetBar.LabelX();
            this.btnRecharge = new DevComponents.DotNetBar.ButtonX();
            this.lblTipMsg = new DevComponents.DotNetBar.LabelX();
            this.tcConsume.SuspendLayout();
            this.tpConsume.SuspendLayout();
            this.tpRecharge.SuspendLayout();
            this.grpbxMember.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcConsume
            // 
            this.tcConsume.Controls.Add(this.tpConsume);
            this.tcConsume.Controls.Add(this.tpRecharge);
            this.tcConsume.Dock = System.Windows.Forms.DockStyle.Top;
            this.tcConsume.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tcConsume.Location = new System.Drawing.Point(0, 0);
            this.tcConsume.Name = "tcConsume";
            this.tcConsume.SelectedIndex = 0;
            this.tcConsume.Size = new System.Drawing.Size(889, 211);
            this.tcConsume.TabIndex = 0;
            this.tcConsume.SelectedIndexChanged += new System.EventHandler(this.tcConsume_SelectedIndexChanged);
            // 
            // tpConsume
            // 
            this.tpConsume.Controls.Add(this.txtBalance);
            this.tpConsume.Controls.Add(this.labelX3);
            this.tpConsume.Controls.Add(this.txtConsumeAmt);
            this.tpConsume.Controls.Add(this.labelX1);
            this.tpConsume.Controls.Add(this.txtICCardNo);
            this.tpConsume.Controls.Add(this.labelX2);
            this.tpConsume.Controls.Add(this.lblChineseAmt);
            this.tpConsume.Font = new System.Drawing.Font("宋体", 10.5F);
            this.tpConsume.Location = new System.Drawing.Point(4, 22);
            this.tpConsume.Name = "tpConsume";
            this.tpConsume.Padding = new System.Windows.Forms.Padding(3);
            this.tpConsume.Size = new System.Drawing.Size(881, 185);
            this.tpConsume.TabIndex = 0;
            this.tpConsume.Text = "IC卡消费";
            this.tpConsume.UseVisualStyleBackColor = true;
            // 
            // txtBalance
            // 
            this.txtBalance.Border.Class = "TextBoxBorder";
            this.txtBalance.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBalance.Font = new System.Drawing.Font("宋体", 20F, System.Drawing.FontStyle.Bold);
            this.txtBalance.ForeColor = System.Drawing.Color.Red;
            this.txtBalance.Location = new System.Drawing.Point(110, 135);
            this.txtBalance.Multiline = true;
            this.txtBalance.Name = "txtBalance";
            this.txtBalance.ReadOnly = true;
            this.txtBalance.Size = new System.Drawing.Size(200, 35);
            this.txtBalance.TabIndex = 24;
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Font = new System.Drawing.Font("宋体", 10.5F);
            this.labelX3.Location = new System.Drawing.Point(30, 140);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(80, 23);
            this.labelX3.TabIndex = 23;
            this.labelX3.Text = "卡内余额：";
            // 
            // txtConsumeAmt
            // 
            this.txtConsumeAmt.Border.Class = "TextBoxBorder";
            this.txtConsumeAmt.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtConsumeAmt.Font = new System.Drawing.Font("宋体", 20F, System.Drawing.FontStyle.Bold);
            this.txtConsumeAmt.ForeColor = System.Drawing.Color.Red;
            this.txtConsumeAmt.Location = new System.Drawing.Point(110, 85);
            this.txtConsumeAmt.Multiline = true;
            this.txtConsumeAmt.Name = "txtConsumeAmt";
            this.txtConsumeAmt.Size = new System.Drawing.Size(200, 35);
            this.txtConsumeAmt.TabIndex = 22;
            this.txtConsumeAmt.TextChanged += new System.EventHandler(this.txtConsumeAmt_TextChanged);
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("宋体", 10.5F);
            this.labelX1.Location = new System.Drawing.Point(30, 90);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(80, 23);
            this.labelX1.TabIndex = 17;
            this.labelX1.Text = "消费金额：";
            // 
            // txtICCardNo
            // 
            this.txtICCardNo.BackColor = System.Drawing.SystemColors.Control;
            this.txtICCardNo.Border.Class = "TextBoxBorder";
            this.txtICCardNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtICCardNo.Font = new System.Drawing.Font("宋体", 20F, System.Drawing.FontStyle.Bold);
            this.txtICCardNo.ForeColor = System.Drawing.Color.Black;
            this.txtICCardNo.Location = new System.Drawing.Point(110, 30);
            this.txtICCardNo.Name = "txtICCardNo";
            this.txtICCardNo.Size = new System.Drawing.Size(200, 38);
            this.txtICCardNo.TabIndex = 16;
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("宋体", 10.5F);
            this.labelX2.Location = new System.Drawing.Point(30, 35);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(80, 23);
            this.labelX2.TabIndex = 15;
            this.labelX2.Text = "IC卡卡号：";
            // 
            // lblChineseAmt
            // 
            this.lblChineseAmt.BackgroundStyle.Class = "";
            this.lblChineseAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblChineseAmt.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold);
            this.lblChineseAmt.ForeColor = System.Drawing.Color.Red;
            this.lblChineseAmt.Location = new System.Drawing.Point(310, 88);
            this.lblChineseAmt.Name = "lblChineseAmt";
            this.lblChineseAmt.Size = new System.Drawing.Size(399, 30);
            this.lblChineseAmt.TabIndex = 19;
            this.lblChineseAmt.Text = "元";
            // 
            // tpRecharge
            // 
            this.tpRecharge.Controls.Add(this.txtBalance2);
            this.tpRecharge.Controls.Add(this.labelX6);
            this.tpRecharge.Controls.Add(this.labelX5);
            this.tpRecharge.Controls.Add(this.labelX4);
            this.tpRecharge.Controls.Add(this.lblChineseAmt2);
            this.tpRecharge.Controls.Add(this.txtICCardNo2);
            this.tpRecharge.Controls.Add(this.txtRechargeAmt);
            this.tpRecharge.Font = new System.Drawing.Font("宋体", 10.5F);
            this.tpRecharge.Location = new System.Drawing.Point(4, 22);
            this.tpRecharge.Name = "tpRecharge";
            this.tpRecharge.Padding = new System.Windows.Forms.Padding(3);
            this.tpRecharge.Size = new System.Drawing.Size(881, 185);
            this.tpRecharge.TabIndex = 1;
            this.tpRecharge.Text = "IC卡充值";
            this.tpRecharge.UseVisualStyleBackColor = true;
            // 
            // txtBalance2
            // 
            this.txtBalance2.Border.Class = "TextBoxBorder";
            this.txtBalance2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBalance2.Font = new System.Drawing.Font("宋体", 20F, System.Drawing.FontStyle.Bold);
            this.txtBalance2.ForeColor = System.Drawing.Color.Red;
            this.txtBalance2.Location = new System.Drawing.Point(110, 135);
            this.txtBalance2.Multiline = true;
            this.txtBalance2.Name = "txtBalance2";
            this.txtBalance2.ReadOnly = true;
            this.txtBalance2.Size = new System.Drawing.Size(200, 35);
            this.txtBalance2.TabIndex = 26;
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Font = new System.Drawing.Font("宋体", 10.5F);
            this.labelX6.Location = new System.Drawing.Point(30, 140);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(80, 23);
            this.labelX6.TabIndex = 25;
            this.labelX6.Text = "卡内余额：";
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Font = new System.Drawing.Font("宋体", 10.5F);
            this.labelX5.Location = new System.Drawing.Point(30, 35);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(80, 23);
            this.labelX5.TabIndex = 23;
            this.labelX5.Text = "IC卡卡号：";
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Font = new System.Drawing.Font("宋体", 10.5F);
            this.labelX4.Location = new System.Drawing.Point(30, 90);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(80, 23);
            this.labelX4.TabIndex = 20;
            this.labelX4.Text = "充值金额：";
            // 
            // lblChineseAmt2
            // 
            this.lblChineseAmt2.BackgroundStyle.Class = "";
            this.lblChineseAmt2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblChineseAmt2.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold);
            this.lblChineseAmt2.ForeColor = System.Drawing.Color.Red;
            this.lblChineseAmt2.Location = new System.Drawing.Point(310, 88);
            this.lblChineseAmt2.Name = "lblChineseAmt2";
            this.lblChineseAmt2.Size = new System.Drawing.Size(399, 30);
            this.lblChineseAmt2.TabIndex = 22;
            this.lblChineseAmt2.Text = "元";
            // 
            // txtICCardNo2
            // 
            this.txtICCardNo2.BackColor = System.Drawing.SystemColors.Control;
            this.txtICCardNo2.Border.Class = "TextBoxBorder";
            this.txtICCardNo2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtICCardNo2.Font = new System.Drawing.Font("宋体", 20F, System.Drawing.FontStyle.Bold);
            this.txtICCardNo2.ForeColor = System.Drawing.Color.Black;
            this.txtICCardNo2.Location = new System.Drawing.Point(110, 30);
            this.txtICCardNo2.Name = "txtICCardNo2";
            this.txtICCardNo2.Size = new System.Drawing.Size(200, 38);
            this.txtICCardNo2.TabIndex = 24;
            // 
            // txtRechargeAmt
            // 
            this.txtRechargeAmt.Border.Class = "TextBoxBorder";
            this.txtRechargeAmt.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtRechargeAmt.Font = new System.Drawing.Font("宋体", 20F, System.Drawing.FontStyle.Bold);
            this.txtRechargeAmt.ForeColor = System.Drawing.Color.Red;
            this.txtRechargeAmt.Location = new System.Drawing.Point(110, 85);
            this.txtRechargeAmt.Multiline = true;
            this.txtRechargeAmt.Name = "txtRechargeAmt";
            this.txtRechargeAmt.Size = new System.Drawing.Size(200, 35);
            this.txtRechargeAmt.TabIndex = 21;
            this.txtRechargeAmt.TextChanged += new System.EventHandler(this.txtRechargeAmt_TextChanged);
            // 
            // btnConsume
            // 
            this.btnConsume.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnConsume.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnConsume.Font = new System.Drawing.Font("宋体", 10.5F);
            this.btnConsume.Location = new System.Drawing.Point(34, 217);
            this.btnConsume.Name = "btnConsume";
            this.btnConsume.Size = new System.Drawing.Size(80, 28);
            this.btnConsume.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnConsume.TabIndex = 4;
            this.btnConsume.Text = "消费";
            this.btnConsume.Click += new System.EventHandler(this.btnConsume_Click);
            // 
            // chbAutoPay
            // 
            this.chbAutoPay.BackgroundStyle.Class = "";
            this.chbAutoPay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chbAutoPay.Font = new System.Drawing.Font("宋体", 10.5F);
            this.chbAutoPay.Location = new System.Drawing.Point(120, 222);
            this.chbAutoPay.Name = "chbAutoPay";
            this.chbAutoPay.Size = new System.Drawing.Size(113, 23);
            this.chbAutoPay.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chbAutoPay.TabIndex = 5;
            this.chbAutoPay.Text = "自动消费";
            this.chbAutoPay.CheckedChanged += new System.EventHandler(this.chbAutoPay_CheckedChanged);
            // 
            // grpbxMember
            // 
            this.grpbxMember.AutoSize = true;
            this.grpbxMember.BackColor = System.Drawing.SystemColors.Window;
            this.grpbxMember.Controls.Add(this.txtCardNo);
            this.grpbxMember.Controls.Add(this.txtValidDate);
            this.grpbxMember.Controls.Add(this.txtMemLevel);
            this.grpbxMember.Controls.Add(this.txtName);
            this.grpbxMember.Controls.Add(this.txtMemNo);
            this.grpbxMember.Controls.Add(this.labelX11);
            this.grpbxMember.Controls.Add(this.label12);
            this.grpbxMember.Controls.Add(this.label11);
            this.grpbxMember.Controls.Add(this.label10);
            this.grpbxMember.Controls.Add(this.label9);
            this.grpbxMember.Location = new System.Drawing.Point(0, 268);
            this.grpbxMember.Name = "grpbxMember";
            this.grpbxMember.Size = new System.Drawing.Size(889, 165);
            this.grpbxMember.TabIndex = 18;
            this.grpbxMember.TabStop = false;
            this.grpbxMember.Text = "会员信息";
            // 
            // txtCardNo
            // 
            this.txtCardNo.BackColor = System.Drawing.Color.White;
            this.txtCardNo.Border.Class = "TextBoxBorder";
            this.txtCardNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCardNo.Location = new System.Drawing.Point(413, 80);
            this.txtCardNo.Multiline = true;
            this.txtCardNo.Name = "txtCardNo";
            this.txtCardNo.ReadOnly = true;
            this.txtCardNo.Size = new System.Drawing.Size(200, 21);
            this.txtCardNo.TabIndex = 13;
            // 
            // txtValidDate
            // 
            this.txtValidDate.BackColor = System.Drawing.Color.White;
            this.txtValidDate.Border.Class = "TextBoxBorder";
            this.txtValidDate.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtValidDate.Location = new System.Drawing.Point(413, 120);
            this.txtValidDate.Multiline = true;
            this.txtValidDate.Name = "txtValidDate";
            this.txtValidDate.ReadOnly = true;
            this.txtValidDate.Size = new System.Drawing.Size(200, 21);
            this.txtValidDate.TabIndex = 5;
            // 
            // txtMemLevel
            // 
            this.txtMemLevel.BackColor = System.Drawing.Color.White;
            this.txtMemLevel.Border.Class = "TextBoxBorder";
            this.txtMemLevel.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMemLevel.Location = new System.Drawing.Point(96, 120);
            this.txtMemLevel.Multiline = true;
            this.txtMemLevel.Name = "txtMemLevel";
            this.txtMemLevel.ReadOnly = true;
            this.txtMemLevel.Size = new System.Drawing.Size(200, 21);
            this.txtMemLevel.TabIndex = 4;
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.Color.White;
            this.txtName.Border.Class = "TextBoxBorder";
            this.txtName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtName.Location = new System.Drawing.Point(96, 40);
            this.txtName.Multiline = true;
            this.txtName.Name = "txtName";
            this.txtName.ReadOnly = true;
            this.txtName.Size = new System.Drawing.Size(200, 21);
            this.txtName.TabIndex = 3;
            // 
            // txtMemNo
            // 
            this.txtMemNo.BackColor = System.Drawing.Color.White;
            this.txtMemNo.Border.Class = "TextBoxBorder";
            this.txtMemNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMemNo.Location = new System.Drawing.Point(96, 80);
            this.txtMemNo.Multiline = true;
            this.txtMemNo.Name = "txtMemNo";
            this.txtMemNo.ReadOnly = true;
            this.txtMemNo.Size = new System.Drawing.Size(200, 21);
            this.txtMemNo.TabIndex = 1;
            // 
            // labelX11
            // 
            this.labelX11.AutoSize = true;
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Font = new System.Drawing.Font("宋体", 10.5F);
            this.labelX11.Location = new System.Drawing.Point(342, 83);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(79, 20);
            this.labelX11.TabIndex = 12;
            this.labelX11.Text = "储值卡号：";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackgroundStyle.Class = "";
            this.label12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label12.Font = new System.Drawing.Font("宋体", 10.5F);
            this.label12.Location = new System.Drawing.Point(342, 123);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(79, 20);
            this.label12.TabIndex = 9;
            this.label12.Text = "到期时间：";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackgroundStyle.Class = "";
            this.label11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label11.Font = new System.Drawing.Font("宋体", 10.5F);
            this.label11.Location = new System.Drawing.Point(20, 123);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(79, 20);
            this.label11.TabIndex = 8;
            this.label11.Text = "会员级别：";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackgroundStyle.Class = "";
            this.label10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label10.Font = new System.Drawing.Font("宋体", 10.5F);
            this.label10.Location = new System.Drawing.Point(20, 43);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(50, 20);
            this.label10.TabIndex = 2;
            this.label10.Text = "姓名：";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackgroundStyle.Class = "";
            this.label9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label9.Font = new System.Drawing.Font("宋体", 10.5F);
            this.label9.Location = new System.Drawing.Point(20, 83);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 20);
            this.label9.TabIndex = 0;
            this.label9.Text = "会员号：";
            // 
            // btnRecharge
            // 
            this.btnRecharge.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRecharge.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnRecharge.Font = new System.Drawing.Font("宋体", 10.5F);
            this.btnRecharge.Location = new System.Drawing.Point(206, 217);
            this.btnRecharge.Name = "btnRecharge";
            this.btnRecharge.Size = new System.Drawing.Size(80, 28);
            this.btnRecharge.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnRecharge.TabIndex = 19;
            this.btnRecharge.Text = "充值";
            this.btnRecharge.Visible = false;
            this.btnRecharge.Click += new System.EventHandler(this.btnRecharge_Click);
            // 
            // lblTipMsg
            // 
            this.lblTipMsg.BackgroundStyle.Class = "";
            this.lblTipMsg.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTipMsg.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold);
            this.lblTipMsg.ForeColor = System.Drawing.Color.Red;
            this.lblTipMsg.Location = new System.Drawing.Point(314, 217);
            this.lblTipMsg.Name = "lblTipMsg";
            this.lblTipMsg.Size = new System.Drawing.Size(399, 30);
            this.lblTipMsg.TabIndex = 20;
            // 
            // ICCardConsume
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(889, 436);
            this.Controls.Add(this.lblTipMsg);
            this.Controls.Add(this.btnRecharge);
            this.Controls.Add(this.grpbxMember);
            this.Controls.Add(this.chbAutoPay);
            this.Controls.Add(this.btnConsume);
            this.Controls.Add(this.tcConsume);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ICCardConsume";
            this.Text = "IC卡业务";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ICCardConsume_FormClosing);
            this.tcConsume.ResumeLayout(false);
            this.tpConsume.ResumeLayout(false);
            this.tpRecharge.ResumeLayout(false);
            this.grpbxMember.ResumeLayout(false);
            this.grpbxMember.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TabControl tcConsume;
        private System.Windows.Forms.TabPage tpConsume;
        /// <summary>
        /// txtICCardNo/txtICCardNo2 and txtBalance/txtBalance2 belong to the consume and recharge
        /// tabs and are always written together; the ICCardNo pair also serves as the "same card"
        /// test during polling.
        /// </summary>
        private TalmeNo.Common.Control.TextBoxEx txtICCardNo;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.ButtonX btnConsume;
        private DevComponents.DotNetBar.Controls.CheckBoxX chbAutoPay;
        private System.Windows.Forms.GroupBox grpbxMember;
        private TalmeNo.Common.Control.TextBoxEx txtCardNo;
        private TalmeNo.Common.Control.TextBoxEx txtValidDate;
        private TalmeNo.Common.Control.TextBoxEx txtMemLevel;
        private TalmeNo.Common.Control.TextBoxEx txtName;
        private TalmeNo.Common.Control.TextBoxEx txtMemNo;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX label12;
        private DevComponents.DotNetBar.LabelX label11;
        private DevComponents.DotNetBar.LabelX label10;
        private DevComponents.DotNetBar.LabelX label9;
        private DevComponents.DotNetBar.LabelX lblChineseAmt;
        private DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.TabPage tpRecharge;
        private DevComponents.DotNetBar.ButtonX btnRecharge;
        private TalmeNo.Common.Control.DecimalTextBoxEx txtRechargeAmt;
        private TalmeNo.Common.Control.TextBoxEx txtICCardNo2;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX lblChineseAmt2;
        private DevComponents.DotNetBar.LabelX labelX4;
        private TalmeNo.Common.Control.DecimalTextBoxEx txtConsumeAmt;
        private DevComponents.DotNetBar.LabelX lblTipMsg;
        private TalmeNo.Common.Control.DecimalTextBoxEx txtBalance;
        private DevComponents.DotNetBar.LabelX labelX3;
        private TalmeNo.Common.Control.DecimalTextBoxEx txtBalance2;
        private DevComponents.DotNetBar.LabelX labelX6;
    }
}
