/*
 * Holds one record of a merchant-owned code with its content and an associated proid, along with
 * add, modify and upload timestamps, a client unique key, three extent strings, a status and an
 * organisation number. Each private field is read and written straight through its property, with
 * no validation and no link between fields. Unset values keep their .NET defaults: null for
 * strings, 0 for the int fields, and DateTime.MinValue for the dates.
 */
using System;
namespace TalmeNo.Models
{
	public class MerBarcode
	{
		/// <summary>
		/// ID and Orgid are ints that start at 0. A freshly created object cannot tell an unset ID
		/// from a real ID of 0.
		/// </summary>
		private int id;
		private string code;
		private string merid;
		private string content;
		private string proid;
		/// <summary>
		/// The three DateTime fields are value types. If never set, each reads as DateTime.MinValue
		/// rather than null, and code that checks whether a date was filled has to compare against
		/// that value.
		/// </summary>
		private DateTime adddate;
		private DateTime modifydate;
		private DateTime uploaddate;
		private string clientuniquekey;
		/// <summary>
		/// Extent1 to Extent3 are untyped strings with no meaning fixed here. Only the code that
		/// writes and reads them defines what they hold.
		/// </summary>
		private string extent1;
		private string extent2;
		private string extent3;
		private string status;
		private int orgid;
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
		public string Code
		{
			get
			{
				return this.code;
			}
			set
			{
				this.code = value;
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
		public string Content
		{
			get
			{
				return this.content;
			}
			set
			{
				this.content = value;
			}
		}
		public string Proid
		{
			get
			{
				return this.proid;
			}
			set
			{
				this.proid = value;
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
		public DateTime Modifydate
		{
			get
			{
				return this.modifydate;
			}
			set
			{
				this.modifydate = value;
			}
		}
		public DateTime Uploaddate
		{
			get
			{
				return this.uploaddate;
			}
			set
			{
				this.uploaddate = value;
			}
		}
		public string Clientuniquekey
		{
			get
			{
				return this.clientuniquekey;
			}
			set
			{
				this.clientuniquekey = value;
			}
		}
		public string Extent1
		{
			get
			{
				return this.extent1;
			}
			set
			{
				this.extent1 = value;
			}
		}
		public string Extent2
		{
			get
			{
				return this.extent2;
			}
			set
			{
				this.extent2 = value;
			}
		}
		public string Extent3
		{
			get
			{
				return this.extent3;
			}
			set
			{
				this.extent3 = value;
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
		public int Orgid
		{
			get
			{
				return this.orgid;
			}
			set
			{
				this.orgid = value;
			}
		}
	}
}
