/*
 * Carries one payment record for a merchant order: payment number, method, order number, amount,
 * trade state, merchant, time added and a sync flag. Every value, including the amount and the
 * time, is a string. This class does no numeric or date parsing, so any text, including empty or
 * null, is stored as given. Properties are plain pass-throughs to private fields, and no
 * constructor logic runs.
 */
namespace TalmeNo.Models
{
    public class MerPayInfo
    {
        private string paycode;
        private string method;
        private string orderid;
        private string totalfee;
        private string tradestate;
        private string merid;
        private string adddate;
        private string ispush;
        /// <summary>
        /// 支付单号
        /// </summary>
        public string Paycode
        {
            get { return paycode; }
            set { paycode = value; }
        }

        /// <summary>
        /// 支付方式
        /// </summary>
        public string Method
        {
            get { return method; }
            set { method = value; }
        }

        /// <summary>
        /// 商户订单号
        /// </summary>
        public string Orderid
        {
            get { return orderid; }
            set { orderid = value; }
        }

        /// <summary>
        /// 支付金额
        /// </summary>
        public string Totalfee
        {
            // The amount is text, so this class does not fix its format, such as decimal places or
            // units.
            get { return totalfee; }
            set { totalfee = value; }
        }

        /// <summary>
        /// 支付状态
        /// </summary>
        public string Tradestate
        {
            get { return tradestate; }
            set { tradestate = value; }
        }

        /// <summary>
        /// 商户ID
        /// </summary>
        public string Merid
        {
            get { return merid; }
            set { merid = value; }
        }

        /// <summary>
        /// 添加时间
        /// </summary>
        public string Adddate
        {
            get { return adddate; }
            set { adddate = value; }
        }

        /// <summary>
        /// 正餐外卖同步
        /// </summary>
        public string Ispush
        {
            get { return ispush; }
            set { ispush = value; }
        }
    }
}
