/*
 * Holds the string values exchanged for a card password change: card track data, the current and
 * new password, the card number, a reference value, error and remaining counts, a flag, a merchant
 * id, an item code and item info. Each property reads or writes its private field with no checks,
 * and every unset value is null.
 */
namespace TalmeNo.Models
{
	public class MerChangePwd
	{
		/// <summary>
		/// Fields with the sz prefix are kept as strings like the rest. No length, padding or
		/// character rule is applied when they are set.
		/// </summary>
		private string szcardtrk2;
		private string szpasswd;
		private string sznewpwd;
		private string szcardno;
		private string szrrn;
		/// <summary>
		/// Mistaketimes and Residuedegree are strings, not ints. Comparing or decrementing them
		/// needs parsing by the caller, including handling of null and non-numeric text.
		/// </summary>
		private string mistaketimes;
		private string residuedegree;
		private string flag;
		private string merid;
		private string itemcode;
		private string sziteminfo;
		public string Szcardtrk2
		{
			get
			{
				return this.szcardtrk2;
			}
			set
			{
				this.szcardtrk2 = value;
			}
		}
		public string Szpasswd
		{
			get
			{
				return this.szpasswd;
			}
			set
			{
				this.szpasswd = value;
			}
		}
		public string Sznewpwd
		{
			get
			{
				return this.sznewpwd;
			}
			set
			{
				this.sznewpwd = value;
			}
		}
		public string Szcardno
		{
			get
			{
				return this.szcardno;
			}
			set
			{
				this.szcardno = value;
			}
		}
		public string Szrrn
		{
			get
			{
				return this.szrrn;
			}
			set
			{
				this.szrrn = value;
			}
		}
		public string Mistaketimes
		{
			get
			{
				return this.mistaketimes;
			}
			set
			{
				this.mistaketimes = value;
			}
		}
		public string Residuedegree
		{
			get
			{
				return this.residuedegree;
			}
			set
			{
				this.residuedegree = value;
			}
		}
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
		public string Itemcode
		{
			get
			{
				return this.itemcode;
			}
			set
			{
				this.itemcode = value;
			}
		}
		public string Sziteminfo
		{
			get
			{
				return this.sziteminfo;
			}
			set
			{
				this.sziteminfo = value;
			}
		}
	}
}
