/*
 * Holds one reservation for a merchant: the booking person, party size, chosen store and time,
 * confirmation details, status flags, free-text extras, order type and an invoice number. Each
 * member is a private field behind a get/set property, except Invoiceid, which is an
 * auto-property. None of them validates input or changes another member. A new instance has null
 * strings, zero for ID, Numberpeople and Orgid, and DateTime.MinValue for every date until a
 * caller sets them.
 */
using System;
namespace TalmeNo.Models
{
    /*预订单表*/
    public class MerPreOrder
    {
        /*自增ID*/
        private Int32 id;
        private string code;
        /*商户ID*/
        private string merid;
        /*会员编码*/
        private string membercode;
        /*预订人手机号*/
        private string mobile;
        /*预订人姓名*/
        private string pname;
        /*预订人数*/
        private Int32 numberpeople;
        /*预订门店*/
        private string reservationstore;
        /*确认预订门店名称*/
        private string reservationstorename;
        /*预订时间*/
        private DateTime reservationtime;
        /*其他信息*/
        private string other;
        /*备注*/
        private string note;
        /*添加时间*/
        private DateTime adddate;
        /*修改时间*/
        private DateTime modifydate;
        /*状态	 * is_verify：0:未确认1:确认  * is_status：0：失效1：有效  * 字段类型   int   psinputcount_$*/
        private string status;
        /*确认时间*/
        private DateTime verifydate;
        /*上传时间*/
        private DateTime uploaddate;
        /*订单确认门店*/
        private string verifystore;
        /*订单确认门店名称*/
        private string verifystorename;
        /*确认订单服务员*/
        private string verifyuser;
        /*机构*/
        private Int32 orgid;
        /*联系地址*/
        private string extent1;
        /*保留字段2（状态标记：60019套餐）*/
        private string extent2;
        /*保留字段3（套餐数量相关信息）*/
        private string extent3;
        /*类容*/
        private string context;
        /*订单类型*/
        private string type;

        public Int32 ID
        {
            get { return id; }
            set { id = value; }
        }

        public string Code
        {
            get { return code; }
            set { code = value; }
        }

        public string Merid
        {
            get { return merid; }
            set { merid = value; }
        }

        public string Membercode
        {
            get { return membercode; }
            set { membercode = value; }
        }

        public string Mobile
        {
            get { return mobile; }
            set { mobile = value; }
        }

        public string Pname
        {
            get { return pname; }
            set { pname = value; }
        }

        /// <summary>
        /// The party size is an unchecked Int32, so zero or negative counts are stored as given.
        /// </summary>
        public Int32 Numberpeople
        {
            get { return numberpeople; }
            set { numberpeople = value; }
        }

        public string Reservationstore
        {
            get { return reservationstore; }
            set { reservationstore = value; }
        }

        public string Reservationstorename
        {
            get { return reservationstorename; }
            set { reservationstorename = value; }
        }

        /// <summary>
        /// Reservation, confirmation and record dates are non-nullable DateTime values. A
        /// reservation whose Verifydate was never set therefore reads DateTime.MinValue, not null.
        /// </summary>
        public DateTime Reservationtime
        {
            get { return reservationtime; }
            set { reservationtime = value; }
        }

        public string Other
        {
            get { return other; }
            set { other = value; }
        }

        public string Note
        {
            get { return note; }
            set { note = value; }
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

        /// <summary>
        /// Status holds the confirm and validity flags named on its field in one string. Nothing
        /// here parses them, so callers must agree on the string's format.
        /// </summary>
        public string Status
        {
            get { return status; }
            set { status = value; }
        }

        public DateTime Verifydate
        {
            get { return verifydate; }
            set { verifydate = value; }
        }

        public DateTime Uploaddate
        {
            get { return uploaddate; }
            set { uploaddate = value; }
        }

        /// <summary>
        /// The confirming store and its name are kept apart from Reservationstore and
        /// Reservationstorename. A record can therefore hold one store as booked and another as
        /// confirming, and no member keeps them in step.
        /// </summary>
        public string Verifystore
        {
            get { return verifystore; }
            set { verifystore = value; }
        }

        public string Verifystorename
        {
            get { return verifystorename; }
            set { verifystorename = value; }
        }

        public string Verifyuser
        {
            get { return verifyuser; }
            set { verifyuser = value; }
        }

        public Int32 Orgid
        {
            get { return orgid; }
            set { orgid = value; }
        }

        /// <summary>
        /// The three extent fields are generic string slots whose meaning comes only from the
        /// comments on their fields; the properties store any text unchanged.
        /// </summary>
        public string Extent1
        {
            get { return extent1; }
            set { extent1 = value; }
        }

        public string Extent2
        {
            get { return extent2; }
            set { extent2 = value; }
        }

        public string Extent3
        {
            get { return extent3; }
            set { extent3 = value; }
        }

        public string Context
        {
            get { return context; }
            set { context = value; }
        }

        public string Type
        {
            get { return type; }
            set { type = value; }
        }

        /*发票号*/
        public string Invoiceid { get; set; }

        public MerPreOrder()
        {
        }
    }
}
