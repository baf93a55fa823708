/*
 * Records one count entry for a member: Countitemcode, RecordId, Membercode, product id and name,
 * a count, Usercode and TrueName, the store code and name, a note and timestamps. The class only
 * stores these values; nothing here changes a count held anywhere else.
 */
using System;
namespace TalmeNo.Models
{
    public class MerCountHistory
    {
        private int id;
        public int Id
        {
            get { return id; }
            set { id = value; }
        }
        private string countitemcode;
        /// <summary>
        /// Shares its name with the Countitemcode property of MerCountItems; this class does not
        /// check that the two match.
        /// </summary>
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
        private string recordid;
        /// <summary>
        /// RecordId is a string, unlike the integer Id above, and may be null or empty.
        /// </summary>
        public string RecordId
        {
            get { return recordid; }
            set { recordid = value; }
        }
        private string merid;
        public string Merid
        {
            get { return merid; }
            set { merid = value; }
        }
        private string membercode;
        public string Membercode
        {
            get { return membercode; }
            set { membercode = value; }
        }
        private string proid;
        public string Proid
        {
            get { return proid; }
            set { proid = value; }
        }
        private string productname;
        public string ProductName
        {
            get { return productname; }
            set { productname = value; }
        }
        private int count;
        /// <summary>
        /// Count is a plain int: negative or zero values are accepted and no total is kept.
        /// </summary>
        public int Count
        {
            get { return count; }
            set { count = value; }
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
        private string usercode;
        public string Usercode
        {
            get { return usercode; }
            set { usercode = value; }
        }
        private string truename;
        /// <summary>
        /// TrueName and the Usercode before it are independent strings.
        /// </summary>
        public string TrueName
        {
            get { return truename; }
            set { truename = value; }
        }
        private string storecode;
        /// <summary>
        /// The property names here are StoreCode and StoreName with capital C and N, while other
        /// models use Storecode; code that matches by property name must use this spelling.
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
        public MerCountHistory()
        {
        }
    }
}
