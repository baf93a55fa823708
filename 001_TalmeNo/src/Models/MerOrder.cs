/*
 * Holds one order with keys, amounts split by payment kind, refund figures, member, store and
 * display fields, date filters, card fields, paging values and delivery details. Nearly everything
 * is a plain get and set over a private field. The one piece of behavior is CopyFrom, which
 * overwrites this instance with another's values for the properties declared before it. Properties
 * after it, from Modifydate through Couponname, are left as they were by CopyFrom, so callers who
 * need them on the target must assign them separately. No property checks its input, and no amount
 * is derived from another.
 */
using System;

namespace TalmeNo.Models
{
	/// <summary>
	/// Entity：MerOrder
	/// Description：MerOrder实体类。
	/// </summary>
	public class MerOrder
	{
		#region Fields
		private int id;
		private int orgid;
		private string orderid;
		/// <summary>
		/// Orderids is held apart from Orderid as its own string, and this class neither splits nor
		/// joins it.
		/// </summary>
		private string orderids;
		private string merid;
		private string membercode;
		private DateTime adddate;
		private double orderamount;
		private double discountamount;
		/// <summary>
		/// Amount is an int while the other money-like values are double, so it carries whole
		/// numbers only.
		/// </summary>
		private int amount;
		private string status;
		private string theyshow;
		private string creator;
		private string originalorder;
		/// <summary>
		/// The backing fields refundable_amount and refundable_credit use underscores, but their
		/// properties are Refundableamount and Refundablecredit, and name-based mapping on
		/// properties sees those names.
		/// </summary>
		private double refundable_amount;
		private double ordercredit;
		private double refundable_credit;
		private string username;
		/// <summary>
		/// Cardamount through Otheramount record parts of a payment separately, and nothing here
		/// checks that they add up to Orderamount or any other total. For example, setting 50 in
		/// Cashamount and 30 in Cardamount leaves Orderamount at whatever it was set to.
		/// </summary>
		private double cardamount;
		private double cashamount;
		private double bankamount;
		private double hongbaoamount;
		private double checkamount;
		private double scoreamount;
		private double scorepayscore;
		private double otheramount;
		private string bankcardno;
		private string note;
		private string referno;
		private string invoiceno;
		/// <summary>
		/// Termdate is a string, not a DateTime, so it is kept as raw text.
		/// </summary>
		private string termdate;
		private string storecode;
		private DateTime modifydate;
		private DateTime uploaddate;
		private string clientuniquekey;
		private string truename;
		private string levelname;
		private string proname;
		private string storename;
		/// <summary>
		/// Startdate and Enddate are DateTime, while Starttime and Endtime are strings. The class
		/// keeps both forms independently and does not combine them.
		/// </summary>
		private DateTime startdate;
		private DateTime enddate;
		private string starttime;
		private string endtime;
		private DateTime lastdate;
		private double retails;
		private string hangaoorderid;
		private string szcardtrk2;
		private string szpasswd;
		private string szmoney;
		private string szcardno;
		private string funtype;
		private string orderdetailstr;
		private string currentpage;
		private string skipnumber;
		private string mobile;
		private double alipayamount;
		private string alipayaccount;
		private string alipaystatus;
		private double originalamount;
		private string typeflag;
		private string hasinventory;
		private string paytype;
		private string tenpayamount;
		private string method;
		private double sendpay;
		private string randomcode;
		private double reductionmoney;
		private string address;
		private string sendmember;
		private string tel;
		private string frommicroweb;
		private string szposconds;
		private string laiyuan;
		private string paystate;
		private string couponname;
		#endregion

		#region Properties
		public int Id
		{
			get {return this.id;}
			set {this.id = value;}
		}
		public int Orgid
		{
			get {return this.orgid;}
			set {this.orgid = value;}
		}
		public string Orderid
		{
			get {return this.orderid;}
			set {this.orderid = value;}
		}
		public string Orderids
		{
			get {return this.orderids;}
			set {this.orderids = value;}
		}
		public string Merid
		{
			get {return this.merid;}
			set {this.merid = value;}
		}
		public string Membercode
		{
			get {return this.membercode;}
			set {this.membercode = value;}
		}
		public DateTime Adddate
		{
			get {return this.adddate;}
			set {this.adddate = value;}
		}
		public double Orderamount
		{
			get {return this.orderamount;}
			set {this.orderamount = value;}
		}
		public double Discountamount
		{
			get {return this.discountamount;}
			set {this.discountamount = value;}
		}
		public int Amount
		{
			get {return this.amount;}
			set {this.amount = value;}
		}
		public string Status
		{
			get {return this.status;}
			set {this.status = value;}
		}
		public string Theyshow
		{
			get {return this.theyshow;}
			set {this.theyshow = value;}
		}
		public string Creator
		{
			get {return this.creator;}
			set {this.creator = value;}
		}
		public string Originalorder
		{
			get {return this.originalorder;}
			set {this.originalorder = value;}
		}
		public double Refundableamount
		{
			get {return this.refundable_amount;}
			set {this.refundable_amount = value;}
		}
		public double Ordercredit
		{
			get {return this.ordercredit;}
			set {this.ordercredit = value;}
		}
		public double Refundablecredit
		{
			get {return this.refundable_credit;}
			set {this.refundable_credit = value;}
		}
		public string Username
		{
			get {return this.username;}
			set {this.username = value;}
		}
		public double Cardamount
		{
			get {return this.cardamount;}
			set {this.cardamount = value;}
		}
		public double Cashamount
		{
			get {return this.cashamount;}
			set {this.cashamount = value;}
		}
		public double Bankamount
		{
			get {return this.bankamount;}
			set {this.bankamount = value;}
		}
		public double Hongbaoamount
		{
			get {return this.hongbaoamount;}
			set {this.hongbaoamount = value;}
		}
		public double Checkamount
		{
			get {return this.checkamount;}
			set {this.checkamount = value;}
		}
		public double Scoreamount
		{
			get {return this.scoreamount;}
			set {this.scoreamount = value;}
		}
		public double ScorePayScore
		{
			get {return this.scorepayscore;}
			set {this.scorepayscore = value;}
		}
		public double Otheramount
		{
			get {return this.otheramount;}
			set {this.otheramount = value;}
		}
		public string Bankcardno
		{
			get {return this.bankcardno;}
			set {this.bankcardno = value;}
		}
		public string Note
		{
			get {return this.note;}
			set {this.note = value;}
		}
		public string Referno
		{
			get {return this.referno;}
			set {this.referno = value;}
		}
		public string Invoiceno
		{
			get {return this.invoiceno;}
			set {this.invoiceno = value;}
		}
		public string Termdate
		{
			get {return this.termdate;}
			set {this.termdate = value;}
		}
		public string Storecode
		{
			get {return this.storecode;}
			set {this.storecode = value;}
		}

		/// <summary>
		/// Returns at once on null, leaving this instance untouched. Otherwise it assigns, one by
		/// one, each of the 32 properties from Id through Storecode, so afterwards those match src
		/// and the rest keep this object's values. If this.Truename is "A" and src.Truename is "B",
		/// Truename stays "A" while Id becomes src.Id. Strings are copied by reference, which is
		/// harmless since strings are immutable. The order of the assignments does not matter
		/// because each setter writes only its own field, and passing this instance to itself
		/// changes nothing.
		/// </summary>
		public void CopyFrom(MerOrder src)
		{
			if (src == null) { return; }
			Adddate = src.Adddate;
			Amount = src.Amount;
			Bankamount = src.Bankamount;
			Bankcardno = src.Bankcardno;
			Cardamount = src.Cardamount;
			Cashamount = src.Cashamount;
			Checkamount = src.Checkamount;
			Creator = src.Creator;
			Discountamount = src.Discountamount;
			Hongbaoamount = src.Hongbaoamount;
			Id = src.Id;
			Invoiceno = src.Invoiceno;
			Membercode = src.Membercode;
			Merid = src.Merid;
			Note = src.Note;
			Orderamount = src.Orderamount;
			Ordercredit = src.Ordercredit;
			Orderid = src.Orderid;
			Orderids = src.Orderids;
			Orgid = src.Orgid;
			Originalorder = src.Originalorder;
			Otheramount = src.Otheramount;
			Referno = src.Referno;
			Refundableamount = src.Refundableamount;
			Refundablecredit = src.Refundablecredit;
			Scoreamount = src.Scoreamount;
			ScorePayScore = src.ScorePayScore;
			Status = src.Status;
			Storecode = src.Storecode;
			Termdate = src.Termdate;
			Theyshow = src.Theyshow;
			Username = src.Username;
		}

		/// <summary>
		/// Properties from here on are outside CopyFrom. A property that should follow an order
		/// copy needs a matching assignment there as well.
		/// </summary>
		public DateTime Modifydate
		{
			get {return this.modifydate;}
			set {this.modifydate = value;}
		}
		public DateTime Uploaddate
		{
			get {return this.uploaddate;}
			set {this.uploaddate = value;}
		}
		public string Clientuniquekey
		{
			get {return this.clientuniquekey;}
			set {this.clientuniquekey = value;}
		}
		public string Truename
		{
			get {return this.truename;}
			set {this.truename = value;}
		}
		public string Levelname
		{
			get {return this.levelname;}
			set {this.levelname = value;}
		}
		public string Proname
		{
			get {return this.proname;}
			set {this.proname = value;}
		}
		public string Storename
		{
			get {return this.storename;}
			set {this.storename = value;}
		}
		public DateTime Startdate
		{
			get {return this.startdate;}
			set {this.startdate = value;}
		}
		public DateTime Enddate
		{
			get {return this.enddate;}
			set {this.enddate = value;}
		}
		public string Starttime
		{
			get {return this.starttime;}
			set {this.starttime = value;}
		}
		public string Endtime
		{
			get {return this.endtime;}
			set {this.endtime = value;}
		}
		public DateTime Lastdate
		{
			get {return this.lastdate;}
			set {this.lastdate = value;}
		}
		public double Retails
		{
			get {return this.retails;}
			set {this.retails = value;}
		}
		/// <summary>
		/// Hangaoorderid is one more order key kept beside Orderid and Originalorder, with no link
		/// enforced between them.
		/// </summary>
		public string Hangaoorderid
		{
			get {return this.hangaoorderid;}
			set {this.hangaoorderid = value;}
		}
		public string Szcardtrk2
		{
			get {return this.szcardtrk2;}
			set {this.szcardtrk2 = value;}
		}
		public string Szpasswd
		{
			get {return this.szpasswd;}
			set {this.szpasswd = value;}
		}
		public string Szmoney
		{
			get {return this.szmoney;}
			set {this.szmoney = value;}
		}
		public string Szcardno
		{
			get {return this.szcardno;}
			set {this.szcardno = value;}
		}
		public string Funtype
		{
			get {return this.funtype;}
			set {this.funtype = value;}
		}
		public string Orderdetailstr
		{
			get {return this.orderdetailstr;}
			set {this.orderdetailstr = value;}
		}
		/// <summary>
		/// Currentpage and Skipnumber are strings in this class, unlike the int pair in
		/// MerMemberRecharge. Paging code must parse them, and empty or non-numeric text is not
		/// rejected here.
		/// </summary>
		public string Currentpage
		{
			get {return this.currentpage;}
			set {this.currentpage = value;}
		}
		public string Skipnumber
		{
			get {return this.skipnumber;}
			set {this.skipnumber = value;}
		}
		public string Mobile
		{
			get {return this.mobile;}
			set {this.mobile = value;}
		}
		/// <summary>
		/// Alipayamount is a double, whereas Tenpayamount further down is a string, so the two
		/// payment amounts need different handling by callers.
		/// </summary>
		public double Alipayamount
		{
			get {return this.alipayamount;}
			set {this.alipayamount = value;}
		}
		public string Alipayaccount
		{
			get {return this.alipayaccount;}
			set {this.alipayaccount = value;}
		}
		public string Alipaystatus
		{
			get {return this.alipaystatus;}
			set {this.alipaystatus = value;}
		}
		/// <summary>
		/// Originalamount is a separate double from Orderamount, and neither is computed from the
		/// other.
		/// </summary>
		public double Originalamount
		{
			get {return this.originalamount;}
			set {this.originalamount = value;}
		}
		/// <summary>
		/// Typeflag, Hasinventory, Frommicroweb and Paystate hold their settings as strings rather
		/// than bool, so any text or null is accepted.
		/// </summary>
		public string Typeflag
		{
			get {return this.typeflag;}
			set {this.typeflag = value;}
		}
		public string Hasinventory
		{
			get {return this.hasinventory;}
			set {this.hasinventory = value;}
		}
		public string Paytype
		{
			get {return this.paytype;}
			set {this.paytype = value;}
		}
		public string Tenpayamount
		{
			get {return this.tenpayamount;}
			set {this.tenpayamount = value;}
		}
		public string Method
		{
			get {return this.method;}
			set {this.method = value;}
		}
		/// <summary>
		/// Sendpay and Reductionmoney are doubles stored independently of Orderamount, and no
		/// discount or fee is applied to other fields here.
		/// </summary>
		public double Sendpay
		{
			get {return this.sendpay;}
			set {this.sendpay = value;}
		}
		public string Randomcode
		{
			get {return this.randomcode;}
			set {this.randomcode = value;}
		}
		public double Reductionmoney
		{
			get {return this.reductionmoney;}
			set {this.reductionmoney = value;}
		}
		public string Address
		{
			get {return this.address;}
			set {this.address = value;}
		}
		public string Sendmember
		{
			get {return this.sendmember;}
			set {this.sendmember = value;}
		}
		public string Tel
		{
			get {return this.tel;}
			set {this.tel = value;}
		}
		public string Frommicroweb
		{
			get {return this.frommicroweb;}
			set {this.frommicroweb = value;}
		}
		public string Szposconds
		{
			get {return this.szposconds;}
			set {this.szposconds = value;}
		}
		/// <summary>
		/// Laiyuan keeps its name as declared, and name-based mapping must match it exactly.
		/// </summary>
		public string Laiyuan
		{
			get {return this.laiyuan;}
			set {this.laiyuan = value;}
		}
		public string Paystate
		{
			get {return this.paystate;}
			set {this.paystate = value;}
		}
		public string Couponname
		{
			get {return this.couponname;}
			set {this.couponname = value;}
		}
		#endregion

	}
}
