/*
 * Records one red-packet entry. Before the insert it overwrites the merchant id, store code,
 * operator name and client key from the logged-in session in OPStaticVar, and sets Code to a new
 * value from OPCommon.GetUniqueCode.
 */
using TalmeNo.Models;
using TalmeNo.Common.Util;

namespace TalmeNo.Common.DB.Service
{
    /// <summary>
    /// 商家端红包记录Service
    /// </summary>
    public class MerHongbaoRecordService : BaseService
    {
        /// <summary>
        /// 插入红包记录
        /// </summary>
        /// <param name="mhr"></param>
        /// <returns></returns>
        public object InsertHongbaoRecord(MerHongbaoRecord mhr)
        {
            mhr.Merid = OPStaticVar.MerID;
            mhr.Storecode = OPStaticVar.LoginUserInfo.Storecode;
            mhr.Operateman = OPStaticVar.LoginUserInfo.Username;
            mhr.Clientuniquekey = OPStaticVar.UniqueKey;
            mhr.Code = OPCommon.CreateInstance().GetUniqueCode();
            return SqlMap.Insert("InsertHongbaoRecord", mhr);
        }
    }
}
