/*
 * Holds one income statistics row together with the filters and paging used to request such rows:
 * store, pay type, date range, page number and skip count sit beside order, member and amount
 * fields. Every property simply stores and returns its value, and no amount is totalled or checked
 * here. Unlike MerCustomer and MerSaleReturn, this class keeps Currentpage and Skipnumber as ints,
 * so they default to 0 and need no parsing.
 */
using System;

namespace TalmeNo.Models
{
    public class ReportIncomeStatisticsInfo
    {
        string merid;

        public string Merid
        {
            get { return merid; }
            set { merid = value; }
        }
        string paytype;

        public string Paytype
        {
            get { return paytype; }
            set { paytype = value; }
        }
        /// <summary>
        /// Both paging values are independent ints. Nothing derives Skipnumber from Currentpage or
        /// rejects negative values.
        /// </summary>
        int currentpage;

        public int Currentpage
        {
            get { return currentpage; }
            set { currentpage = value; }
        }
        int skipnumber;

        public int Skipnumber
        {
            get { return skipnumber; }
            set { skipnumber = value; }
        }
        string storecode;

        public string Storecode
        {
            get { return storecode; }
            set { storecode = value; }
        }
        /// <summary>
        /// The name Typemthod is kept as written, so any code setting it must use that exact
        /// spelling.
        /// </summary>
        string typemthod;

        public string Typemthod
        {
            get { return typemthod; }
            set { typemthod = value; }
        }
        string clientuniquekey;

        public string Clientuniquekey
        {
            get { return clientuniquekey; }
            set { clientuniquekey = value; }
        }
        string ordercode;

        public string Ordercode
        {
            get { return ordercode; }
            set { ordercode = value; }
        }
        string storename;

        public string Storename
        {
            get { return storename; }
            set { storename = value; }
        }
        string membercode;

        public string Membercode
        {
            get { return membercode; }
            set { membercode = value; }
        }
        string truename;

        public string Truename
        {
            get { return truename; }
            set { truename = value; }
        }
        string levelname;

        public string Levelname
        {
            get { return levelname; }
            set { levelname = value; }
        }
        /// <summary>
        /// Sources and Source are two separate properties with separate fields, so writing one
        /// leaves the other unchanged.
        /// </summary>
        string sources;

        public string Sources
        {
            get { return sources; }
            set { sources = value; }
        }
        string source;

        public string Source
        {
            get { return source; }
            set { source = value; }
        }
        /// <summary>
        /// Orderamount and Actualamount are both stored doubles. The class does not compute one
        /// from the other or record the difference.
        /// </summary>
        double orderamount;

        public double Orderamount
        {
            get { return orderamount; }
            set { orderamount = value; }
        }
        double actualamount;

        public double Actualamount
        {
            get { return actualamount; }
            set { actualamount = value; }
        }
        /// <summary>
        /// The amounts here cover only card, cash, bank, score and other, a smaller set than
        /// MerTransactionRecord carries. Nothing checks that they add up to Actualamount.
        /// </summary>
        double cardamount;

        public double Cardamount
        {
            get { return cardamount; }
            set { cardamount = value; }
        }
        double cashamount;

        public double Cashamount
        {
            get { return cashamount; }
            set { cashamount = value; }
        }
        double bankamount;

        public double Bankamount
        {
            get { return bankamount; }
            set { bankamount = value; }
        }
        double scoreamount;

        public double Scoreamount
        {
            get { return scoreamount; }
            set { scoreamount = value; }
        }
        double otheramount;

        public double Otheramount
        {
            get { return otheramount; }
            set { otheramount = value; }
        }
        string username;

        public string Username
        {
            get { return username; }
            set { username = value; }
        }
        DateTime adddate;

        public DateTime Adddate
        {
            get { return adddate; }
            set { adddate = value; }
        }
        /// <summary>
        /// Startdate and Enddate default to DateTime.MinValue and are not checked against each
        /// other or against Adddate.
        /// </summary>
        DateTime startdate;

        public DateTime Startdate
        {
            get { return startdate; }
            set { startdate = value; }
        }
        DateTime enddate;

        public DateTime Enddate
        {
            get { return enddate; }
            set { enddate = value; }
        }
        string note;

        public string Note
        {
            get { return note; }
            set { note = value; }
        }
        
    }
}
