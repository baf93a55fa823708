/*
 * Describes one sale return as a mutable record: header fields, totals held as double, payment
 * text, paging values and member names, each a property over its own private field with no logic.
 * No detail lines are held as objects; the only place for them is the single string
 * Mersalereturndetailsstr, whose format isn't defined in this class. MerSaleReturnDetails also
 * carries a Srcode property, but nothing here keeps a return and its details consistent, and no
 * total is computed from anything else.
 */
using System;

namespace TalmeNo.Models
{
    public class MerSaleReturn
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
        string socode;

        public string Socode
        {
            get { return socode; }
            set { socode = value; }
        }
        string cuscode;

        public string Cuscode
        {
            get { return cuscode; }
            set { cuscode = value; }
        }
        string cusname;

        public string Cusname
        {
            get { return cusname; }
            set { cusname = value; }
        }
        /// <summary>
        /// This is an int, so fractional quantities can't be held, and nothing here sums detail
        /// quantities into it.
        /// </summary>
        int totalquntity;

        public int Totalquntity
        {
            get { return totalquntity; }
            set { totalquntity = value; }
        }

        /// <summary>
        /// The money values are double, so amounts such as 0.1 are stored as binary approximations,
        /// and sums of them may differ slightly from decimal arithmetic.
        /// </summary>
        double totaldiscountmoney;

        public double Totaldiscountmoney
        {
            get { return totaldiscountmoney; }
            set { totaldiscountmoney = value; }
        }

        double totalmoney;

        public double Totalmoney
        {
            get { return totalmoney; }
            set { totalmoney = value; }
        }

        double paymoney;

        public double Paymoney
        {
            get { return paymoney; }
            set { paymoney = value; }
        }

        /// <summary>
        /// No range is enforced, so a rate of any sign or size is kept as given. No money field is
        /// derived from it here.
        /// </summary>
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
        double discountedmoney;

        public double Discountedmoney
        {
            get { return discountedmoney; }
            set { discountedmoney = value; }
        }
        /// <summary>
        /// Payment is free text and is not checked against Paymoney or any other amount.
        /// </summary>
        string payment;

        public string Payment
        {
            get { return payment; }
            set { payment = value; }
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
        string creator;

        public string Creator
        {
            get { return creator; }
            set { creator = value; }
        }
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
        /// <summary>
        /// Holds detail data as one string rather than a list of MerSaleReturnDetails, so the code
        /// that writes it and the code that reads it back must agree on its layout.
        /// </summary>
        string mersalereturndetailsstr;

        public string Mersalereturndetailsstr
        {
            get { return mersalereturndetailsstr; }
            set { mersalereturndetailsstr = value; }
        }
       
        /// <summary>
        /// Paging values are strings here, as in MerCustomer, whereas ReportIncomeStatisticsInfo
        /// keeps them as int.
        /// </summary>
        string currentpage;

        public string Currentpage
        {
            get { return currentpage; }
            set { currentpage = value; }
        }
        string skipnumber;

        public string Skipnumber
        {
            get { return skipnumber; }
            set { skipnumber = value; }
        }
        /// <summary>
        /// Truename, Membername and Membercode are kept alongside Cuscode and Cusname, and none of
        /// them is filled from another.
        /// </summary>
        string truename;

        public string Truename
        {
            get { return truename; }
            set { truename = value; }
        }
        string membername;

        public string Membername
        {
            get { return membername; }
            set { membername = value; }
        }
        string membercode;

        public string Membercode
        {
            get { return membercode; }
            set { membercode = value; }
        }
        string storecode;

        public string Storecode
        {
            get { return storecode; }
            set { storecode = value; }
        }
    }
}
