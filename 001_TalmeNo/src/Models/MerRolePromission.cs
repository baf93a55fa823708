/*
 * Settable row pairing a Rolecode with a Promissioncode, plus a Storecode, ids and DateTime
 * stamps. Each property passes straight through to its private field with no checks.
 */
#region Using
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
#endregion

namespace  TalmeNo.Models
{
	/// <summary>
	/// MerRolePromission
	/// </summary>
	public class MerRolePromission
	{
		#region Fields
		#endregion
		#region Constuctors
		public MerRolePromission() {}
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
		/// Nothing here prevents two instances from holding the same Rolecode and Promissioncode
		/// pair, so any uniqueness must come from the code that stores them.
		/// </summary>
		public string Rolecode
		{
			get { return rolecode;}
			set { rolecode = value;}
		}

        private string rolecode;
		
		public string Promissioncode
		{
			get { return promissioncode;}
			set { promissioncode = value;}
		}

        private string promissioncode;
		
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
		/// An unset Storecode reads null, which is distinct from an empty string.
		/// </summary>
		public string Storecode
		{
			get { return storecode;}
			set { storecode = value;}
		}

        private string storecode;
		
		#endregion
	}
}
