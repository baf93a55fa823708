/*
 * Models one login event: who logged in, under which Orgid and Merid, with what login type, when,
 * and an optional note, plus modify and upload timestamps and Clientuniquekey.
 */
using System;
namespace TalmeNo.Models
{
    public class LoginLogInfo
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
        private string logintype;
        /// <summary>
        /// The login type is free text; no set of allowed values is enforced here.
        /// </summary>
        public string LoginType
        {
            get { return logintype; }
            set { logintype = value; }
        }
        private string username;
        public string Username
        {
            get { return username; }
            set { username = value; }
        }
        private DateTime logindate;
        /// <summary>
        /// A DateTime value type: an unassigned instance reports DateTime.MinValue rather than
        /// null, and this class sets or converts no time zone kind.
        /// </summary>
        public DateTime LoginDate
        {
            get { return logindate; }
            set { logindate = value; }
        }
        private string note;
        public string Note
        {
            get { return note; }
            set { note = value; }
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
        /// <summary>
        /// Stored as given; the class neither generates this key nor checks it.
        /// </summary>
        public string Clientuniquekey
        {
            get { return clientuniquekey; }
            set { clientuniquekey = value; }
        }
        public LoginLogInfo()
        {
        }
    }
}
