/*
 * Settable record of one payment row, with amounts split across four doubles (Card, Other, Cash,
 * Bank) plus string identifiers and three DateTime stamps. Every property reads or writes its own
 * private field, so an instance carries state only and shares nothing with other instances. No
 * property computes a total, so a caller that needs the sum of the four amounts adds them itself.
 * That sum follows binary floating point, where 0.1 + 0.2 does not come out exactly equal to 0.3.
 */
#region Using
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
#endregion

namespace  TalmeNo.Models
{
	/// <summary>
	/// MerPayment
	/// </summary>
	public class MerPayment
	{
		#region Fields
		#endregion
		#region Constuctors
		public MerPayment() {}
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
		/// The four amount fields start at 0.0 and accept any double, including negative values and
		/// NaN, because the setters store without checking.
		/// </summary>
		public double Card
		{
			get { return card;}
			set { card = value;}
		}

        private double card;
		
		public double Other
		{
			get { return other;}
			set { other = value;}
		}

        private double other;
		
		public double Cash
		{
			get { return cash;}
			set { cash = value;}
		}

        private double cash;
		
		public double Bank
		{
			get { return bank;}
			set { bank = value;}
		}

        private double bank;
		
		/// <summary>
		/// Orderid, Invoiceno, Batchno and Referno are strings, so leading zeros are kept and "007"
		/// and "7" are distinct values.
		/// </summary>
		public string Orderid
		{
			get { return orderid;}
			set { orderid = value;}
		}

        private string orderid;
		
		public string Bankcardno
		{
			get { return bankcardno;}
			set { bankcardno = value;}
		}

        private string bankcardno;
		
		public string Note
		{
			get { return note;}
			set { note = value;}
		}

        private string note;
		
		public DateTime Adddate
		{
			get { return adddate;}
			set { adddate = value;}
		}

        private DateTime adddate;
		
		public string Invoiceno
		{
			get { return invoiceno;}
			set { invoiceno = value;}
		}

        private string invoiceno;
		
		public string Batchno
		{
			get { return batchno;}
			set { batchno = value;}
		}

        private string batchno;
		
		public string Referno
		{
			get { return referno;}
			set { referno = value;}
		}

        private string referno;
		
		public string HCode
		{
			get { return hcode;}
			set { hcode = value;}
		}

        private string hcode;
		
		public string CCode
		{
			get { return ccode;}
			set { ccode = value;}
		}

        private string ccode;
		
		/// <summary>
		/// No setter here touches Modifydate or Uploaddate, so they hold whatever was last
		/// assigned, or DateTime.MinValue if never set.
		/// </summary>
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
