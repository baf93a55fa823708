/*
 * Runs the timed-consumption screen: it lists members who are checked in to timed products, checks
 * new members in through a product picker, and checks them out by working out a fee and passing it
 * to a cashier dialog. Every lookup and update is an HTTP POST to an OPStaticVar.ServiceOnlineUrl
 * endpoint, and XmlHelper turns each XML reply into a list or an object. Checkout happens in two
 * steps that share state. tsbOut_Click fills the fields for the selected row (record code, card
 * data, price, discounted fee, earned credit) and opens Cashier. updateHistory then reads those
 * same fields to post the payment, print a receipt and remove the row, so it needs tsbOut_Click to
 * have run for that row first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TalmeNo.Common.DB.Service;
using TalmeNo.Models;
using System.Management;
using TalmeNo.Common.Util;
using TalmeNo.Common.Control;
using System.Text.RegularExpressions;

namespace TalmeNo.OPForm
{
    /// <summary>
    /// 计时
    /// </summary>
    public partial class TimeConsum : DevComponents.DotNetBar.Office2007Form
    {
        private double consumeScore;

        /// <summary>
        /// Credit earned by the current checkout; tsbOut_Click resets it to 0 and updateHistory
        /// sends it as Timecredit.
        /// </summary>
        private double _gotCredit;

        private string _mobile;

        /// <summary>
        /// Fee before the member discount, built from the unit price and the charging cycles used.
        /// </summary>
        private double cashTotal;

        /// <summary>
        /// Fee after the discount (cashTotal times _discountPercent); updateHistory replaces it
        /// when a custom fee is given.
        /// </summary>
        private double cash;

        /// <summary>
        /// Record code of the visit being handled; it is read from hidden column 5 on checkout and
        /// sent back in the update.
        /// </summary>
        private String _hcode;

        private string mmcode;

        private string cardtk2;

        /// <summary>
        /// 储值卡号
        /// </summary>
        private string cardno;

        /// <summary>
        /// List index of the row being checked out; updateHistory removes this index once the
        /// update succeeds, so the list must not be reloaded in between.
        /// </summary>
        private int rowid;

        private string _consumeItem;

        private double _changes;

        private string score;
        private string _balance;

        private string _inTime;

        /// <summary>
        /// Multiplier applied to cashTotal; 1 means no discount, and it also stands in when the
        /// member has none or the product turns discounts off.
        /// </summary>
        private double _discountPercent;
        private double retailsPrice;

        /// <summary>
        /// Unit price per billing cycle: the bargain price when the product has one and it is
        /// non-zero, otherwise the retail price.
        /// </summary>
        private double price;

        /// <summary>
        /// Billing-cycle text; it is printed after the unit price on the receipt.
        /// </summary>
        private string _cycle;

        private double _consumeScore;

        private OPCommon opcommon = OPCommon.CreateInstance();

        public Mermemberinfo pubMember;

        /// <summary>
        /// Set once swiped card text has been handled, so the swipe branches in
        /// txtMember_TextChanged do not run again until the box is emptied.
        /// </summary>
        private bool flag;

        /// <summary>
        /// Raw swiped card text without its framing characters, kept by txtMember_TextChanged.
        /// </summary>
        private string _cardtk2;

        public TimeConsum()
        {
            InitializeComponent();
            // An empty member code asks the service for every current visit, so the form opens
            // with the full list.
            setMeblist("", 1);
        }

        /// <summary>
        /// Rebuilds the list from the service, either for one member code or, with an empty code,
        /// for everyone. When the reply cannot be read as a list and the member code is non-empty,
        /// a reply flag of "022" clears the list and shows a message that the member has not
        /// entered or does not exist. In every other failure case tList stays null and the rows
        /// already shown are left as they were.
        /// </summary>
        public void setMeblist(string member, int type)
        {
            IList<MerTimeHistory> tList = null;
            string url = OPStaticVar.ServiceOnlineUrl + "online/getTimeHistoryByMember.do";
            MerTimeHistory mmi = new MerTimeHistory();
            mmi.Merid = OPStaticVar.MerID;
            mmi.Membercode = member;
            var response = HttpHelper.SendPostHttpRequest<MerTimeHistory>(url, mmi);
            // The reply is parsed again on each access, so a reply that parses once is parsed
            // twice here.
            if (XmlHelper.GetInstance().TurnXmlToList<MerTimeHistory>(response) != null)
            {
                tList = (IList<MerTimeHistory>)XmlHelper.GetInstance().TurnXmlToList<MerTimeHistory>(response)["list"];
            }
            else if (response != null)
            {
                if (XmlHelper.GetInstance().TurnXmlToList<MerTimeHistory>(response) == null)
                {
                    MerEncriptInfo encriptInfo = XmlHelper.GetInstance().TurnXmlToClass<MerEncriptInfo>(response);
                    if (encriptInfo.Flag == "022"&&member!="")
                    {
                        lvMemberList.Items.Clear();
                        MessageBox.Show("会员未进场或不存在!", OPStaticVar.TipTitle);
                        return;
                    }
                }
            }
            if (tList != null)
            {
                // BeginUpdate/EndUpdate sits in try/finally so that drawing resumes even if
                // building a row throws.
                this.lvMemberList.BeginUpdate();
                try
                {
                    this.lvMemberList.Items.Clear();
                    for (int i = 0; i < tList.Count; i++)
                    {
                        MerTimeHistory hist = tList[i];
                        // Column order must match the headers: 0 id (hidden), 1 member code, 2
                        // name, 3 product, 4 start time, 5 record code (hidden), 6 product id
                        // (hidden). Checkout reads columns 1, 3, 4, 5 and 6 by these positions.
                        // The eighth header, balance, is not filled here.
                        ListViewItem listItem = new ListViewItem(new string[] { Convert.ToString(hist.Mid),
                        hist.Username, hist.Truename,hist.Proname,
                        Convert.ToString(hist.Starttime),hist.Hcode,
                        hist.Proid
                        }, -1);
                        this.lvMemberList.Items.Add(listItem);
                    }
                    if (this.lvMemberList.Items.Count > 0)
                    {
                        // Selecting the first row means checkout works at once without a click.
                        this.lvMemberList.Items[0].Selected = true;
                    }
                }
                finally
                {
                    this.lvMemberList.EndUpdate();
                }
                if (this.lvMemberList.CanFocus)
                {
                    this.lvMemberList.Focus();
                }
            }
        }

        /// <summary>
        /// Adds one row for a member who has just checked in, using the current time as the start
        /// time. It also stores the record code, the member code and the member object in fields.
        /// The time is written with DateTime.ToString, and tsbOut_Click reads it back with
        /// Convert.ToDateTime, so both use the current culture's format.
        /// </summary>
        public void setlvMemberList(Mermemberinfo mm, String hcode, String _proid, String proName)
        {
            _hcode = hcode;
            mmcode = mm.Username;
            pubMember = mm;

            ListViewItem listItem = new ListViewItem(new string[] { Convert.ToString(mm.Id),

                mm.Username,
                 mm.Truename,proName
                 ,DateTime.Now.ToString(),hcode,_proid
                }, -1);
            this.lvMemberList.Items.Add(listItem);
        }

        /// <summary>
        /// Returns 1 if any row's member-code column equals mm.Username exactly (case-sensitive),
        /// otherwise 0. It only checks rows already in the list, not the service.
        /// </summary>
        public int lookMember(Mermemberinfo mm)
        {
            for (int i = 0; i < this.lvMemberList.Items.Count; i++)
            {
                if (mm.Username.Equals(this.lvMemberList.Items[i].SubItems[1].Text))
                {
                    return 1;
                }
            }
            return 0;
        }

        private void tsbIn_Click(object sender, EventArgs e)
        {
            // The permission key is this form's name plus the method name "tsbIn_Click". The
            // visible check-in button and the hidden tool strip button both route here, so they
            // share one permission.
            if (!opcommon.PromissionValidate(this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name))
            {
                return;
            }

            IList<MerProductInfo> productList = null;
            string url = OPStaticVar.ServiceOnlineUrl + "online/getProductBySortcode.do";
            MerProductInfo merProductInfo = new MerProductInfo();
            // Asks for up to 500 products of this sort id on page 1, filtered by the current store
            // and the on-shelf value "0".
            merProductInfo.Sortid = "02JSLB";
            merProductInfo.Merid = OPStaticVar.MerID;
            merProductInfo.Storecode = OPStaticVar.LoginUserInfo.Storecode;
            merProductInfo.Skipnumber = 500;
            merProductInfo.Currentpage = 1;
            merProductInfo.Isonshelves = "0";
            var response = HttpHelper.SendPostHttpRequest<MerProductInfo>(url, merProductInfo);
            if (XmlHelper.GetInstance().TurnXmlToList<MerProductInfo>(response) != null)
            {
                productList = (IList<MerProductInfo>)XmlHelper.GetInstance().TurnXmlToList<MerProductInfo>(response)["list"];
            }
            else
            {
                MessageBox.Show("现在还没有计时产品哦，快去产品列表里面添加吧。", OPStaticVar.TipTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // A reply that parses but holds an empty list gets the same notice as a reply that
            // cannot be parsed.
            if (productList == null || (productList != null && productList.Count == 0))
            {
                MessageBox.Show("现在还没有计时产品哦，快去产品列表里面添加吧。", OPStaticVar.TipTitle);
                return;
            }
            // The picker opens non-modally, taking this form and the product list, so this handler
            // returns while it stays open.
            SelectTimeItems select = new SelectTimeItems(this, productList);
            select.Show();
        }

        private void tsbOut_Click(object sender, EventArgs e)
        {
            // Credit and score are cleared first, so a cancelled or failed checkout never carries
            // an earlier member's values into the next one.
            this._gotCredit = 0;
            consumeScore = 0;
            if (!opcommon.PromissionValidate(this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name))
            {
                return;
            }


            int overtime = 0;
            if (this.lvMemberList.SelectedIndices != null && this.lvMemberList.SelectedIndices.Count > 0)
            {
                ListView.SelectedIndexCollection indexes = this.lvMemberList.SelectedIndices;
                rowid = indexes[0];
                _hcode = this.lvMemberList.Items[indexes[0]].SubItems[5].Text;
                _consumeItem = this.lvMemberList.Items[indexes[0]].SubItems[3].Text;
                _inTime = this.lvMemberList.Items[indexes[0]].SubItems[4].Text;
                var membercode = this.lvMemberList.Items[indexes[0]].SubItems[1].Text;
                mmcode = membercode;
                MemberRegistService mservice = new MemberRegistService();
                // Reads the same selected row again, so _membercode matches membercode.
                ListView.SelectedIndexCollection indexes2 = this.lvMemberList.SelectedIndices;
                String _membercode = this.lvMemberList.Items[indexes2[0]].SubItems[1].Text;
                Mermemberinfo usmodel3 = new Mermemberinfo();
                usmodel3.Username = _membercode;
                usmodel3.Merid = OPStaticVar.MerID;
                string cardurl = OPStaticVar.ServiceOnlineUrl + "dataSynchronization/membershipCardRead.do";

                var cardresponse = HttpHelper.SendPostHttpRequest<Mermemberinfo>(cardurl, usmodel3);
                // When the card lookup reply cannot be parsed, usmodel3 becomes null and the card
                // number, track data and mobile become null, and the discount becomes 1.
                usmodel3 = XmlHelper.GetInstance().TurnXmlToClass<Mermemberinfo>(cardresponse);
                cardno = usmodel3 == null ? null : usmodel3.Cardno;
                cardtk2 = usmodel3 == null ? null : usmodel3.Cardtrk2;
                _mobile = usmodel3 == null ? null : usmodel3.Mobile;
                _discountPercent = usmodel3 == null || usmodel3.Dicount == 0 ? 1 : usmodel3.Dicount;
                TimeSpan d1 = new TimeSpan(DateTime.Now.Ticks);//当前时间 
                // The stay length is the absolute difference between now and the start-time text
                // in column 4. Example: a start time 150 minutes ago gives othertime = 150.
                TimeSpan d2 = new TimeSpan(Convert.ToDateTime(this.lvMemberList.Items[indexes[0]].SubItems[4].Text).Ticks);
                TimeSpan d3 = d1.Subtract(d2).Duration();

                Double othertime = d3.TotalMinutes;
                string proid = this.lvMemberList.Items[indexes[0]].SubItems[6].Text;
                MerProductInfo merProductInfo = new MerProductInfo();
                string url = OPStaticVar.ServiceOnlineUrl + "online/getProductByCodeOrName.do";
                merProductInfo.Merid = OPStaticVar.MerID;
                merProductInfo.Storecode = OPStaticVar.LoginUserInfo.Storecode;
                merProductInfo.Proid = proid;
                merProductInfo.Skipnumber = OPStaticVar.RecordsNumPerPage;
                merProductInfo.Currentpage = 1;
                var response = HttpHelper.SendPostHttpRequest<MerProductInfo>(url, merProductInfo);
                if (XmlHelper.GetInstance().TurnXmlToList<MerProductInfo>(response) != null)
                {
                    // Takes the first match. If the reply cannot be parsed, merProductInfo stays
                    // the request object, which has only the merchant, store and product id set.
                    merProductInfo = ((IList<MerProductInfo>)XmlHelper.GetInstance().TurnXmlToList<MerProductInfo>(response)["list"])[0];
                }
                string chargeUrl = OPStaticVar.ServiceOnlineUrl + "online/getMerChargingRuleByProid.do";
                MerChargingRule merChargingRule = new MerChargingRule();
                merChargingRule.Proid = this.lvMemberList.Items[indexes[0]].SubItems[6].Text;
                merChargingRule.Merid = OPStaticVar.MerID;
                var cRuleResponse = HttpHelper.SendPostHttpRequest<MerChargingRule>(chargeUrl, merChargingRule);
                MerChargingRule merChargingRuleModel = XmlHelper.GetInstance().TurnXmlToClass<MerChargingRule>(cRuleResponse);
                if (merChargingRuleModel != null)
                {
                    retailsPrice = merChargingRuleModel.Proretailprice;
                    _cycle = merChargingRuleModel.Billingcycle;
                    price = retailsPrice;
                    // A product bargain flag of "0" switches to the bargain price, and the check
                    // just below falls back to retail when that price is 0.
                    if (merProductInfo.Proisbargainprice == "0")
                    {
                        price = merProductInfo.Probargainprice;
                    }
                    if (price == 0)
                    {
                        price = retailsPrice;
                    }

                    if (merChargingRuleModel != null)
                    {
                        // The cycle text is turned into minutes: one hour is 60, two hours is 120,
                        // one day is 1440. Any other text leaves overtime at 0, and checkout stops
                        // before any division by zero.
                        switch (merChargingRuleModel.Billingcycle)
                        {
                            case "小时": overtime = 60; break;
                            case "两小时": overtime = 120; break;
                            case "天": overtime = 1440; break;
                        }
                        if (overtime == 0)
                        {
                            MessageBox.Show("出场失败！", OPStaticVar.TipTitle);
                            return;
                        }
                        // Number of cycles used, as a fraction. Example: 150 minutes on a
                        // 60-minute cycle gives dou = 2.5.
                        var dou = (double)othertime / overtime;

                        // When Isfull is "0", a stay of at most one cycle costs exactly one price.
                        // Longer stays, and every stay under any other Isfull value, go through
                        // the split into whole cycles and a remainder below.
                        if ("0".Equals(merChargingRuleModel.Isfull))
                        {
                            if (dou <= 1)
                            {
                                cashTotal = price;
                            }
                            else
                            {
                                double x = 0;
                                // x is the count of whole cycles and x2 is the part-cycle left
                                // over. Example: dou 2.5 gives x = 2 and x2 = 0.5.
                                x = Math.Floor(dou);

                                double x2 = dou - x;

                                var overtimeRules = this.GetOvertimeRule(merChargingRuleModel.Chcode, dou - x);

                                // The overtime rules are read as ascending Time1 thresholds on the
                                // part-cycle, each with a Time2 multiplier. The remainder is
                                // charged price*Time2 for the band it falls in. Below the first
                                // threshold it uses the first Time2; above the last threshold it
                                // is rounded up to a whole cycle. Example with price 10, x=2,
                                // x2=0.5 and rules (0.25, 0.5), (0.75, 0.8): 0.5 lies between 0.25
                                // and 0.75, so cashTotal = 20 + 10*0.8 = 28.
                                if (overtimeRules != null && overtimeRules.Count > 0)
                                {
                                    for (int i = 0; i < overtimeRules.Count; i++)
                                    {
                                        if (i == overtimeRules.Count - 1 && x2 > overtimeRules[i].Time1 && x2 < 1)
                                        {
                                            cashTotal = price * (x + 1);
                                        }
                                        else if (i == 0)
                                        {
                                            if (x2 < overtimeRules[0].Time1)
                                            {
                                                cashTotal = price * x + price * overtimeRules[0].Time2;
                                            }
                                        }
                                        else if (i > 0 && x2 > overtimeRules[i - 1].Time1 && x2 < overtimeRules[i].Time1)
                                        {
                                            cashTotal = price * x + price * overtimeRules[i].Time2;
                                        }
                                    }
                                }
                                else
                                {
                                    // With no overtime rules, a part-cycle counts as a whole one.
                                    // Example: 2.5 cycles at price 10 gives 30.
                                    cashTotal = price * x + price;
                                }
                            }
                        }
                        else
                        {
                            double x = 0;
                            x = Math.Floor(dou);

                            double x2 = dou - x;

                            var overtimeRules = this.GetOvertimeRule(merChargingRuleModel.Chcode, dou - x);

                            // Same banding as above. Here a stay shorter than one cycle has x = 0,
                            // so only the remainder rule decides the fee. Example: 30 minutes on a
                            // 60-minute cycle with no rules gives cashTotal = price.
                            if (overtimeRules != null && overtimeRules.Count > 0)
                            {
                                for (int i = 0; i < overtimeRules.Count; i++)
                                {
                                    if (i == overtimeRules.Count - 1 && x2 > overtimeRules[i].Time1 && x2 < 1)
                                    {
                                        cashTotal = price * (x + 1);
                                    }
                                    else if (i == 0)
                                    {
                                        if (x2 < overtimeRules[0].Time1)
                                        {
                                            cashTotal = price * x + price * overtimeRules[0].Time2;
                                        }
                                    }
                                    else if (i > 0 && x2 > overtimeRules[i - 1].Time1 && x2 < overtimeRules[i].Time1)
                                    {
                                        cashTotal = price * x + price * overtimeRules[i].Time2;
                                    }
                                }
                            }
                            else
                            {
                                cashTotal = price * x + price;
                            }
                        }
                    }
                    // Any discount flag other than "0" on the product turns off the member
                    // discount.
                    if (merProductInfo != null && merProductInfo.Enablediscount != "0")
                    {
                        _discountPercent = 1;
                    }
                    // Example: cashTotal 30 with a discount of 0.8 gives cash = 24.
                    cash = cashTotal * _discountPercent;
                    // Credit is earned only when the member was found and the product's score flag
                    // is "0"; it is the discounted fee times the member's Credit rate. Example: 24
                    // * 0.5 = 12.
                    if (usmodel3 != null && merProductInfo != null && merProductInfo.Enablescore == "0")
                    {
                        consumeScore = cash * usmodel3.Credit;
                        _gotCredit = consumeScore;
                    }
                    // The cashier dialog is modal and receives the fee, credit, card data, member
                    // code and record code worked out above.
                    Cashier otp = new Cashier(this, cash, consumeScore, cardtk2, cardno, membercode, _hcode, usmodel3);
                    otp.ShowDialog();
                    return;
                }
                else
                {
                    MessageBox.Show("出场失败！", OPStaticVar.TipTitle);
                    return;
                }

            }
            else
            {
                MessageBox.Show("请选择要出场的会员！", OPStaticVar.TipTitle);
                return;
            }
        }

        /// <summary>
        /// Fetches the overtime rules for a charging rule, sending its Chcode as Chargeid along
        /// with the merchant id. It returns null when the reply cannot be parsed as a list.
        /// </summary>
        private IList<MerOverTimeRule> GetOvertimeRule(string chcode, double time2)
        {
            IList<MerOverTimeRule> mrtList = null;
            string url = OPStaticVar.ServiceOnlineUrl + "online/getMerOverTimeRuleByChcode.do";
            MerOverTimeRule merOverTimeRule = new MerOverTimeRule();
            merOverTimeRule.Chargeid = chcode;
            merOverTimeRule.Merid = OPStaticVar.MerID;
            var response = HttpHelper.SendPostHttpRequest<MerOverTimeRule>(url, merOverTimeRule);
            if (XmlHelper.GetInstance().TurnXmlToList<MerOverTimeRule>(response) != null)
            {
                mrtList = (IList<MerOverTimeRule>)XmlHelper.GetInstance().TurnXmlToList<MerOverTimeRule>(response)["list"];
            }
            return mrtList;
        }
        /// <summary>
        /// 更新计时记录
        /// </summary>
        public bool updateHistory(double cardAmt, double cashAmt, double bankAmt, double scoreAmt, double otherAmt,
            double hongbaoamount, double checkamount, string bankcardno, string note, string termdate, double remainCredit,
            double consumeCredit, double moneyToScore, double changes, string balance, string cardpwd, string customfee, string consumType)
        {
            // Stores the change so the receipt can show it and add it back into the actual amount.
            _balance = balance;
            this._changes = changes;
            MerTimeHistory _timeHistory = new MerTimeHistory();
            _timeHistory.Hcode = this._hcode;
            // A non-empty custom fee replaces the computed fee. If the text is not a number,
            // TryParse sets cash to 0.
            if (!string.IsNullOrEmpty(customfee))
            {
                Double.TryParse(customfee, out cash);
            }
            _timeHistory.Sumcash = cash;
            _timeHistory.Membercode = this.mmcode;
            _timeHistory.Cardamount = cardAmt;
            _timeHistory.Cashamount = cashAmt;
            _timeHistory.Hongbaoamount = hongbaoamount;
            _timeHistory.Checkamount = checkamount;
            _timeHistory.Bankamount = bankAmt;
            _timeHistory.Scoreamount = scoreAmt;
            _timeHistory.ScorePayScore = moneyToScore;
            _timeHistory.Otheramount = otherAmt;
            _timeHistory.Note = note;
            _timeHistory.Bankcardno = bankcardno;
            _timeHistory.Storecode = OPStaticVar.StoreCodeOfCurrentUser;
            _timeHistory.Szcardno = cardno;
            _timeHistory.Szcardtrk2 = cardtk2;
            _timeHistory.Szpasswd = cardpwd;
            _timeHistory.Timecredit = this._gotCredit;
            // The record's state is sent as "1" together with the payment breakdown.
            _timeHistory.State = "1";
                string balanceString = "0.00";
                string scoreString = "0.00";
                // Fetches the card's current balance and score before the update. If that fails or
                // the flag is not "00", both stay "0.00" and the receipt and score totals are
                // based on zero.
                string balanceUrl = OPStaticVar.ServiceOnlineUrl + "online/getBalanceByCardtrk2.do";
                Mermemberinfo mm = new Mermemberinfo();
                mm.Cardtrk2 = cardtk2;
                mm.Cardno = cardno;
                mm.Mobile = _mobile;
                mm.Merid = OPStaticVar.MerID;
                var response = HttpHelper.SendPostHttpRequest<Mermemberinfo>(balanceUrl, mm);
                MerEncriptInfo m2 = XmlHelper.GetInstance().TurnXmlToClass<MerEncriptInfo>(response);
                if (m2 != null && m2.Flag == "00")
                {
                    balanceString = m2.Szbalance;
                    scoreString = m2.Sumscore;
                }

                MemberRegistService mservice = new MemberRegistService();
                Mermemberinfo usmodel3 = new Mermemberinfo();
                usmodel3.Username = mmcode;
                _timeHistory.Merid = OPStaticVar.MerID;
                _timeHistory.Sumscore = ((Convert.ToDouble(scoreString) + Convert.ToDouble(_timeHistory.Timecredit)) - moneyToScore).ToString();

                string updatetimeurl = OPStaticVar.ServiceOnlineUrl + "online/updateMerTimeHistory.do";
                var response2 = HttpHelper.SendPostHttpRequest<MerTimeHistory>(updatetimeurl, _timeHistory);
                MerEncriptInfo m3 = XmlHelper.GetInstance().TurnXmlToClass<MerEncriptInfo>(response2);
                if (m3 != null && m3.Flag == "00")
                {
                    PrinterParam printParams = new PrinterParam();

                    // The record code is put on its own indented line on the receipt.
                    printParams.OrderID = "\r\n    " + _hcode;

                    printParams.Operateperson = OPStaticVar.LoginUserInfo.Username;
                    printParams.PrintDate += DateTime.Now.ToString() + "\r\n";

                    // Numbers shorter than 10 characters leave the card line off the receipt,
                    // because masking needs 6 leading and 4 trailing characters.
                    if (!string.IsNullOrEmpty(cardno) && cardno.Length >= 10)
                    {
                        // The card number is masked to its first 6 and last 4 characters.
                        printParams.PrintDate += "储值卡号：" + cardno.Substring(0, 6) + "******" + cardno.Substring(cardno.Length - 4, 4) + "\r\n";
                    }

                    printParams.OrderItem = _consumeItem + "\r\n";
                    printParams.SinglePrice = price.ToString("0.00") + "元/" + _cycle + "\r\n进场时间：" + _inTime + "\r\n出场时间：" + DateTime.Now.ToString() + "\r\n";
                    printParams.PaymentItem = consumType;
                    // The actual amount is the fee plus the change handed back.
                    printParams.ActualAmt = (cash + _changes).ToString("0.00");
                    printParams.Sum = (cardAmt + cashAmt + bankAmt + hongbaoamount + scoreAmt + otherAmt + checkamount).ToString("0.00");
                    printParams.Changes = _changes.ToString("0.00");
                    printParams.Totalcredit = score;
                    printParams.Sumnum = cash.ToString("0.00");
                    printParams.Thiscredit = _gotCredit.ToString("0.00");
                    // Remaining balance is the balance before the update minus the card payment.
                    // Example: 200.00 - 24 gives 176.00. The decimal type keeps the money
                    // subtraction exact.
                    printParams.Remainvalue = (Convert.ToDecimal(balanceString) - Convert.ToDecimal(cardAmt)).ToString();
                    printParams.Beforebalance = balanceString.ToString();
                    // 本次积分：consumeCredit，积分余额：scoreString
                    printParams.Thiscredit = consumeCredit.ToString("0.00");
                    // This replaces the Totalcredit set earlier. It uses consumeCredit passed in
                    // by the caller, not _gotCredit, so it can differ from the Sumscore sent to
                    // the service.
                    printParams.Totalcredit = (Convert.ToDouble(scoreString) + Convert.ToDouble(consumeCredit) - moneyToScore).ToString("0.00");
                    printParams.Szrrn = m3.Szrrn;
                    printParams.Szinvoice = m3.Szinvoice;
                    Printer.PrintSmallNote(printParams, 1);
                    // The row leaves the list only after the update and printing succeed, so a
                    // failed checkout keeps the member listed.
                    this.lvMemberList.Items.RemoveAt(rowid);
                    return true;
                }
                else if (m3 != null && m3.Flag != "00")
                {
                    // For flag "55", Szrrn holds the attempts left. Zero or unparsable text gives
                    // the card-locked message; otherwise the message shows the failed count and
                    // the attempts left.
                    if (m3.Flag == "55")
                    {
                        string errorMessage = "";
                        int totalCompare = 0;
                        int.TryParse(m3.Szrrn, out totalCompare);
                        if (totalCompare == 0)
                        {
                            errorMessage = "密码已经输错5次，卡已经被锁定！";
                        }
                        else
                        {

                            errorMessage = "密码错误，已经输错" + m3.Mistaketimes + "次，还有" + m3.Szrrn + "次！";
                        }
                        MessageBox.Show(errorMessage, OPStaticVar.TipTitle);
                        return false;
                    }
                    else if (m3.Flag == "19")
                    {
                        MessageBox.Show("该卡已经被锁定！", OPStaticVar.TipTitle);
                        return false;
                    }
                    // Any other non-"00" flag fails without a message, and a reply that cannot be
                    // parsed falls through to false too.
                    return false;
                }
            return false;
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            filterCurMemberList();
        }

        /// <summary>
        /// Handles card-swipe text in the member box. Text that starts with ';' and ends with '?'
        /// (ASCII or full-width) has those marks removed and is kept as track data. Bare text of 16
        /// digits, '=', 20 digits, or 19 digits, '=', 17 digits, is kept as well. In both cases the
        /// box is left with only the part before '=', such as the 16-digit card number.
        /// </summary>
        private void txtMember_TextChanged(object sender, EventArgs e)
        {
            string tempString = this.txtMember.Text.Trim();
            if (string.IsNullOrEmpty(tempString))
            {
                // Clearing the box resets the swipe flag. That also happens inside this handler
                // when it sets Text to "", because the assignment raises TextChanged again.
                flag = false;
            }

            if (!string.IsNullOrEmpty(tempString) && tempString.Contains("="))
            {
                // While the text contains '=', every character is shown as a space, so the raw
                // track data is not displayed; '\0' turns the masking off again.
                this.txtMember.PasswordChar = ' ';
            }
            else
            {
                this.txtMember.PasswordChar = '\0';
            }

            // The leading-mark test runs on every keystroke, but nothing is done until the closing
            // mark arrives, so the flag is set only once the whole swipe has been typed.
            if (flag == false && (tempString.StartsWith(";") || tempString.StartsWith("；")))
            {
                if (tempString.EndsWith("?") || tempString.EndsWith("？"))
                {
                    string tempString1 = this.txtMember.Text.Replace("；", "").Replace("？", "").Replace(";", "").Replace("?", "").Trim();
                    this._cardtk2 = tempString1;
                    flag = true;
                    this.txtMember.Text = "";

                    if (tempString1.Contains("="))
                    {
                        int x = tempString1.IndexOf("=");
                        this.txtMember.Text = tempString1.Substring(0, x);
                    }
                    return;
                }
            }
            else if (flag == false && (Regex.IsMatch(tempString, @"^\d{16}=\d{20}$") || Regex.IsMatch(tempString, @"^\d{19}=\d{17}$")))
            {
                this._cardtk2 = tempString;
                flag = true;

                if (tempString.Contains("="))
                {
                    if (!(tempString.Contains(";") || tempString.Contains("；")))
                    {
                        this.txtMember.Text = "";
                        int x = tempString.IndexOf("=");
                        this.txtMember.Text = tempString.Substring(0, x);
                    }
                }
            }
        }

        private void txtMember_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '\r')
            {
                return;
            }
            filterCurMemberList();
        }

        /// <summary>
        /// An empty box reloads every current visit; otherwise the untrimmed box text is sent as
        /// the member code.
        /// </summary>
        private void filterCurMemberList()
        {
            if (string.IsNullOrEmpty(this.txtMember.Text))
            {
                setMeblist("", 2);
                return;
            }

            string tempString = this.txtMember.Text;
            setMeblist(tempString, 2);
        }

        private void txtMember_Enter(object sender, EventArgs e)
        {
            // Each time the member box gains focus, it calls OPSerialPort.SendCom with 1 and the
            // box.
            OPSerialPort.SendCom(1, this.txtMember);
        }
    }
}
