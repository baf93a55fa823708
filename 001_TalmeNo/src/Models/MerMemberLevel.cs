/*
 * Describes one level record keyed by Orgid and Merid, with codes and names, a group of
 * double-valued rates and thresholds, several on/off style settings held as text, and timestamps.
 * The class only stores values; every property is a direct get and set over its private field. Any
 * rule linking the numbers, such as one threshold sitting below another, must be enforced by
 * whoever fills the object. A fresh instance holds 0 in every double, null in every string and
 * DateTime.MinValue in each DateTime.
 */
using System;

namespace TalmeNo.Models
{
	/// <summary>
	/// Entity：MerMemberlevel
	/// Description：MerMemberlevel实体类。
	/// </summary>
	public class MerMemberLevel
	{

		#region Fields
		private int id;
		private string flag;
		private int orgid;
		private string merid;
		private string levelcode;
		private string levelname;
		/// <summary>
		/// Valdate is a string, while Adddate, Modifydate and Uploaddate are DateTime. This one
		/// value is therefore stored as raw text and is not checked as a date.
		/// </summary>
		private string valdate;
		/// <summary>
		/// The field and its property are spelled dicount and Dicount, and code that maps columns
		/// or properties by name has to use that spelling.
		/// </summary>
		private double dicount;
		private double credit;
		private double lowvalue;
		private double lowcomsum;
		private double firstvalue;
		private double firstcredit;
		private double sellcash;
		private double referrercredit;
		private string meberrule;
		private DateTime adddate;
		private string note;
		private string status;
		/// <summary>
		/// Enablescorepay holds its setting as a string rather than bool, as do the three Enable...
		/// fields below it. The class accepts any text or null, and callers decide which values
		/// count as on.
		/// </summary>
		private string enablescorepay;
		/// <summary>
		/// Scoreperyuan and Totalscore are doubles, so fractional values pass through unchanged and
		/// no rounding happens in this class.
		/// </summary>
		private double scoreperyuan;
		private double totalscore;
		private string enableextentvalidity;
		private string enableupgrade;
		private string enabledowngrade;
		private DateTime modifydate;
		private DateTime uploaddate;
		private string clientuniquekey;
		/// <summary>
		/// Storecode and Storename are kept separately with no link between them, so changing one
		/// leaves the other as it was.
		/// </summary>
		private string storecode;
		private string storename;
		#endregion

		#region Properties
		public int Id
		{
			get { return this.id; }
			set { this.id = value; }
		}
		public string Flag
		{
			get { return this.flag; }
			set { this.flag = value; }
		}
		public int Orgid
		{
			get { return this.orgid; }
			set { this.orgid = value; }
		}
		public string Merid
		{
			get { return this.merid; }
			set { this.merid = value; }
		}
		public string Levelcode
		{
			get { return this.levelcode; }
			set { this.levelcode = value; }
		}
		public string Levelname
		{
			get { return this.levelname; }
			set { this.levelname = value; }
		}
		public string Valdate
		{
			get { return this.valdate; }
			set { this.valdate = value; }
		}
		public double Dicount
		{
			get { return this.dicount; }
			set { this.dicount = value; }
		}
		public double Credit
		{
			get { return this.credit; }
			set { this.credit = value; }
		}
		public double Lowvalue
		{
			get { return this.lowvalue; }
			set { this.lowvalue = value; }
		}
		public double Lowcomsum
		{
			get { return this.lowcomsum; }
			set { this.lowcomsum = value; }
		}
		public double Firstvalue
		{
			get { return this.firstvalue; }
			set { this.firstvalue = value; }
		}
		public double Firstcredit
		{
			get { return this.firstcredit; }
			set { this.firstcredit = value; }
		}
		public double Sellcash
		{
			get { return this.sellcash; }
			set { this.sellcash = value; }
		}
		public double Referrercredit
		{
			get { return this.referrercredit; }
			set { this.referrercredit = value; }
		}
		public string Meberrule
		{
			get { return this.meberrule; }
			set { this.meberrule = value; }
		}
		public DateTime Adddate
		{
			get { return this.adddate; }
			set { this.adddate = value; }
		}
		public string Note
		{
			get { return this.note; }
			set { this.note = value; }
		}
		public string Status
		{
			get { return this.status; }
			set { this.status = value; }
		}
		public string Enablescorepay
		{
			get { return this.enablescorepay; }
			set { this.enablescorepay = value; }
		}
		public double Scoreperyuan
		{
			get { return this.scoreperyuan; }
			set { this.scoreperyuan = value; }
		}
		public double Totalscore
		{
			get { return this.totalscore; }
			set { this.totalscore = value; }
		}
		public string Enableextentvalidity
		{
			get { return this.enableextentvalidity; }
			set { this.enableextentvalidity = value; }
		}
		public string Enableupgrade
		{
			get { return this.enableupgrade; }
			set { this.enableupgrade = value; }
		}
		public string Enabledowngrade
		{
			get { return this.enabledowngrade; }
			set { this.enabledowngrade = value; }
		}
		public DateTime Modifydate
		{
			get { return this.modifydate; }
			set { this.modifydate = value; }
		}
		public DateTime Uploaddate
		{
			get { return this.uploaddate; }
			set { this.uploaddate = value; }
		}
		public string Clientuniquekey
		{
			get { return this.clientuniquekey; }
			set { this.clientuniquekey = value; }
		}
		public string Storecode
		{
			get { return this.storecode; }
			set { this.storecode = value; }
		}
		public string Storename
		{
			get { return this.storename; }
			set { this.storename = value; }
		}
		#endregion

	}
}
