/*
 * Describes one message type entry under an Orgid and Merid: Code, Prsetcode, type name,
 * description, an integer Order, status, three Extent strings and the shared timestamps and
 * Clientuniquekey. The identifier property is named ID, in capitals, unlike the Id of most other
 * models here.
 */
using System;
namespace TalmeNo.Models
{
    public class MerWxsetMultMessageType
    {
        private int id;
        public int ID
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
        private string code;
        public string Code
        {
            get { return code; }
            set { code = value; }
        }
        private string merid;
        public string Merid
        {
            get { return merid; }
            set { merid = value; }
        }
        private string prsetcode;
        /// <summary>
        /// Prsetcode is a plain string; nothing ties it to any other record's Code.
        /// </summary>
        public string Prsetcode
        {
            get { return prsetcode; }
            set { prsetcode = value; }
        }
        private string typename;
        public string Typename
        {
            get { return typename; }
            set { typename = value; }
        }
        private string description;
        public string Description
        {
            get { return description; }
            set { description = value; }
        }
        private int order;
        /// <summary>
        /// Order is an int defaulting to 0; the class neither sorts by it nor rejects duplicates or
        /// negatives.
        /// </summary>
        public int Order
        {
            get { return order; }
            set { order = value; }
        }
        private DateTime adddate;
        /// <summary>
        /// Adddate, Modifydate and Uploaddate each read DateTime.MinValue until assigned.
        /// </summary>
        public DateTime Adddate
        {
            get { return adddate; }
            set { adddate = value; }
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
        private string status;
        /// <summary>
        /// Status is free text with no enforced values.
        /// </summary>
        public string Status
        {
            get { return status; }
            set { status = value; }
        }
        private string extent1;
        /// <summary>
        /// Extent1 to Extent3 have no role inside this class; each holds any string or null.
        /// </summary>
        public string Extent1
        {
            get { return extent1; }
            set { extent1 = value; }
        }
        private string extent2;
        public string Extent2
        {
            get { return extent2; }
            set { extent2 = value; }
        }
        private string extent3;
        public string Extent3
        {
            get { return extent3; }
            set { extent3 = value; }
        }
        public MerWxsetMultMessageType()
        {
        }
    }
}
