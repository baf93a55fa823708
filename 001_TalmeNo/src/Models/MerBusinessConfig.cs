/*
 * Holds one per-merchant settings record: an id, an organisation number, a code, the merchant id,
 * two requirement switches stored as strings, add, modify and upload timestamps, a client unique
 * key, a status and three extend strings. Properties pass values straight to and from their
 * private fields, with no checks or conversions. An unset int reads as 0, an unset string as null,
 * and an unset date as DateTime.MinValue.
 */
using System;
namespace TalmeNo.Models
{
	public class MerBusinessConfig
	{
		private int id;
		private int orgid;
		private string code;
		private string merid;
		/// <summary>
		/// Isneedmobile and Isneedidnumber are strings, not bools. The set of values that count as
		/// on or off lives with the code that writes and tests them, and a null value simply means
		/// the property was never set.
		/// </summary>
		private string isneedmobile;
		private string isneedidnumber;
		/// <summary>
		/// These timestamps are non-nullable DateTime values, so a record built without them
		/// carries DateTime.MinValue in all three.
		/// </summary>
		private DateTime adddate;
		private DateTime modifydate;
		private DateTime uploaddate;
		private string clientuniquekey;
		private string status;
		/// <summary>
		/// Extend1 to Extend3 are free strings. Note that this class spells them extend while some
		/// sibling models use extent, so code mapping between them must match each spelling
		/// exactly.
		/// </summary>
		private string extend1;
		private string extend2;
		private string extend3;
		public int Id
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
		public string Isneedmobile
		{
			get
			{
				return this.isneedmobile;
			}
			set
			{
				this.isneedmobile = value;
			}
		}
		public string Isneedidnumber
		{
			get
			{
				return this.isneedidnumber;
			}
			set
			{
				this.isneedidnumber = value;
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
		public string Extend1
		{
			get
			{
				return this.extend1;
			}
			set
			{
				this.extend1 = value;
			}
		}
		public string Extend2
		{
			get
			{
				return this.extend2;
			}
			set
			{
				this.extend2 = value;
			}
		}
		public string Extend3
		{
			get
			{
				return this.extend3;
			}
			set
			{
				this.extend3 = value;
			}
		}
	}
}
