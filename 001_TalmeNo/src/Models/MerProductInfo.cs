/*
 * Wide settable record for one item row, holding identity ints, text codes, several price and cost
 * doubles, stock counts, flags stored as strings, and paging values. Every property passes
 * straight through to its own private field, and nothing is computed, validated or linked between
 * fields. Flags such as Proisbargainprice, Proishidden, Isfull, Enablescore, Enablediscount,
 * Isserviceproduct, Issale, Issaleflag and Isonshelves are strings, so their allowed values are
 * set by whatever code fills them, not by this class. Construction leaves every field at its type
 * default.
 */
#region Using
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
#endregion

namespace  TalmeNo.Models
{
	/// <summary>
	/// MerProductInfo
	/// </summary>
	public class MerProductInfo
	{
		#region Fields
		#endregion
		#region Constuctors
		public MerProductInfo() {}
		#endregion
		#region Properties
		
		public int Id
		{
			get { return id;}
			set { id = value;}
		}

        private int id;
		
		public int Orgid
		{
			get { return orgid;}
			set { orgid = value;}
		}

        private int orgid;
		
		public string Merid
		{
			get { return merid;}
			set { merid = value;}
		}

        private string merid;
		
		public string Proid
		{
			get { return proid;}
			set { proid = value;}
		}

        private string proid;
		
		public string Proname
		{
			get { return proname;}
			set { proname = value;}
		}

        private string proname;
		
		/// <summary>
		/// Proretailprice and Prowholesaleprice are separate doubles with no order enforced between
		/// them, so either may be larger, zero or negative.
		/// </summary>
		public double Proretailprice
		{
			get { return proretailprice;}
			set { proretailprice = value;}
		}

        private double proretailprice;
		
		public double Prowholesaleprice
		{
			get { return prowholesaleprice;}
			set { prowholesaleprice = value;}
		}

        private double prowholesaleprice;
		
		public string Protype
		{
			get { return protype;}
			set { protype = value;}
		}

        private string protype;
		
		public string Probrand
		{
			get { return probrand;}
			set { probrand = value;}
		}

        private string probrand;
		
		public string Proaddress
		{
			get { return proaddress;}
			set { proaddress = value;}
		}

        private string proaddress;
		
		/// <summary>
		/// Proimage and Imagebinarystream are both plain strings that are neither decoded nor
		/// checked here, and large content is held in memory in full.
		/// </summary>
		public string Proimage
		{
			get { return proimage;}
			set { proimage = value;}
		}

        private string proimage;
		
		/// <summary>
		/// Proisbargainprice is a string flag and Probargainprice is the double beside it, but
		/// nothing ties them together. Probargainprice keeps its value (0.0 by default) even when
		/// the flag is unset or null.
		/// </summary>
		public string Proisbargainprice
		{
			get { return proisbargainprice;}
			set { proisbargainprice = value;}
		}

        private string proisbargainprice;
		
		public double Probargainprice
		{
			get { return probargainprice;}
			set { probargainprice = value;}
		}

        private double probargainprice;
		
		public string Proishidden
		{
			get { return proishidden;}
			set { proishidden = value;}
		}

        private string proishidden;

        
		
		public DateTime Adddate
		{
			get { return adddate;}
			set { adddate = value;}
		}

        private DateTime adddate;
		
		public string Note
		{
			get { return note;}
			set { note = value;}
		}

        private string note;
		
		public string Status
		{
			get { return status;}
			set { status = value;}
		}

        private string status;

        /// <summary>
        /// Sortid and Sortname are stored separately, so changing one leaves the other as it was.
        /// </summary>
        public string Sortid
        {
            get { return sortid; }
            set { sortid = value; }
        }

        private string sortid;

        public string Chcode
		{
			get { return chcode;}
			set { chcode = value;}
		}

        private string chcode;
		
		public string Isfull
		{
			get { return isfull;}
			set { isfull = value;}
		}

        private string isfull;
		
		public string Enablescore
		{
			get { return enablescore;}
			set { enablescore = value;}
		}

        private string enablescore;
		
		public string Enablediscount
		{
			get { return enablediscount;}
			set { enablediscount = value;}
		}

        private string enablediscount;
		
		public DateTime Modifydate
		{
			get { return modifydate;}
			set { modifydate = value;}
		}

        private DateTime modifydate;
		
		public DateTime Uploaddate
		{
			get { return uploaddate;}
			set { uploaddate = value;}
		}

        private DateTime uploaddate;
		
		public string Clientuniquekey
		{
			get { return clientuniquekey;}
			set { clientuniquekey = value;}
		}

        private string clientuniquekey;



        public string Sortname
        {
            get { return sortname; }
            set { sortname = value; }
        }

        private string sortname;

        public string Storecode
        {
            get { return storecode; }
            set { storecode = value; }
        }

        private string storecode;
        

        public string Storename
        {
            get { return storename; }
            set { storename = value; }
        }

        private string storename;

        public string Imagebinarystream
        {
            get { return imagebinarystream; }
            set { imagebinarystream = value; }
        }

        private string imagebinarystream;

        public string Version
        {
            get { return version; }
            set { version = value; }
        }

        private string version;

        public string Units
        {
            get { return units; }
            set { units = value; }
        }

        private string units;

        /// <summary>
        /// Prepurchaseprice and Presellprice are doubles, while the later Price is a string.
        /// Combining them needs explicit parsing, and a Price that is null or non-numeric text
        /// would make a plain double.Parse throw.
        /// </summary>
        public double Prepurchaseprice
        {
            get { return prepurchaseprice; }
            set { prepurchaseprice = value; }
        }

        private double prepurchaseprice;

        public double Presellprice
        {
            get { return presellprice; }
            set { presellprice = value; }
        }

        private double presellprice;

        /// <summary>
        /// Beginamount and Currentamount are ints, so they hold whole counts only, up to
        /// int.MaxValue. The string Amount further down is unrelated to them.
        /// </summary>
        public int Beginamount
        {
            get { return beginamount; }
            set { beginamount = value; }
        }

        private int beginamount;

        public double Unitscost
        {
            get { return unitscost; }
            set { unitscost = value; }
        }

        private double unitscost;

        /// <summary>
        /// Begintotalprice is stored exactly as given. With Beginamount 3 and Unitscost 2.5, a
        /// caller wanting them consistent must set 7.5 itself, because the class will not do it.
        /// </summary>
        public double Begintotalprice
        {
            get { return begintotalprice; }
            set { begintotalprice = value; }
        }

        private double begintotalprice;

        /// <summary>
        /// Whcode and Whname form another separate code and name pair, with no lookup between them.
        /// </summary>
        public string Whcode
        {
            get { return whcode; }
            set { whcode = value; }
        }

        private string whcode;

        public string Whname
        {
            get { return whname; }
            set { whname = value; }
        }

        private string whname;

        public int Currentamount
        {
            get { return currentamount; }
            set { currentamount = value; }
        }

        private int currentamount;

        public string Isserviceproduct
        {
            get { return isserviceproduct; }
            set { isserviceproduct = value; }
        }

        private string isserviceproduct;

        public string Issale
        {
            get { return issale; }
            set { issale = value; }
        }

        private string issale;

        #region 增加四个字段 Content,Title, CurrentPage （定位当前位置）, SkipNumber（每页显示几条数据）

        public string Content
        {
            get { return content; }
            set { content = value; }
        }

        private string content;

        public string Title
        {
            get { return title; }
            set { title = value; }
        }

        private string title;

        /// <summary>
        /// Currentpage and Skipnumber default to 0 and are not bounded here, so negative values are
        /// stored as given and any range check belongs to the code that reads them.
        /// </summary>
        public int Currentpage
        {
            get { return currentpage; }
            set { currentpage = value; }
        }

        private int currentpage;

        public int Skipnumber
        {
            get { return skipnumber; }
            set { skipnumber = value; }
        }

        private int skipnumber;

        #endregion

        /// <summary>
        /// From here on every field is a string, even where the name suggests a number or a list
        /// (Channelstr, Overtimerulestr, Chargingrulestr, Barcodestr). This class does not parse
        /// any structure inside them.
        /// </summary>
        public string Packagecode
        {
            get { return packagecode; }
            set { packagecode = value; }
        }

        private string packagecode;

        public string Channelstr
        {
            get { return channelstr; }
            set { channelstr = value; }
        }

        private string channelstr;

        public string Issaleflag
        {
            get { return issaleflag; }
            set { issaleflag = value; }
        }

        private string issaleflag;

        public string Billingcycle
        {
            get { return billingcycle; }
            set { billingcycle = value; }
        }

        private string billingcycle;

        public string Overtimerulestr
        {
            get { return overtimerulestr; }
            set { overtimerulestr = value; }
        }

        private string overtimerulestr;

        public string Chargingrulestr
        {
            get { return chargingrulestr; }
            set { chargingrulestr = value; }
        }

        private string chargingrulestr;

        public string Barcodestr
        {
            get { return barcodestr; }
            set { barcodestr = value; }
        }

        private string barcodestr;

        /// <summary>
        /// Amount and Price are strings, unlike the int and double quantities above, so an unset
        /// one reads null rather than "0".
        /// </summary>
        public string Amount
        {
            get { return amount; }
            set { amount = value; }
        }

        private string amount;

        public string Price
        {
            get { return price; }
            set { price = value; }
        }

        private string price;

        public string Isonshelves
        {
            get { return isonshelves; }
            set { isonshelves = value; }
        }

        private string isonshelves;

        /// <summary>
        /// Source, like every string field here, starts as null and stores whatever is assigned.
        /// </summary>
        public string Source
        {
            get { return source; }
            set { source = value; }
        }

        private string source;

        #endregion
	}
}
