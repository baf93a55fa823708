/*
 * Settable record for one staff row. It holds the ints Id and Orgid, text contact fields, a post
 * id and post name, a store code and name, four commission values stored as strings, and DateTime
 * stamps. Each property is a direct get and set over a private field, and no value is validated or
 * derived. After construction the fields read 0, null or DateTime.MinValue.
 */
#region Using
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
#endregion

namespace  TalmeNo.Models
{
	/// <summary>
	/// MerStaff
	/// </summary>
	public class MerStaff
	{
		#region Fields
		#endregion
		#region Constuctors
		public MerStaff() {}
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
		
		public string Username
		{
			get { return username;}
			set { username = value;}
		}

        private string username;
		
		public string Truename
		{
			get { return truename;}
			set { truename = value;}
		}

        private string truename;
		
		public string Phone
		{
			get { return phone;}
			set { phone = value;}
		}

        private string phone;
		
		public string Mobile
		{
			get { return mobile;}
			set { mobile = value;}
		}

        private string mobile;
		
		/// <summary>
		/// Staff_post_id and Postname are separate fields, and setting the id does not fill in the
		/// name, so the caller keeps them in step.
		/// </summary>
		public string Staff_post_id
		{
			get { return staff_post_id;}
			set { staff_post_id = value;}
		}

        private string staff_post_id;
		
		/// <summary>
		/// StoreCode and StoreName use this casing while their fields are storecode and storename.
		/// Other records here spell the property Storecode, so matching by exact property name
		/// treats the two spellings as different.
		/// </summary>
		public string StoreCode
		{
			get { return storecode;}
			set { storecode = value;}
		}

        private string storecode;
		
		public string StoreName
		{
			get { return storename;}
			set { storename = value;}
		}

        private string storename;
		
		public string Address
		{
			get { return address;}
			set { address = value;}
		}

        private string address;
		
		public string Postcode
		{
			get { return postcode;}
			set { postcode = value;}
		}

        private string postcode;
		
		/// <summary>
		/// The four commission values are strings, not numbers, so a value such as "0.05" must be
		/// parsed before arithmetic, and an unset one reads null.
		/// </summary>
		public string Cscommision
		{
			get { return cscommision;}
			set { cscommision = value;}
		}

        private string cscommision;
		
		public string Cardcommision
		{
			get { return cardcommision;}
			set { cardcommision = value;}
		}

        private string cardcommision;
		
		public string Czcommision
		{
			get { return czcommision;}
			set { czcommision = value;}
		}

        private string czcommision;
		
		public string Countcommision
		{
			get { return countcommision;}
			set { countcommision = value;}
		}

        private string countcommision;
		
		/// <summary>
		/// Adddate, Modifydate and Uploaddate are independent, and none is set automatically when
		/// another property changes.
		/// </summary>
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
		
		public string Postname
		{
			get { return postname;}
			set { postname = value;}
		}

        private string postname;
		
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
		
		#endregion
	}
}
