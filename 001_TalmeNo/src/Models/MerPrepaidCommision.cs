/*
 * Mutable holder for one row made of two ints, two double amounts (Cash1, Cash2), a set of string
 * codes and names, and two DateTime stamps. Each property is a bare getter and setter over a
 * private field of the same name in lower case, so a read returns exactly what the last write
 * stored. After construction the fields read 0, 0.0, null or DateTime.MinValue, depending on their
 * type.
 */
#region Using
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
#endregion

namespace  TalmeNo.Models
{
	/// <summary>
	/// MerPrepaidCommision
	/// </summary>
	public class MerPrepaidCommision
	{
		#region Fields
		#endregion
		#region Constuctors
		public MerPrepaidCommision() {}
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
		
		public string Ccode
		{
			get { return ccode;}
			set { ccode = value;}
		}

        private string ccode;
		
		/// <summary>
		/// Cash1 and Cash2 are independent values, and neither is computed from the other or from
		/// Unit.
		/// </summary>
		public double Cash1
		{
			get { return cash1;}
			set { cash1 = value;}
		}

        private double cash1;
		
		public double Cash2
		{
			get { return cash2;}
			set { cash2 = value;}
		}

        private double cash2;
		
		/// <summary>
		/// Storecode and Storename, like Postcode and Postname, are separate fields. Setting a code
		/// does not look up or change the matching name, so each pair stays consistent only if the
		/// caller sets both.
		/// </summary>
		public string Storecode
		{
			get { return storecode;}
			set { storecode = value;}
		}

        private string storecode;
		
		public string Postcode
		{
			get { return postcode;}
			set { postcode = value;}
		}

        private string postcode;
		
		public string Unit
		{
			get { return unit;}
			set { unit = value;}
		}

        private string unit;
		
		public string Note
		{
			get { return note;}
			set { note = value;}
		}

        private string note;
		
		public string Storename
		{
			get { return storename;}
			set { storename = value;}
		}

        private string storename;
		
		public string Postname
		{
			get { return postname;}
			set { postname = value;}
		}

        private string postname;
		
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
		
		#endregion
	}
}
