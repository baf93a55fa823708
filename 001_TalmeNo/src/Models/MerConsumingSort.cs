/*
 * Holds one record with Sortcode, name, description, parent code, store code and status, plus the
 * shared timestamps and Clientuniquekey, and two strings, Skipnumber and Currentpage, carried
 * alongside them. Each property is a bare get/set over a private field.
 */
using System;
namespace TalmeNo.Models
{
    public class MerConsumingSort
    {
        private int id;
        /// <summary>
        /// Id and Orgid are ints and read 0 until set, so 0 cannot be told apart from an unassigned
        /// value here.
        /// </summary>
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
        private string sortname;
        public string Sortname
        {
            get { return sortname; }
            set { sortname = value; }
        }
        private string description;
        public string Description
        {
            get { return description; }
            set { description = value; }
        }
        private DateTime adddate;
        /// <summary>
        /// Reads DateTime.MinValue until assigned, like the other date fields in this class.
        /// </summary>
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
        private string status;
        /// <summary>
        /// Status is free text with no enforced values.
        /// </summary>
        public string Status
        {
            get { return status; }
            set { status = value; }
        }
        private string sortcode;
        /// <summary>
        /// Sortcode and Parentcode are plain strings; nothing here checks that Parentcode matches
        /// another entry's Sortcode or stops a record from naming itself.
        /// </summary>
        public string Sortcode
        {
            get { return sortcode; }
            set { sortcode = value; }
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
        private string parentcode;
        public string Parentcode
        {
            get { return parentcode; }
            set { parentcode = value; }
        }
        private string storecode;
        public string Storecode
        {
            get { return storecode; }
            set { storecode = value; }
        }

        private string skipnumber;

        /// <summary>
        /// Skipnumber and Currentpage are strings, not ints, so they are not parsed or
        /// range-checked here; an empty or non-numeric value is stored as given.
        /// </summary>
        public string Skipnumber
        {
            get { return skipnumber; }
            set { skipnumber = value; }
        }
        private string currentpage;

        public string Currentpage
        {
            get { return currentpage; }
            set { currentpage = value; }
        }
        public MerConsumingSort()
        {
        }
    }
}
