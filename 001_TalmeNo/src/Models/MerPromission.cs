/*
 * Settable record for one entry of a tree-shaped list, where Parentid refers to another entry by
 * string and the int Orderby sets the order. Alongside these it holds codes plus Title,
 * Description and Actions text. Every property reads and writes its private field directly with no
 * validation, so nothing stops a Parentid that names no entry or names the entry itself. Unset
 * fields read 0, null or DateTime.MinValue.
 */
#region Using
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
#endregion

namespace  TalmeNo.Models
{
	/// <summary>
	/// MerPromission
	/// </summary>
	public class MerPromission
	{
		#region Fields
		#endregion
		#region Constuctors
		public MerPromission() {}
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
		
		public string Title
		{
			get { return title;}
			set { title = value;}
		}

        private string title;
		
		public string Description
		{
			get { return description;}
			set { description = value;}
		}

        private string description;
		
		/// <summary>
		/// The Actions property is backed by a field named action in the singular, and
		/// reflection-based mappers see only the property name Actions.
		/// </summary>
		public string Actions
		{
			get { return action;}
			set { action = value;}
		}

        private string action;
		
		public string Thetype
		{
			get { return thetype;}
			set { thetype = value;}
		}

        private string thetype;
		
		public int Orderby
		{
			get { return orderby;}
			set { orderby = value;}
		}

        private int orderby;
		
		public string Parentid
		{
			get { return parentid;}
			set { parentid = value;}
		}

        private string parentid;
		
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
