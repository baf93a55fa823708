/*
 * Gathers the values shown on one receipt as strings: order ids, print date, operator and
 * salesperson, card and member data, credits and balances, quantities and amounts, item lines, and
 * date, time, expiry, reference and invoice strings. Fields are declared together in one region
 * and exposed in a second region as plain get/set properties, so adding a value means adding both
 * a field and its property.
 */
namespace TalmeNo.Models
{
    /// <summary>
    /// 打印小票参数
    /// </summary>
    public class PrinterParam
    {
        #region 定义字段

        /// <summary>
        /// Every field is a string, so amounts and counts arrive already formatted and this class
        /// does no rounding or currency handling; whatever text is set is returned as is.
        /// </summary>
        private string orderid;
        private string originalorderid;
        private string printdate;
        private string operateperson;
        /// <summary>
        /// salesperson backs the property Saleperson, whose name drops the s, so name-based binding
        /// must use Saleperson.
        /// </summary>
        private string salesperson;
        private string valuecardno;
        private string salecardamt;
        private string membername;
        private string thiscredit;
        private string totalcredit;
        /// <summary>
        /// remainValue and sumNum back properties spelled Remainvalue and Sumnum; the differing
        /// case matters to case-sensitive mapping.
        /// </summary>
        private string remainValue;
        private string sumNum;
        private string sum;
        private string summary;
        private string actualAmt;
        private string changes;
        private string paymentItem;
        private string goodsName;
        private string singlePrice;
        private string orderItem;
        private string placeholder;
        private string discount;
        private string hangaoorderid;

        private string slocaldate;
        private string slocaltime;
        private string sexpire;
        private string szrrn;
        private string szinvoice;
        /// <summary>
        /// breforebalance backs Beforebalance; the field and property spellings differ, so search
        /// for both when renaming.
        /// </summary>
        private string breforebalance;
        private string afterbalance;
        private string discountmoney;
        private string consumetype;

        #endregion

        #region 属性

        /// <summary>
        /// OrderID ends in a capital ID, unlike Originalorderid and Hangaoorderid, so name-based
        /// binding must match each spelling exactly.
        /// </summary>
        public string OrderID
        {
            get { return orderid; }
            set { orderid = value; }
        }
        public string Originalorderid
        {
            get { return originalorderid; }
            set { originalorderid = value; }
        }
        public string PrintDate
        {
            get { return printdate; }
            set { printdate = value; }
        }
        public string Operateperson
        {
            get { return operateperson; }
            set { operateperson = value; }
        }
        public string Saleperson
        {
            get { return salesperson; }
            set { salesperson = value; }
        }
        public string ValueCardno
        {
            get { return valuecardno; }
            set { valuecardno = value; }
        }
        public string Salecardamt
        {
            get { return salecardamt; }
            set { salecardamt = value; }
        }
        public string Membername
        {
            get { return membername; }
            set { membername = value; }
        }
        /// <summary>
        /// Thiscredit and Totalcredit are separate strings; Totalcredit is not derived by adding
        /// Thiscredit, so the caller supplies both.
        /// </summary>
        public string Thiscredit
        {
            get { return thiscredit; }
            set { thiscredit = value; }
        }
        public string Totalcredit
        {
            get { return totalcredit; }
            set { totalcredit = value; }
        }
        public string Remainvalue
        {
            get { return remainValue; }
            set { remainValue = value; }
        }
        /// <summary>
        /// Sumnum and Sum are independent; nothing here totals the item lines, so both hold
        /// whatever the caller computed.
        /// </summary>
        public string Sumnum
        {
            get { return sumNum; }
            set { sumNum = value; }
        }

        public string Sum
        {
            get { return sum; }
            set { sum = value; }
        }
        public string Summary
        {
            get { return summary; }
            set { summary = value; }
        }
        /// <summary>
        /// ActualAmt and Changes are not linked here: a Sum of "95.00" paid with ActualAmt "100.00"
        /// needs Changes set to "5.00" by the caller, since this class does no subtraction.
        /// </summary>
        public string ActualAmt
        {
            get { return actualAmt; }
            set { actualAmt = value; }
        }
        public string Changes
        {
            get { return changes; }
            set { changes = value; }
        }
        public string PaymentItem
        {
            get { return paymentItem; }
            set { paymentItem = value; }
        }
        public string GoodsName
        {
            get { return goodsName; }
            set { goodsName = value; }
        }
        public string SinglePrice
        {
            get { return singlePrice; }
            set { singlePrice = value; }
        }
        public string OrderItem
        {
            get { return orderItem; }
            set { orderItem = value; }
        }
        public string Placeholder
        {
            get { return placeholder; }
            set { placeholder = value; }
        }
        public string Discount
        {
            get { return discount; }
            set { discount = value; }
        }
        public string Hangaoorderid
        {
            get { return hangaoorderid; }
            set { hangaoorderid = value; }
        }

        public string Slocaldate
        {
            get { return slocaldate; }
            set { slocaldate = value; }
        }
        public string Slocaltime
        {
            get { return slocaltime; }
            set { slocaltime = value; }
        }
        public string Sexpire
        {
            get { return sexpire; }
            set { sexpire = value; }
        }
        public string Szrrn
        {
            get { return szrrn; }
            set { szrrn = value; }
        }
        public string Szinvoice
        {
            get { return szinvoice; }
            set { szinvoice = value; }
        }
        /// <summary>
        /// Beforebalance and Afterbalance are both set by the caller; Afterbalance is not computed
        /// from Beforebalance and any amount.
        /// </summary>
        public string Beforebalance
        {
            get { return breforebalance; }
            set { breforebalance = value; }
        }
        public string Afterbalance
        {
            get { return afterbalance; }
            set { afterbalance = value; }
        }
        public string Discountmoney
        {
            get { return discountmoney; }
            set { discountmoney = value; }
        }
        /// <summary>
        /// Consumetype is free text; no set of allowed values is enforced.
        /// </summary>
        public string Consumetype
        {
            get { return consumetype; }
            set { consumetype = value; }
        }

        #endregion

    }
}
