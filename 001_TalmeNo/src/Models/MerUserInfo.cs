/*
 * Holds one user record as plain fields behind direct getters and setters, with no checks and no
 * conversions. Besides user, contact, store and role data, it carries Topnum, Sqlstr, Currentpage
 * and Skipnumber, which it stores like any other property and never interprets.
 */
using System;

namespace TalmeNo.Models
{
    public class MerUserInfo
    {
        #region Private Fields

        private int id;
        /// <summary>
        /// Clientaccess is a plain string, and this class does not tie it to Licensekey or to any
        /// other field.
        /// </summary>
        private string clientaccess;
        private int orgid;
        private string merid;
        private string username;
        private string creator;
        /// <summary>
        /// Password and PWD are two properties over two separate fields, so setting one leaves the
        /// other unchanged. Code that reads one must not assume the other was filled.
        /// </summary>
        private string password;
        private string truename;
        private string phone;
        private string mobile;
        private string profession;
        private string address;
        private string postcode;
        private DateTime adddate;
        private string note;
        private string status;
        private string storecode;
        private string storename;
        private string rolecode;
        /// <summary>
        /// The property for this field is spelled RoleName, while MerRole spells it Rolename. A
        /// case-sensitive match by name therefore does not pair the two, though Rolecode matches in
        /// both.
        /// </summary>
        private string rolename;
        private string licensekey;
        /// <summary>
        /// Topnum is an int that defaults to 0, while Currentpage and Skipnumber are strings.
        /// Combining them in arithmetic means parsing the strings first; for example, Currentpage
        /// "3" must be parsed to 3 before use.
        /// </summary>
        private int topnum;
        /// <summary>
        /// Sqlstr is held as ordinary text and returned unchanged; the class does not build, check
        /// or run it.
        /// </summary>
        private string sqlstr;
		/// <summary>
		/// Adddate, Modifydate and Uploaddate read as DateTime.MinValue until they are assigned.
		/// </summary>
		private DateTime modifydate;
        private DateTime uploaddate;
        private string clientuniquekey;
        private string flag;
        private string currentpage;
        private string skipnumber;
        private string pwd;
        #endregion
        #region Public Properties

        public int Id
        {
            get { return id; }
            set { id = value; }
        }
        public string Clientaccess
        {
            get { return clientaccess; }
            set { clientaccess = value; }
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
        public string Username
        {
            get { return username; }
            set { username = value; }
        }
        public string Creator
        {
            get { return creator; }
            set { creator = value; }
        }
        public string Password
        {
            get { return password; }
            set { password = value; }
        }
        public string Truename
        {
            get { return truename; }
            set { truename = value; }
        }
        public string Phone
        {
            get { return phone; }
            set { phone = value; }
        }
        public string Mobile
        {
            get { return mobile; }
            set { mobile = value; }
        }
        public string Profession
        {
            get { return profession; }
            set { profession = value; }
        }
        public string Address
        {
            get { return address; }
            set { address = value; }
        }
        public string Postcode
        {
            get { return postcode; }
            set { postcode = value; }
        }
        public DateTime Adddate
        {
            get { return adddate; }
            set { adddate = value; }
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
        public string Storecode
        {
            get { return storecode; }
            set { storecode = value; }
        }
        public string Storename
        {
            get { return storename; }
            set { storename = value; }
        }
        public string Rolecode
        {
            get { return rolecode; }
            set { rolecode = value; }
        }
        public string RoleName
        {
            get { return rolename; }
            set { rolename = value; }
        }
        public string Licensekey
        {
            get { return licensekey; }
            set { licensekey = value; }
        }
        public int Topnum
        {
            get { return topnum; }
            set { topnum = value; }
        }
        public string Sqlstr
        {
            get { return sqlstr; }
            set { sqlstr = value; }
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
        public string Flag
        {
            get { return flag; }
            set { flag = value; }
        }
        public string Currentpage
        {
            get { return currentpage; }
            set { currentpage = value; }
        }
        public string Skipnumber
        {
            get { return skipnumber; }
            set { skipnumber = value; }
        }
        /// <summary>
        /// PWD uses an all-capital property name over the field pwd, so reflection or binding by
        /// exact name must use PWD.
        /// </summary>
        public string PWD
        {
            get { return pwd; }
            set { pwd = value; }
        }
        #endregion

    }

}
