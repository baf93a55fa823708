/*
 * Stores one gift sort entry as get/set properties backed by private fields, with no validation or
 * logic, so values come back exactly as set. Strings default to null, Id and Orgid to 0, and the
 * three dates to DateTime.MinValue. The key property is named Id here, while MerCustomer and
 * MerCustomerSort use ID.
 */
using System;

namespace TalmeNo.Models
{
    public class MerGiftSort
    {
        int id;

        public int Id
        {
            get { return id; }
            set { id = value; }
        }
        int orgid;

        public int Orgid
        {
            get { return orgid; }
            set { orgid = value; }
        }
        string merid;

        public string Merid
        {
            get { return merid; }
            set { merid = value; }
        }
        string sortcode;

        public string Sortcode
        {
            get { return sortcode; }
            set { sortcode = value; }
        }
        string sortname;

        public string Sortname
        {
            get { return sortname; }
            set { sortname = value; }
        }
        string description;

        public string Description
        {
            get { return description; }
            set { description = value; }
        }
        DateTime adddate;

        public DateTime Adddate
        {
            get { return adddate; }
            set { adddate = value; }
        }

        /// <summary>
        /// Note and Description are separate fields; setting one leaves the other unchanged.
        /// </summary>
        string note;

        public string Note
        {
            get { return note; }
            set { note = value; }
        }
        string status;

        public string Status
        {
            get { return status; }
            set { status = value; }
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
        /// Storecode has no link here to Orgid or Merid; nothing checks that they belong together.
        /// </summary>
        string storecode;

        public string Storecode
        {
            get { return storecode; }
            set { storecode = value; }
        }
        /// <summary>
        /// Flag is a free string, not a bool, so any value including null is accepted, and its
        /// meaning is left to callers.
        /// </summary>
        string flag;

        public string Flag
        {
            get { return flag; }
            set { flag = value; }
        }
    }
}
