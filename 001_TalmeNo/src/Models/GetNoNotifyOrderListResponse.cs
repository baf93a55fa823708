/*
 * Describes one order entry with string fields plus a double totalfee; nothing here validates or
 * links them.
 */
namespace TalmeNo.Models
{
    public class GetNoNotifyOrderListResponse
    {
        /// <summary>
        /// 订单号
        /// </summary>
        public string orderid
        {
            get;
            set;
        }

        public string tradestatus
        {
            get;
            set;
        }

        public string outtradeno
        {
            get;
            set;
        }

        /// <summary>
        /// totalfee is a double, unlike the string fees in other models, so binary rounding
        /// applies; for example, 0.1 is not stored exactly.
        /// </summary>
        public double totalfee
        {
            get;
            set;
        }

        public string selleremail
        {
            get;
            set;
        }

        public string buyeremail
        {
            get;
            set;
        }

        /// <summary>
        /// gmtcreate stays a string, with no date parsing.
        /// </summary>
        public string gmtcreate
        {
            get;
            set;
        }

        public string interfacename
        {
            get;
            set;
        }
    }
}
