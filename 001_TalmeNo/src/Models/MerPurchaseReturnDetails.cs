/*
 * Holds one line item of a purchase return as a plain data object: the product, quantity, unit
 * price, discount and line amount, the warehouse, status, notes and lifecycle dates. Prcode is the
 * field the class marks as its foreign key, tying the line to the MerPurchaseReturn header with
 * the same Prcode. Every property is a bare getter and setter, so no amount is derived and nothing
 * checks that a line matches its header.
 */
namespace TalmeNo.Models
{
    /// <summary>
    /// 采购退货明细表（实际包含在采购退货记录中列表信息，单独取出以便于维护）
    /// </summary>
    public class MerPurchaseReturnDetails
    {
        private int id;

        /// <summary>
        /// ID
        /// </summary>
        public int ID
        {
            get { return id; }
            set { id = value; }
        }
 
 
        private string merid;

        public string Merid
        {
            get { return merid; }
            set { merid = value; }
        }
 
 
        private string prdcode;

        public string Prdcode
        {
            get { return prdcode; }
            set { prdcode = value; }
        }
 
 
        /// <summary>
        /// An int with no range check, so a zero or negative quantity is kept exactly as given.
        /// </summary>
        private int quntity;

        public int Quntity
        {
            get { return quntity; }
            set { quntity = value; }
        }
 
 
        private string proid;

        public string Proid
        {
            get { return proid; }
            set { proid = value; }
        }

        private string proname;

        public string Proname
        {
            get { return proname; }
            set { proname = value; }
        }

        private string units;

        public string Units
        {
            get { return units; }
            set { units = value; }
        }

        private string title;

        public string Title
        {
            get { return title; }
            set { title = value; }
        }
 
        private double unitprice;

        public double Unitprice
        {
            get { return unitprice; }
            set { unitprice = value; }
        }
 
 
        private double discountrate;

        public double Discountrate
        {
            get { return discountrate; }
            set { discountrate = value; }
        }
 
 
        private double discountmoney;

        public double Discountmoney
        {
            get { return discountmoney; }
            set { discountmoney = value; }
        }
 
 
        /// <summary>
        /// Not computed here: with Quntity 3 and Unitprice 10 this stays 0 until assigned, and
        /// neither Discountrate nor Discountmoney is applied to it.
        /// </summary>
        private double purchasemoney;

        public double Purchasemoney
        {
            get { return purchasemoney; }
            set { purchasemoney = value; }
        }
 
 
        /// <summary>
        /// Whcode and Whname are stored separately and are not kept in step with each other.
        /// </summary>
        private string whcode;

        public string Whcode
        {
            get { return whcode; }
            set { whcode = value; }
        }
        private string whname;

        public string Whname
        {
            get { return whname; }
            set { whname = value; }
        }
        private string status;

        public string Status
        {
            get { return status; }
            set { status = value; }
        }
 
 
        private string notes;

        public string Notes
        {
            get { return notes; }
            set { notes = value; }
        }
 
 
        /// <summary>
        /// The dates are DateTime values, so any that were never set read as DateTime.MinValue.
        /// </summary>
        private System.DateTime adddate;

        public System.DateTime Adddate
        {
            get { return adddate; }
            set { adddate = value; }
        }
 
 
        private System.DateTime modifydate;

        public System.DateTime Modifydate
        {
            get { return modifydate; }
            set { modifydate = value; }
        }
 
 
        private System.DateTime uploaddate;

        public System.DateTime Uploaddate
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
        //外键编号
        private string prcode;
       
        /// <summary>
        /// 采购退货单编号
        /// </summary>
        public string Prcode
        {
            // For the line to belong to a return, this must hold the same value as that header's
            // Prcode; no code in this class checks the match.
            get { return prcode; }
            set { prcode = value; }
        }
        /// <summary>
        /// MerPurchaseReturn also has an Orgid; here an unset value reads as 0.
        /// </summary>
        private int orgid;
       
        public int Orgid
        {
            get { return orgid; }
            set { orgid = value; }
        }
    }
}
