using DevComponents.DotNetBar;

namespace TalmeNo.OPForm
{
    /// <summary>
    /// 会员消费单
    /// Hands the order it was opened for to ConsumDetails, which lists that order's lines when it
    /// is opened with type 1.
    /// </summary>
    public class MemberInfo : Office2007Form
    {
        private string orderid;

        public MemberInfo(string orderid)
        {
            this.orderid = orderid;
        }

        public string getOrder()
        {
            return orderid;
        }
    }
}
