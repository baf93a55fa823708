/*
 * Holds one record that combines member, product, time-span and payment values as plain fields
 * behind direct getters and setters with no logic. Starttime and Endtime are stored independently,
 * so the class neither checks their order nor derives a duration, and Sumcash is not computed from
 * the payment doubles or from Proretailprice. Sumscore, Totalscore and Amount are strings, and
 * Proretailprice is a double here but a string in MerStaffCount, so copying data between these
 * types needs conversions.
 */
using System;

namespace TalmeNo.Models
{
    public class MerTimeHistory
    {
        #region Private Fields

        private int id;
        private int orgid;
        private string merid;
        private string hcode;
        private string membercode;
        private string proid;
        private double sumcash;
        /// <summary>
        /// Starttime and Endtime default to DateTime.MinValue. Subtracting them on a fresh instance
        /// gives a zero TimeSpan, and if only Starttime is set, Endtime minus Starttime is
        /// negative.
        /// </summary>
        private DateTime starttime;
        private DateTime endtime;
        /// <summary>
        /// State is a free string, and the class keeps no list of allowed values or transitions.
        /// This type uses State where MerRole and MerStaffPost use Status, so mapping between them
        /// by name does not line up.
        /// </summary>
        private string state;
        private string usercode;
        private string note;
        /// <summary>
        /// Mid is an int separate from Id; both default to 0 and neither is checked against the
        /// other.
        /// </summary>
        private int mid;
        private string username;
        private string truename;
        /// <summary>
        /// Proretailprice, Sumcash and the payment doubles are not linked. For example, setting
        /// Cashamount to 20 and Cardamount to 10 leaves Sumcash at whatever it was set to, not 30.
        /// </summary>
        private double proretailprice;
        private string proname;
        private double cardamount;
        private double cashamount;
        private double bankamount;
        private double scoreamount;
        private double hongbaoamount;
        private double checkamount;
        /// <summary>
        /// ScorePayScore keeps the same capitalised property name and double type as in
        /// MerStaffCount, so the two types can be paired on this member by name.
        /// </summary>
        private double scorepayscore;
        private double otheramount;
        private string creator;
        private DateTime adddate;
        private string bankcardno;
        private string storecode;
        /// <summary>
        /// Timecredit is a double and does not depend on Sumscore or Totalscore, which are strings;
        /// none of them is recalculated from another.
        /// </summary>
        private double timecredit;
        private DateTime modifydate;
        private DateTime uploaddate;
        private string clientuniquekey;
        private string sumscore;
        private string totalscore;
        private string szcardno;
        /// <summary>
        /// Szcardno, Szcardtrk2 and Szpasswd match same-named string members of MerStaffCount and
        /// are stored and returned exactly as given.
        /// </summary>
        private string szcardtrk2;
        private string szpasswd;
        /// <summary>
        /// Billingcycle and Amount are strings, so any arithmetic with the double amounts above
        /// needs a parse first, and both return null on a fresh instance.
        /// </summary>
        private string billingcycle;
        private string amount;
        #endregion
        #region Public Properties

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
        public string Hcode
        {
            get { return hcode; }
            set { hcode = value; }
        }
        public string Membercode
        {
            get { return membercode; }
            set { membercode = value; }
        }
        public string Proid
        {
            get { return proid; }
            set { proid = value; }
        }
        public double Sumcash
        {
            get { return sumcash; }
            set { sumcash = value; }
        }
        public DateTime Starttime
        {
            get { return starttime; }
            set { starttime = value; }
        }
        public DateTime Endtime
        {
            get { return endtime; }
            set { endtime = value; }
        }
        public string State
        {
            get { return state; }
            set { state = value; }
        }
        public string Usercode
        {
            get { return usercode; }
            set { usercode = value; }
        }
        public string Note
        {
            get { return note; }
            set { note = value; }
        }
        public int Mid
        {
            get { return mid; }
            set { mid = value; }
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
        public double Proretailprice
        {
            get { return proretailprice; }
            set { proretailprice = value; }
        }
        public string Proname
        {
            get { return proname; }
            set { proname = value; }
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
        public double Timecredit
        {
            get { return timecredit; }
            set { timecredit = value; }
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
        public string Sumscore
        {
            get { return sumscore; }
            set { sumscore = value; }
        }
        public string Totalscore
        {
            get { return totalscore; }
            set { totalscore = value; }
        }
        public string Szcardno
        {
            get { return szcardno; }
            set { szcardno = value; }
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
        public string Billingcycle
        {
            get { return billingcycle; }
            set { billingcycle = value; }
        }
        public string Amount
        {
            get { return amount; }
            set { amount = value; }
        }
        #endregion
    }

}
