/*
 * Reads transaction and consumption records for the current merchant, setting OPStaticVar.MerID on
 * a MerTransactionRecord filter before each mapped query. The paged list methods pass skip as the
 * number of rows to skip and OPStaticVar.RecordsNumPerPage as the maximum number of rows returned.
 * Count methods return a scalar as an untyped object.
 */
using System.Collections;
using System.Collections.Generic;
using IBatisNet.DataMapper;
using TalmeNo.Common.Util;
using TalmeNo.Models;

namespace TalmeNo.Common.DB.Service
{
    public class MerTransactionService : BaseService
    {

        public IList<MerTransactionRecord> GetAllTransactionRecords(string memberCode)
        {
            MerTransactionRecord mtr = new MerTransactionRecord();
            mtr.MerId = OPStaticVar.MerID;
            mtr.MemberCode = memberCode;
            return SqlMap.QueryForList<MerTransactionRecord>("GetMerTransactionRecords", mtr);
        }

        /// <summary>
        /// Unlike GetAllTransactionRecords, this also sets MemberId, so the count filter carries
        /// one more field than the list filter.
        /// </summary>
        public object GetTransactionRecordsCount(int memberId, string memberCode)
        {
            MerTransactionRecord mtr = new MerTransactionRecord();
            mtr.MerId = OPStaticVar.MerID;
            mtr.MemberId = memberId;
            mtr.MemberCode = memberCode;
            return SqlMap.QueryForObject("GetMerTransactionRecordsCount", mtr);
        }

        public IList<MerTransactionRecord> GetConsumRecordList(int skip)
        {
            MerTransactionRecord mr = new MerTransactionRecord();
            mr.MerId = OPStaticVar.MerID;
            // skip counts rows, not pages. With RecordsNumPerPage at 20, the third page needs skip
            // 40 and gets rows 41 to 60.
            return SqlMap.QueryForList<MerTransactionRecord>("GetConsumRecordList",mr,skip,OPStaticVar.RecordsNumPerPage);
        }

        public IList<MerTransactionRecord> GetConsumRecordListByOrderId(int skip, string orderid)
        {
            MerTransactionRecord mr = new MerTransactionRecord();
            mr.MerId = OPStaticVar.MerID;
            mr.OrderId = orderid;
            return SqlMap.QueryForList<MerTransactionRecord>("GetConsumRecordListByOrderId", mr, skip, OPStaticVar.RecordsNumPerPage);
        }

        public object GetConsumRecordListCount()
        {
            MerTransactionRecord mr = new MerTransactionRecord();
            mr.MerId = OPStaticVar.MerID;
            // The caller must convert the boxed count, for example to int, before dividing by the
            // page size.
            return SqlMap.QueryForObject("GetConsumRecordListCount",mr);
        }

        /// <summary>
        /// 根据查询条件和分页进行查询消费记录信息
        /// </summary>
        /// <param name="tr">查询条件</param>
        /// <param name="skip">分页条件</param>
        /// <returns>消费列表</returns>
        public IList<MerTransactionRecord> GetConsumRecordListForSearch(MerTransactionRecord tr, int skip)
        {
            // The caller's filter is changed in place. Passing the same object to
            // GetConsumRecordListCountForSearch keeps the list and the count on the same
            // conditions.
            tr.MerId = OPStaticVar.MerID;
            return SqlMap.QueryForList<MerTransactionRecord>("GetConsumRecordListForSearch", tr, skip, OPStaticVar.RecordsNumPerPage);
        }

        /// <summary>
        /// 查询记录行数,以便进行分页
        /// </summary>
        /// <param name="tr">查询条件</param>
        /// <returns>查询到的记录行数</returns>
        public object GetConsumRecordListCountForSearch(MerTransactionRecord tr)
        {
            tr.MerId = OPStaticVar.MerID;
            return SqlMap.QueryForObject("GetConsumRecordListCountForSearch", tr);
        }
    }
}
