/*
 * Records one credit entry for a member and gift: Giftid and name, a credit value and amount,
 * member code, name and level, Creator and TrueName, store code and name, note and timestamps,
 * plus Currentpage, Skipnumber and Levelname strings. Each property is a bare accessor over a
 * private field with no checks or derived values.
 */
using System;
namespace TalmeNo.Models
{
    public class MerCreditInfo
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
        private string giftid;
        public string Giftid
        {
            get { return giftid; }
            set { giftid = value; }
        }
        private string giftname;
        public string Giftname
        {
            get { return giftname; }
            set { giftname = value; }
        }
        private double credit;
        /// <summary>
        /// Credit is a double and Amount an int; the class does not multiply them, so for example
        /// Credit 50 and Amount 2 do not yield a stored total of 100.
        /// </summary>
        public double Credit
        {
            get { return credit; }
            set { credit = value; }
        }
        private int amount;
        public int Amount
        {
            get { return amount; }
            set { amount = value; }
        }
        private DateTime adddate;
        public DateTime Adddate
        {
            get { return adddate; }
            set { adddate = value; }
        }
        private string note;
        public string Note
        {
            get { return note; }
            set { note = value; }
        }
        private string membercode;
        public string Membercode
        {
            get { return membercode; }
            set { membercode = value; }
        }
        private string membername;
        public string MemberName
        {
            get { return membername; }
            set { membername = value; }
        }
        private string memberlevel;
        /// <summary>
        /// MemberLevel and the Levelname property further down are separate strings; neither fills
        /// or checks the other.
        /// </summary>
        public string MemberLevel
        {
            get { return memberlevel; }
            set { memberlevel = value; }
        }
        private string creator;
        /// <summary>
        /// Creator and TrueName are independent strings; nothing ties a TrueName to a Creator
        /// value.
        /// </summary>
        public string Creator
        {
            get { return creator; }
            set { creator = value; }
        }
        private string truename;
        public string TrueName
        {
            get { return truename; }
            set { truename = value; }
        }
        private string storecode;
        /// <summary>
        /// Uses the capitalised StoreCode and StoreName spelling, as MerCountHistory does, not the
        /// Storecode form of other models.
        /// </summary>
        public string StoreCode
        {
            get { return storecode; }
            set { storecode = value; }
        }
        private string storename;
        public string StoreName
        {
            get { return storename; }
            set { storename = value; }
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

        private string currentpage;

        /// <summary>
        /// Currentpage and Skipnumber are strings with no parsing or range checks; non-numeric or
        /// empty text is stored as given.
        /// </summary>
        public string Currentpage
        {
            get { return currentpage; }
            set { currentpage = value; }
        }
        private string skipnumber;

        public string Skipnumber
        {
            get { return skipnumber; }
            set { skipnumber = value; }
        }


        private string levelname;

        public string Levelname
        {
            get { return levelname; }
            set { levelname = value; }
        }
        /// <summary>
        /// Empty constructor: Id, Orgid and Amount start at 0, Credit at 0.0, strings at null and
        /// dates at DateTime.MinValue.
        /// </summary>
        public MerCreditInfo()
        {
        }
    }
}
