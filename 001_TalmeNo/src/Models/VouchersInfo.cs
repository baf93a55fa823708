/*
 * Holds one voucher record as a plain data object: the merchant and store, the member by code,
 * username, card number and mobile, a random code, a note, an order id and who created it. The
 * class has no access modifier, so only code in the same assembly can use it, and every property
 * simply reads and writes its backing field.
 */
namespace TalmeNo.Models
{
    class VouchersInfo
    {
        private int id;

        public int Id
        {
            get { return id; }
            set { id = value; }
        }
        private string merid;

        public string Merid
        {
            get { return merid; }
            set { merid = value; }
        }
        private string storecode;

        public string Storecode
        {
            get { return storecode; }
            set { storecode = value; }
        }
        private string membercode;

        public string Membercode
        {
            get { return membercode; }
            set { membercode = value; }
        }

   
        /// <summary>
        /// This field is public while the other fields here are private, so callers can change it
        /// directly or through Username, and both reach the same storage.
        /// </summary>
        public string username;

        public string Username
        {
            get { return username; }
            set { username = value; }
        }
        private string turename;

        public string Turename
        {
            get { return turename; }
            set { turename = value; }
        }
        private string cardno;

        public string Cardno
        {
            get { return cardno; }
            set { cardno = value; }
        }
        private string mobile;

        public string Mobile
        {
            get { return mobile; }
            set { mobile = value; }
        }
        /// <summary>
        /// VouchersInfoDetail also has Randomcode, along with Merid, Storecode and Membercode.
        /// </summary>
        private string randomcode;

        public string Randomcode
        {
            get { return randomcode; }
            set { randomcode = value; }
        }
        private string note;

        public string Note
        {
            get { return note; }
            set { note = value; }
        }
        private string orderid;

        public string Orderid
        {
            get { return orderid; }
            set { orderid = value; }
        }
        private string creator;

        public string Creator
        {
            get { return creator; }
            set { creator = value; }
        }
    }
}
