/*
 * Holds one gift entry keyed by Orgid and Merid, with its id, name and type, credit and amount as
 * integers, expiry values, image, visibility and level settings, sort code, store fields, paging
 * values and timestamps. It is a plain data holder: every property reads or writes its private
 * field and nothing is computed. A fresh instance holds 0 in Credit and Amount, null in every
 * string, and DateTime.MinValue in Expdate, Adddate, Modifydate and Uploaddate.
 */
using System;

namespace TalmeNo.Models
{
	/// <summary>
	/// Entity：MergiftInfo
	/// Description：MergiftInfo实体类。
	/// </summary>
	public class MergiftInfo
	{

		#region Fields
		private int id;
		private int orgid;
		private string merid;
		private string giftid;
		private string giftname;
		private string gifttype;
		/// <summary>
		/// Credit and Amount are int, so they take whole numbers only, unlike the double Credit in
		/// MerMemberLevel. A fractional value must be rounded or truncated by the caller before it
		/// is set.
		/// </summary>
		private int credit;
		private int amount;
		/// <summary>
		/// Expdate and Expdates are two independent fields, a DateTime and a string. Setting one
		/// leaves the other unchanged, so code that fills one form has to keep the other in step
		/// itself.
		/// </summary>
		private DateTime expdate;
		private string expdates;
		private string giftimage;
		/// <summary>
		/// Giftishidden and Islist are strings rather than bool, so any text or null is stored as
		/// given.
		/// </summary>
		private string giftishidden;
		private string level;
		private DateTime adddate;
		private string note;
		private string status;
		private string describe;
		private string sortcode;
		private DateTime modifydate;
		private DateTime uploaddate;
		private string clientuniquekey;
		private string storecode;
		private string storename;
		/// <summary>
		/// Currentpage and Skipnumber are strings here, matching MerCreditRecord and MerOrder but
		/// not the int pair in MerMemberRecharge.
		/// </summary>
		private string currentpage;
		private string skipnumber;
		private string flag;
		private string islist;
        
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
		public string Merid
		{
			get {return this.merid;}
			set {this.merid = value;}
		}
		public string Giftid
		{
			get {return this.giftid;}
			set {this.giftid = value;}
		}
		public string Giftname
		{
			get {return this.giftname;}
			set {this.giftname = value;}
		}
		public string Gifttype
		{
			get {return this.gifttype;}
			set {this.gifttype = value;}
		}
		public int Credit
		{
			get {return this.credit;}
			set {this.credit = value;}
		}
		public int Amount
		{
			get {return this.amount;}
			set {this.amount = value;}
		}
		public DateTime Expdate
		{
			get {return this.expdate;}
			set {this.expdate = value;}
		}
		public string Expdates
		{
			get {return this.expdates;}
			set {this.expdates = value;}
		}
		public string Giftimage
		{
			get {return this.giftimage;}
			set {this.giftimage = value;}
		}
		public string Giftishidden
		{
			get {return this.giftishidden;}
			set {this.giftishidden = value;}
		}
		public string Level
		{
			get {return this.level;}
			set {this.level = value;}
		}
		public DateTime Adddate
		{
			get {return this.adddate;}
			set {this.adddate = value;}
		}
		public string Note
		{
			get {return this.note;}
			set {this.note = value;}
		}
		public string Status
		{
			get {return this.status;}
			set {this.status = value;}
		}
		public string Describe
		{
			get {return this.describe;}
			set {this.describe = value;}
		}
		public string Sortcode
		{
			get {return this.sortcode;}
			set {this.sortcode = value;}
		}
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
		public string Storecode
		{
			get {return this.storecode;}
			set {this.storecode = value;}
		}
		public string Storename
		{
			get {return this.storename;}
			set {this.storename = value;}
		}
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
		public string Flag
		{
			get {return this.flag;}
			set {this.flag = value;}
		}
		public string Islist
		{
			get {return this.islist;}
			set {this.islist = value;}
		}
		#endregion

	}
}
