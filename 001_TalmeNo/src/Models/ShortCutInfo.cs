/*
 * Stores a Shortcut string with a Flag, a Note and key and date values as get/set properties with
 * no checks. Flag is text rather than bool, strings default to null, and both dates default to
 * DateTime.MinValue.
 */
using System;

namespace TalmeNo.Models
{
    public class ShortCutInfo
    {
        int id;

        public int Id
        {
            get { return id; }
            set { id = value; }
        }
        /// <summary>
        /// Any string is accepted, and no format or uniqueness is enforced for Shortcut here.
        /// </summary>
        string shortcut;

        public string Shortcut
        {
            get { return shortcut; }
            set { shortcut = value; }
        }
        string flag;

        public string Flag
        {
            get { return flag; }
            set { flag = value; }
        }
        string note;

        public string Note
        {
            get { return note; }
            set { note = value; }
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
    }
}
