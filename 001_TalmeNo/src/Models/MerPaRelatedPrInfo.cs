/*
 * Holds one row of values as a mutable object that callers create empty and then fill through the
 * public properties. Each property reads or writes its own private backing field directly, with no
 * checks, conversion or change notification, so any value, null included, is stored as given.
 * Until a property is assigned, ints read 0, the double reads 0.0, strings read null and DateTime
 * members read DateTime.MinValue.
 */
#region Using
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
#endregion

namespace  TalmeNo.Models
{
	/// <summary>
	/// MerPaRelatedPrInfo
	/// </summary>
	public class MerPaRelatedPrInfo
	{
		#region Fields
		#endregion
		#region Constuctors
		/// <summary>
		/// The constructor assigns nothing, so every field keeps its type default until its
		/// property is set.
		/// </summary>
		public MerPaRelatedPrInfo() {}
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
		
		public string Packagecode
		{
			get { return packagecode;}
			set { packagecode = value;}
		}

        private string packagecode;
		
		public string Productcode
		{
			get { return productcode;}
			set { productcode = value;}
		}

        private string productcode;
		
		public int Amount
		{
			get { return amount;}
			set { amount = value;}
		}

        private int amount;
		
		/// <summary>
		/// Subtatol is a double stored apart from Amount; nothing here derives one from the other,
		/// so setting Amount leaves Subtatol unchanged.
		/// </summary>
		public double Subtatol
		{
			get { return subtatol;}
			set { subtatol = value;}
		}

        private double subtatol;
		
		public DateTime Adddate
		{
			get { return adddate;}
			set { adddate = value;}
		}

        private DateTime adddate;
		
		public string Status
		{
			get { return status;}
			set { status = value;}
		}

        private string status;
		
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
		
		public string Storecode
		{
			get { return storecode;}
			set { storecode = value;}
		}

        private string storecode;

        public string Proname
        {
            get { return proname; }
            set { proname = value; }
        }

        private string proname;
		
		#endregion
	}
}
