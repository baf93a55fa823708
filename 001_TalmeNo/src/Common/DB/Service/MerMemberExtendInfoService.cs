/*
 * Updates a member's extended profile record through one SqlMap statement. The caller's object is
 * passed unchanged, so every key field, the merchant included, must already be on it.
 */
using TalmeNo.Models;
using TalmeNo.Common.Util;

namespace TalmeNo.Common.DB.Service
{
    /// <summary>
    /// 商家端会员扩展信息服务类
    /// </summary>
    public class MerMemberExtendInfoService : BaseService
    {
        /// <summary>
        /// 修改会员扩展资料信息
        /// </summary>
        /// <param name="mmi"></param>
        /// <returns></returns>
        public object UpdateMerMemberExtendInfoByMembercode(MerMemberExtendInfo mmi)
        {
            return SqlMap.Update("UpdateMerMemberExtendInfoByMembercode", mmi);
        }
    }
}
