/*
 * Defines one charging rule for a product under an Orgid and Merid: Chcode, Proid, billing cycle,
 * retail price, status and notes, plus Isfull, Enablescore and Enablediscount stored as strings
 * rather than bool, and the usual added, modified and uploaded timestamps with Clientuniquekey.
 */
using System;
namespace TalmeNo.Models
{
    public class MerChargingRule
    {
        private int id;
        public int Id
        {
            get { return id; }
            set { id = value; }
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
        private string chcode;
        public string Chcode
        {
            get { return chcode; }
            set { chcode = value; }
        }
        private string proid;
        public string Proid
        {
            get { return proid; }
            set { proid = value; }
        }
        private string billingcycle;
        /// <summary>
        /// Billingcycle is a string, so the class neither parses a period from it nor rejects
        /// unknown values.
        /// </summary>
        public string Billingcycle
        {
            get { return billingcycle; }
            set { billingcycle = value; }
        }
        private string isfull;
        /// <summary>
        /// A string rather than bool: any text, including null, is accepted, and callers decide
        /// which values count as set.
        /// </summary>
        public string Isfull
        {
            get { return isfull; }
            set { isfull = value; }
        }
        private string note;
        public string Note
        {
            get { return note; }
            set { note = value; }
        }
        private double proretailprice;
        /// <summary>
        /// Stored as double, so decimal prices are binary approximations; for example 0.1 + 0.2
        /// gives 0.30000000000000004, which matters for exact comparison or rounding to cents.
        /// </summary>
        public double Proretailprice
        {
            get { return proretailprice; }
            set { proretailprice = value; }
        }
        private string status;
        public string Status
        {
            get { return status; }
            set { status = value; }
        }
        private DateTime adddate;
        public DateTime Adddate
        {
            get { return adddate; }
            set { adddate = value; }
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
        private string enablescore;

        /// <summary>
        /// Enablescore and Enablediscount follow the same string-flag pattern as Isfull and read
        /// null until assigned.
        /// </summary>
        public string Enablescore
        {
            get { return enablescore; }
            set { enablescore = value; }
        }


        private string enablediscount;

        public string Enablediscount
        {
            get { return enablediscount; }
            set { enablediscount = value; }
        }

        public MerChargingRule()
        {
        }
    }
}
