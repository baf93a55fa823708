/*
 * Holds one commission setting by Orgid and Merid: Ccode, Proid and product name, store and post
 * codes with their names, a state, unit and note, plus added, modified and uploaded timestamps and
 * Clientuniquekey. Unlike MerCardCommision in this document, it carries Proid and Proname and uses
 * State instead of Status.
 */
using System;
namespace TalmeNo.Models
{
    public class MerCountComision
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
        private string proid;
        /// <summary>
        /// Proid and Proname are stored independently; changing one neither looks up nor updates
        /// the other.
        /// </summary>
        public string Proid
        {
            get { return proid; }
            set { proid = value; }
        }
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
        private string state;
        /// <summary>
        /// State is a free string; the class enforces no allowed values.
        /// </summary>
        public string State
        {
            get { return state; }
            set { state = value; }
        }
        private string unit;
        /// <summary>
        /// Unit is text, not a number, so any amount it describes must be parsed by the caller.
        /// </summary>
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
        private string storename;
        /// <summary>
        /// Storename and Postname sit beside Storecode and Postcode with no link kept between them.
        /// </summary>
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
        private string proname;
        public string Proname
        {
            get { return proname; }
            set { proname = value; }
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
        private DateTime adddate;
        /// <summary>
        /// Adddate, like the other DateTime fields, reads DateTime.MinValue until assigned.
        /// </summary>
        public DateTime Adddate
        {
            get { return adddate; }
            set { adddate = value; }
        }
        public MerCountComision()
        {
        }
    }
}
