/*
 * Carries three string auto-properties. orderIds is a single string, so splitting it into separate
 * ids happens outside this class.
 */
namespace TalmeNo.Models
{
    public class GetMerOrderInfoRequest
    {

        /// <summary>
        /// 商户编码
        /// </summary>
        public string merId
        {
            get;
            set;
        }

        /// <summary>
        /// 如果多笔用英文逗号隔开
        /// </summary>
        public string orderIds
        {
            get;
            set;
        }

        public string storecode { get; set; }
    }
}
