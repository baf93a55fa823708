/*
 * Describes one store as a set of independently settable values: owner keys, contact and address
 * text, a picture held as bytes, and a group of credit and discount settings. Every property
 * passes straight through to its private field with no validation or conversion, so nothing checks
 * fields such as Parentid or Cmsmerid against other records. Apart from Id and Orgid (ints), the
 * two DateTime stamps and the byte array, every value is a string, including the coefficient and
 * rule settings, which callers must parse themselves.
 */
using System;

namespace TalmeNo.Models
{
    public class MerStorefront
    {
        #region Private Fields

        /// <summary>
        /// Id and Orgid default to 0 on a new instance.
        /// </summary>
        private int id;
        private int orgid;
        /// <summary>
        /// Storecode is a plain string; the class does not check that it is unique or non-empty.
        /// </summary>
        private string storecode;
        private string merid;
        private string username;
        private string storename;
        private string contacts;
        private string creator;
        private string phone;
        private string province;
        private string city;
        /// <summary>
        /// Bairro sits beside Province, City, Postcode and Address as a separate string, and the
        /// class never joins these into one address.
        /// </summary>
        private string bairro;
        private string postcode;
        /// <summary>
        /// Proishidden, Status, Enabletype and Flag are strings rather than bools or enums, so
        /// callers must agree on the exact text they compare against, and each may be null on a new
        /// instance.
        /// </summary>
        private string proishidden;
        private string image;
        private string address;
        private string note;
        private string status;
        private string enabletype;
        /// <summary>
        /// memGradeCredit through storeDiscountCoef are stored as text. A caller that needs a
        /// number must parse them, and a null or unparsable value is not caught here.
        /// </summary>
        private string memGradeCredit;
        private string memGradeDiscount;
        private string procredit;
        private string prodiscount;
        /// <summary>
        /// Timerules and Singlerules are opaque strings; the class imposes and checks no structure
        /// on them.
        /// </summary>
        private string timerules;
        private string singlerules;
        private string memBirthdayCreditCoef;
        private string memBirthdayDiscountCoef;
        private string storeCreditCoef;
        private string storeDiscountCoef;
        /// <summary>
        /// The two DateTime stamps default to DateTime.MinValue. Unlike MerRole and MerStaffPost,
        /// this type has no Adddate.
        /// </summary>
        private DateTime modifydate;
        private DateTime uploaddate;
        private string clientuniquekey;
        /// <summary>
        /// SPicture stores and returns the array reference itself, so changing the bytes of an
        /// array that was passed in or read back also changes what this object holds.
        /// </summary>
        private byte[] spicture;
        private string parentid;
        /// <summary>
        /// Cmsmerid is a separate string from Merid, and the class does not keep the two in step.
        /// </summary>
        private string cmsmerid;
        private string flag;
        private string cname;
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
        public string Storecode
        {
            get { return storecode; }
            set { storecode = value; }
        }
        public string Merid
        {
            get { return merid; }
            set { merid = value; }
        }
        public string Username
        {
            get { return username; }
            set { username = value; }
        }
        public string Storename
        {
            get { return storename; }
            set { storename = value; }
        }
        public string Contacts
        {
            get { return contacts; }
            set { contacts = value; }
        }
        public string Creator
        {
            get { return creator; }
            set { creator = value; }
        }
        public string Phone
        {
            get { return phone; }
            set { phone = value; }
        }
        public string Province
        {
            get { return province; }
            set { province = value; }
        }
        public string City
        {
            get { return city; }
            set { city = value; }
        }
        public string Bairro
        {
            get { return bairro; }
            set { bairro = value; }
        }
        public string Postcode
        {
            get { return postcode; }
            set { postcode = value; }
        }
        public string Proishidden
        {
            get { return proishidden; }
            set { proishidden = value; }
        }
        public string Image
        {
            get { return image; }
            set { image = value; }
        }
        public string Address
        {
            get { return address; }
            set { address = value; }
        }
        public string Note
        {
            get { return note; }
            set { note = value; }
        }
        public string Status
        {
            get { return status; }
            set { status = value; }
        }
        public string Enabletype
        {
            get { return enabletype; }
            set { enabletype = value; }
        }
        public string MemGradeCredit
        {
            get { return memGradeCredit; }
            set { memGradeCredit = value; }
        }
        public string MemGradeDiscount
        {
            get { return memGradeDiscount; }
            set { memGradeDiscount = value; }
        }
        public string Procredit
        {
            get { return procredit; }
            set { procredit = value; }
        }
        public string Prodiscount
        {
            get { return prodiscount; }
            set { prodiscount = value; }
        }
        public string Timerules
        {
            get { return timerules; }
            set { timerules = value; }
        }
        public string Singlerules
        {
            get { return singlerules; }
            set { singlerules = value; }
        }
        public string MemBirthdayCreditCoef
        {
            get { return memBirthdayCreditCoef; }
            set { memBirthdayCreditCoef = value; }
        }
        public string MemBirthdayDiscountCoef
        {
            get { return memBirthdayDiscountCoef; }
            set { memBirthdayDiscountCoef = value; }
        }
        public string StoreCreditCoef
        {
            get { return storeCreditCoef; }
            set { storeCreditCoef = value; }
        }
        public string StoreDiscountCoef
        {
            get { return storeDiscountCoef; }
            set { storeDiscountCoef = value; }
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
        public byte[] SPicture
        {
            get { return spicture; }
            set { spicture = value; }
        }
        public string Parentid
        {
            get { return parentid; }
            set { parentid = value; }
        }
        public string Cmsmerid
        {
            get { return cmsmerid; }
            set { cmsmerid = value; }
        }
        public string Flag
        {
            get { return flag; }
            set { flag = value; }
        }
        public string Cname
        {
            get { return cname; }
            set { cname = value; }
        }
        #endregion
    }

}
