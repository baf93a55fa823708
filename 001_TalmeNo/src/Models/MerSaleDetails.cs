/*
 * Holds one line of a sales order: product, unit, quantity, unit price, discount rate, discounted
 * price, sale amount, source warehouse, status and timestamps. Socode carries the sales order code
 * and Sdcode a separate shortage-note code. Both are strings, and no link between them is enforced
 * here. Each property is a plain pass-through to its private field, so nothing is calculated. A
 * new instance has null strings, zeros for numbers and DateTime.MinValue dates.
 */
using System;
namespace TalmeNo.Models
{
    /*销售单明细表*/
    public class MerSaleDetails
    {
        /*自增ID*/
        private Int32 id;
        /*商户ID*/
        private string merid;
        /*销售单编码*/
        private string socode;
        /*缺货单编号*/
        private string sdcode;
        /*商品ID*/
        private string proid;
        /*商品名称*/
        private string proname;
        /*单位*/
        private string units;
        /*标题*/
        private string title;
        /*数量*/
        private Int32 quntity;
        /*售价*/
        private double unitsprice;
        /*折扣率*/
        private double discountrate;
        /*折后价*/
        private double discountmoney;
        /*销售金额*/
        private double salemoney;
        /*出库仓库编码*/
        private string whcode;
        /*出库仓库名称*/
        private string whname;
        /*状态	 * is_verify：0:未验证1:已验证  * is_market：0:未配送1:已配送 字段类型   int   psinputcount_$*/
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

        public string Socode
        {
            get { return socode; }
            set { socode = value; }
        }

        public string Sdcode
        {
            get { return sdcode; }
            set { sdcode = value; }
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
        /// Quantity is an unchecked Int32; zero and negative values are stored as given.
        /// </summary>
        public Int32 Quntity
        {
            get { return quntity; }
            set { quntity = value; }
        }

        /// <summary>
        /// Price, rate, discounted price and sale amount are independent doubles. With Quntity 2,
        /// Unitsprice 50 and Discountrate 0.9, Salemoney stays at 0 until a caller sets it, because
        /// this class performs no multiplication.
        /// </summary>
        public double Unitsprice
        {
            get { return unitsprice; }
            set { unitsprice = value; }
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

        public double Salemoney
        {
            get { return salemoney; }
            set { salemoney = value; }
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
        /// Status packs the verify and delivery flags named on its field into one string; it is
        /// neither split nor validated here.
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

        /// <summary>
        /// Dates are non-nullable, so an unset one reads DateTime.MinValue rather than null.
        /// </summary>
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

        public MerSaleDetails()
        {
        }
    }
}
