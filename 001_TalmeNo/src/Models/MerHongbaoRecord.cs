/*
 * Holds one hongbao operation record: an id and organisation number, a code and merchant id, the
 * operation type, the operator's login and display name, a source, a value, the store code and
 * name, an add date, a note, a member code, modify and upload timestamps, and a client unique key.
 * Each property is a direct pass-through to its private field, with no checks and no derived
 * values. Unset values fall back to null, 0, 0.0 or DateTime.MinValue according to type.
 */
using System;
namespace TalmeNo.Models
{
	public class MerHongbaoRecord
	{
		private int id;
		private int orgid;
		private string code;
		private string merid;
		private string operatetype;
		private string operateman;
		/// <summary>
		/// The property for this field is OperateTrueName, in mixed case, unlike most others here.
		/// Name-based mappers must match that exact spelling.
		/// </summary>
		private string operatetruename;
		private string source;
		/// <summary>
		/// Hbvalue is a double that defaults to 0.0. No sign or range is enforced, so negative
		/// values are stored as given and their meaning is set by the code reading Operatetype.
		/// </summary>
		private double hbvalue;
		private string storecode;
		/// <summary>
		/// The property for storename is StoreName, with a capital N, while MerAuthroizeReturn
		/// exposes Storename. Code that copies between the two must use each class's own spelling.
		/// </summary>
		private string storename;
		/// <summary>
		/// Adddate, Modifydate and Uploaddate are non-nullable and read as DateTime.MinValue until
		/// assigned.
		/// </summary>
		private DateTime adddate;
		private string note;
		private string membercode;
		private DateTime modifydate;
		private DateTime uploaddate;
		private string clientuniquekey;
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
		public string Operatetype
		{
			get
			{
				return this.operatetype;
			}
			set
			{
				this.operatetype = value;
			}
		}
		public string Operateman
		{
			get
			{
				return this.operateman;
			}
			set
			{
				this.operateman = value;
			}
		}
		public string OperateTrueName
		{
			get
			{
				return this.operatetruename;
			}
			set
			{
				this.operatetruename = value;
			}
		}
		public string Source
		{
			get
			{
				return this.source;
			}
			set
			{
				this.source = value;
			}
		}
		public double Hbvalue
		{
			get
			{
				return this.hbvalue;
			}
			set
			{
				this.hbvalue = value;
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
		public string StoreName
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
	}
}
