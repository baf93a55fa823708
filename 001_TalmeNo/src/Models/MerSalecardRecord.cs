/*
 * Mutable record for one row holding five double amounts (Firstvalue, Salecardamount, Cashamount,
 * Bankamount, Rechargeamount) along with text identifiers, a member code, operator and sales
 * names, and DateTime stamps. Each property only reads or writes its private field. Nothing sums
 * the amounts or checks that Cashamount plus Bankamount matches any other total. A later group of
 * Sz-prefixed members holds text, including Szbalance, which is a string although the other
 * amounts are doubles.
 */
#region Using
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
#endregion

namespace  TalmeNo.Models
{
	/// <summary>
	/// MerSalecardRecord
	/// </summary>
	public class MerSalecardRecord
	{
		#region Fields
		#endregion
		#region Constuctors
		public MerSalecardRecord() {}
		#endregion
		#region Properties
		
		/// <summary>
		/// The key property is spelled ID here rather than Id as in the other records, so code that
		/// maps by property name must use this exact casing.
		/// </summary>
		public int ID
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
		
		public double Firstvalue
		{
			get { return firstvalue;}
			set { firstvalue = value;}
		}

        private double firstvalue;
		
		public double Salecardamount
		{
			get { return salecardamount;}
			set { salecardamount = value;}
		}

        private double salecardamount;
		
		public string Cardtk2
		{
			get { return cardtk2;}
			set { cardtk2 = value;}
		}

        private string cardtk2;
		
		public string Membercode
		{
			get { return membercode;}
			set { membercode = value;}
		}

        private string membercode;
		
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
		
		/// <summary>
		/// Cashamount and Bankamount are separate doubles. With Cashamount 30 and Bankamount 20,
		/// nothing here produces 50, so the caller adds them.
		/// </summary>
		public double Cashamount
		{
			get { return cashamount;}
			set { cashamount = value;}
		}

        private double cashamount;
		
		public double Bankamount
		{
			get { return bankamount;}
			set { bankamount = value;}
		}

        private double bankamount;
		
		public string Operateman
		{
			get { return operateman;}
			set { operateman = value;}
		}

        private string operateman;
		
		public string Saleman
		{
			get { return saleman;}
			set { saleman = value;}
		}

        private string saleman;
		
		public string Storecode
		{
			get { return storecode;}
			set { storecode = value;}
		}

        private string storecode;
		
		public string Bankcardnum
		{
			get { return bankcardnum;}
			set { bankcardnum = value;}
		}

        private string bankcardnum;
		
		public string Recordid
		{
			get { return recordid;}
			set { recordid = value;}
		}

        private string recordid;
		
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

        public string Szcardtrk2
        {
            get { return szcardtrk2; }
            set { szcardtrk2 = value; }
        }

        private string szcardtrk2;

        /// <summary>
        /// Szpasswd is an ordinary string with a public getter, stored as assigned with no
        /// transformation by this class.
        /// </summary>
        public string Szpasswd
        {
            get { return szpasswd; }
            set { szpasswd = value; }
        }

        private string szpasswd;
        
        /// <summary>
        /// Szbalance is text, so a value such as "12.50" must be parsed before any arithmetic with
        /// Rechargeamount, and null or non-numeric text will not parse.
        /// </summary>
        public string Szbalance
        {
            get { return szbalance; }
            set { szbalance = value; }
        }

        private string szbalance;

        public string Szcardno
        {
            get { return szcardno; }
            set { szcardno = value; }
        }

        private string szcardno;

        public double Rechargeamount
        {
            get { return rechargeamount; }
            set { rechargeamount = value; }
        }

        private double rechargeamount;
		
		#endregion
	}
}
