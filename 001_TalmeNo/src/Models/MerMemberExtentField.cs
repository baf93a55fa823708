/*
 * Holds the definition of one extra member field: an id, a code, a merchant id, a field key,
 * display names, a type, a length, an add date, a status, whether selection is enabled, a
 * selection type and content, notes, modify and upload timestamps, a client unique key and an
 * organisation number. Each property passes its private field through unchanged. Nothing here
 * checks a value against its type or length, or parses the selection content, so all such rules
 * live with the callers.
 */
using System;
namespace TalmeNo.Models
{
	public class MerMemberExtentField
	{
		private int id;
		private string code;
		private string merid;
		private string field;
		/// <summary>
		/// The private field is names and its property is Names, both plural. Mappers keyed on
		/// property names must use that form.
		/// </summary>
		private string names;
		private string type;
		/// <summary>
		/// Length is an int that defaults to 0. A definition built without it reads as zero length,
		/// and any code enforcing the limit has to decide what 0 means.
		/// </summary>
		private int length;
		private DateTime adddate;
		private string status;
		/// <summary>
		/// Enableselect is a string rather than a bool, so the values that switch selection on are
		/// defined by the code reading it.
		/// </summary>
		private string enableselect;
		private string selecttype;
		/// <summary>
		/// Selectcontent is a single string. If it carries several options, the separator and
		/// parsing are handled wholly by the caller.
		/// </summary>
		private string selectcontent;
		private string notes;
		private DateTime modifydate;
		private DateTime uploaddate;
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
		public string Field
		{
			get
			{
				return this.field;
			}
			set
			{
				this.field = value;
			}
		}
		public string Names
		{
			get
			{
				return this.names;
			}
			set
			{
				this.names = value;
			}
		}
		public string Type
		{
			get
			{
				return this.type;
			}
			set
			{
				this.type = value;
			}
		}
		public int Length
		{
			get
			{
				return this.length;
			}
			set
			{
				this.length = value;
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
		public string Enableselect
		{
			get
			{
				return this.enableselect;
			}
			set
			{
				this.enableselect = value;
			}
		}
		public string Selecttype
		{
			get
			{
				return this.selecttype;
			}
			set
			{
				this.selecttype = value;
			}
		}
		public string Selectcontent
		{
			get
			{
				return this.selectcontent;
			}
			set
			{
				this.selectcontent = value;
			}
		}
		public string Notes
		{
			get
			{
				return this.notes;
			}
			set
			{
				this.notes = value;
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
