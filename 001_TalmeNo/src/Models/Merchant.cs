/*
 * Holds one merchant record: an id, a merchant id, a terminal id, a cname, an ename, a manager, a
 * telephone number, an add date and a temp1 value. Each property returns or stores its private
 * field unchanged. ID defaults to 0, Adddate defaults to DateTime.MinValue, and every other member
 * defaults to null.
 */
using System;
namespace TalmeNo.Models
{
	public class Merchant
	{
		private int id;
		private string merchantid;
		/// <summary>
		/// Merchantid and Termid are strings, so leading zeros are preserved. No length or digit
		/// rule is checked.
		/// </summary>
		private string termid;
		private string cname;
		private string ename;
		private string manager;
		/// <summary>
		/// Telephone is free text with no format normalisation, so comparing two numbers requires
		/// them to match character for character.
		/// </summary>
		private string telephone;
		private DateTime adddate;
		/// <summary>
		/// Temp1 has no meaning fixed in this class. Its content is whatever the code that fills it
		/// decides.
		/// </summary>
		private string temp1;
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
		public string Merchantid
		{
			get
			{
				return this.merchantid;
			}
			set
			{
				this.merchantid = value;
			}
		}
		public string Termid
		{
			get
			{
				return this.termid;
			}
			set
			{
				this.termid = value;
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
		public string Ename
		{
			get
			{
				return this.ename;
			}
			set
			{
				this.ename = value;
			}
		}
		public string Manager
		{
			get
			{
				return this.manager;
			}
			set
			{
				this.manager = value;
			}
		}
		public string Telephone
		{
			get
			{
				return this.telephone;
			}
			set
			{
				this.telephone = value;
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
		public string Temp1
		{
			get
			{
				return this.temp1;
			}
			set
			{
				this.temp1 = value;
			}
		}
	}
}
