/*
 * Records member top-ups and reads them back as a member's history, a store total and a report.
 * The report methods accept a null filter and replace it with an empty one, and they always set
 * MerID. The report comes as a page, as every row, or as a count, each from the same filter
 * object. The summary total is scoped by merchant, client key and the logged-in user's store code.
 */
using System.Collections.Generic;

using TalmeNo.Models;
using TalmeNo.Common.Util;

namespace TalmeNo.Common.DB.Service
{
    /// <summary>
    /// 商家端会员充值服务类
    /// </summary>
    public class MerMemberRechargeService : BaseService
    {
        /// <summary>
        /// 添加会员充值记录
        /// </summary>
        /// <returns></returns>
        public object InsertMemberRecharge(MerMemberRecharge mmr)
        {
            // Only the key is set here, so MerID and every other field must already be on mmr.
            mmr.Clientuniquekey = OPStaticVar.UniqueKey;
            return SqlMap.Insert("InsertMemberRecharge", mmr);
        }

        /// <summary>
        /// 获取会员充值记录
        /// </summary>
        /// <param name="userName"></param>
        /// <returns></returns>
        public IList<MerMemberRecharge> getMeMberRechare(string userName)
        {
            MerMemberRecharge mmr = new MerMemberRecharge();
            mmr.MerID = OPStaticVar.MerID;
            // The userName argument is written into Membercode, so this is the value the statement
            // filters on.
            mmr.Membercode = userName;
            return SqlMap.QueryForList<MerMemberRecharge>("GetMemberRechargeRecords", mmr);
        }

        /// <summary>
        /// 获取会员充值金额总数
        /// </summary>
        /// <returns></returns>
        public object GetRechargeamountCountAndSum()
        {
            MerMemberRecharge mmr = new MerMemberRecharge();
            mmr.MerID = OPStaticVar.MerID;
            mmr.Clientuniquekey = OPStaticVar.UniqueKey;
            // This needs a logged-in user in OPStaticVar, because that user's store code is sent
            // to narrow the total.
            mmr.Storecode = OPStaticVar.LoginUserInfo.Storecode;
            return SqlMap.QueryForObject("GetRechargeamountCountAndSum", mmr);
        }

        /// <summary>
        /// 获取报表会员充值信息记录(分页)
        /// </summary>
        /// <param name="mmr"></param>
        /// <param name="skip"></param>
        /// <returns></returns>
        public IList<MerMemberRecharge> GetRechargeRecordsForRpt(MerMemberRecharge mmr, int skip)
        {
            mmr = mmr == null ? new MerMemberRecharge() : mmr;
            mmr.MerID = OPStaticVar.MerID;
            // skip is a row offset with OPStaticVar.RecordsNumPerPage rows per page. For example,
            // skip 0 returns the first page.
            return SqlMap.QueryForList<MerMemberRecharge>("GetRechargeRecordsForRpt", mmr, skip, OPStaticVar.RecordsNumPerPage);
        }

        /// <summary>
        /// 获取报表会员充值信息记录
        /// </summary>
        /// <param name="mmr"></param>
        /// <returns></returns>
        public IList<MerMemberRecharge> GetAllRechargeRecordsForRpt(MerMemberRecharge mmr)
        {
            mmr = mmr == null ? new MerMemberRecharge() : mmr;
            mmr.MerID = OPStaticVar.MerID;
            // This runs the same statement as the paged version, without an offset or limit.
            return SqlMap.QueryForList<MerMemberRecharge>("GetRechargeRecordsForRpt", mmr);
        }

        /// <summary>
        /// 获取报表会员充值信息记录总数
        /// </summary>
        /// <returns></returns>
        public object GetRechargeRecordsCountForRpt(MerMemberRecharge mmr)
        {
            mmr = mmr == null ? new MerMemberRecharge() : mmr;
            mmr.MerID = OPStaticVar.MerID;
            // Pass the same filter as to the list calls so that the count matches their rows.
            return SqlMap.QueryForObject("GetRechargeRecordsCountForRpt", mmr);
        }
    }
}
