/*
 * Holds a wide set of values for card transactions and queries: card, order, terminal and merchant
 * identifiers, trade dates, paging values, amounts and balances, counts, card type and state,
 * local date and time, an expiry, invoice and score values, product id and name, and four
 * refund-related doubles. Every member is a private field with a pass-through property and no
 * validation. The string members default to null and the four double members default to 0.0. No
 * property computes or checks another, so related values such as an amount and a balance must be
 * kept consistent by the code that sets them.
 */
namespace TalmeNo.Models
{
	public class MerEncriptInfo
	{
		/// <summary>
		/// The field szCardno uses a capital C and its property is SzCardno. Any reflection or
		/// name-based mapping must use that exact casing.
		/// </summary>
		private string szCardno;
		private string orderid;
		private string flag;
		private string key;
		private string sztermid;
		private string szmerchid;
		/// <summary>
		/// Tradedte and Tradedtes are two separate string fields. Setting one never changes the
		/// other.
		/// </summary>
		private string tradedte;
		private string attestation;
		private string szposcond;
		/// <summary>
		/// Currentpage and Skipnumber are strings. Paging arithmetic, for example skipping (page -
		/// 1) * size rows so that page 3 of size 10 skips 20, has to parse them first.
		/// </summary>
		private string currentpage;
		private string skipnumber;
		/// <summary>
		/// Curamt and Szbalance are strings, while the refund values below are doubles. Mixing them
		/// in a calculation needs an explicit parse of the string side.
		/// </summary>
		private string curamt;
		private string szbalance;
		private string szrrn;
		private string tradedtes;
		private string residuedegree;
		private string mistaketimes;
		private string payment;
		private string context;
		private string cardtype;
		private string cardstat;
		/// <summary>
		/// Slocaldate and Slocaltime hold the date and time as two separate strings, so combining
		/// them into one moment is up to the caller.
		/// </summary>
		private string slocaldate;
		private string slocaltime;
		private string sexpire;
		private string szinvoice;
		private string sumscore;
		private string count;
		private string strorder;
		private string proid;
		private string proname;
		/// <summary>
		/// The refund and original amounts default to 0.0. An object where they were never set
		/// cannot be told apart from one with genuine zero amounts.
		/// </summary>
		private double refundableamount;
		private double refundablecredit;
		private double originalamount;
		/// <summary>
		/// Refundablecridit and Refundablecredit are distinct fields with distinct properties. A
		/// value written to one is not visible through the other, so reader and writer must use the
		/// same name.
		/// </summary>
		private double refundablecridit;
		public string SzCardno
		{
			get
			{
				return this.szCardno;
			}
			set
			{
				this.szCardno = value;
			}
		}
		public string Orderid
		{
			get
			{
				return this.orderid;
			}
			set
			{
				this.orderid = value;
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
		public string Key
		{
			get
			{
				return this.key;
			}
			set
			{
				this.key = value;
			}
		}
		public string Sztermid
		{
			get
			{
				return this.sztermid;
			}
			set
			{
				this.sztermid = value;
			}
		}
		public string Szmerchid
		{
			get
			{
				return this.szmerchid;
			}
			set
			{
				this.szmerchid = value;
			}
		}
		public string Tradedte
		{
			get
			{
				return this.tradedte;
			}
			set
			{
				this.tradedte = value;
			}
		}
		public string Attestation
		{
			get
			{
				return this.attestation;
			}
			set
			{
				this.attestation = value;
			}
		}
		public string Szposcond
		{
			get
			{
				return this.szposcond;
			}
			set
			{
				this.szposcond = value;
			}
		}
		public string Currentpage
		{
			get
			{
				return this.currentpage;
			}
			set
			{
				this.currentpage = value;
			}
		}
		public string Skipnumber
		{
			get
			{
				return this.skipnumber;
			}
			set
			{
				this.skipnumber = value;
			}
		}
		public string Curamt
		{
			get
			{
				return this.curamt;
			}
			set
			{
				this.curamt = value;
			}
		}
		public string Szbalance
		{
			get
			{
				return this.szbalance;
			}
			set
			{
				this.szbalance = value;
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
		public string Tradedtes
		{
			get
			{
				return this.tradedtes;
			}
			set
			{
				this.tradedtes = value;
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
		public string Payment
		{
			get
			{
				return this.payment;
			}
			set
			{
				this.payment = value;
			}
		}
		public string Context
		{
			get
			{
				return this.context;
			}
			set
			{
				this.context = value;
			}
		}
		public string Cardtype
		{
			get
			{
				return this.cardtype;
			}
			set
			{
				this.cardtype = value;
			}
		}
		public string Cardstat
		{
			get
			{
				return this.cardstat;
			}
			set
			{
				this.cardstat = value;
			}
		}
		public string Slocaldate
		{
			get
			{
				return this.slocaldate;
			}
			set
			{
				this.slocaldate = value;
			}
		}
		public string Slocaltime
		{
			get
			{
				return this.slocaltime;
			}
			set
			{
				this.slocaltime = value;
			}
		}
		public string Sexpire
		{
			get
			{
				return this.sexpire;
			}
			set
			{
				this.sexpire = value;
			}
		}
		public string Szinvoice
		{
			get
			{
				return this.szinvoice;
			}
			set
			{
				this.szinvoice = value;
			}
		}
		public string Sumscore
		{
			get
			{
				return this.sumscore;
			}
			set
			{
				this.sumscore = value;
			}
		}
		public string Count
		{
			get
			{
				return this.count;
			}
			set
			{
				this.count = value;
			}
		}
		public string Strorder
		{
			get
			{
				return this.strorder;
			}
			set
			{
				this.strorder = value;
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
		public string Proname
		{
			get
			{
				return this.proname;
			}
			set
			{
				this.proname = value;
			}
		}
		public double Refundableamount
		{
			get
			{
				return this.refundableamount;
			}
			set
			{
				this.refundableamount = value;
			}
		}
		public double Refundablecredit
		{
			get
			{
				return this.refundablecredit;
			}
			set
			{
				this.refundablecredit = value;
			}
		}
		public double Originalamount
		{
			get
			{
				return this.originalamount;
			}
			set
			{
				this.originalamount = value;
			}
		}
		public double Refundablecridit
		{
			get
			{
				return this.refundablecridit;
			}
			set
			{
				this.refundablecridit = value;
			}
		}
	}
}
