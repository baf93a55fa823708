/*
 * Wraps a single merid string for a request; it is null until set.
 */
namespace TalmeNo.Models
{
    public class GetPayMethodRequest
    {
        /// <summary>
        /// 商户编码
        /// </summary>
        public string merid
        {
            get;
            set;
        }
    }
}
