namespace TalmeNo.Common.Util
{
    /// <summary>
    /// 会员读卡窗体（MemberLogin）的调用类型，值即 MemberLogin 的 type
    /// </summary>
    public enum EnumFrmMemberLogin
    {
        /// <summary>
        /// 会员信息读卡（8：读到的会员交给 MemberInfoCommon.editMember）
        /// </summary>
        FrmMemberInfoCommon_Charge = 8
    }
}
