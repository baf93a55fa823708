/*
 * Holds one record of integer keys, string codes and names, and three timestamps as a plain
 * mutable object with no behavior of its own. Every property only reads or writes its matching
 * private field, so no value is checked, trimmed or converted on the way in or out. A new instance
 * has 0 in Id and Orgid, null in every string, and DateTime.MinValue in AddDate, Modifydate and
 * Uploaddate until the caller sets them.
 */
using System;

namespace TalmeNo.Models
{
	/// <summary>
	/// Entity：MerCSCommision
	/// Description：MerCSCommision实体类。
	/// </summary>
	public class MerCSCommision
	{
		#region Fields
		private int id;
		private int orgid;
		private string merid;
		private string cccode;
		private string proid;
		private string storecode;
		private string postcode;
		private string customertype;
		private string state;
		private string cashbank;
		private string storetickt;
		/// <summary>
		/// Credit is kept as a string rather than a number, as are Cashbank and Storetickt. Any
		/// arithmetic on it needs the caller to parse it first and to handle text that does not
		/// parse.
		/// </summary>
		private string credit;
		private string storename;
		private string postname;
		private string proname;
		private DateTime adddate;
		private DateTime modifydate;
		private DateTime uploaddate;
		private string clientuniquekey;
		#endregion

		#region Properties
		public int Id
		{
			get { return this.id; }
			set { this.id = value; }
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
		public string Cccode
		{
			get { return this.cccode; }
			set { this.cccode = value; }
		}
		public string Proid
		{
			get { return this.proid; }
			set { this.proid = value; }
		}
		public string Storecode
		{
			get { return this.storecode; }
			set { this.storecode = value; }
		}
		public string Postcode
		{
			get { return this.postcode; }
			set { this.postcode = value; }
		}
		public string Customertype
		{
			get { return this.customertype; }
			set { this.customertype = value; }
		}
		public string State
		{
			get { return this.state; }
			set { this.state = value; }
		}
		public string Cashbank
		{
			get { return this.cashbank; }
			set { this.cashbank = value; }
		}
		public string Storetickt
		{
			get { return this.storetickt; }
			set { this.storetickt = value; }
		}
		public string Credit
		{
			get { return this.credit; }
			set { this.credit = value; }
		}
		public string Storename
		{
			get { return this.storename; }
			set { this.storename = value; }
		}
		public string Postname
		{
			get { return this.postname; }
			set { this.postname = value; }
		}
		public string Proname
		{
			get { return this.proname; }
			set { this.proname = value; }
		}
		/// <summary>
		/// AddDate is cased differently from the Adddate property of the other entities here, so
		/// code that looks properties up by exact name must use this spelling.
		/// </summary>
		public DateTime AddDate
		{
			get { return this.adddate; }
			set { this.adddate = value; }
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
		#endregion

	}
}
