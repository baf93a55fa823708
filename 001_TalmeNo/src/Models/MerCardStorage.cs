/*
 * Holds one card stock batch record: an id, a cscode, the merchant id, start and end card numbers,
 * an add date, a status and a store code. Each property passes its private field through
 * unchanged, with no checks.
 */
using System;
namespace TalmeNo.Models
{
	public class MerCardStorage
	{
		private int id;
		private string cscode;
		private string merid;
		/// <summary>
		/// Startcardno and Endcardno are strings. Leading zeros are kept, but no ordering, numeric
		/// range or equal-length rule between them is enforced, so a caller that enumerates the
		/// range must parse and validate both ends.
		/// </summary>
		private string startcardno;
		private string endcardno;
		private DateTime adddate;
		private string status;
		private string storecode;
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
		public string Cscode
		{
			get
			{
				return this.cscode;
			}
			set
			{
				this.cscode = value;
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
		public string Startcardno
		{
			get
			{
				return this.startcardno;
			}
			set
			{
				this.startcardno = value;
			}
		}
		public string Endcardno
		{
			get
			{
				return this.endcardno;
			}
			set
			{
				this.endcardno = value;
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
	}
}
