/*
 * Carries one record built from member, product, payment and count values as plain mutable state:
 * every property is a direct getter and setter over a private field with no validation, so null
 * strings, negative numbers and unset dates pass through exactly as stored. Payment is split
 * across separate double fields, one per channel, and the class never sums them or compares them
 * with Czcash, so any total must be computed by the caller. Next to those amounts sit count
 * tallies, validity dates and a group of string fields whose names begin with sz or s. The object
 * is only a container that other code fills and reads.
 */
using System;

namespace TalmeNo.Models
{
    public class MerStaffCount
    {
        #region Private Fields

        /// <summary>
        /// On a new instance the numeric fields start at 0 and the strings at null; nothing in the
        /// class separates a stored 0 from one that was never set.
        /// </summary>
        private int id;
        private int orgid;
        private string merid;
        private string countcode;
        private string membercode;
        private double czcash;
        private string proid;
        private string cztype;
        private string note;
        /// <summary>
        /// Cardamount through Otheramount are independent doubles. For example, setting Cashamount
        /// to 50 and Bankamount to 30 leaves Czcash at whatever it already held, because no
        /// property updates another.
        /// </summary>
        private double cardamount;
        private double cashamount;
        private double bankamount;
        private double scoreamount;
        private double hongbaoamount;
        private double checkamount;
        private double scorepayscore;
        private double otheramount;
        private string creator;
        /// <summary>
        /// Adddate, Modifydate, Uploaddate, Startdate and Enddate are DateTime values, so they read
        /// as DateTime.MinValue rather than null until they are assigned.
        /// </summary>
        private DateTime adddate;
        private string bankcardno;
        private string storecode;
        private double countcredit;
        private DateTime modifydate;
        private DateTime uploaddate;
        /// <summary>
        /// Clientuniquekey is an ordinary settable string; this class does not enforce uniqueness.
        /// </summary>
        private string clientuniquekey;
        private string username;
        private string truename;
        private string levelname;
        private string proname;
        /// <summary>
        /// DeductCount, RemainCount and Rechargecount are ints, unlike the double amounts, so a
        /// double must be cast explicitly before it is assigned. C# truncates toward zero on that
        /// cast, so 2.9 becomes 2.
        /// </summary>
        private int deductCount;
        private int remainCount;
        /// <summary>
        /// Validity is a string while Startdate and Enddate are DateTime; nothing here keeps it
        /// consistent with those two dates.
        /// </summary>
        private string validity;
        private string storename;
        private int rechargecount;
        private DateTime startdate;
        private DateTime enddate;
        /// <summary>
        /// The fields from szcardtrk2 to sexpire are all strings, so no numeric or date conversion
        /// happens here. A value such as Szmoney cannot be added to Cashamount without being parsed
        /// first.
        /// </summary>
        private string szcardtrk2;
        private string szpasswd;
        private string szmoney;
        private string szcardno;
        /// <summary>
        /// Itemcode, Sziteminfo and Countitemstr are separate strings, and the class does not check
        /// that they agree with one another.
        /// </summary>
        private string itemcode;
        private string sziteminfo;
        private string flag;
        private string szbalance;
        private string szrrn;
        private string slocaldate;
        private string slocaltime;
        private string sexpire;
        private string countitemstr;
        /// <summary>
        /// Proretailprice is a string here, while Originalamount and the payment fields are
        /// doubles, so arithmetic across them needs an explicit parse.
        /// </summary>
        private string proretailprice;
        private double originalamount;
        /// <summary>
        /// Hasinventory is free text; the class does not limit it to any fixed set of values.
        /// </summary>
        private string hasinventory;
        #endregion

        #region Public Properties

        /// <summary>
        /// Each getter returns its field directly, so a read straight after a set gives back the
        /// same value, and a read before any set gives the type's default.
        /// </summary>
        public int Id
        {
            get { return id; }
            set { id = value; }
        }
        public int Orgid
        {
            get { return orgid; }
            set { orgid = value; }
        }
        public string Merid
        {
            get { return merid; }
            set { merid = value; }
        }
        public string Countcode
        {
            get { return countcode; }
            set { countcode = value; }
        }
        public string Membercode
        {
            get { return membercode; }
            set { membercode = value; }
        }
        public double Czcash
        {
            get { return czcash; }
            set { czcash = value; }
        }
        public string Proid
        {
            get { return proid; }
            set { proid = value; }
        }
        public string Cztype
        {
            get { return cztype; }
            set { cztype = value; }
        }
        public string Note
        {
            get { return note; }
            set { note = value; }
        }
        public double Cardamount
        {
            get { return cardamount; }
            set { cardamount = value; }
        }
        public double Cashamount
        {
            get { return cashamount; }
            set { cashamount = value; }
        }
        public double Bankamount
        {
            get { return bankamount; }
            set { bankamount = value; }
        }
        public double Scoreamount
        {
            get { return scoreamount; }
            set { scoreamount = value; }
        }
        public double Hongbaoamount
        {
            get { return hongbaoamount; }
            set { hongbaoamount = value; }
        }
        public double Checkamount
        {
            get { return checkamount; }
            set { checkamount = value; }
        }
        /// <summary>
        /// ScorePayScore is exposed with this casing over an all-lower-case field, so a
        /// case-sensitive lookup that uses the field's spelling will not find the property.
        /// </summary>
        public double ScorePayScore
        {
            get { return scorepayscore; }
            set { scorepayscore = value; }
        }
        public double Otheramount
        {
            get { return otheramount; }
            set { otheramount = value; }
        }
        public string Creator
        {
            get { return creator; }
            set { creator = value; }
        }
        public DateTime Adddate
        {
            get { return adddate; }
            set { adddate = value; }
        }
        public string Bankcardno
        {
            get { return bankcardno; }
            set { bankcardno = value; }
        }
        public string Storecode
        {
            get { return storecode; }
            set { storecode = value; }
        }
        public double Countcredit
        {
            get { return countcredit; }
            set { countcredit = value; }
        }
        public DateTime Modifydate
        {
            get { return modifydate; }
            set { modifydate = value; }
        }
        public DateTime Uploaddate
        {
            get { return uploaddate; }
            set { uploaddate = value; }
        }
        public string Clientuniquekey
        {
            get { return clientuniquekey; }
            set { clientuniquekey = value; }
        }
        public string Username
        {
            get { return username; }
            set { username = value; }
        }
        public string Truename
        {
            get { return truename; }
            set { truename = value; }
        }
        public string Levelname
        {
            get { return levelname; }
            set { levelname = value; }
        }
        public string Proname
        {
            get { return proname; }
            set { proname = value; }
        }
        public int DeductCount
        {
            get { return deductCount; }
            set { deductCount = value; }
        }
        public int RemainCount
        {
            get { return remainCount; }
            set { remainCount = value; }
        }
        public string Validity
        {
            get { return validity; }
            set { validity = value; }
        }
        public string Storename
        {
            get { return storename; }
            set { storename = value; }
        }
        public int Rechargecount
        {
            get { return rechargecount; }
            set { rechargecount = value; }
        }
        public DateTime Startdate
        {
            get { return startdate; }
            set { startdate = value; }
        }
        public DateTime Enddate
        {
            get { return enddate; }
            set { enddate = value; }
        }
        public string Szcardtrk2
        {
            get { return szcardtrk2; }
            set { szcardtrk2 = value; }
        }
        public string Szpasswd
        {
            get { return szpasswd; }
            set { szpasswd = value; }
        }
        public string Szmoney
        {
            get { return szmoney; }
            set { szmoney = value; }
        }
        public string Szcardno
        {
            get { return szcardno; }
            set { szcardno = value; }
        }
        public string Itemcode
        {
            get { return itemcode; }
            set { itemcode = value; }
        }
        public string Sziteminfo
        {
            get { return sziteminfo; }
            set { sziteminfo = value; }
        }
        public string Flag
        {
            get { return flag; }
            set { flag = value; }
        }
        public string Szbalance
        {
            get { return szbalance; }
            set { szbalance = value; }
        }
        public string Szrrn
        {
            get { return szrrn; }
            set { szrrn = value; }
        }
        public string Slocaldate
        {
            get { return slocaldate; }
            set { slocaldate = value; }
        }
        public string Slocaltime
        {
            get { return slocaltime; }
            set { slocaltime = value; }
        }
        public string Sexpire
        {
            get { return sexpire; }
            set { sexpire = value; }
        }
        public string Countitemstr
        {
            get { return countitemstr; }
            set { countitemstr = value; }
        }
        public string Proretailprice
        {
            get { return proretailprice; }
            set { proretailprice = value; }
        }
        public double Originalamount
        {
            get { return originalamount; }
            set { originalamount = value; }
        }
        public string Hasinventory
        {
            get { return hasinventory; }
            set { hasinventory = value; }
        }
        #endregion
    }

}
