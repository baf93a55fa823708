namespace TalmeNo.Common.Util
{
    /// <summary>
    /// PrinterQRCodeNote 的小票类型：支付宝二维码小票（消费收银 / 快速收银、线上订单）
    /// </summary>
    public static class PrinterFlag
    {
        public const int conPayPrint = 2;
        public const int otherPayPrint = 3;
    }
}
