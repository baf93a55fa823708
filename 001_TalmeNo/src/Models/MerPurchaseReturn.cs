/*
 * Holds one purchase return document as a plain data object. It carries the header identifiers,
 * the people involved, the supplier, quantity and money totals, payment and status text, lifecycle
 * dates, and a few paging and store values. Every property is a bare getter and setter over a
 * private field, so nothing is validated, derived or kept consistent here, and whatever writes the
 * object decides what the values mean. Line items live in MerPurchaseReturnDetails, which has
 * fields of the same name for Prcode and Orgid, so a header and its lines can be related through
 * them.
 */
namespace TalmeNo.Models
{
    /// <summary>
    /// 采购退货记录
    /// </summary>
    public class MerPurchaseReturn
    {
        /// <summary>
        /// ID
        /// </summary>
        private int id;

        /// <summary>
        /// ID
        /// </summary>
        public int ID
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// MerPurchaseReturnDetails has a field with the same name and type; no format or null
        /// check applies, and the value stays null until a caller sets it.
        /// </summary>
        private string merid;

        public string Merid
        {
            get { return merid; }
            set { merid = value; }
        }

        /// <summary>
        /// 采购退货单编号
        /// </summary>
        private string prcode;
        /// <summary>
        /// 采购退货单编号
        /// </summary>
        public string Prcode
        {
            // Shares its name with MerPurchaseReturnDetails.Prcode, which the detail class marks
            // as its foreign key, so this is the value that ties a return header to its line
            // items.
            get { return prcode; }
            set { prcode = value; }
        }

        /// <summary>
        /// 经办人
        /// </summary>
        private string creator;

        /// <summary>
        /// 经办人
        /// </summary>
        public string Creator
        {
            get { return creator; }
            set { creator = value; }
        }

        /// <summary>
        /// 审核人
        /// </summary>
        private string auditor;

        /// <summary>
        /// 审核人
        /// </summary>
        public string Auditor
        {
            get { return auditor; }
            set { auditor = value; }
        }

        /// <summary>
        /// 供应商编码
        /// </summary>
        private string supcode;

        /// <summary>
        /// 供应商编码
        /// </summary>
        public string Supcode
        {
            get { return supcode; }
            set { supcode = value; }
        }

        /// <summary>
        /// 审核日期
        /// </summary>
        private System.DateTime verifydate;

        /// <summary>
        /// 审核日期
        /// </summary>
        public System.DateTime Verifydate
        {
            // DateTime is a value type, so a return that was never audited reads as
            // DateTime.MinValue rather than null, and code that asks whether an audit happened has
            // to test for that value.
            get { return verifydate; }
            set { verifydate = value; }
        }

        /// <summary>
        /// 总数量
        /// </summary>
        private int totalquantity;

        /// <summary>
        /// 总数量
        /// </summary>
        public int Totalquantity
        {
            // Nothing here sums the detail quantities into this total, so if a line's Quntity
            // changes, this keeps its last assigned value until the caller sets it again.
            get { return totalquantity; }
            set { totalquantity = value; }
        }

        /// <summary>
        /// 总金额
        /// </summary>
        private double totalmoney;

        /// <summary>
        /// 总金额
        /// </summary>
        public double Totalmoney
        {
            get { return totalmoney; }
            set { totalmoney = value; }
        }

        /// <summary>
        /// Has no description, and no code in this class ties it to Totalmoney or Discountedmoney.
        /// </summary>
        private double paymoney;

        public double Paymoney
        {
            get { return paymoney; }
            set { paymoney = value; }
        }

        /// <summary>
        /// 整单折扣率
        /// </summary>
        private double discountrate;

        /// <summary>
        /// 整单折扣率
        /// </summary>
        public double Discountrate
        {
            // The money fields are independent: with Totalmoney 100 and Discountrate 0.9, both
            // Discountmoney and Discountedmoney stay 0 until a caller assigns them, because no
            // setter computes one from another.
            get { return discountrate; }
            set { discountrate = value; }
        }

        /// <summary>
        /// 折扣金额
        /// </summary>
        private double discountmoney;

        /// <summary>
        /// 折扣金额
        /// </summary>
        public double Discountmoney
        {
            get { return discountmoney; }
            set { discountmoney = value; }
        }

        /// <summary>
        /// 实收金额
        /// </summary>
        private double discountedmoney;

        /// <summary>
        /// 实收金额
        /// </summary>
        public double Discountedmoney
        {
            get { return discountedmoney; }
            set { discountedmoney = value; }
        }

        /// <summary>
        /// 付款方式
        /// </summary>
        private string payment;

        /// <summary>
        /// 付款方式
        /// </summary>
        public string Payment
        {
            get { return payment; }
            set { payment = value; }
        }

        /// <summary>
        /// 状态
        /// </summary>
        private string status;

        /// <summary>
        /// 状态
        /// </summary>
        public string Status
        {
            // Status is free text, and no set of allowed values is enforced here.
            get { return status; }
            set { status = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        private string notes;

        /// <summary>
        /// 备注
        /// </summary>
        public string Notes
        {
            get { return notes; }
            set { notes = value; }
        }

        /// <summary>
        /// 生成日期
        /// </summary>
        private System.DateTime adddate;

        /// <summary>
        /// 生成日期
        /// </summary>
        public System.DateTime Adddate
        {
            // Adddate, Modifydate and Uploaddate are not stamped automatically; each reads as
            // DateTime.MinValue until it is assigned.
            get { return adddate; }
            set { adddate = value; }
        }

        /// <summary>
        /// 修改日期
        /// </summary>
        private System.DateTime modifydate;

        /// <summary>
        /// 修改日期
        /// </summary>
        public System.DateTime Modifydate
        {
            get { return modifydate; }
            set { modifydate = value; }
        }

        /// <summary>
        /// 上传日期
        /// </summary>
        private System.DateTime uploaddate;

        /// <summary>
        /// 上传日期
        /// </summary>
        public System.DateTime Uploaddate
        {
            get { return uploaddate; }
            set { uploaddate = value; }
        }

        /// <summary>
        /// Stored as a string with no uniqueness check; the detail class has a field of the same
        /// name.
        /// </summary>
        private string clientuniquekey;

        public string Clientuniquekey
        {
            get { return clientuniquekey; }
            set { clientuniquekey = value; }
        }
        /// <summary>
        /// An int, so an unset organisation reads as 0, never null.
        /// </summary>
        private int orgid;

        public int Orgid
        {
            get { return orgid; }
            set { orgid = value; }
        }
        /// <summary>
        /// Kept alongside Supcode without being looked up from it, so changing one leaves the other
        /// as it was.
        /// </summary>
        private string supname;

        /// <summary>
        /// 供应商
        /// </summary>
        public string Supname
        {
            get { return supname; }
            set { supname = value; }
        }
        private string purchasereturnstr;

        public string Purchasereturnstr
        {
            get { return purchasereturnstr; }
            set { purchasereturnstr = value; }
        }
        /// <summary>
        /// The paging values are strings, not ints, so any code that pages with them must parse
        /// them and decide what an empty or non-numeric value means.
        /// </summary>
        private string currentpage;

        /// <summary>
        /// 当前页
        /// </summary>
        public string Currentpage
        {
            get { return currentpage; }
            set { currentpage = value; }
        }

        private string skipnumber;

        /// <summary>
        /// 跳过行数
        /// </summary>
        public string Skipnumber
        {
            get { return skipnumber; }
            set { skipnumber = value; }
        }
        /// <summary>
        /// Not derived from Creator; the caller has to fill both for the name and the handler to
        /// agree.
        /// </summary>
        private string truename;

        /// <summary>
        /// 经办人姓名
        /// </summary>
        public string Truename
        {
            get { return truename; }
            set { truename = value; }
        }
        private string storecode;

        /// <summary>
        /// 门店编码
        /// </summary>
        public string Storecode
        {
            get { return storecode; }
            set { storecode = value; }
        }
    }
}
