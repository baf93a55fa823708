/*
 * Holds one registered client record: an id, client code, merchant id and name, a MAC address, a
 * store code, a status, an add date, an authorization code, a premisssion code, authorization
 * start and end values, and total and remaining counts. Properties pass their private fields
 * through unchanged, and no property derives from or updates another.
 */
using System;
namespace TalmeNo.Models
{
	public class MerClient
	{
		private int id;
		private string clientcode;
		private string merid;
		private string clientname;
		/// <summary>
		/// Macaddress is free text. No format or case normalisation is applied, so string
		/// comparisons against it must match exactly.
		/// </summary>
		private string macaddress;
		private string storecode;
		private string status;
		private DateTime adddate;
		private string authcode;
		private string premisssioncode;
		/// <summary>
		/// Authstartdate and Authenddate are strings, while Adddate is a DateTime. Only Adddate
		/// gets a typed default, DateTime.MinValue, and the two authorization bounds stay null
		/// until set.
		/// </summary>
		private string authstartdate;
		private string authenddate;
		/// <summary>
		/// Totalnum and Remainnum are independent ints. Nothing keeps Remainnum at or below
		/// Totalnum or above zero, so a caller that decrements Remainnum must enforce that range
		/// itself.
		/// </summary>
		private int totalnum;
		private int remainnum;
		public int ID
		{
			get
			{
				return this.id;
			}
			set
			{
				this.id = value;
			}
		}
		public string Clientcode
		{
			get
			{
				return this.clientcode;
			}
			set
			{
				this.clientcode = value;
			}
		}
		public string Merid
		{
			get
			{
				return this.merid;
			}
			set
			{
				this.merid = value;
			}
		}
		public string Clientname
		{
			get
			{
				return this.clientname;
			}
			set
			{
				this.clientname = value;
			}
		}
		public string Macaddress
		{
			get
			{
				return this.macaddress;
			}
			set
			{
				this.macaddress = value;
			}
		}
		public string Storecode
		{
			get
			{
				return this.storecode;
			}
			set
			{
				this.storecode = value;
			}
		}
		public string Status
		{
			get
			{
				return this.status;
			}
			set
			{
				this.status = value;
			}
		}
		public DateTime Adddate
		{
			get
			{
				return this.adddate;
			}
			set
			{
				this.adddate = value;
			}
		}
		public string Authcode
		{
			get
			{
				return this.authcode;
			}
			set
			{
				this.authcode = value;
			}
		}
		public string Premisssioncode
		{
			get
			{
				return this.premisssioncode;
			}
			set
			{
				this.premisssioncode = value;
			}
		}
		public string Authstartdate
		{
			get
			{
				return this.authstartdate;
			}
			set
			{
				this.authstartdate = value;
			}
		}
		public string Authenddate
		{
			get
			{
				return this.authenddate;
			}
			set
			{
				this.authenddate = value;
			}
		}
		public int Totalnum
		{
			get
			{
				return this.totalnum;
			}
			set
			{
				this.totalnum = value;
			}
		}
		public int Remainnum
		{
			get
			{
				return this.remainnum;
			}
			set
			{
				this.remainnum = value;
			}
		}
	}
}
