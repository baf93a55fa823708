/*
 * Plain settable row with the ints Id, Orgid and Orderid, string codes, Eventname, and three
 * DateTime stamps. Each property is a bare read and write of its private field, and no member
 * validates, compares or derives values.
 */
#region Using
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
#endregion

namespace  TalmeNo.Models
{
	/// <summary>
	/// MerPromissionEvent
	/// </summary>
	public class MerPromissionEvent
	{
		#region Fields
		#endregion
		#region Constuctors
		public MerPromissionEvent() {}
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
		
		public string Eventcode
		{
			get { return eventcode;}
			set { eventcode = value;}
		}

        private string eventcode;
		
		public string Eventname
		{
			get { return eventname;}
			set { eventname = value;}
		}

        private string eventname;
		
		/// <summary>
		/// Promissioncode is a free string with no check here against existing entries, so an
		/// unknown or null code is kept as given.
		/// </summary>
		public string Promissioncode
		{
			get { return promissioncode;}
			set { promissioncode = value;}
		}

        private string promissioncode;
		
		/// <summary>
		/// Orderid is an int here but a string in MerPayment, so matching the two needs a
		/// conversion.
		/// </summary>
		public int Orderid
		{
			get { return orderid;}
			set { orderid = value;}
		}

        private int orderid;
		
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
