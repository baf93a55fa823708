namespace TalmeNo.Models
{
    /// <summary>
    /// Reply carrying only the flag; callers read its no/yes text.
    /// </summary>
    public class AlipayOrderResponse
    {
        /// <summary>
        /// 处理标志  ：   no-NO  yes-Yes
        /// </summary>
        public string flag { get; set; }
    }
}
