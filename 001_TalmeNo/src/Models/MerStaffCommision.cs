/*
 * Settable record for one commission row with int and string ids, a type code, the double
 * Commission_money, Truename and Postname text, and DateTime stamps. Each property reads and
 * writes its own private field directly, so the class computes no commission and checks nothing.
 * Unset fields read 0, 0.0, null or DateTime.MinValue.
 */
#region Using
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
#endregion

namespace  TalmeNo.Models
{
	/// <summary>
	/// MerStaffCommision
	/// </summary>
	public class MerStaffCommision
	{
		#region Fields
		#endregion
		#region Constuctors
		public MerStaffCommision() {}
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
		
		public string Merid
		{
			get { return merid;}
			set { merid = value;}
		}

        private string merid;
		
		/// <summary>
		/// Staff_id, History_id and Member_info_id are strings, while MerStaff has an int Id, so
		/// joining the two needs a conversion such as int.ToString.
		/// </summary>
		public string Staff_id
		{
			get { return staff_id;}
			set { staff_id = value;}
		}

        private string staff_id;
		
		public string History_id
		{
			get { return history_id;}
			set { history_id = value;}
		}

        private string history_id;
		
		public string Commsion_type
		{
			get { return commsion_type;}
			set { commsion_type = value;}
		}

        private string commsion_type;
		
		public string Member_info_id
		{
			get { return member_info_id;}
			set { member_info_id = value;}
		}

        private string member_info_id;
		
		/// <summary>
		/// Commission_money accepts any double, including negative values. It and Commsion_type
		/// above are spelled differently, and both names must be used exactly as written.
		/// </summary>
		public double Commission_money
		{
			get { return commission_money;}
			set { commission_money = value;}
		}

        private double commission_money;

        public DateTime Adddate
        {
            get { return adddate; }
            set { adddate = value; }
        }

        private DateTime adddate;

        public string Note
        {
            get { return note; }
            set { note = value; }
        }

        private string note;

        public string Status
        {
            get { return status; }
            set { status = value; }
        }

        private string status;

        /// <summary>
        /// Truename and Postname are stored on this row with no link to any MerStaff instance, so
        /// they do not follow later changes to one.
        /// </summary>
        public string Truename
        {
            get { return truename; }
            set { truename = value; }
        }

        private string truename;

        public string Postname
        {
            get { return postname; }
            set { postname = value; }
        }

        private string postname;

        public DateTime Modifydate
        {
            get { return modifydate; }
            set { modifydate = value; }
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
		
		#endregion
	}
}
