namespace TalmeNo.Models
{
    /// <summary>
    /// cancustomfee is a string flag, not bool, so compare its text value.
    /// </summary>
    public class GetPayMethodResponse
    {
        /// <summary>
        /// 处理标志   ：  no-NO   hava-hava
        /// </summary>
        public string flags{ get; set; }

        /// <summary>
        /// 错误返回Str
        /// </summary>
        public string str { get; set; }

        /// <summary>
        /// 是否可以自定义
        /// </summary>
        public string cancustomfee { get; set; }

    }
}
