/*
 * Represents one record with an id, a parent id, a name and remark, plus the modify date, upload
 * date and Clientuniquekey fields that recur across these model classes.
 */
using System;
namespace TalmeNo.Models
{
    public class LinkCN
    {
        private int id;
        public int Id
        {
            get { return id; }
            set { id = value; }
        }
        private int parentid;
        /// <summary>
        /// An int, so an unset parent reads as 0; nothing here checks that it names an existing Id
        /// or stops it from equalling this record's own Id.
        /// </summary>
        public int Parentid
        {
            get { return parentid; }
            set { parentid = value; }
        }
        private string name;
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        private string remark;
        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }
        private DateTime modifydate;
        /// <summary>
        /// An unassigned DateTime reads as DateTime.MinValue rather than null, so a null check
        /// cannot tell an unset date from a real one.
        /// </summary>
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
        public LinkCN()
        {
        }
    }
}
