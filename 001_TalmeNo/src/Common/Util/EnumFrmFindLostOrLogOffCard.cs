namespace TalmeNo.Common.Util
{
    /// <summary>
    /// 解挂/销卡窗体（FindLossCard）的调用类型
    /// </summary>
    public enum EnumFrmFindLostOrLogOffCard
    {
        /// <summary>
        /// 会员信息销卡（退卡）
        /// </summary>
        FrmMemberInfoCommon_CardTuiKa,
        /// <summary>
        /// 会员信息解挂
        /// </summary>
        FrmMemberInfoCommon_Reportloss_JG
    }
}
