/*
 * Carries one entry with Orgid and Merid keys, operator, source, store, member and note fields, a
 * double Score, and paging values, as a plain settable record. Each property passes straight
 * through to its private field with no validation. Score is the only numeric value besides the
 * keys, and 0 is both its default on a fresh instance and a valid stored value, so the class
 * cannot tell an unset score from a zero one.
 */
using System;

namespace TalmeNo.Models
{
	/// <summary>
	/// Entity：MerCreditRecord
	/// Description：MerCreditRecord实体类。
	/// </summary>
	public class MerCreditRecord
	{

		#region Fields
		private int id;
		private int orgid;
		private string merid;
		private string operatetype;
		private string operateman;
		private string operatetruename;
		private string source;
		private double score;
		private string storecode;
		private string storename;
		private DateTime adddate;
		private string note;
		private string membercode;
		private DateTime modifydate;
		private DateTime uploaddate;
		private string clientuniquekey;
		/// <summary>
		/// Currentpage and Skipnumber are strings here, whereas MerMemberRecharge declares them as
		/// int. Callers moving paging values between the two classes must parse or format them.
		/// </summary>
		private string currentpage;
		private string skipnumber;
		#endregion

		#region Properties
		/// <summary>
		/// ID is all capitals in this class, while the other entities expose Id, so lookups by
		/// exact property name need this spelling.
		/// </summary>
		public int ID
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
		public string Operatetype
		{
			get {return this.operatetype;}
			set {this.operatetype = value;}
		}
		public string Operateman
		{
			get {return this.operateman;}
			set {this.operateman = value;}
		}
		public string OperateTrueName
		{
			get {return this.operatetruename;}
			set {this.operatetruename = value;}
		}
		public string Source
		{
			get {return this.source;}
			set {this.source = value;}
		}
		public double Score
		{
			get {return this.score;}
			set {this.score = value;}
		}
		public string Storecode
		{
			get {return this.storecode;}
			set {this.storecode = value;}
		}
		public string StoreName
		{
			get {return this.storename;}
			set {this.storename = value;}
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
		public string Membercode
		{
			get {return this.membercode;}
			set {this.membercode = value;}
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
		#endregion

	}
}
