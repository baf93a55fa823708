/*
 * Settable record for one report entry that also carries the arguments for fetching a list of
 * them. Currentpage and Skipnumber handle paging, and Starttime and Endtime hold a time range as
 * strings. Each property reads and writes its own private field directly, so no paging arithmetic
 * or date parsing happens here. Parentid and Orderby let entries be arranged as an ordered tree,
 * but this class enforces neither.
 */
#region Using
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
#endregion

namespace  TalmeNo.Models
{
	/// <summary>
	/// MerReports
	/// </summary>
	public class MerReports
	{
		#region Fields
		#endregion
		#region Constuctors
		public MerReports() {}
		#endregion
		#region Properties
		
		public int Id
		{
			get { return id;}
			set { id = value;}
		}

        private int id;
		
		public int Orgid
		{
			get { return orgid;}
			set { orgid = value;}
		}

        private int orgid;
		
		public string Reportcode
		{
			get { return reportcode;}
			set { reportcode = value;}
		}

        private string reportcode;
		
		public string Merid
		{
			get { return merid;}
			set { merid = value;}
		}

        private string merid;
		
		public string Storecode
		{
			get { return storecode;}
			set { storecode = value;}
		}

        private string storecode;
		
		public string Reportname
		{
			get { return reportname;}
			set { reportname = value;}
		}

        private string reportname;
		
		public string Reportcategory
		{
			get { return reportcategory;}
			set { reportcategory = value;}
		}

        private string reportcategory;
		
		public string Parentid
		{
			get { return parentid;}
			set { parentid = value;}
		}

        private string parentid;
		
		public string Action
		{
			get { return action;}
			set { action = value;}
		}

        private string action;
		
		public int Orderby
		{
			get { return orderby;}
			set { orderby = value;}
		}

        private int orderby;
		
		public DateTime Adddate
		{
			get { return adddate;}
			set { adddate = value;}
		}

        private DateTime adddate;
		
		public string Note
		{
			get { return note;}
			set { note = value;}
		}

        private string note;
		
		public string Status
		{
			get { return status;}
			set { status = value;}
		}

        private string status;
		
		public DateTime Modifydate
		{
			get { return modifydate;}
			set { modifydate = value;}
		}

        private DateTime modifydate;
		
		public DateTime Uploaddate
		{
			get { return uploaddate;}
			set { uploaddate = value;}
		}

        private DateTime uploaddate;
		
		public string Clientuniquekey
		{
			get { return clientuniquekey;}
			set { clientuniquekey = value;}
		}

        private string clientuniquekey;
		
		/// <summary>
		/// Typemthod is an ordinary string field, and reflection-based mapping sees the property
		/// name exactly as spelled.
		/// </summary>
		public string Typemthod
		{
			get { return typemthod;}
			set { typemthod = value;}
		}

        private string typemthod;

        /// <summary>
        /// The backing fields for Currentpage and Skipnumber are declared after both properties.
        /// Their position in the class does not change behaviour, and both start at 0.
        /// </summary>
        public int Currentpage
        {
            get { return currentpage; }
            set { currentpage = value; }
        }

        public int Skipnumber
        {
            get { return skipnumber; }
            set { skipnumber = value; }
        }

        private int currentpage;
        private int skipnumber;

        /// <summary>
        /// Starttime and Endtime are strings, so their format is not checked and a Starttime later
        /// than Endtime is stored as given. Turning them into DateTime values, for example with
        /// DateTime.Parse, is left to the caller.
        /// </summary>
        public string Starttime
        {
            get { return starttime; }
            set { starttime = value; }
        }

        private string starttime;

        public string Endtime
        {
            get { return endtime; }
            set { endtime = value; }
        }

        private string endtime;
		
		#endregion
	}
}
