/*
 * Holds one card application record. It carries a merchant and card code, a name and type, a
 * quantity and quota, display text and image locations, the applying user, a verification status
 * with its verifier, date and note, a completion date, the usual add, modify and upload timestamps
 * with a client unique key, three extent strings, a status and an organisation number. Every
 * property reads or writes its private field directly, with no validation and no derived values.
 * Numeric and date fields therefore default to 0, 0.0 or DateTime.MinValue until a caller sets
 * them.
 */
using System;
namespace TalmeNo.Models
{
	public class MerCardApply
	{
		private int id;
		private string code;
		private string merid;
		private string cardcode;
		private string name;
		private string type;
		/// <summary>
		/// Quantity is an int and Quota is a double. Neither is range-checked, so negative or zero
		/// values are stored as given, and an unset value reads as 0.
		/// </summary>
		private int quantity;
		private double quota;
		private string merchantabb;
		private string logourl;
		private string description;
		private string usercode;
		/// <summary>
		/// Verifystatus, Verifier and Verifydate are independent fields. Setting the status does
		/// not stamp the date or the verifier, so a caller recording a verification must set all
		/// three itself.
		/// </summary>
		private string verifystatus;
		private string verifier;
		/// <summary>
		/// Verifydate and Completedate are non-nullable. A record not yet verified or completed
		/// still returns DateTime.MinValue for them, and readers must treat that value as "not
		/// set".
		/// </summary>
		private DateTime verifydate;
		private string note;
		private DateTime completedate;
		private DateTime adddate;
		private DateTime modifydate;
		private DateTime uploaddate;
		private string clientuniquekey;
		private string extent1;
		private string extent2;
		private string extent3;
		private string status;
		/// <summary>
		/// Forepictureurl and Backpictureurl are plain strings. Nothing here checks that they are
		/// well-formed or point anywhere.
		/// </summary>
		private string forepictureurl;
		private string backpictureurl;
		/// <summary>
		/// Orgid defaults to 0 when never assigned, which cannot be told apart from an explicit
		/// organisation number of 0.
		/// </summary>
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
		public string Cardcode
		{
			get
			{
				return this.cardcode;
			}
			set
			{
				this.cardcode = value;
			}
		}
		public string Name
		{
			get
			{
				return this.name;
			}
			set
			{
				this.name = value;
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
		public int Quantity
		{
			get
			{
				return this.quantity;
			}
			set
			{
				this.quantity = value;
			}
		}
		public double Quota
		{
			get
			{
				return this.quota;
			}
			set
			{
				this.quota = value;
			}
		}
		public string Merchantabb
		{
			get
			{
				return this.merchantabb;
			}
			set
			{
				this.merchantabb = value;
			}
		}
		public string Logourl
		{
			get
			{
				return this.logourl;
			}
			set
			{
				this.logourl = value;
			}
		}
		public string Description
		{
			get
			{
				return this.description;
			}
			set
			{
				this.description = value;
			}
		}
		public string Usercode
		{
			get
			{
				return this.usercode;
			}
			set
			{
				this.usercode = value;
			}
		}
		public string Verifystatus
		{
			get
			{
				return this.verifystatus;
			}
			set
			{
				this.verifystatus = value;
			}
		}
		public string Verifier
		{
			get
			{
				return this.verifier;
			}
			set
			{
				this.verifier = value;
			}
		}
		public DateTime Verifydate
		{
			get
			{
				return this.verifydate;
			}
			set
			{
				this.verifydate = value;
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
		public DateTime Completedate
		{
			get
			{
				return this.completedate;
			}
			set
			{
				this.completedate = value;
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
		public string Forepictureurl
		{
			get
			{
				return this.forepictureurl;
			}
			set
			{
				this.forepictureurl = value;
			}
		}
		public string Backpictureurl
		{
			get
			{
				return this.backpictureurl;
			}
			set
			{
				this.backpictureurl = value;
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
