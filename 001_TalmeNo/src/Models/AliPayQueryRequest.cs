/*
 * Carries the two values of a query request, Merid and Out_trade_no, as plain settable strings.
 */
namespace TalmeNo.Models
{
    public class AliPayQueryRequest
    {
        /// <summary>
        /// Both fields stay null until set, and no check is made on assignment.
        /// </summary>
        private string merid;
        private string out_trade_no;
        public string Merid
        {
            get
            {
                return merid;
            }
            set
            {
                merid = value;
            }
        }
        public string Out_trade_no
        {
            get
            {
                return out_trade_no;
            }
            set
            {
                out_trade_no = value;
            }
        }
    }
}
