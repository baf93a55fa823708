/*
 * Stores one rule row tied to Orgid, Merid and a Chargeid, with two double values Time1 and Time2,
 * a note, a status and timestamps. Each property only reads or writes its private field. The class
 * does not check that Time1 and Time2 are ordered, positive or in any unit, so a rule with Time1
 * of 30 and Time2 of 10 is kept exactly as given. A new instance holds 0 in both Time values, null
 * in its strings and DateTime.MinValue in its dates.
 */
using System;

namespace TalmeNo.Models
{
    /// <summary>
    /// Entity：MerOvertimerule
    /// Description：MerOvertimerule实体类。
    /// </summary>
    public class MerOverTimeRule
    {

        #region Fields
        private int id;
        private int orgid;
        private string merid;
        /// <summary>
        /// Chargeid is stored as a string, not as an int like Id and Orgid, so any comparison with
        /// it is a text comparison.
        /// </summary>
        private string chargeid;
        private double time1;
        private double time2;
        private string note;
        private DateTime modifydate;
        private DateTime uploaddate;
        private string clientuniquekey;
        private DateTime adddate;
        private string status;
        #endregion

        #region Properties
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
        public string Merid
        {
            get { return this.merid; }
            set { this.merid = value; }
        }
        public string Chargeid
        {
            get { return this.chargeid; }
            set { this.chargeid = value; }
        }
        public double Time1
        {
            get { return this.time1; }
            set { this.time1 = value; }
        }
        public double Time2
        {
            get { return this.time2; }
            set { this.time2 = value; }
        }
        public string Note
        {
            get { return this.note; }
            set { this.note = value; }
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
        public DateTime Adddate
        {
            get { return this.adddate; }
            set { this.adddate = value; }
        }
        public string Status
        {
            get { return this.status; }
            set { this.status = value; }
        }
        #endregion

    }
}
