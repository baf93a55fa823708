/*
 * Gathers the inputs of one payment request as string properties over private fields, with no
 * formatting, signing or validation, so whatever a caller sets is returned unchanged. The
 * underscored property names are kept as written.
 */
namespace TalmeNo.Models
{
    public class TenPayRequestEntity
    {
        string merid;

        public string Merid
        {
            get { return merid; }
            set { merid = value; }
        }
        string out_trade_no;

        public string Out_trade_no
        {
            get { return out_trade_no; }
            set { out_trade_no = value; }
        }
        /// <summary>
        /// Total_fee is text, so no numeric type or unit is enforced; the caller decides what the
        /// string contains.
        /// </summary>
        string total_fee;

        public string Total_fee
        {
            get { return total_fee; }
            set { total_fee = value; }
        }
        string body;

        public string Body
        {
            get { return body; }
            set { body = value; }
        }
        string notify_url;

        public string Notify_url
        {
            get { return notify_url; }
            set { notify_url = value; }
        }
        string trade_type;

        public string Trade_type
        {
            get { return trade_type; }
            set { trade_type = value; }
        }
        /// <summary>
        /// Spbill_create_ip accepts any string, and no address format is checked here.
        /// </summary>
        string spbill_create_ip;

        public string Spbill_create_ip
        {
            get { return spbill_create_ip; }
            set { spbill_create_ip = value; }
        }
        string orderid;

        public string Orderid
        {
            get { return orderid; }
            set { orderid = value; }
        }
        /// <summary>
        /// PayMethod and Paymethod differ only in letter case and are two separate properties with
        /// separate fields, so setting one leaves the other null or unchanged.
        /// </summary>
        string payMethod;

        public string PayMethod
        {
            get { return payMethod; }
            set { payMethod = value; }
        }
        string auth_no;

        public string Auth_no
        {
            get { return auth_no; }
            set { auth_no = value; }
        }
        string consumetype;

        public string Consumetype
        {
            get { return consumetype; }
            set { consumetype = value; }
        }
        string paymethod;

        public string Paymethod
        {
            get { return paymethod; }
            set { paymethod = value; }
        }
        string funname;

        public string Funname
        {
            get { return funname; }
            set { funname = value; }
        }
		
		
    }
}
