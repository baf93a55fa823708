/*
 * Holds one extra-information record for a member: an id, a code, a member code, a merchant id, a
 * note, add, modify and upload timestamps, a client unique key and an organisation number.
 * Properties read and write their private fields directly with no checks, and unset values take
 * the .NET defaults for their types.
 */
using System;
namespace TalmeNo.Models
{
	public class MerMemberExtendInfo
	{
		private int id;
		private string code;
		private string membercode;
		private string merid;
		/// <summary>
		/// Note is the only payload field and is unbounded free text. Any length limit belongs to
		/// whatever stores the record.
		/// </summary>
		private string note;
		private DateTime adddate;
		private DateTime modifydate;
		private DateTime uploaddate;
		/// <summary>
		/// Clientuniquekey is a plain string. Nothing here makes it unique or non-null.
		/// </summary>
		private string clientuniquekey;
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
		public string Membercode
		{
			get
			{
				return this.membercode;
			}
			set
			{
				this.membercode = value;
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
		public string Note
		{
			get
			{
				return this.note;
			}
			set
			{
				this.note = value;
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
