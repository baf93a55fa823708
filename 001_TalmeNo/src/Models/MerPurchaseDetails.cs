/*
 * Holds one line of a purchase order: product, quantity, unit, unit price, discount rate and
 * amount, purchase amount, target warehouse, status and timestamps. Dcode and Purcode are separate
 * string fields that both carry a purchase order code, and this class does not keep them equal.
 * Every property is a plain pass-through to its private field. No amount is calculated here, and
 * any value, including negatives or nulls, is stored as given.
 */
using System;
namespace TalmeNo.Models
{
    /*采购单明细表*/
    public class MerPurchaseDetails
    {
        /*自增ID*/
        private Int32 id;
        /*商户ID*/
        private string merid;
        /*采购单编码*/
        private string dcode;
        /*关联商品ID*/
        private string proid;
        /*关联商品名称*/
        private string proname;
        /*数量*/
        private Int32 quntity;
        /*单位*/
        private string units;
        /*标题*/
        private string title;
        /*价格*/
        private double unitprice;
        /*折扣率%*/
        private double discountrate;
        /*折扣金额*/
        private double discountmoney;
        /*采购金额*/
        private double purchasemoney;
        /*采购仓库编码*/
        private string whcode;
        /*采购仓库名称*/
        private string whname;
        /*单据状态  [{}]纸质单据状态 【{}】is_verify      0:未验证         1:已验证 正   -1　-1' 正常   3   1   1 删除   -3   -3   -3 锁定   0   0   -3 过期失效  -2    0   -3*/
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
        /*采购单编码*/
        private string purcode;
        /*机构*/
        private Int32 orgid;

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

        public string Dcode
        {
            get { return dcode; }
            set { dcode = value; }
        }

        public string Proid
        {
            get { return proid; }
            set { proid = value; }
        }

        public string Proname
        {
            get { return proname; }
            set { proname = value; }
        }

        /// <summary>
        /// Quantity is an Int32 with no range check, so zero or negative values are accepted.
        /// </summary>
        public Int32 Quntity
        {
            get { return quntity; }
            set { quntity = value; }
        }

        public string Units
        {
            get { return units; }
            set { units = value; }
        }

        public string Title
        {
            get { return title; }
            set { title = value; }
        }

        /// <summary>
        /// Price, discount rate, discount amount and purchase amount are independent doubles, and
        /// nothing here derives one from another. For example, a quantity of 3 at price 10 with a
        /// rate of 10 leaves Purchasemoney at 0 on a new instance until a caller sets it.
        /// </summary>
        public double Unitprice
        {
            get { return unitprice; }
            set { unitprice = value; }
        }

        /// <summary>
        /// The field comment marks the rate as a percentage, but the double holds whatever scale
        /// the caller sets, such as 10 or 0.1, without conversion.
        /// </summary>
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

        public double Purchasemoney
        {
            get { return purchasemoney; }
            set { purchasemoney = value; }
        }

        public string Whcode
        {
            get { return whcode; }
            set { whcode = value; }
        }

        public string Whname
        {
            get { return whname; }
            set { whname = value; }
        }

        /// <summary>
        /// Status holds the codes listed on its field as one string; nothing here checks the value
        /// against them.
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

        public string Purcode
        {
            get { return purcode; }
            set { purcode = value; }
        }

        public Int32 Orgid
        {
            get { return orgid; }
            set { orgid = value; }
        }

        public MerPurchaseDetails()
        {
        }
    }
}
