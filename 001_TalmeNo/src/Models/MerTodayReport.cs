/*
 * Holds one day's set of report figures as private numeric fields, each read and written through a
 * property that only stores or returns the value. Nothing here is computed. Totals such as
 * Totalcash or Totalamount are not derived from the per-channel fields, so whoever fills the
 * object must keep them consistent. The class is internal, so only code in the same assembly can
 * create or read it, and a fresh instance has every figure at zero until a caller sets it.
 */
namespace TalmeNo.Models
{
    /// <summary>
    /// 类:MerTodayReport
    /// </summary>
    internal class MerTodayReport
    {
        /// <summary>
        /// The constructor assigns nothing, so each field keeps its type's default, which is zero
        /// for all the int and double fields here.
        /// </summary>
        public MerTodayReport() { }
        private double salecardamountsum;//社保卡发行金额
        /// <summary>
        /// Salecardcount is the only int among the figures. Every other count, such as
        /// rechargeamountcount or mthcount, is a double, so it accepts fractional values and needs
        /// rounding or casting before use as a whole number.
        /// </summary>
        private int salecardcount;  //社保卡发行数量
        private double rechargeamountsum; //充值金额
        private double rechargeamountcount;//  充值数量
        /// <summary>
        /// countamountsum and countamount further down are separate fields, so setting
        /// Countamountsum never changes Countamount and the reverse also holds.
        /// </summary>
        private double countamountsum; //  结算金额
        private double countamountcount;//  结算笔数
        private double orderamountsum; //套餐包月  金额
        private double memorderamountsum; // 支付宝套餐包月金额
        private double unmemorderamountsum; //转账套餐包月 金额
        /// <summary>
        /// sumcash and totalcash are separate storage and neither setter touches the other, so a
        /// filled report can show them with different values.
        /// </summary>
        private double sumcash; //现金金额
        private double mthcount; //包月数量
        private double mthoutcount;//  包月退款数量
        private double therefundamount;//第三方退款   金额
        private double therefundcount;//  第三方退款  笔数
        private double totalcredit;//  累计充值金额
        private double totalcash;//  现金交易总额
        private double totalcard;//  银行卡交易总额
        private double totalbank;//  转账交易总额
        private double totalother;//  其他交易总额
        private double totalatenpay;//  微信交易总额
        private double totalalipay;//  支付宝交易总额
        /// <summary>
        /// totalamount holds a count but is a double like the money fields, so a value of 12
        /// transactions comes back as 12.0.
        /// </summary>
        private double totalamount;//  累计交易笔数
        private double countamount;//结算金额
        private double totalcheck;//支票充值
        private double refundcash;//充值退款
        /// <summary>
        /// 社保卡发行金额
        /// </summary>
        public double Salecardamountsum
        {
            // Every setter in this class stores the value unchecked, so negative amounts, NaN or
            // infinity are kept exactly as given.
            set { salecardamountsum = value; }
            get { return salecardamountsum; }
        }
        /// <summary>
        /// 社保卡发行数量
        /// </summary>
        public int Salecardcount
        {
            // A caller assigning a double to Salecardcount needs an explicit cast, which truncates
            // toward zero, so 3.9 becomes 3.
            set { salecardcount = value; }
            get { return salecardcount; }
        }
        /// <summary>
        /// 充值金额
        /// </summary>
        public double Rechargeamountsum
        {
            set { rechargeamountsum = value; }
            get { return rechargeamountsum; }
        }
        /// <summary>
        /// 充值数量
        /// </summary>
        public double Rechargeamountcount
        {
            set { rechargeamountcount = value; }
            get { return rechargeamountcount; }
        }
        /// <summary>
        /// 结算金额
        /// </summary>
        public double Countamountsum
        {
            set { countamountsum = value; }
            get { return countamountsum; }
        }
        /// <summary>
        /// 结算笔数
        /// </summary>
        public double Countamountcount
        {
            set { countamountcount = value; }
            get { return countamountcount; }
        }
        /// <summary>
        /// 套餐包月金额
        /// </summary>
        public double Orderamountsum
        {
            set { orderamountsum = value; }
            get { return orderamountsum; }
        }
        /// <summary>
        /// 微信套餐包月金额
        /// </summary>
        public double Memorderamountsum
        {
            set { memorderamountsum = value; }
            get { return memorderamountsum; }
        }
        /// <summary>
        /// 转账套餐包月金额
        /// </summary>
        public double Unmemorderamountsum
        {
            set { unmemorderamountsum = value; }
            get { return unmemorderamountsum; }
        }
        /// <summary>
        /// 现金金额
        /// </summary>
        public double Sumcash
        {
            set { sumcash = value; }
            get { return sumcash; }
        }
        /// <summary>
        /// 包月数量
        /// </summary>
        public double Mthcount
        {
            set { mthcount = value; }
            get { return mthcount; }
        }
        /// <summary>
        /// 包月退款数量
        /// </summary>
        public double Mthoutcount
        {
            set { mthoutcount = value; }
            get { return mthoutcount; }
        }
        /// <summary>
        /// 第三方退款金额
        /// </summary>
        public double Therefundamount
        {
            set { therefundamount = value; }
            get { return therefundamount; }
        }
        /// <summary>
        /// 第三方退款笔数
        /// </summary>
        public double Therefundcount
        {
            set { therefundcount = value; }
            get { return therefundcount; }
        }
        /// <summary>
        /// 累计充值金额
        /// </summary>
        public double Totalcredit
        {
            // Totalcredit is stored as given and is never accumulated from Rechargeamountsum. A
            // caller wanting a running total must add to it itself, for example reading 100 and
            // setting 150 after a recharge of 50.
            set { totalcredit = value; }
            get { return totalcredit; }
        }
        /// <summary>
        /// 现金交易总额
        /// </summary>
        public double Totalcash
        {
            set { totalcash = value; }
            get { return totalcash; }
        }
        /// <summary>
        /// 银行卡交易总额
        /// </summary>
        public double Totalcard
        {
            set { totalcard = value; }
            get { return totalcard; }
        }
        /// <summary>
        /// 转账交易总额
        /// </summary>
        public double Totalbank
        {
            set { totalbank = value; }
            get { return totalbank; }
        }
        /// <summary>
        /// 其他交易总额
        /// </summary>
        public double Totalother
        {
            set { totalother = value; }
            get { return totalother; }
        }
        /// <summary>
        /// 微信交易总额
        /// </summary>
        public double Totalatenpay
        {
            set { totalatenpay = value; }
            get { return totalatenpay; }
        }
        /// <summary>
        /// 支付宝交易总额
        /// </summary>
        public double Totalalipay
        {
            set { totalalipay = value; }
            get { return totalalipay; }
        }
        /// <summary>
        /// 累计交易笔数
        /// </summary>
        public double Totalamount
        {
            set { totalamount = value; }
            get { return totalamount; }
        }
        /// <summary>
        ///银行结算金额
        /// </summary>
        public double Countamount
        {
            set { countamount = value; }
            get { return countamount; }
        }
        /// <summary>
        /// 支票充值
        /// </summary>
        public double Totalcheck
        {
            set { totalcheck = value; }
            get { return totalcheck; }
        }
        /// <summary>
        /// 现金充值退款
        /// </summary>
        public double Refundcash
        {
            // Refundcash is kept with whatever sign the caller supplies, and nothing here
            // subtracts it from Sumcash or Totalcash.
            set { refundcash = value; }
            get { return refundcash; }
        }
    }
}
