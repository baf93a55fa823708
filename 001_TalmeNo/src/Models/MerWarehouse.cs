/*
 * Carries one store record between layers as a public mutable object, with each private field
 * exposed through a get/set pair that does no checks. Currentpage and Skipnumber are strings
 * rather than numbers, so paging values must be parsed by whoever reads them.
 */
using System;

namespace TalmeNo.Models
{
	//MerWarehouse
	public class MerWarehouse
	{
        /// <summary>
        /// 构造函数
        /// </summary> 
		public MerWarehouse()
		{ }
        #region Model

        private int id;
		private string merid;
		private string whcode;
		private string whname;
		private string contact;
		private string mobile;
		private string address;
		private string status;
		/// <summary>
		/// The DateTime fields default to DateTime.MinValue rather than null, so an unset date
		/// cannot be told apart from that value.
		/// </summary>
		private DateTime adddate;
		private DateTime modifydate;
		private DateTime uploaddate;
		private string clientuniquekey;
		private int orgid;
		private string notes;
		/// <summary>
		/// Paging state sits on the same object as the record data, so one instance used as a query
		/// filter carries both kinds of values at once.
		/// </summary>
		private string currentpage;
		private string skipnumber;
		public int ID
		{
			get{ return id; }
			set{ id = value; }
		}
		public string Merid
		{
			get{ return merid; }
			set{ merid = value; }
		}
		public string Whcode
		{
			get{ return whcode; }
			set{ whcode = value; }
		}
		public string Whname
		{
			get{ return whname; }
			set{ whname = value; }
		}
		public string Contact
		{
			get{ return contact; }
			set{ contact = value; }
		}
		public string Mobile
		{
			get{ return mobile; }
			set{ mobile = value; }
		}
		public string Address
		{
			get{ return address; }
			set{ address = value; }
		}
		public string Status
		{
			get{ return status; }
			set{ status = value; }
		}
		public DateTime Adddate
		{
			get{ return adddate; }
			set{ adddate = value; }
		}
		public DateTime Modifydate
		{
			get{ return modifydate; }
			set{ modifydate = value; }
		}
		public DateTime Uploaddate
		{
			get{ return uploaddate; }
			set{ uploaddate = value; }
		}
		public string Clientuniquekey
		{
			get{ return clientuniquekey; }
			set{ clientuniquekey = value; }
		}
		public int Orgid
		{
			get{ return orgid; }
			set{ orgid = value; }
		}
		public string Notes
		{
			get{ return notes; }
			set{ notes = value; }
		}
		public string Currentpage
		{
			get{ return currentpage; }
			set{ currentpage = value; }
		}
		public string Skipnumber
		{
			get{ return skipnumber; }
			set{ skipnumber = value; }
		}
		#endregion Model

	}
}
