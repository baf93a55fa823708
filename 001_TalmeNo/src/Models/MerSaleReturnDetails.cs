/*
 * Carries one line of a sale return (Proid, Proname, Units, Title, Quntity, Unitsprice, discount
 * values, Whcode and Whname) plus status, dates and keys, all as plain get/set properties with no
 * arithmetic. Srcode matches the property name on MerSaleReturn, but the class holds no reference
 * to a return, so linking lines to their header rests on callers. Salemoney is stored, not
 * computed: nothing here multiplies Quntity by Unitsprice or applies Discountrate or
 * Discountmoney.
 */
using System;

namespace TalmeNo.Models
{
    public class MerSaleReturnDetails
    {
       
        int id;

        public int ID
        {
            get { return id; }
            set { id = value; }
        }
        string merid;

        public string Merid
        {
            get { return merid; }
            set { merid = value; }
        }
        string srcode;

        public string Srcode
        {
            get { return srcode; }
            set { srcode = value; }
        }
        /// <summary>
        /// Srdcode and Srcode are distinct properties. Setting one does not touch the other, and
        /// neither is checked for uniqueness.
        /// </summary>
        string srdcode;

        public string Srdcode
        {
            get { return srdcode; }
            set { srdcode = value; }
        }
        string proid;

        public string Proid
        {
            get { return proid; }
            set { proid = value; }
        }
        string proname;

        public string Proname
        {
            get { return proname; }
            set { proname = value; }
        }
        string units;

        public string Units
        {
            get { return units; }
            set { units = value; }
        }
        string title;

        public string Title
        {
            get { return title; }
            set { title = value; }
        }
        /// <summary>
        /// This is an int, so it defaults to 0 and can't hold fractions; no sign check stops a
        /// negative count.
        /// </summary>
        int quntity;

        public int Quntity
        {
            get { return quntity; }
            set { quntity = value; }
        }
        /// <summary>
        /// Price and discount values are double, so they hold binary approximations of decimal
        /// amounts.
        /// </summary>
        double unitsprice;

        public double Unitsprice
        {
            get { return unitsprice; }
            set { unitsprice = value; }
        }

        double discountrate;

        public double Discountrate
        {
            get { return discountrate; }
            set { discountrate = value; }
        }

        double discountmoney;

        public double Discountmoney
        {
            get { return discountmoney; }
            set { discountmoney = value; }
        }

        double salemoney;

        public double Salemoney
        {
            get { return salemoney; }
            set { salemoney = value; }
        }

        /// <summary>
        /// Whcode and Whname are stored separately and can disagree, because neither is looked up
        /// from the other.
        /// </summary>
        string whcode;

        public string Whcode
        {
            get { return whcode; }
            set { whcode = value; }
        }
        string whname;

        public string Whname
        {
            get { return whname; }
            set { whname = value; }
        }
        string status;

        public string Status
        {
            get { return status; }
            set { status = value; }
        }
        string notes;

        public string Notes
        {
            get { return notes; }
            set { notes = value; }
        }
        /// <summary>
        /// Unset dates read as DateTime.MinValue, because DateTime can't be null.
        /// </summary>
        DateTime adddate;

        public DateTime Adddate
        {
            get { return adddate; }
            set { adddate = value; }
        }
        DateTime modifydate;

        public DateTime Modifydate
        {
            get { return modifydate; }
            set { modifydate = value; }
        }
        DateTime uploaddate;

        public DateTime Uploaddate
        {
            get { return uploaddate; }
            set { uploaddate = value; }
        }
        string clientuniquekey;

        public string Clientuniquekey
        {
            get { return clientuniquekey; }
            set { clientuniquekey = value; }
        }
        int orgid;

        public int Orgid
        {
            get { return orgid; }
            set { orgid = value; }
        }    
    }
}
