/*
 * Records credit entries and reads them back per member, plus three aggregate values for the
 * current merchant, client and store. The per-member reads filter on OPStaticVar.MerID and a
 * member code. The aggregates also filter on the client unique key and the logged-in user's store
 * code, and return the raw scalar as object.
 */
using System.Collections.Generic;
using TalmeNo.Models;
using TalmeNo.Common.Util;

namespace TalmeNo.Common.DB.Service
{
    public class MerCreditRecordService : BaseService
    {
        /// <summary>
        /// Replaces any client key on the caller's record; Merid is left as the caller set it.
        /// </summary>
        public object AddCreditRecord(MerCreditRecord creditRecored)
        {
            creditRecored.Clientuniquekey = OPStaticVar.UniqueKey;
            return SqlMap.Insert("InsertCreditRecord", creditRecored);
        }

        public IList<MerCreditRecord> GetAllCreditRecords(string memberCode)
        {
            MerCreditRecord mcr = new MerCreditRecord();
            mcr.Merid = OPStaticVar.MerID;
            mcr.Membercode = memberCode;
            return SqlMap.QueryForList<MerCreditRecord>("GetMerCreditRecords", mcr);
        }
        /// <summary>
        /// Uses the same filter as GetAllCreditRecords and returns the statement's single value as
        /// object.
        /// </summary>
        public object GetMerCreditRecordsCount(string memberCode)
        {
            MerCreditRecord mcr = new MerCreditRecord();
            mcr.Merid = OPStaticVar.MerID;
            mcr.Membercode = memberCode;
            return SqlMap.QueryForObject("GetMerCreditRecordsCount", mcr);
        }

         /// <summary>
         /// GetTotalScore, GetConsumeDeductScore and GetScoreamountSum build the same parameter;
         /// each reads OPStaticVar.LoginUserInfo.Storecode, so LoginUserInfo must be non-null
         /// before the call.
         /// </summary>
         public object GetTotalScore()
        {
            MerCreditRecord mcr = new MerCreditRecord();
            mcr.Merid = OPStaticVar.MerID;
            mcr.Clientuniquekey = OPStaticVar.UniqueKey;
            mcr.Storecode = OPStaticVar.LoginUserInfo.Storecode;
            return SqlMap.QueryForObject("GetTotalScore", mcr);
        }
        /// <summary>
        /// 消费抵扣总积分
        /// </summary>
        /// <returns></returns>
         public object GetConsumeDeductScore()
        {
            MerCreditRecord mcr = new MerCreditRecord();
            mcr.Merid = OPStaticVar.MerID;
            mcr.Clientuniquekey = OPStaticVar.UniqueKey;
            mcr.Storecode = OPStaticVar.LoginUserInfo.Storecode;
            return SqlMap.QueryForObject("GetConsumeDeductScore", mcr);
        }
        /// <summary>
        /// 与积分相关的抵扣金额sum
        /// </summary>
        /// <returns></returns>
        public object GetScoreamountSum()
        {
            MerCreditRecord mcr = new MerCreditRecord();
            mcr.Merid = OPStaticVar.MerID;
            mcr.Clientuniquekey = OPStaticVar.UniqueKey;
            mcr.Storecode = OPStaticVar.LoginUserInfo.Storecode;
            return SqlMap.QueryForObject("GetScoreamountSum", mcr);
        }

    }
}
