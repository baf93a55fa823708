/*
 * Holds one count item: Countitemcode and Countcode, Proid and Proname, remaining and recharge
 * counts, cash and credit amounts, a validity string, note, store code, Countitemstr and the
 * shared timestamps. Every member is stored as assigned; the class itself derives or updates no
 * count or amount.
 */
using System;
namespace TalmeNo.Models
{
    public class MerCountItems
    {
        private int id;
        public int Id
        {
            get { return id; }
            set { id = value; }
        }
        private string countitemcode;
        public string Countitemcode
        {
            get { return countitemcode; }
            set { countitemcode = value; }
        }
        private int orgid;
        public int Orgid
        {
            get { return orgid; }
            set { orgid = value; }
        }
        private string merid;
        public string Merid
        {
            get { return merid; }
            set { merid = value; }
        }
        private string countcode;
        public string Countcode
        {
            get { return countcode; }
            set { countcode = value; }
        }
        private string proid;
        public string Proid
        {
            get { return proid; }
            set { proid = value; }
        }
        private int remaincount;
        /// <summary>
        /// Remaincount and Rechargecount are separate ints; for example, setting Rechargecount to
        /// 10 leaves Remaincount unchanged, so no running balance is kept here.
        /// </summary>
        public int Remaincount
        {
            get { return remaincount; }
            set { remaincount = value; }
        }
        private int rechargecount;
        public int Rechargecount
        {
            get { return rechargecount; }
            set { rechargecount = value; }
        }
        private DateTime adddate;
        public DateTime Adddate
        {
            get { return adddate; }
            set { adddate = value; }
        }
        private double cash;
        /// <summary>
        /// Cash and Credit are doubles, so amounts like 0.1 are binary approximations and sums can
        /// drift by tiny fractions.
        /// </summary>
        public double Cash
        {
            get { return cash; }
            set { cash = value; }
        }
        private double credit;
        public double Credit
        {
            get { return credit; }
            set { credit = value; }
        }
        private string validity;
        /// <summary>
        /// Validity is a string, not a DateTime or span, so it is never parsed or compared as a
        /// date here.
        /// </summary>
        public string Validity
        {
            get { return validity; }
            set { validity = value; }
        }
        private string note;
        public string Note
        {
            get { return note; }
            set { note = value; }
        }
        private string proname;
        public string Proname
        {
            get { return proname; }
            set { proname = value; }
        }
        private DateTime modifydate;
        public DateTime Modifydate
        {
            get { return modifydate; }
            set { modifydate = value; }
        }
        private DateTime uploaddate;
        public DateTime Uploaddate
        {
            get { return uploaddate; }
            set { uploaddate = value; }
        }
        private string clientuniquekey;
        public string Clientuniquekey
        {
            get { return clientuniquekey; }
            set { clientuniquekey = value; }
        }
        private string storecode;
        public string Storecode
        {
            get { return storecode; }
            set { storecode = value; }
        }
        private string countitemstr;
        /// <summary>
        /// Countitemstr is a separate string from Countitemcode; nothing here builds it from other
        /// fields.
        /// </summary>
        public string Countitemstr
        {
            get { return countitemstr; }
            set { countitemstr = value; }
        }
        /// <summary>
        /// An empty constructor: every int and double starts at 0, strings at null and dates at
        /// DateTime.MinValue.
        /// </summary>
        public MerCountItems()
        {

        }

    }
}
