/*
 * Holds one role record as a mutable bag of values: each public property reads and writes its own
 * private field with no checks, conversion or side effects, so whatever a caller stores is
 * returned unchanged. Keys such as Orgid, Merid, Storecode and Clientuniquekey sit beside the role
 * data and three timestamps, and nothing here ties them together, so keeping them consistent is up
 * to the code that fills the object.
 */
using System;

namespace TalmeNo.Models
{
    public class MerRole
    {
        #region Private Fields
        /// <summary>
        /// Id and Orgid are ints and start at 0 on a new instance, so a stored 0 and an unset value
        /// look the same; the class does not tell them apart.
        /// </summary>
        private int id;

        private int orgid;

        private string rolecode;

        private string merid;

        private string rolename;

        private int roleorder;

        /// <summary>
        /// The three DateTime fields read as DateTime.MinValue until set, because DateTime is a
        /// value type and cannot be null.
        /// </summary>
        private DateTime adddate;

        private string note;

        private string status;

        private DateTime modifydate;

        private DateTime uploaddate;

        private string clientuniquekey;

        private string storecode;

        private string storename;

        /// <summary>
        /// Promissioncodestr is kept as one opaque string; the class neither splits nor checks it.
        /// </summary>
        private string promissioncodestr;

        private string flag;
        #endregion

        #region Public Properties
        public int Id
        {
            get { return this.id; }
            set { this.id = value; }
        }
        public int Orgid
        {
            get { return this.orgid; }
            set { this.orgid = value; }
        }
        public string Rolecode
        {
            get { return this.rolecode; }
            set { this.rolecode = value; }
        }
        public string Merid
        {
            get { return this.merid; }
            set { this.merid = value; }
        }
        public string Rolename
        {
            get { return this.rolename; }
            set { this.rolename = value; }
        }
        public int Roleorder
        {
            get { return this.roleorder; }
            set { this.roleorder = value; }
        }
        public DateTime Adddate
        {
            get { return this.adddate; }
            set { this.adddate = value; }
        }
        public string Note
        {
            get { return this.note; }
            set { this.note = value; }
        }
        public string Status
        {
            get { return this.status; }
            set { this.status = value; }
        }
        public DateTime Modifydate
        {
            get { return this.modifydate; }
            set { this.modifydate = value; }
        }
        public DateTime Uploaddate
        {
            get { return this.uploaddate; }
            set { this.uploaddate = value; }
        }
        public string Clientuniquekey
        {
            get { return this.clientuniquekey; }
            set { this.clientuniquekey = value; }
        }
        public string Storecode
        {
            get { return this.storecode; }
            set { this.storecode = value; }
        }
        public string Storename
        {
            get { return this.storename; }
            set { this.storename = value; }
        }
        public string Promissioncodestr
        {
            get { return this.promissioncodestr; }
            set { this.promissioncodestr = value; }
        }
		public string Flag
        {
            get { return this.flag; }
            set { this.flag = value; }
        }
		#endregion
	}

}
