/*
 * Runs the card-sale dialog. It loads a member's sale price and first stored value from an online
 * service, then takes a physical card from swiped track data or a typed number, or asks the
 * service to issue a virtual card, posts the sale and prints a receipt. Card input goes from
 * txtCardNo_TextChanged to QueryCardType, which sets _cardtype and may reset the price. Payment
 * input goes through returnCash, which keeps the change label current. btnOK_Click validates the
 * input, posts the sale and copies the service reply into the shared receipt parameters, CARDNO
 * and _recordid. Only then does it call AddSalecardRecords, which reads those values.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using TalmeNo.Models;
using TalmeNo.Common.Util;
using TalmeNo.Common.DB.Service;
using DevComponents.DotNetBar;
using TalmeNo.Common.Control;

namespace TalmeNo.OPForm
{
    public partial class SaleCard : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Member code of the buyer; it is sent with the card-read request in the constructors and
        /// stored as Membercode on each sale request.
        /// </summary>
        private string _username = string.Empty;

        /// <summary>
        /// Raw track text for a physical card, sentinels included. A swipe in txtCardNo_TextChanged
        /// or the local card lookup in btnOK_Click sets it, and a physical sale is only posted once
        /// it holds text.
        /// </summary>
        private string _cardtk2;
        /// <summary>
        /// Order id printed on the receipt. It comes from the service reply for a virtual card or
        /// from a new unique code for a physical one, and is always set before AddSalecardRecords
        /// runs.
        /// </summary>
        private string _recordid = string.Empty;
        /// <summary>
        /// Receipt text pieces built in AddSalecardRecords.
        /// </summary>
        private string orderItem;
        private string summaryItem;
        /// <summary>
        /// AddSalecardRecords appends to this on each run and never resets it.
        /// </summary>
        private string payment;
        /// <summary>
        /// Receipt data shared between two methods: btnOK_Click fills the service reply fields, and
        /// AddSalecardRecords adds the rest and prints.
        /// </summary>
        PrinterParam param = new PrinterParam();
        /// <summary>
        /// Card type returned by QueryCardType. btnOK_Click compares it with the type buttons: "0"
        /// must go with rbCount and "1" with rbNormal.
        /// </summary>
        private string _cardtype = string.Empty;
        /// <summary>
        /// The caller's member form, which may be null; after a successful sale its card number and
        /// available value boxes are overwritten.
        /// </summary>
        private MemberInfoCommon _mic;
        /// <summary>
        /// Only the constructor that takes both a member form and a username sets this.
        /// </summary>
        private double credit = 0;
        /// <summary>
        /// The member's score total from the card-read reply, printed as Totalcredit. It stays 0
        /// when the reply is null or the record-taking constructor is used.
        /// </summary>
        private double totalscore = 0;
        /// <summary>
        /// Card number printed in masked form. For a virtual card it comes from the service reply;
        /// for a physical card it is the account id from the track data.
        /// </summary>
        private string CARDNO = string.Empty;
        /// <summary>
        /// Designer defaults only; no member data is fetched, so every amount stays 0.00.
        /// </summary>
        public SaleCard()
        {
            InitializeComponent();
            this.CenterToScreen();
        }

        /// <summary>
        /// Posts the username and merchant id to the card-read endpoint and decodes the reply. When
        /// the reply decodes to null, the amount labels keep their designer value of 0.00.
        /// </summary>
        public SaleCard(string username)
        {
            InitializeComponent();
            this.CenterToScreen();
            this._username = username;

            MemberRegistService mrs = new MemberRegistService();
            Mermemberinfo mm = new Mermemberinfo();
            mm.Username = username;
            mm.Merid = OPStaticVar.MerID;
            string url = OPStaticVar.ServiceOnlineUrl + "dataSynchronization/membershipCardRead.do";
            string json = HttpHelper.SendPostHttpRequest(url, mm);
            mm = XmlHelper.GetInstance().TurnXmlToClass<Mermemberinfo>(json, com.etnetera.EncodeType.HASH);
            if (mm != null)
            {
                totalscore = mm.Sumscore;
                if (mm.Firstvalue != 0)
                {
                    txtAmt.Text = mm.Firstvalue.ToString("0.00");
                }
                else
                {
                    txtAmt.Text = "0.00";
                }
                // The receivable label is set before the cash box, so the TextChanged on txtInCash
                // makes returnCash compute 100 + 0 - 100 = 0.00 change for a price of 100.
                lblAmountReceivable.Text = mm.SellCash.ToString("0.00");
                txtInCash.Text = mm.SellCash.ToString("0.00");
            }
        }

        /// <summary>
        /// Makes the same service fetch as the username-only constructor, and also keeps the member
        /// form and the reply's first credit.
        /// </summary>
        public SaleCard(MemberInfoCommon mic, string username)
        {
            InitializeComponent();
            this.CenterToScreen();
            this._mic = mic;
            this._username = username;
            MemberRegistService mrs = new MemberRegistService();
            Mermemberinfo mm = new Mermemberinfo();
            mm.Username = username;
            mm.Merid = OPStaticVar.MerID;
            string url = OPStaticVar.ServiceOnlineUrl + "dataSynchronization/membershipCardRead.do";
            string json = HttpHelper.SendPostHttpRequest(url, mm);
            mm = XmlHelper.GetInstance().TurnXmlToClass<Mermemberinfo>(json, com.etnetera.EncodeType.HASH);
            if (mm != null)
            {
                totalscore = mm.Sumscore;
                credit = mm.Firstcredit;
                if (mm.Firstvalue != 0)
                {
                    txtAmt.Text = mm.Firstvalue.ToString("0.00");
                }
                else
                {
                    txtAmt.Text = "0.00";
                }
                lblAmountReceivable.Text = mm.SellCash.ToString("0.00");
                txtInCash.Text = mm.SellCash.ToString("0.00");
            }
        }
        /// <summary>
        /// Uses a record that is already decoded instead of calling the service, so totalscore and
        /// credit stay 0.
        /// </summary>
        public SaleCard(MemberInfoCommon mic, string username, Mermemberinfo mml)
        {
            InitializeComponent();
            this.CenterToScreen();
            this._mic = mic;
            this._username = username;
            Mermemberinfo mm = mml;
            if (mm != null)
            {
                if (mm.Firstvalue != 0)
                {
                    txtAmt.Text = mm.Firstvalue.ToString("0.00");
                }
                else
                {
                    txtAmt.Text = "0.00";
                }
                lblAmountReceivable.Text = mm.SellCash.ToString("0.00");
                txtInCash.Text = mm.SellCash.ToString("0.00");
            }
        }

        /// <summary>
        /// 生成售卡小票并打印
        /// </summary>
        public void AddSalecardRecords()
        {
            MerSalecardRecordService service = new MerSalecardRecordService();
            MerSalecardRecord model = new MerSalecardRecord();
            try
            {
                model.Recordid = System.Guid.NewGuid().ToString();
                model.Firstvalue = Convert.ToDouble(txtAmt.Text);
                model.Salecardamount = Convert.ToDouble(lblAmountReceivable.Text);
                model.Membercode = _username;
                model.Cardtk2 = _cardtk2;
                model.Merid = OPStaticVar.MerID;
                // Cash kept is tendered cash minus change, with the subtraction done in decimal:
                // for a price of 100 with 150 tendered and 50.00 change, this stores 100.
                model.Cashamount = Convert.ToDouble((decimal)Convert.ToDouble(this.txtInCash.Text) - (decimal)Convert.ToDouble(lbChange.Text));//现金支付金额
                if (!string.IsNullOrEmpty(this.txtInBank.Text))
                {
                    model.Bankamount = Convert.ToDouble(this.txtInBank.Text);//银行卡支付金额
                }
                // The bank number box may still show its prompt text; in that case an empty number
                // is stored.
                if (txtBankNum.Text == "请输入银行卡号")
                {
                    model.Bankcardnum = "";
                }
                else
                {
                    model.Bankcardnum = txtBankNum.Text;//银行卡卡号
                }
                model.Operateman = OPStaticVar.LoginUserInfo.Username;
                model.Saleman = OPStaticVar.LoginUserInfo.Username;
                model.Storecode = OPStaticVar.LoginUserInfo.Storecode;
                // ss and cc are the tendered cash and the change, each 0 when the text does not
                // parse. Their difference is the cash amount on the payment line.
                double ss = 0;
                if (!double.TryParse(txtInCash.Text, out ss)) ss = 0;
                double cc = 0;
                if (!double.TryParse(lbChange.Text, out cc)) cc = 0;
                string str = string.Empty;
                // This kind label, physical or virtual, starts both the order line and the payment
                // line.
                if (rbActual.Checked)
                {
                    str = "实体卡";
                }
                else
                {
                    str = "虚拟卡";
                }
                // Order line: the kind label padded to 19 characters, then the tendered amount
                // padded to 8, so amounts line up in a column.
                orderItem = str.PadRight(19) + OPCommon.Convert2String(txtInCash.Text.Trim()).PadRight(8) + "\r\n";
                param.OrderID = _recordid;
                param.Operateperson = OPStaticVar.LoginUserInfo.Username;
                param.Saleperson = model.Saleman;
                string vv = string.Empty;
                // Keeps the first and last four digits with 11 asterisks between them, so
                // 1234567890123456789 prints as 1234***********6789.
                if (!string.IsNullOrEmpty(CARDNO))
                {
                    vv = CARDNO.Substring(0, 4) + "***********" + CARDNO.Substring(CARDNO.Length - 4, 4);
                }

                param.PrintDate = System.DateTime.Now.ToString();
                param.ValueCardno = vv;
                // Replaces the username set a few lines above, so the receipt shows the operator's
                // real name.
                param.Operateperson = OPStaticVar.LoginUserInfo.Truename;
                param.OrderItem = orderItem;
                param.Summary = summaryItem;
                param.Changes = lbChange.Text;
                param.Thiscredit = "0.00";
                if (!string.IsNullOrEmpty(txtInCash.Text))
                {
                    payment += (str + "   " + "现金       " + (ss - cc).ToString("0.00") + "\r\n");
                }
                param.PaymentItem = payment;
                param.Placeholder = "\r\n";
                param.Sum = OPCommon.Convert2String(txtInCash.Text.Trim());
                param.Sumnum = OPCommon.Convert2String(this.lblAmountReceivable.Text);
                param.Totalcredit = totalscore.ToString("0.00");
                // The receipt date, invoice, balance and expiry in param must already have been
                // filled by btnOK_Click.
                Printer.PrintSmallNote(param, 6);
            }
            catch (Exception ex)
            {
                // Any failure while building or printing ends here, with no receipt and no
                // message.
                string test = ex.ToString();
            }
        }

        /// <summary>
        /// 消费前查询
        /// </summary>
        private string CountItemsQuery()
        {
            // Posts the merchant id, track data and card number with an empty password. On Flag
            // "00" it takes the text before the first '$' and returns its second '#'-separated
            // field, so "A#B#C$X" gives "B". Every other case returns an empty string.
            MerChangePwd mcp = new MerChangePwd();
            mcp.Merid = OPStaticVar.MerID;
            mcp.Szcardtrk2 = _cardtk2;
            mcp.Szcardno = txtCardNo.Text.Trim();
            mcp.Szpasswd = "";
            string url = OPStaticVar.ServiceOnlineUrl + "dataSynchronization/consumptionWouldQuery.do";
            string json = HttpHelper.SendPostHttpRequest(url, mcp);
            mcp = XmlHelper.GetInstance().TurnXmlToClass<MerChangePwd>(json, com.etnetera.EncodeType.HASH);
            if (mcp != null)
            {
                if (mcp.Flag == "00")
                {
                    if (string.IsNullOrEmpty(mcp.Sziteminfo))
                    {
                        return string.Empty;
                    }
                    if (mcp.Sziteminfo.Contains("$"))
                    {
                        int index = mcp.Sziteminfo.IndexOf("$");
                        string itemPart = mcp.Sziteminfo.Substring(0, index);
                        if (itemPart.Contains("#"))
                        {
                            string[] parts = itemPart.Split('#');
                            return parts[1];
                        }
                    }

                }
            }
            return string.Empty;
        }

        #region 事件
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Tendered cash must parse as a number; an empty or non-numeric box stops the sale
            // before any request is sent.
            double cashIn = 0;
            if (!double.TryParse(this.txtInCash.Text, out cashIn))
            {
                MessageBox.Show("请输入现金支付金额！", OPStaticVar.TipTitle);
                return;
            }
            // Negative change means underpayment and blocks the sale; a change label that does not
            // parse is not checked here.
            decimal changeDue = 0;
            if (decimal.TryParse(lbChange.Text, out changeDue) && changeDue < 0)
            {
                MessageBox.Show("现金支付金额不足！", OPStaticVar.TipTitle);
                return;
            }
            // Virtual card: the service chooses the card number, so no track data is needed.
            if (rbVirtual.Checked)//虚拟卡开卡
            {
                string url = OPStaticVar.ServiceOnlineUrl + "/dataSynchronization/autoSaleCard.do";
                MerSalecardRecord model = new MerSalecardRecord();
                model.Merid = OPStaticVar.MerID;
                model.Storecode = OPStaticVar.LoginUserInfo.Storecode;
                model.Operateman = OPStaticVar.LoginUserInfo.Username;
                model.Membercode = _username;
                double res = 0;
                double.TryParse(lblAmountReceivable.Text, out res);
                model.Salecardamount = res;//售卡金额
                model.Cashamount = Convert.ToDouble((decimal)Convert.ToDouble(this.txtInCash.Text) - (decimal)Convert.ToDouble(lbChange.Text));//现金支付金额
                model.Rechargeamount = Convert.ToDouble((decimal)Convert.ToDouble(this.txtAmt.Text));//储值金额
                string json1 = HttpHelper.SendPostHttpRequest(url, model);
                MerEncriptInfo mer = XmlHelper.GetInstance().TurnXmlToClass<MerEncriptInfo>(json1, com.etnetera.EncodeType.HASH);
                // Flag "00" is the only reply treated as success. The reply's receipt fields, card
                // number and order id are stored before AddSalecardRecords runs, because it reads
                // them.
                if (mer != null && mer.Flag == "00")
                {
                    param.Szrrn = mer.Szrrn;
                    param.Szinvoice = mer.Szinvoice;
                    param.Remainvalue = mer.Szbalance;
                    param.Slocaldate = mer.Slocaldate;
                    param.Slocaltime = mer.Slocaltime;
                    param.Sexpire = mer.Sexpire;
                    CARDNO = mer.SzCardno;
                    _recordid = mer.Orderid;
                    // The form is hidden, not closed, before printing; the success dialog receives
                    // this form.
                    this.Hide();
                    AddSalecardRecords();
                    SaleCardSucceedly myfrm = new SaleCardSucceedly(this, CARDNO);
                    myfrm.ShowDialog();
                    if (_mic != null)
                    {
                        _mic.txtCardno.Text = CARDNO;
                        _mic.txtAvailableValue.Text = mer.Szbalance;
                    }
                }
                else
                {
                    // The failure tip is built from the flag only when a reply was decoded; a null
                    // reply gives an empty tip.
                    this.lblERROR.Text = "开卡失败!";
                    this.Hide();
                    string errInfo = string.Empty;
                    if (mer != null)
                    {
                        errInfo = OPCommon.CreateInstance().GetHttpResponseTips(mer.Flag);
                    }
                    SaleCardFailly myfrm = new SaleCardFailly(_mic, _username, errInfo, this);
                    myfrm.ShowDialog();

                }
            }
            else if (rbActual.Checked)
            {
                // A bank number is checked only when a bank amount was entered and the box holds
                // neither the prompt nor blanks; it must then be exactly 19 characters.
                if (!string.IsNullOrEmpty(txtInBank.Text) && (txtBankNum.Text.Trim() != "请输入银行卡号"))
                {
                    if (txtBankNum.Text.Trim() != "")
                    {
                        if (txtBankNum.Text.Length != 19)
                        {
                            MessageBox.Show("银行卡卡号不正确", OPStaticVar.TipTitle);
                            if (txtBankNum.CanFocus)
                            {
                                txtBankNum.Focus();
                            }
                            return;
                        }
                    }
                }
                // A typed card number of 16 to 19 digits is looked up locally to get its stored
                // track data. A lookup with no match leaves _cardtk2 as it was, for example as set
                // by an earlier swipe.
                if (Regex.IsMatch(this.txtCardNo.Text, @"^[0-9]{16,19}$"))
                {
                    Mermemberinfo record = new Mermemberinfo();
                    record.Cardno = txtCardNo.Text;
                    MemberRegistService service = new MemberRegistService();
                    record = service.getMerMber1(record);
                    if (record != null)//判断卡表是否存在
                    {
                        _cardtk2 = record.Cardtrk2;
                    }
                }
                if (!string.IsNullOrEmpty(_cardtk2))
                {
                    // Strips half-width and full-width ';' and '?' and keeps the part before '='
                    // as the account id. If there is no '=', the id stays empty.
                    string str2 = _cardtk2.Replace("；", "").Replace("？", "").Replace(";", "").Replace("?", "").Trim();
                    string accountID = "";
                    if (str2.Contains("="))
                    {
                        int index = str2.IndexOf("=");
                        accountID = str2.Substring(0, index);
                    }
                    string securityCode = string.Empty;
                    // txtAmt.Visible reads false while panelFirstValue is hidden, because a
                    // WinForms child reports not visible when its parent is hidden; the receivable
                    // is shown as the first recharge in that case.
                    if(txtAmt.Visible==true)
                    {
                        securityCode = this.txtAmt.Text;
                    }
                    else
                    {
                        securityCode = this.lblAmountReceivable.Text;
                    }
                    if (MessageBox.Show("请确认开卡信息：\r\n卡号为：【" + accountID + "】\r\n 首次充值：【" + securityCode + "】元！",
                        OPStaticVar.TipTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1)
                        == System.Windows.Forms.DialogResult.OK)
                    {
                        // Passes when neither type button is checked. If one is checked, _cardtype
                        // from QueryCardType must match it.
                        if ((this.rbCount.Checked && _cardtype != "0") || (this.rbNormal.Checked && _cardtype != "1"))
                        {
                            MessageBox.Show("卡类型选择错误，请重新选择！", OPStaticVar.TipTitle);
                            return;
                        }
                        string url = OPStaticVar.ServiceOnlineUrl + "dataSynchronization/salecard.do";
                        MerSalecardRecord record = new MerSalecardRecord();
                        // One new unique code serves as both the request record id and the receipt
                        // order id.
                        record.Recordid = OPCommon.CreateInstance().GetUniqueCode();
                        _recordid = record.Recordid;
                        record.Szcardtrk2 = str2;
                        record.Szcardno = accountID;
                        record.Merid = OPStaticVar.MerID;
                        record.Firstvalue = Convert.ToDouble(txtAmt.Text);
                        double res1 = 0;
                        double.TryParse(lblAmountReceivable.Text, out res1);
                        record.Salecardamount = res1;
                        record.Membercode = _username;
                        record.Cashamount = Convert.ToDouble((decimal)Convert.ToDouble(this.txtInCash.Text) - (decimal)Convert.ToDouble(lbChange.Text));//现金支付金额
                        record.Rechargeamount = Convert.ToDouble((decimal)Convert.ToDouble(this.txtAmt.Text));//储值金额
                        if (!string.IsNullOrEmpty(this.txtInBank.Text))
                        {
                            record.Bankamount = Convert.ToDouble(this.txtInBank.Text);//银行卡支付金额
                        }
                        if (txtBankNum.Text == "请输入银行卡号")
                        {
                            record.Bankcardnum = "";
                        }
                        else
                        {
                            record.Bankcardnum = txtBankNum.Text;//银行卡卡号
                        }
                        record.Operateman = OPStaticVar.LoginUserInfo.Username;
                        record.Saleman = OPStaticVar.LoginUserInfo.Username;
                        record.Storecode = OPStaticVar.LoginUserInfo.Storecode;
                        
                        string json = HttpHelper.SendPostHttpRequest(url, record);
                        MerEncriptInfo mer = XmlHelper.GetInstance().TurnXmlToClass<MerEncriptInfo>(json, com.etnetera.EncodeType.HASH);
                        // Success handling matches the virtual path, except that the printed card
                        // number is the account id from the track data.
                        if (mer != null && mer.Flag == "00")
                        {
                            param.Slocaldate = mer.Slocaldate;
                            param.Slocaltime = mer.Slocaltime;
                            param.Sexpire = mer.Sexpire;
                            param.Szrrn = mer.Szrrn;
                            param.Szinvoice = mer.Szinvoice;
                            param.Remainvalue = mer.Szbalance;
                            CARDNO = accountID;
                            this.Hide();
                            AddSalecardRecords();
                            SaleCardSucceedly myfrm = new SaleCardSucceedly(str2, accountID);
                            myfrm.ShowDialog();
                            if (_mic != null)
                            {
                                _mic.txtCardno.Text = accountID;
                                _mic.txtAvailableValue.Text = mer.Szbalance;
                            }
                        }
                        else
                        {
                            this.lblERROR.Text = "开卡失败!";
                            this.Hide();
                            string errInfo = string.Empty;
                            if (mer != null)
                            {
                                errInfo = OPCommon.CreateInstance().GetHttpResponseTips(mer.Flag);
                            }
                            SaleCardFailly myfrm = new SaleCardFailly(_mic, _username, errInfo, this);
                            myfrm.ShowDialog();

                        }
                    }
                }
                else
                {
                    // With no track data from either a swipe or the lookup, the sale stops and
                    // focus returns to the card box.
                    MessageBox.Show("请先刷一张待售卡！", OPStaticVar.TipTitle);
                    txtCardNo.Focus();
                }
            }
        }

        /// <summary>
        /// The form's CancelButton is this button, so Esc also lands here.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Set once track data has been parsed, so that the handler does not parse its own rewrites
        /// of the box again; it is cleared whenever the box becomes empty.
        /// </summary>
        bool flag = false;
        /// <summary>
        /// Runs on every change, including the ones it makes itself, since setting Text raises
        /// TextChanged again.
        /// </summary>
        private void txtCardNo_TextChanged(object sender, EventArgs e)
        {
            string currText = txtCardNo.Text;
            if (string.IsNullOrEmpty(txtCardNo.Text))
            {
                flag = false;
            }
            // While the text holds '=', each character is masked with a space so the track data is
            // hidden; otherwise the text shows normally.
            if (!string.IsNullOrEmpty(currText) && currText.Contains("="))
            {
                txtCardNo.PasswordChar = ' ';
            }
            else
            {
                txtCardNo.PasswordChar = '\0';
            }
            if (!flag)
            {
                // Sentinel form: text that starts with ';' or '；' is taken only once it also ends
                // with '?' or '？', so partial input waits until it is complete.
                if (currText.StartsWith(";") || (currText.StartsWith("；")))
                {
                    //以;或者；开头，那么以？或者”？”结尾
                    if ((currText.EndsWith("?") || currText.EndsWith("？")))
                    {
                        this._cardtk2 = this.txtCardNo.Text;
                        string tempStr = this.txtCardNo.Text.Replace("；", "").Replace("？", "")
                            .Replace(";", "").Replace("?", "").Trim();
                        flag = true;
                        // Clearing the box re-enters this handler and resets flag to false. The
                        // bare card number written next has no '=' and matches neither pattern, so
                        // it is left alone.
                        this.txtCardNo.Text = "";
                        if (tempStr.Contains("="))
                        {
                            int index = tempStr.IndexOf("=");
                            this.txtCardNo.Text = tempStr.Substring(0, index);
                            QueryCardType(this.txtCardNo.Text.Trim());
                        }
                    }
                }
                else
                {
                    // Sentinel-free form: 16 digits, '=' and 20 digits, or 19 digits, '=' and 17
                    // digits, 37 characters either way.
                    if (Regex.IsMatch(currText, @"^\d{16}=\d{20}$") || Regex.IsMatch(currText, @"^\d{19}=\d{17}$"))
                    {
                        this._cardtk2 = currText;
                        flag = true;
                        if (currText.Contains("="))
                        {
                            if (!(currText.Contains(";") || currText.Contains("；")))
                            {
                                this.txtCardNo.Text = "";
                                int index = currText.IndexOf("=");
                                this.txtCardNo.Text = currText.Substring(0, index);
                                QueryCardType(this.txtCardNo.Text.Trim());
                            }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Posts the card number to the card-type query. Any decoded reply sets _cardtype, but only
        /// a "00" reply with type "0" replaces the receivable and tendered cash with the reply's
        /// Context.
        /// </summary>
        private void QueryCardType(string szcardno)
        {
            string url = OPStaticVar.ServiceOnlineUrl + "dataSynchronization/queryWouldCardOrPreventCard.do";
            MerQueryCardType model2 = new MerQueryCardType();
            model2.Merid = OPStaticVar.MerID;
            model2.Szcardno = szcardno;
            string tt1 = HttpHelper.SendPostHttpRequest(url, model2);
            MerEncriptInfo model = XmlHelper.GetInstance().TurnXmlToClass<MerEncriptInfo>(tt1, com.etnetera.EncodeType.HASH);
            if (model != null)
            {
                _cardtype = model.Cardtype;
                if (model.Flag == "00")
                {
                    if (model.Cardtype == "0")
                    {
                        // The cash box is set after the receivable, so returnCash then shows zero
                        // change for the new price.
                        this.lblAmountReceivable.Text = model.Context;
                        this.txtInCash.Text = model.Context;
                    }
                }
            }
        }

        /// <summary>
        /// Clears the prompt text on focus so the operator types into an empty box.
        /// </summary>
        private void txtBankNum_Enter(object sender, EventArgs e)
        {
            if (txtBankNum.Text == "请输入银行卡号")
            {
                txtBankNum.Text = "";
            }
        }

        /// <summary>
        /// 计算找零
        /// </summary>
        private void returnCash()
        {
            try
            {
                // Each amount that does not parse counts as 0. Change = cash + bank - receivable,
                // so 100 due with 150 cash and an empty bank box shows 50.00, while 80 cash shows
                // -20.00, which btnOK_Click rejects.
                decimal amounts = new decimal(0.00);
                if (!decimal.TryParse(lblAmountReceivable.Text, out amounts)) amounts = new decimal(0);
                decimal others1 = new decimal(0.00);
                if (!decimal.TryParse(txtInCash.Text, out others1)) others1 = new decimal(0);
                decimal others2 = new decimal(0.00);
                if (!decimal.TryParse(txtInBank.Text, out others2)) others2 = new decimal(0);
                decimal others3 = others1 + others2;
                decimal change = others3 - amounts;
                lbChange.Text = change.ToString("0.00");
            }
            catch (Exception ex)
            {
                // On any error the change label is emptied.
                lbChange.Text = "";
            }
        }
        private void txtInCash_TextChanged(object sender, EventArgs e)
        {
            returnCash();
        }

        private void txtInBank_TextChanged(object sender, EventArgs e)
        {
            returnCash();
        }

        /// <summary>
        /// A keystroke in the cash box sets the bank box to 0.00, and the reverse handler does the
        /// same to the cash box; each reset reruns returnCash through TextChanged.
        /// </summary>
        private void txtInCash_KeyUp(object sender, KeyEventArgs e)
        {
            txtInBank.Text = "0.00";
        }

        private void txtInBank_KeyUp(object sender, KeyEventArgs e)
        {
            txtInCash.Text = "0.00";
        }

        private void rbCount_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shows the first-value panel only when rbNormal is checked; btnOK_Click reads
        /// txtAmt.Visible, which follows this panel.
        /// </summary>
        private void rbNormal_CheckedChanged(object sender, EventArgs e)
        {
            if (rbNormal.Checked)
            {
                panelFirstValue.Visible = true;
            }
            else
            {
                panelFirstValue.Visible = false;
            }
        }

        private void txtCardNo_Enter(object sender, EventArgs e)
        {
            OPSerialPort.SendCom(1, this.txtCardNo);
        }

        /// <summary>
        /// For a virtual card the card box is emptied, which also resets flag, and then locked.
        /// Leaving virtual mode re-enables the card and amount controls.
        /// </summary>
        private void rbVirtual_CheckedChanged(object sender, EventArgs e)
        {
            if (rbVirtual.Checked)
            {
                this.txtCardNo.Text = string.Empty;
                this.txtCardNo.Enabled = false;
            }
            else
            {
                lblAmountReceivable.Enabled = true;
                this.txtCardNo.Enabled = true;
                this.txtAmt.Enabled = true;
                this.txtInCash.Enabled = true;
                this.lbChange.Enabled = true;
            }

        }
        #endregion

        #region Dispose
        /// <summary>
        /// Disposes the designer container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SaleCard));
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txtCardNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.lblAmountReceivable = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblERROR = new DevComponents.DotNetBar.LabelX();
            this.lblBnakErr = new System.Windows.Forms.Label();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.label1 = new System.Windows.Forms.Label();
            this.lbErro1 = new System.Windows.Forms.Label();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.lbChange = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.txtBankNum = new TalmeNo.Common.Control.DigitalTextBoxEx();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.txtInBank = new TalmeNo.Common.Control.DecimalTextBoxEx();
            this.txtInCash = new TalmeNo.Common.Control.DecimalTextBoxEx();
            this.txtAmt = new DevComponents.DotNetBar.LabelX();
            this.rbNormal = new System.Windows.Forms.RadioButton();
            this.rbCount = new System.Windows.Forms.RadioButton();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.panelFirstValue = new System.Windows.Forms.Panel();
            this.rbActual = new System.Windows.Forms.RadioButton();
            this.rbVirtual = new System.Windows.Forms.RadioButton();
            this.groupBox1.SuspendLayout();
            this.panelFirstValue.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX1.Location = new System.Drawing.Point(25, 86);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(79, 20);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "储值卡号：";
            // 
            // txtCardNo
            // 
            // 
            // 
            // 
            this.txtCardNo.Border.Class = "TextBoxBorder";
            this.txtCardNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCardNo.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCardNo.Location = new System.Drawing.Point(105, 80);
            this.txtCardNo.Name = "txtCardNo";
            this.txtCardNo.Size = new System.Drawing.Size(200, 26);
            this.txtCardNo.TabIndex = 0;
            this.txtCardNo.TextChanged += new System.EventHandler(this.txtCardNo_TextChanged);
            this.txtCardNo.Enter += new System.EventHandler(this.txtCardNo_Enter);
            // 
            // btnOK
            // 
            this.btnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOK.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnOK.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnOK.Location = new System.Drawing.Point(358, 100);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 28);
            this.btnOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.Location = new System.Drawing.Point(479, 100);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 28);
            this.btnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX3.Location = new System.Drawing.Point(15, 10);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(79, 20);
            this.labelX3.TabIndex = 6;
            this.labelX3.Text = "储值金额：";
            // 
            // lblAmountReceivable
            // 
            this.lblAmountReceivable.AutoSize = true;
            this.lblAmountReceivable.BackColor = System.Drawing.Color.Transparent;
            this.lblAmountReceivable.BackgroundStyle.Class = "";
            this.lblAmountReceivable.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblAmountReceivable.Font = new System.Drawing.Font("宋体", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblAmountReceivable.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblAmountReceivable.Location = new System.Drawing.Point(105, 38);
            this.lblAmountReceivable.Name = "lblAmountReceivable";
            this.lblAmountReceivable.Size = new System.Drawing.Size(69, 35);
            this.lblAmountReceivable.TabIndex = 111;
            this.lblAmountReceivable.Text = "0.00";
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX2.Location = new System.Drawing.Point(25, 41);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(79, 20);
            this.labelX2.TabIndex = 110;
            this.labelX2.Text = "售卡金额：";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblERROR);
            this.groupBox1.Controls.Add(this.btnCancel);
            this.groupBox1.Controls.Add(this.btnOK);
            this.groupBox1.Controls.Add(this.lblBnakErr);
            this.groupBox1.Controls.Add(this.labelX10);
            this.groupBox1.Controls.Add(this.labelX9);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.lbErro1);
            this.groupBox1.Controls.Add(this.labelX7);
            this.groupBox1.Controls.Add(this.lbChange);
            this.groupBox1.Controls.Add(this.labelX5);
            this.groupBox1.Controls.Add(this.txtBankNum);
            this.groupBox1.Controls.Add(this.labelX15);
            this.groupBox1.Controls.Add(this.labelX16);
            this.groupBox1.Controls.Add(this.txtInBank);
            this.groupBox1.Controls.Add(this.txtInCash);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox1.Location = new System.Drawing.Point(0, 138);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(629, 151);
            this.groupBox1.TabIndex = 113;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "支付方式";
            // 
            // lblERROR
            // 
            this.lblERROR.BackColor = System.Drawing.Color.Transparent;
            this.lblERROR.BackgroundStyle.Class = "";
            this.lblERROR.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblERROR.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold);
            this.lblERROR.ForeColor = System.Drawing.Color.Red;
            this.lblERROR.Location = new System.Drawing.Point(342, 132);
            this.lblERROR.Name = "lblERROR";
            this.lblERROR.Size = new System.Drawing.Size(258, 27);
            this.lblERROR.TabIndex = 115;
            // 
            // lblBnakErr
            // 
            this.lblBnakErr.AutoSize = true;
            this.lblBnakErr.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblBnakErr.ForeColor = System.Drawing.Color.Red;
            this.lblBnakErr.Location = new System.Drawing.Point(550, 100);
            this.lblBnakErr.Name = "lblBnakErr";
            this.lblBnakErr.Size = new System.Drawing.Size(14, 14);
            this.lblBnakErr.TabIndex = 107;
            this.lblBnakErr.Text = "*";
            this.lblBnakErr.Visible = false;
            // 
            // labelX10
            // 
            this.labelX10.AutoSize = true;
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX10.Location = new System.Drawing.Point(20, 97);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(79, 20);
            this.labelX10.TabIndex = 77;
            this.labelX10.Text = "银行卡支付";
            this.labelX10.Visible = false;
            // 
            // labelX9
            // 
            this.labelX9.AutoSize = true;
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX9.Location = new System.Drawing.Point(20, 42);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(65, 20);
            this.labelX9.TabIndex = 76;
            this.labelX9.Text = "现金支付";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(322, 100);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(14, 14);
            this.label1.TabIndex = 72;
            this.label1.Text = "!";
            this.label1.Visible = false;
            // 
            // lbErro1
            // 
            this.lbErro1.AutoSize = true;
            this.lbErro1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbErro1.ForeColor = System.Drawing.Color.Red;
            this.lbErro1.Location = new System.Drawing.Point(320, 45);
            this.lbErro1.Name = "lbErro1";
            this.lbErro1.Size = new System.Drawing.Size(14, 14);
            this.lbErro1.TabIndex = 71;
            this.lbErro1.Text = "!";
            this.lbErro1.Visible = false;
            // 
            // labelX7
            // 
            this.labelX7.AutoSize = true;
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX7.Location = new System.Drawing.Point(261, 99);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(22, 20);
            this.labelX7.TabIndex = 67;
            this.labelX7.Text = "元";
            // 
            // lbChange
            // 
            this.lbChange.BackColor = System.Drawing.Color.Transparent;
            this.lbChange.BackgroundStyle.Class = "";
            this.lbChange.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbChange.Font = new System.Drawing.Font("宋体", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbChange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lbChange.Location = new System.Drawing.Point(101, 96);
            this.lbChange.Name = "lbChange";
            this.lbChange.Size = new System.Drawing.Size(160, 27);
            this.lbChange.TabIndex = 66;
            this.lbChange.Text = "0.00";
            // 
            // labelX5
            // 
            this.labelX5.AutoSize = true;
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Font = new System.Drawing.Font("宋体", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX5.ForeColor = System.Drawing.Color.Black;
            this.labelX5.Location = new System.Drawing.Point(21, 90);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(95, 39);
            this.labelX5.TabIndex = 65;
            this.labelX5.Text = "找零：";
            // 
            // txtBankNum
            // 
            // 
            // 
            // 
            this.txtBankNum.Border.Class = "TextBoxBorder";
            this.txtBankNum.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBankNum.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtBankNum.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.txtBankNum.Location = new System.Drawing.Point(342, 96);
            this.txtBankNum.Name = "txtBankNum";
            this.txtBankNum.Size = new System.Drawing.Size(200, 23);
            this.txtBankNum.TabIndex = 4;
            this.txtBankNum.Visible = false;
            this.txtBankNum.Enter += new System.EventHandler(this.txtBankNum_Enter);
            // 
            // labelX15
            // 
            this.labelX15.AutoSize = true;
            this.labelX15.BackgroundStyle.Class = "";
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX15.Location = new System.Drawing.Point(303, 97);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(22, 20);
            this.labelX15.TabIndex = 61;
            this.labelX15.Text = "元";
            this.labelX15.Visible = false;
            // 
            // labelX16
            // 
            this.labelX16.AutoSize = true;
            this.labelX16.BackgroundStyle.Class = "";
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX16.Location = new System.Drawing.Point(303, 42);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(22, 20);
            this.labelX16.TabIndex = 60;
            this.labelX16.Text = "元";
            // 
            // txtInBank
            // 
            // 
            // 
            // 
            this.txtInBank.Border.Class = "TextBoxBorder";
            this.txtInBank.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtInBank.Font = new System.Drawing.Font("宋体", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtInBank.ForeColor = System.Drawing.Color.Red;
            this.txtInBank.Location = new System.Drawing.Point(100, 88);
            this.txtInBank.Name = "txtInBank";
            this.txtInBank.Size = new System.Drawing.Size(200, 38);
            this.txtInBank.TabIndex = 3;
            this.txtInBank.Visible = false;
            this.txtInBank.TextChanged += new System.EventHandler(this.txtInBank_TextChanged);
            this.txtInBank.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtInBank_KeyUp);
            // 
            // txtInCash
            // 
            // 
            // 
            // 
            this.txtInCash.Border.Class = "TextBoxBorder";
            this.txtInCash.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtInCash.Font = new System.Drawing.Font("宋体", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtInCash.ForeColor = System.Drawing.Color.Red;
            this.txtInCash.Location = new System.Drawing.Point(100, 33);
            this.txtInCash.Name = "txtInCash";
            this.txtInCash.Size = new System.Drawing.Size(200, 38);
            this.txtInCash.TabIndex = 2;
            this.txtInCash.TextChanged += new System.EventHandler(this.txtInCash_TextChanged);
            this.txtInCash.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtInCash_KeyUp);
            // 
            // txtAmt
            // 
            this.txtAmt.AutoSize = true;
            this.txtAmt.BackColor = System.Drawing.Color.Transparent;
            this.txtAmt.BackgroundStyle.Class = "";
            this.txtAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAmt.Font = new System.Drawing.Font("宋体", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtAmt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.txtAmt.Location = new System.Drawing.Point(89, 4);
            this.txtAmt.Name = "txtAmt";
            this.txtAmt.Size = new System.Drawing.Size(69, 35);
            this.txtAmt.TabIndex = 114;
            this.txtAmt.Text = "0.00";
            // 
            // rbNormal
            // 
            this.rbNormal.AutoSize = true;
            this.rbNormal.Enabled = false;
            this.rbNormal.Font = new System.Drawing.Font("宋体", 10.5F);
            this.rbNormal.Location = new System.Drawing.Point(150, 12);
            this.rbNormal.Name = "rbNormal";
            this.rbNormal.Size = new System.Drawing.Size(67, 18);
            this.rbNormal.TabIndex = 115;
            this.rbNormal.Text = "储值卡";
            this.rbNormal.UseVisualStyleBackColor = true;
            this.rbNormal.Visible = false;
            this.rbNormal.CheckedChanged += new System.EventHandler(this.rbNormal_CheckedChanged);
            // 
            // rbCount
            // 
            this.rbCount.AutoSize = true;
            this.rbCount.Enabled = false;
            this.rbCount.Font = new System.Drawing.Font("宋体", 10.5F);
            this.rbCount.Location = new System.Drawing.Point(261, 12);
            this.rbCount.Name = "rbCount";
            this.rbCount.Size = new System.Drawing.Size(67, 18);
            this.rbCount.TabIndex = 116;
            this.rbCount.Text = "面值卡";
            this.rbCount.UseVisualStyleBackColor = true;
            this.rbCount.Visible = false;
            this.rbCount.CheckedChanged += new System.EventHandler(this.rbCount_CheckedChanged);
            // 
            // labelX4
            // 
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Font = new System.Drawing.Font("宋体", 10.5F);
            this.labelX4.Location = new System.Drawing.Point(26, 7);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(136, 23);
            this.labelX4.TabIndex = 117;
            this.labelX4.Text = "请选择开卡类型：";
            this.labelX4.Visible = false;
            // 
            // panelFirstValue
            // 
            this.panelFirstValue.Controls.Add(this.txtAmt);
            this.panelFirstValue.Controls.Add(this.labelX3);
            this.panelFirstValue.Location = new System.Drawing.Point(311, 73);
            this.panelFirstValue.Name = "panelFirstValue";
            this.panelFirstValue.Size = new System.Drawing.Size(314, 42);
            this.panelFirstValue.TabIndex = 118;
            // 
            // rbActual
            // 
            this.rbActual.AutoSize = true;
            this.rbActual.Checked = true;
            this.rbActual.Font = new System.Drawing.Font("宋体", 10.5F);
            this.rbActual.Location = new System.Drawing.Point(342, 43);
            this.rbActual.Name = "rbActual";
            this.rbActual.Size = new System.Drawing.Size(67, 18);
            this.rbActual.TabIndex = 119;
            this.rbActual.TabStop = true;
            this.rbActual.Text = "实体卡";
            this.rbActual.UseVisualStyleBackColor = true;
            // 
            // rbVirtual
            // 
            this.rbVirtual.AutoSize = true;
            this.rbVirtual.Font = new System.Drawing.Font("宋体", 10.5F);
            this.rbVirtual.Location = new System.Drawing.Point(475, 43);
            this.rbVirtual.Name = "rbVirtual";
            this.rbVirtual.Size = new System.Drawing.Size(67, 18);
            this.rbVirtual.TabIndex = 120;
            this.rbVirtual.Text = "虚拟卡";
            this.rbVirtual.UseVisualStyleBackColor = true;
            this.rbVirtual.CheckedChanged += new System.EventHandler(this.rbVirtual_CheckedChanged);
            // 
            // SaleCard
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(629, 289);
            this.Controls.Add(this.rbVirtual);
            this.Controls.Add(this.rbActual);
            this.Controls.Add(this.panelFirstValue);
            this.Controls.Add(this.rbNormal);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.rbCount);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lblAmountReceivable);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.txtCardNo);
            this.Controls.Add(this.labelX1);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SaleCard";
            this.Text = "开卡";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panelFirstValue.ResumeLayout(false);
            this.panelFirstValue.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Designer container that Dispose releases; it is null unless components are added to it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCardNo;
        private DevComponents.DotNetBar.ButtonX btnOK;
        private DevComponents.DotNetBar.ButtonX btnCancel;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX lblAmountReceivable;
        private DevComponents.DotNetBar.LabelX labelX2;
        private GroupBox groupBox1;
        private System.Windows.Forms.Label lblBnakErr;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX labelX9;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbErro1;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX lbChange;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DigitalTextBoxEx txtBankNum;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DecimalTextBoxEx txtInBank;
        private DecimalTextBoxEx txtInCash;
        private DevComponents.DotNetBar.LabelX txtAmt;
        private DevComponents.DotNetBar.LabelX lblERROR;
        private System.Windows.Forms.RadioButton rbNormal;
        private System.Windows.Forms.RadioButton rbCount;
        private DevComponents.DotNetBar.LabelX labelX4;
        private System.Windows.Forms.Panel panelFirstValue;
        private System.Windows.Forms.RadioButton rbActual;
        private System.Windows.Forms.RadioButton rbVirtual;
    }
}
