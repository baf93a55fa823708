namespace TalmeNo.Common.Util
{
    /// <summary>
    /// IC卡交易结果：Result 为 0 表示成功
    /// </summary>
    public class ICTran
    {
        /// <summary>
        /// 返回值，0 成功
        /// </summary>
        public int Result;
        /// <summary>
        /// 钱包余额
        /// </summary>
        public string sBalance;
        /// <summary>
        /// 卡号
        /// </summary>
        public string sCardNo;
    }
}
