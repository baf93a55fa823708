/*
 * Holds a flat record of string values, all of them reference fields, covering a merchant, a store
 * with login details, a second m-prefixed set of store and login values, a client and machine, an
 * authorization code with start and end validity values, and count and fee values. Each private
 * field has a public property that returns it or stores the given value as is, with no checks,
 * parsing or defaults, so an unset value reads as null. Setting one property never changes
 * another. Callers may fill the object in any order.
 */
namespace TalmeNo.Models
{
	public class MerAuthroizeReturn
	{
		/// <summary>
		/// Flag is a string like every other field here. Whatever values mark a result are defined
		/// by the code that sets and tests it, not by this class.
		/// </summary>
		private string flag;
		private string merid;
		private string cname;
		private string storecode;
		private string storename;
		private string parentid;
		private string cmsmerid;
		private string username;
		private string password;
		/// <summary>
		/// Mstorecode through Mpassword have the same names as Storecode through Password plus an m
		/// prefix, but they are separate fields. Setting Storecode leaves Mstorecode unchanged, and
		/// the reverse.
		/// </summary>
		private string mstorecode;
		private string mstorename;
		private string mparentid;
		private string mcmsmerid;
		private string musername;
		private string mpassword;
		private string clientcode;
		private string clientname;
		private string machinecode;
		private string clientauthorizationcode;
		/// <summary>
		/// Both validity bounds are plain strings rather than DateTime, so no format or order is
		/// enforced. Comparing the start with the end needs the caller to parse both and to handle
		/// null or malformed text.
		/// </summary>
		private string authorizationvaliditystart;
		private string authorizationvalidityend;
		/// <summary>
		/// Totalnumber and Hasthenuber are strings, not numbers. Any arithmetic on them, such as
		/// subtracting one from the other, needs parsing by the caller, and null or non-numeric
		/// text must be handled there.
		/// </summary>
		private string totalnumber;
		private string hasthenuber;
		/// <summary>
		/// Cancustomfee is stored as free text, so the values it may hold are decided by the code
		/// that reads it.
		/// </summary>
		private string cancustomfee;
		/// <summary>
		/// Every property in this class follows this shape. The getter returns the field and the
		/// setter stores the value as given, including null or an empty string, with no trimming or
		/// validation.
		/// </summary>
		public string Flag
		{
			get
			{
				return this.flag;
			}
			set
			{
				this.flag = value;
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
		public string Cname
		{
			get
			{
				return this.cname;
			}
			set
			{
				this.cname = value;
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
		public string Storename
		{
			get
			{
				return this.storename;
			}
			set
			{
				this.storename = value;
			}
		}
		public string Parentid
		{
			get
			{
				return this.parentid;
			}
			set
			{
				this.parentid = value;
			}
		}
		public string Cmsmerid
		{
			get
			{
				return this.cmsmerid;
			}
			set
			{
				this.cmsmerid = value;
			}
		}
		public string Username
		{
			get
			{
				return this.username;
			}
			set
			{
				this.username = value;
			}
		}
		public string Password
		{
			get
			{
				return this.password;
			}
			set
			{
				this.password = value;
			}
		}
		public string Mstorecode
		{
			get
			{
				return this.mstorecode;
			}
			set
			{
				this.mstorecode = value;
			}
		}
		public string Mstorename
		{
			get
			{
				return this.mstorename;
			}
			set
			{
				this.mstorename = value;
			}
		}
		public string Mparentid
		{
			get
			{
				return this.mparentid;
			}
			set
			{
				this.mparentid = value;
			}
		}
		public string Mcmsmerid
		{
			get
			{
				return this.mcmsmerid;
			}
			set
			{
				this.mcmsmerid = value;
			}
		}
		public string Musername
		{
			get
			{
				return this.musername;
			}
			set
			{
				this.musername = value;
			}
		}
		public string Mpassword
		{
			get
			{
				return this.mpassword;
			}
			set
			{
				this.mpassword = value;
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
		public string Machinecode
		{
			get
			{
				return this.machinecode;
			}
			set
			{
				this.machinecode = value;
			}
		}
		public string Clientauthorizationcode
		{
			get
			{
				return this.clientauthorizationcode;
			}
			set
			{
				this.clientauthorizationcode = value;
			}
		}
		public string Authorizationvaliditystart
		{
			get
			{
				return this.authorizationvaliditystart;
			}
			set
			{
				this.authorizationvaliditystart = value;
			}
		}
		public string Authorizationvalidityend
		{
			get
			{
				return this.authorizationvalidityend;
			}
			set
			{
				this.authorizationvalidityend = value;
			}
		}
		public string Totalnumber
		{
			get
			{
				return this.totalnumber;
			}
			set
			{
				this.totalnumber = value;
			}
		}
		public string Hasthenuber
		{
			get
			{
				return this.hasthenuber;
			}
			set
			{
				this.hasthenuber = value;
			}
		}
		public string Cancustomfee
		{
			get
			{
				return this.cancustomfee;
			}
			set
			{
				this.cancustomfee = value;
			}
		}
	}
}
