/*
 * Holds one customer sort entry as plain get/set properties over private fields, with no checks.
 * Its Cussortcode and Cussortname are the same names that a MerCustomer carries as copies.
 */
using System;

namespace TalmeNo.Models
{
    public class MerCustomerSort
    {
        int id;

        public int ID
        {
            get { return id; }
            set { id = value; }
        }
        string merid;

        public string Merid
        {
            get { return merid; }
            set { merid = value; }
        }
        string cussortcode;

        public string Cussortcode
        {
            get { return cussortcode; }
            set { cussortcode = value; }
        }
        string cussortname;

        public string Cussortname
        {
            get { return cussortname; }
            set { cussortname = value; }
        }
        /// <summary>
        /// This is an int, so an unset order value is 0 and several sorts can share it. Nothing
        /// here sorts by it or rejects duplicates or negatives.
        /// </summary>
        int orderby;

        public int Orderby
        {
            get { return orderby; }
            set { orderby = value; }
        }
        string status;

        public string Status
        {
            get { return status; }
            set { status = value; }
        }
        DateTime adddate;

        public DateTime Adddate
        {
            get { return adddate; }
            set { adddate = value; }
        }
        DateTime modifydate;

        public DateTime Modifydate
        {
            get { return modifydate; }
            set { modifydate = value; }
        }
        /// <summary>
        /// Like the other dates, this defaults to DateTime.MinValue when unset, since DateTime
        /// can't be null.
        /// </summary>
        DateTime uploaddate;

        public DateTime Uploaddate
        {
            get { return uploaddate; }
            set { uploaddate = value; }
        }
        /// <summary>
        /// Any string, including null, is kept as given; uniqueness is not checked here.
        /// </summary>
        string clientuniquekey;

        public string Clientuniquekey
        {
            get { return clientuniquekey; }
            set { clientuniquekey = value; }
        }
        int orgid;

        public int Orgid
        {
            get { return orgid; }
            set { orgid = value; }
        }
    }
}
