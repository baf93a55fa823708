/*
 * A card-reading dialog: the operator swipes a magnetic card or types a mobile number, card number
 * or user name, and the form looks the member up on the online service and hands the result to the
 * form that opened it. Each constructor stores one caller form and an integer type, and the type
 * later picks which caller method TurnPage invokes. Typing or a swipe passes through
 * txtUserNameL_TextChanged, which detects track data. ReadCard builds and posts the lookup request
 * and passes the parsed member to TurnPage. TurnPage rejects unknown, locked or expired members,
 * except for type -1, and otherwise calls the caller and closes; type 5 first records an entry
 * through saveTimeHistory.
 */
using DevComponents.DotNetBar;
using TalmeNo.Common.Log;
using TalmeNo.Common.Util;
using TalmeNo.Models;
using System;
using System.ServiceProcess;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Web;

namespace TalmeNo.OPForm
{
    public partial class MemberLogin : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Only the caller field passed to the chosen constructor is set, and TurnPage calls the
        /// one selected by _type, so the constructor and the type value must match.
        /// </summary>
        private ConsumCash _cc;//消费与现金窗体类
        private CreditRecord _cr;//充值窗体类
        private CountAdd _ca;//增加次数窗体
        private CountConsum _ccs;//消费次数窗体
        private SelectTimeItems _sti;//选择时长窗体
        private TimeConsum _tc;//时长消费窗体

        /// <summary>
        /// Besides the values listed, TurnPage also dispatches 9 (_ccc), 10 (_icc), 11 (_refund),
        /// 14 (_pay), 15 (_qr) and 16 (_vc); -1 skips the status and expiry checks.
        /// </summary>
        private int _type;//类型判断--0是充值 1是消费与刷卡 2是无刷卡充值 3是增加次数次数 4是消费次数 5是选择项目 6.门店卡服务项目次数消费 7会员资料查看  8修改资料
        /// <summary>
        /// Project id and name are handed through to the time-consumption form for type 5; _proid
        /// is also stored in the entry record.
        /// </summary>
        private string _proid;//选择时长传递
        private string _proName;//选择时长传递
        /// <summary>
        /// 会员消费编码
        /// </summary>
        private string hcode;

        private MemberRecharge _mr;
        private MemberInfoCommon _mic;
        private MermberInfoOperate mermberInfoOperate;
        private int p;
        private CountConsum _ccc;//服务次数卡消费窗体类
        private MermberInfoOperate _mio;//会员信息
        private ICCardConsume _icc;//IC卡消费
        private Refund _refund;//会员信息退款
        /// <summary>
        /// Raw swipe text with its delimiters, set by TextChanged and read by ReadCard to decide
        /// whether to send track data; it is cleared at the start of every text change.
        /// </summary>
        private string _cardtk2 = string.Empty;//卡磁道信息
        /// <summary>
        /// 中间变量存储卡磁道信息
        /// </summary>
        private string cardTrk2;
        private QuickRefund _qr;
        private QuicklyPay _pay;//速付通
        private VouchersNew _vc;//充值卡查询
        /// <summary>
        /// 是否刷卡标识
        /// </summary>
        private bool flag = false;

        /// <summary>
        /// 加载窗体，无需恢复构造窗体使用
        /// </summary>
        public MemberLogin()
        {
            InitializeComponent();
            this.CenterToParent();
        }
        public MemberLogin(MemberInfoCommon mif, int type)
        {
            InitializeComponent();
            this.CenterToParent();
            _mic = mif;
            _type = type;
        }
        public MemberLogin(QuickRefund qr, int type)
        {
            InitializeComponent();
            this.CenterToParent();
            _qr = qr;
            _type = type;
        }
        /// <summary>
        /// Used for IC card consumption (type 10); unlike the other constructors it centers on the
        /// screen rather than on the parent.
        /// </summary>
        public MemberLogin(ICCardConsume icc, int type)
        {
            InitializeComponent();
            this.CenterToScreen();
            _icc = icc;
            _type = type;
        }
        public MemberLogin(MemberRecharge mr, int type)
        {
            InitializeComponent();
            this.CenterToParent();
            _mr = mr;
            _type = type;
        }

        public MemberLogin(ConsumCash cc, int type)
        {
            _cc = cc;
            _type = type;
            InitializeComponent();
            this.CenterToParent();
        }

        public MemberLogin(CreditRecord cr, int type, int i)
        {
            _cr = cr;
            _type = type;
            InitializeComponent();
            this.CenterToParent();
        }
        public MemberLogin(CountAdd ca, int type)
        {
            _ca = ca;
            _type = type;
            InitializeComponent();

            this.CenterToParent();
        }
        public MemberLogin(CountConsum ccs, int type)
        {
            _ccs = ccs;
            _type = type;
            InitializeComponent();
            this.CenterToParent();
        }
        /// <summary>
        /// 窗体加载，时长消费项目
        /// </summary>
        public MemberLogin(TimeConsum tc, SelectTimeItems sti, int type, string proid, string proName)
        {
            _sti = sti;
            _tc = tc;
            _type = type;
            _proid = proid;
            _proName = proName;
            InitializeComponent();
            this.CenterToParent();
        }
        /// <summary>
        /// 速付通
        /// </summary>
        /// <param name="ca"></param>
        /// <param name="type"></param>
        public MemberLogin(QuicklyPay ca, int type)
        {
            _pay = ca;
            _type = type;
            InitializeComponent();

            this.CenterToParent();
        }

        public MemberLogin(VouchersNew vc, int type)
        {
            _vc = vc;
            _type = type;
            InitializeComponent();

            this.CenterToParent();
        }
        /// <summary>
        /// 窗体加载，服务次数卡项目
        /// </summary>
        public MemberLogin(CountConsum cc, int type, string str)
        {
            InitializeComponent();
            this.CenterToParent();
            _ccc = cc;
            _type = type;
        }
        /// <summary>
        /// 修改资料读卡
        /// </summary>
        /// <param name="mio"></param>
        /// <param name="type"></param>
        public MemberLogin(MermberInfoOperate mio, int type,int i)
        {
            _mio = mio;
            _type = type;
            InitializeComponent();
            this.CenterToParent();
        }

        public MemberLogin(MermberInfoOperate mermberInfoOperate, int p)
        {
            this.mermberInfoOperate = mermberInfoOperate;
            this.p = p;
        }
        /// <summary>
        /// 退款读卡
        /// </summary>
        /// <param name="refund"></param>
        /// <param name="type"></param>
        public MemberLogin(Refund refund, int type)
        {
            InitializeComponent();
            this.CenterToParent();
            _refund = refund;
            _type = type;
        }

        /// <summary>
        /// Handler for the 确定 button, which is also the AcceptButton, so pressing Enter runs the
        /// same lookup.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.ReadCard();
        }
        /// <summary>
        /// Validates the looked-up member and routes it to the caller chosen by _type. Each
        /// successful branch passes the member on and closes the dialog, while a rejection writes a
        /// red message into lbMeber and refocuses the input so the operator can retry.
        /// </summary>
        private void TurnPage(Mermemberinfo mmbif)
        {
            if (mmbif == null)
            {
                this.lbMeber.Text = "该会员不存在！";
                this.txtUserNameL.Text = string.Empty;
                this.txtUserNameL.Focus();
                return;
            }
            // Status "0" is the usable state; "3" is reported as not found and "1" as locked. For
            // any other non-zero status, type 8 still opens the edit form, and other types fall
            // through to the expiry check.
            if (_type != -1)
            {
                if (!"0".Equals(mmbif.Status))//不可用状态
                {
                    if ("3".Equals(mmbif.Status))
                    {
                        this.lbMeber.Text = "该会员不存在！";
                        this.txtUserNameL.Focus();
                        return;
                    }
                    else if ("1".Equals(mmbif.Status))
                    {
                        this.lbMeber.Text = "该会员已被锁定！";
                        this.txtUserNameL.Focus();
                        return;
                    }
                    else if (_type == 8) {

                        _mic.editMember(mmbif);
                        this.Close();
                        return;
                    }
                }
                if (_type == 8)
                {
                    _mic.editMember(mmbif);
                    this.Close();
                }
                // DateTime.MinValue means no end date, so only members that have one are checked;
                // e.g. an Endvalid of 2 pm today counts as expired from 2 pm onward.
                if (mmbif.Endvalid != DateTime.MinValue)
                {
                    if (DateTime.Now.CompareTo(Convert.ToDateTime(mmbif.Endvalid)) >= 0)
                    {
                        //过期
                        lbMeber.Text = "该会员已经过期！";
                        txtUserNameL.Focus();
                        return;
                    }
                }

            }

            // The type branches are independent ifs rather than else-ifs, and each match closes
            // the dialog; type -1 matches none of them, so the member is passed nowhere.
            if (_type == 0) // 充值
            {
                _mr.InitMemberInfo(mmbif);
                this.Close();
            }
            if (_type == 1) //消费与现金
            {
                _cc.setMer(mmbif);
                this.Close();
            }
            if (_type == 2)//储值卡重发
            {
                _cr.setMer(mmbif);
                this.Close();
            } 
            if (_type == 3)//增加次数卡
            {
                _ca.setMer(mmbif);
                this.Close();
            }
            if (_type == 4)//消费次数卡
            {
                _ccs.setMer(mmbif);
                this.Close();
            }
            if (_type == 7) //查询会员
            {
                _mio.showMermberInfo(mmbif);
                this.Close();
            }
            if (_type == 9) //服务次数卡
            {
                _ccc.setMer(mmbif);
                this.Close();
            }
            if (_type == 10) //IC卡消费
            {
                _icc.InitMemberInfo(mmbif);
                this.Close();
            }
            if (_type == 11) //退款
            {
                _refund.ResetMember(mmbif);
                this.Close();
            }
            if (_type == 14)
            {
                this._pay.InitMemberinfo(mmbif);
                this.Close();
            }
            if (_type == 15)
            {
                this._qr.InitMemberinfo(mmbif);
                this.Close();
            }
            if (_type == 16)
            {
                this._vc.InitMemberInfo(mmbif);
                this.Close();
            }
            
            // Type 5 enters the member into a timed project. lookMember returning 0 means the
            // member is not in yet, so an entry record is saved first, and the member is listed
            // only if saving produced an hcode; any other value means the member has already
            // entered.
            if (_type == 5) // 项目增减
            {
                try
                {
                    //存储会员信息
                    int flag = this._tc.lookMember(mmbif);
                    if (flag == 0)
                    {
                        saveTimeHistory(mmbif);
                        if (string.IsNullOrEmpty(hcode))
                        {
                            this.txtUserNameL.Focus();
                            return;
                        }

                        _tc.setlvMemberList(mmbif, hcode, _proid, _proName);
                        this.Close();
                    }
                    else
                    {
                        this.lbMeber.Text = "该会员已进场！";
                        this.txtUserNameL.Focus();
                    }
                }
                catch (Exception ex)
                {
                    // Failures in the type-5 path, including request or parse errors, are only
                    // logged and the dialog stays open.
                    TalmeNo.Common.Log.cErrLog.WriteLog("读卡失败：" + ex.ToString());
                }
            }
        }
        /// <summary>
        /// 获取会员卡次数消费项服务
        /// </summary>
        /// <param name="mmbif"></param>
        /// <returns></returns>
        private string CountItemsQuery(Mermemberinfo mmbif)
        {
            MerChangePwd mcpdFour = new MerChangePwd();
            mcpdFour.Merid = OPStaticVar.MerID;
            mcpdFour.Szcardtrk2 = cardTrk2;
            mcpdFour.Szcardno = mmbif.Cardno;
            mcpdFour.Szpasswd = "";
            string url = OPStaticVar.ServiceOnlineUrl + "dataSynchronization/consumptionWouldQuery.do";
            string returnValue = HttpHelper.SendPostHttpRequest<MerChangePwd>(url, mcpdFour);
            mcpdFour = XmlHelper.GetInstance().TurnXmlToClass<MerChangePwd>(returnValue, com.etnetera.EncodeType.HASH);
            if ((mcpdFour != null) && (mcpdFour.Flag == "00"))
            {
                return mcpdFour.Sziteminfo;
            }
            return string.Empty;
        }
        /// <summary>
        /// Builds a member query from the input, posts it to the card-read endpoint and, on a
        /// success flag of "00", hands the parsed member to TurnPage.
        /// </summary>
        private void ReadCard()
        {
            // For type 1, text made only of spaces clears the member on the consumption form and
            // closes the dialog.
            if (!string.IsNullOrEmpty(txtUserNameL.Text) && string.IsNullOrEmpty(txtUserNameL.Text.Trim()) && _type == 1) {//无会员消费

                _cc.cleanMer();
                this.Close();
            }
            // An empty or blank box reaches TurnPage(null) for type 1, which sets the not-found
            // message; other types ask for input.
            if (string.IsNullOrEmpty(txtUserNameL.Text.Trim()))
            {
                if (_type == 1)//无会员消费
                {
                    TurnPage(null);
                }
                else
                {
                    this.lbMeber.Text = "请输入读卡信息！";
                    this.txtUserNameL.Focus();
                }
            }
            else
            {
                Mermemberinfo mmbif = new Mermemberinfo();
                mmbif.Merid = OPStaticVar.MerID;
                // Track data is sent only when the saved swipe text still contains an ASCII or
                // full-width delimiter; the delimiters are then stripped and the remaining track
                // is sent as Cardtrk2.
                if (!string.IsNullOrEmpty(_cardtk2))//1加刷卡标识
                {
                    if ((_cardtk2.Contains("？") && _cardtk2.Contains("；")) || _cardtk2.Contains(";") || _cardtk2.Contains("?"))
                    mmbif.Cardtrk2 = _cardtk2.Replace("；", "").Replace("？", "").Replace(";", "").Replace("?", "").Trim();
                }
                else //刷卡标识为空，用户手动输入
                {
                    // Manual input is classified in order: mobile number, then 16 to 19 digits as
                    // a card number, otherwise user name. E.g. "13812345678" matches 13[0-9] plus
                    // eight digits, with an optional 0, 86 or 17951 prefix; "1234567890123456" (16
                    // digits) becomes Cardno.
                    if (Regex.IsMatch(txtUserNameL.Text.Trim(), @"^(0|86|17951)?(13[0-9]|15[012356789]|18[0-9]|17[7]|14[57])[0-9]{8}$"))//验证手机号码
                    {
                        mmbif.Mobile = txtUserNameL.Text.Trim();
                    }
                    else if (Regex.IsMatch(txtUserNameL.Text.Trim(), @"^[0-9]{16,19}$"))
                    {
                        mmbif.Cardno = txtUserNameL.Text.Trim();
                    }
                    else
                    {
                        mmbif.Username = txtUserNameL.Text.Trim();
                    }
                }

                string url = OPStaticVar.ServiceOnlineUrl + "dataSynchronization/membershipCardRead.do";
                string returnValue = HttpHelper.SendPostHttpRequest<Mermemberinfo>(url, mmbif);
                // The reply is XML parsed back into a Mermemberinfo; a null result or any flag
                // other than "00" is shown as not found.
                mmbif = XmlHelper.GetInstance().TurnXmlToClass<Mermemberinfo>(returnValue, com.etnetera.EncodeType.HASH);
                if ((mmbif != null) && (mmbif.Flag == "00"))
                {
                    // Locked members are stopped here for every type, including -1, which TurnPage
                    // would otherwise let through; the input is selected for retyping.
                    if (mmbif.Status == "1")
                    {
                        //被锁定不能使用
                        lbMeber.Text = "该会员已经被锁定！";
                        txtUserNameL.Focus();
                        txtUserNameL.SelectAll();
                        return;
                    }
                    TurnPage(mmbif);

                }
                else
                {
                    lbMeber.Text = "该会员不存在！";
                    txtUserNameL.Focus();
                    txtUserNameL.SelectAll();
                }
            }
        }
        /// <summary>
        /// 保存会员消费历史信息
        /// </summary>
        /// <param name="mm">会员信息</param>
        public void saveTimeHistory(Mermemberinfo mm)
        {

            // Records the member's entry into the timed project and leaves the new code in hcode,
            // which TurnPage then passes to setlvMemberList; a fresh code is generated on every
            // call.
            MerTimeHistory mth = new MerTimeHistory();
            mth.Merid = OPStaticVar.MerID;
            hcode = OPCommon.CreateInstance().GetUniqueCode();

            mth.Hcode = hcode;
            mth.Proid = _proid;
            mth.Storecode = OPStaticVar.LoginUserInfo.Storecode;
            mth.Creator = OPStaticVar.LoginUserInfo.Username;

            // With a null member the record is still sent, just without a member code.
            if (mm != null) { mth.Membercode = mm.Username;  }

            mth.Usercode = OPStaticVar.LoginUserInfo.Username;
            mth.State = "0";

            string url = OPStaticVar.ServiceOnlineUrl + "online/saveTimeHistory.do";
            string returnValue = HttpHelper.SendPostHttpRequest<MerTimeHistory>(url, mth);
            MerEncriptInfo mei = XmlHelper.GetInstance().TurnXmlToClass<MerEncriptInfo>(returnValue, com.etnetera.EncodeType.HASH);

            // A failed save is shown in a message box and clears hcode, so the caller does not
            // add the member to the list.
            if (mei == null || mei.Flag != "00")
            {
                hcode = null;
                MessageBox.Show("会员进场失败！", OPStaticVar.TipTitle);
            }


        }

        /// <summary>
        /// Cancel button, also the form's CancelButton, so Esc closes without passing a member
        /// anywhere.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Detects card-reader input. Every change first clears _cardtk2; flag is reset when the
        /// box empties and set once a swipe is taken, so later changes are not parsed again as a
        /// swipe.
        /// </summary>
        private void txtUserNameL_TextChanged(object sender, EventArgs e)
        {
            _cardtk2 = string.Empty;
            string cardNum = txtUserNameL.Text.Trim();//刷卡返回
            if (string.IsNullOrEmpty(cardNum))
            {
                flag = false;
            }
            // Text holding '=' looks like raw track data and is masked with spaces; other text is
            // shown plainly, since '\0' turns masking off.
            if (!string.IsNullOrEmpty(cardNum) && cardNum.Contains("="))
            {
                txtUserNameL.PasswordChar = ' ';
            }
            else
            {
                txtUserNameL.PasswordChar = '\0';
            }
            if (!flag)
            {
                 
                // A swipe framed as ";digits=digits?" (ASCII or full-width) keeps the raw text in
                // _cardtk2 and the stripped track in cardTrk2, then shows only the part before '='
                // and calls ReadCard. Each assignment to Text raises this handler again, which
                // clears _cardtk2 and flag, so ReadCard sees only that number and takes the
                // manual-entry path.
                if (cardNum.StartsWith(";") || cardNum.StartsWith("；"))
                {
                    if (cardNum.EndsWith("?") || cardNum.EndsWith("？"))
                    {
                        _cardtk2 = txtUserNameL.Text.Trim();
                        string ctk2 = txtUserNameL.Text.Replace("；", "").Replace("？", "").Replace(";", "").Replace("?", "").Trim();
                        cardTrk2 = ctk2;
                        flag = true;//已获取刷卡信息
                        txtUserNameL.Text = "";
                        if (ctk2.Contains("="))
                        {
                            int i = ctk2.IndexOf("=");
                            txtUserNameL.Text = ctk2.Substring(0, i);
                            ReadCard();
                        }

                    }
                }
                else if (Regex.IsMatch(cardNum, @"^\d{16}=\d{20}$") || Regex.IsMatch(cardNum, @"^\d{19}=\d{17}$"))
                {
                    _cardtk2 = cardNum;
                    cardTrk2 = cardNum;
                    flag = true;
                    if (cardNum.Contains("="))
                    {
                        if (!cardNum.Contains(";") || !cardNum.Contains("；"))
                        {
                            txtUserNameL.Text = "";
                            int i = cardNum.IndexOf("=");
                            txtUserNameL.Text = cardNum.Substring(0, i);
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Each time the box gains focus it calls OPSerialPort.SendCom with 1 and the box.
        /// </summary>
        private void txtUserNameL_Enter(object sender, EventArgs e)
        {
            OPSerialPort.SendCom(1, this.txtUserNameL);
        }
    }
}
