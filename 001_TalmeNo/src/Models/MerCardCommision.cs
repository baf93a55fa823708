/*
 * Holds one commission entry keyed by Orgid, Merid and Ccode, with two level names, store and post
 * codes with their names, a unit, note and status, plus added, modified and uploaded timestamps.
 * All members are plain properties over private fields, so an instance holds exactly what callers
 * assign.
 */
using System;
namespace TalmeNo.Models
{
    public class MerCardCommision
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
        private string ccode;
        public string Ccode
        {
            get { return ccode; }
            set { ccode = value; }
        }
        /// <summary>
        /// Levelname and Levelname1 are separate fields; setting one neither copies to nor compares
        /// with the other.
        /// </summary>
        private string levelname;
        public string Levelname
        {
            get { return levelname; }
            set { levelname = value; }
        }
        /// <summary>
        /// Storecode and Storename are held independently, as are Postcode and Postname, so a code
        /// can change without its name following.
        /// </summary>
        private string storecode;
        public string Storecode
        {
            get { return storecode; }
            set { storecode = value; }
        }
        private string postcode;
        public string Postcode
        {
            get { return postcode; }
            set { postcode = value; }
        }
        /// <summary>
        /// Unit is a string, not a number, so any arithmetic on it needs the caller to parse it
        /// first.
        /// </summary>
        private string unit;
        public string Unit
        {
            get { return unit; }
            set { unit = value; }
        }
        private string note;
        public string Note
        {
            get { return note; }
            set { note = value; }
        }
        /// <summary>
        /// Status is free text here; no allowed values or transitions are enforced.
        /// </summary>
        private string status;
        public string Status
        {
            get { return status; }
            set { status = value; }
        }
        private string levelname1;
        public string Levelname1
        {
            get { return levelname1; }
            set { levelname1 = value; }
        }
        private string storename;
        public string Storename
        {
            get { return storename; }
            set { storename = value; }
        }
        private string postname;
        public string Postname
        {
            get { return postname; }
            set { postname = value; }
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
        /// <summary>
        /// Declared after the upload fields but otherwise like them: DateTime.MinValue until set.
        /// </summary>
        private DateTime adddate;
        public DateTime Adddate
        {
            get { return adddate; }
            set { adddate = value; }
        }
        public MerCardCommision()
        {
        }
    }
}
