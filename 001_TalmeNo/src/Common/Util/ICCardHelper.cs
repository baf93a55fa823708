using ICCard;

namespace TalmeNo.Common.Util
{
    /// <summary>
    /// IC卡读卡器操作：初始化、复位、钱包查询、消费、充值
    /// </summary>
    public static class ICCardHelper
    {
        /// <summary>
        /// 初始化设备
        /// </summary>
        public static void InitDev()
        {
            Reader.Open();
        }

        /// <summary>
        /// 退出设备
        /// </summary>
        public static void ExitDev()
        {
            Reader.Close();
        }

        /// <summary>
        /// 复位射频
        /// </summary>
        public static void ResetRf()
        {
            Reader.ResetRf();
        }

        /// <summary>
        /// 复位卡片，读卡号
        /// </summary>
        public static ICTran ResetCard()
        {
            ICTran tran = new ICTran();
            tran.Result = Reader.ResetCard(out tran.sCardNo);
            return tran;
        }

        /// <summary>
        /// 钱包查询
        /// </summary>
        public static ICTran WalletQuery()
        {
            ICTran tran = new ICTran();
            tran.Result = Reader.QueryWallet(out tran.sBalance);
            return tran;
        }

        /// <summary>
        /// 脱机消费
        /// </summary>
        /// <param name="amount">消费金额</param>
        public static ICTran OffPurchase(string amount)
        {
            ICTran tran = new ICTran();
            tran.Result = Reader.Purchase(amount, out tran.sBalance);
            return tran;
        }

        /// <summary>
        /// 现金充值（圈存）
        /// </summary>
        /// <param name="amount">充值金额</param>
        public static ICTran CashLoad(string amount)
        {
            ICTran tran = new ICTran();
            tran.Result = Reader.Load(amount, out tran.sBalance);
            return tran;
        }
    }
}
