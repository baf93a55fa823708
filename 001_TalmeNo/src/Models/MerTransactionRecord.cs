/*
 * Records one transaction as a mutable set of values: order keys, member and store names, a total
 * Amount and Credit, and amounts split by payment channel. Every property only stores and returns
 * its value. Nothing adds up the channel amounts, compares them with Amount, or derives
 * Refundableamount or Refundablecredit. Most properties use a private backing field, while
 * tableNum and alipayaccount are auto-properties with lower-case names. Numeric text and numbers
 * are mixed: Money and the refundable values are strings, while Amount, Credit and the channel
 * amounts are double.
 */
using System;

namespace TalmeNo.Models
{
    public class MerTransactionRecord
    {

        /// <summary>
        /// This is an auto-property with no named backing field in this class, and it is null until
        /// set.
        /// </summary>
        public string tableNum { get; set; }
        string orderid;

        public string OrderId
        {
            get { return orderid; }
            set { orderid = value; }
        }
        int orgid;

        public int Orgid
        {
            get { return orgid; }
            set { orgid = value; }
        }
        /// <summary>
        /// Originalorder is kept next to OrderId as a separate string, and no check ties the two
        /// together.
        /// </summary>
        string originalorder;

        public string Originalorder
        {
            get { return originalorder; }
            set { originalorder = value; }
        }
        string consumetype;

        public string ConsumeType
        {
            get { return consumetype; }
            set { consumetype = value; }
        }
        /// <summary>
        /// Money is text while Amount is double, and the two are neither converted nor kept in
        /// step.
        /// </summary>
        string money;

        public string Money
        {
            get { return money; }
            set { money = value; }
        }
        double amount;

        public double Amount
        {
            get { return amount; }
            set { amount = value; }
        }
        double credit;

        public double Credit
        {
            get { return credit; }
            set { credit = value; }
        }
        DateTime adddate;

        public DateTime AddDate
        {
            get { return adddate; }
            set { adddate = value; }
        }
        /// <summary>
        /// Startdate and Enddate are plain DateTime values that both default to DateTime.MinValue.
        /// Nothing checks that the start falls before the end.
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
        string storename;

        public string StoreName
        {
            get { return storename; }
            set { storename = value; }
        }
        string operateman;

        public string Operateman
        {
            get { return operateman; }
            set { operateman = value; }
        }
        string username;

        public string UserName
        {
            get { return username; }
            set { username = value; }
        }
        string truename;

        public string Truename
        {
            get { return truename; }
            set { truename = value; }
        }
        string note;

        public string Note
        {
            get { return note; }
            set { note = value; }
        }
        string merid;

        public string MerId
        {
            get { return merid; }
            set { merid = value; }
        }
        /// <summary>
        /// MemberId is an int that defaults to 0, and MemberCode is a separate string; either may
        /// be set without the other.
        /// </summary>
        int memberid;

        public int MemberId
        {
            get { return memberid; }
            set { memberid = value; }
        }
        string membercode;

        public string MemberCode
        {
            get { return membercode; }
            set { membercode = value; }
        }
        /// <summary>
        /// The private field keeps an underscore while the public property does not. It holds a
        /// string that is not parsed here.
        /// </summary>
        string refundable_amount;

        public string Refundableamount
        {
            get { return refundable_amount; }
            set { refundable_amount = value; }
        }
        string refundable_credit;

        public string Refundablecredit
        {
            get { return refundable_credit; }
            set { refundable_credit = value; }
        }
        string membername;

        public string Membername
        {
            get { return membername; }
            set { membername = value; }
        }
        string memberlevelcode;

        public string MemberLevelcode
        {
            get { return memberlevelcode; }
            set { memberlevelcode = value; }
        }
        string memberlevelname;

        public string Memberlevelname
        {
            get { return memberlevelname; }
            set { memberlevelname = value; }
        }
        /// <summary>
        /// Payment is free text and isn't matched to the channel amounts below, so a record may
        /// name one method while several amounts are non-zero.
        /// </summary>
        string payment;

        public string Payment
        {
            get { return payment; }
            set { payment = value; }
        }
        /// <summary>
        /// Each channel amount is a separate double that defaults to 0. For example, Cashamount 30
        /// and Cardamount 70 are stored as given, and no code here checks that they total Amount.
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
        double alipayamount;

        public double Alipayamount
        {
            get { return alipayamount; }
            set { alipayamount = value; }
        }

        /// <summary>
        /// Alipayamount and this string are independent; setting one never sets the other.
        /// </summary>
        public string alipayaccount { get; set; }
        double weixinamount;

        public double Weixinamount
        {
            get { return weixinamount; }
            set { weixinamount = value; }
        }
        double tenpayamount;

        public double Tenpayamount
        {
            get { return tenpayamount; }
            set { tenpayamount = value; }
        }
        double bankamount;

        public double Bankamount
        {
            get { return bankamount; }
            set { bankamount = value; }
        }
        double checkamount;

        public double Checkamount
        {
            get { return checkamount; }
            set { checkamount = value; }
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
        /// <summary>
        /// Creator and Operateman are separate strings, and nothing here fills one from the other.
        /// </summary>
        string creator;

        public string Creator
        {
            get { return creator; }
            set { creator = value; }
        }    

    }
}
