/*
 * Holds one post record as twelve private fields behind plain get/set properties with no logic, so
 * values round-trip exactly as assigned. It has the same Id, Orgid, Merid, Adddate, Modifydate,
 * Uploaddate and Clientuniquekey members as MerRole, but no Storecode or Flag.
 */
using System;

namespace TalmeNo.Models
{
    public class MerStaffPost
    {
        #region Private Fields

        private int id;
        private int orgid;
        private string merid;
        private string postcode;
        private string postname;
        /// <summary>
        /// Postorder is an int that starts at 0 and accepts any value, including negatives and
        /// duplicates, because the setter checks nothing.
        /// </summary>
        private int postorder;
        private DateTime adddate;
        private string note;
        /// <summary>
        /// Status is a free string rather than an enum, so any value can be stored, null included.
        /// </summary>
        private string status;
        /// <summary>
        /// Modifydate and Uploaddate are DateTime values and read as DateTime.MinValue until
        /// assigned.
        /// </summary>
        private DateTime modifydate;
        private DateTime uploaddate;
        private string clientuniquekey;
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
        public string Merid
        {
            get { return merid; }
            set { merid = value; }
        }
        public string Postcode
        {
            get { return postcode; }
            set { postcode = value; }
        }
        public string Postname
        {
            get { return postname; }
            set { postname = value; }
        }
        public int Postorder
        {
            get { return postorder; }
            set { postorder = value; }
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
        #endregion

    }

}
