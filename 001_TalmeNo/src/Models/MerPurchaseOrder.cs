/*
 * Holds a purchase order header for a merchant: code, buyer and approver, supplier, totals and
 * discounts, payment method, status and timestamps. The order's lines travel as one string in
 * Purchasedetailsstr rather than as MerPurchaseDetails objects. Currentpage and Skipnumber carry
 * query paging values as strings. Every member is a private field behind a get/set property with
 * no checks or side effects, so totals are stored, not computed. The empty constructor leaves
 * strings null, numbers zero and dates at DateTime.MinValue.
 */
using System;
namespace TalmeNo.Models
{
    /*采购单表*/
    public class MerPurchaseOrder
    {
        /*自增ID*/
        private Int32 id;
        /*商户ID*/
        private string merid;
        /*采购单编码*/
        private string purcode;
        /*采购人*/
        private string creator;
        /*审核人*/
        private string auditor;
        /*供货商编码*/
        private string supcode;
        /*单据审核时间*/
        private DateTime verifydate;
        /*采购总数*/
        private Int32 totalquantity;
        /*采购总金额*/
        private double totalmoney;
        /*实际支付金额*/
        private double paymoney;
        /*订单折扣率*/
        private double discountrate;
        /*折扣金额*/
        private double discountmoney;
        /*折扣后金额*/
        private double discountedmoney;
        /*付款方式*/
        private string payment;
        /*状态单据状态 【{}】纸质单据状态 【{}】is_verify      0:未验证         1:已验证 正   -1　-1' 正常   3  1  1 删除   -3  -3  -3 锁定   0  0  -3 过期失效   -2   0   -3*/
        private string status;
        /*备注*/
        private string notes;
        /*添加时间*/
        private DateTime adddate;
        /*修改时间*/
        private DateTime modifydate;
        /*上传时间*/
        private DateTime uploaddate;
        /*客户端唯一识别键*/
        private string clientuniquekey;
        /*机构*/
        private Int32 orgid;
        /*供应商名称*/
        private string supname;
        /*采购单明细列表*/
        private string purchasedetailsstr;
        /*查询起始页*/
        private string currentpage;
        /*查询跳过数据量*/
        private string skipnumber;
        /*采购人真实姓名*/
        private string truename;
        /*仓库编码*/
        private string storecode;

        public Int32 ID
        {
            get { return id; }
            set { id = value; }
        }

        public string Merid
        {
            get { return merid; }
            set { merid = value; }
        }

        public string Purcode
        {
            get { return purcode; }
            set { purcode = value; }
        }

        public string Creator
        {
            get { return creator; }
            set { creator = value; }
        }

        public string Auditor
        {
            get { return auditor; }
            set { auditor = value; }
        }

        public string Supcode
        {
            get { return supcode; }
            set { supcode = value; }
        }

        /// <summary>
        /// Verifydate is a non-nullable DateTime, so an order whose approval date was never set
        /// reads DateTime.MinValue.
        /// </summary>
        public DateTime Verifydate
        {
            get { return verifydate; }
            set { verifydate = value; }
        }

        /// <summary>
        /// Totalquantity is stored on its own and is not summed from the detail lines; it changes
        /// only when a caller sets it.
        /// </summary>
        public Int32 Totalquantity
        {
            get { return totalquantity; }
            set { totalquantity = value; }
        }

        /// <summary>
        /// The money fields are independent doubles. With Totalmoney 100 and Discountrate 10 on a
        /// new instance, Discountmoney and Discountedmoney stay 0, and Paymoney is not derived from
        /// either.
        /// </summary>
        public double Totalmoney
        {
            get { return totalmoney; }
            set { totalmoney = value; }
        }

        public double Paymoney
        {
            get { return paymoney; }
            set { paymoney = value; }
        }

        public double Discountrate
        {
            get { return discountrate; }
            set { discountrate = value; }
        }

        public double Discountmoney
        {
            get { return discountmoney; }
            set { discountmoney = value; }
        }

        public double Discountedmoney
        {
            get { return discountedmoney; }
            set { discountedmoney = value; }
        }

        public string Payment
        {
            get { return payment; }
            set { payment = value; }
        }

        /// <summary>
        /// Status stores the codes listed on its field as one string, without validation.
        /// </summary>
        public string Status
        {
            get { return status; }
            set { status = value; }
        }

        public string Notes
        {
            get { return notes; }
            set { notes = value; }
        }

        public DateTime Adddate
        {
            get { return adddate; }
            set { adddate = value; }
        }

        public DateTime Modifydate
        {
            get { return modifydate; }
            set { modifydate = value; }
        }

        public DateTime Uploaddate
        {
            get { return uploaddate; }
            set { uploaddate = value; }
        }

        public string Clientuniquekey
        {
            get { return clientuniquekey; }
            set { clientuniquekey = value; }
        }

        public Int32 Orgid
        {
            get { return orgid; }
            set { orgid = value; }
        }

        public string Supname
        {
            get { return supname; }
            set { supname = value; }
        }

        /// <summary>
        /// This class neither builds nor parses the detail string, so it holds whatever the setter
        /// received, null included.
        /// </summary>
        public string Purchasedetailsstr
        {
            get { return purchasedetailsstr; }
            set { purchasedetailsstr = value; }
        }

        /// <summary>
        /// Paging values are strings, so an empty or non-numeric page number is stored as given; no
        /// conversion happens here.
        /// </summary>
        public string Currentpage
        {
            get { return currentpage; }
            set { currentpage = value; }
        }

        public string Skipnumber
        {
            get { return skipnumber; }
            set { skipnumber = value; }
        }

        /// <summary>
        /// Truename is held apart from Creator; setting one does not fill the other.
        /// </summary>
        public string Truename
        {
            get { return truename; }
            set { truename = value; }
        }

        public string Storecode
        {
            get { return storecode; }
            set { storecode = value; }
        }

        public MerPurchaseOrder()
        {
        }
    }
}
