/*
 * Runs income statistics queries for reports through named iBATIS statements, always scoped to the
 * current merchant. All three methods accept a null criteria object and substitute an empty one.
 * The paged list, the full list and the count share the same criteria, and both lists run the same
 * statement. This lets a caller page through results and report the total with matching filters.
 */
using System.Collections.Generic;
using System.Data.OleDb;
using TalmeNo.Common.Util;
using TalmeNo.Models;
using IBatisNet.DataMapper;
using System.Collections;

namespace TalmeNo.Common.DB.Service
{
    /// <summary>
    /// ReportIncome服务类
    /// </summary>
    public class ReportIncomeService : BaseService
    {
        /// <summary>
        /// 按时间统计查询 分页
        /// </summary>
        /// <param name="ris"></param>
        /// <param name="skip"></param>
        /// <returns></returns>
        public IList<ReportIncomeStatisticsInfo> GetIncomeStatisticsForRpt(ReportIncomeStatisticsInfo ris,int skip)
        {
            // A null argument becomes an empty criteria object. Otherwise the caller's object is
            // used and its Merid is overwritten in place.
            ris = ris == null ? new ReportIncomeStatisticsInfo() : ris;
            ris.Merid = OPStaticVar.MerID;
            // The mapper skips the first skip rows and returns at most RecordsNumPerPage rows; for
            // example, skip 40 with 20 per page gives rows 41 to 60.
            return SqlMap.QueryForList<ReportIncomeStatisticsInfo>("GetIncomeStatisticsForRpt", ris, skip, OPStaticVar.RecordsNumPerPage);
        }
        /// <summary>
        /// 按时间统计查询 全部
        /// </summary>
        /// <param name="ris"></param>
        /// <returns></returns>
        public IList<ReportIncomeStatisticsInfo> GetALLIncomeStatisticsForRpt(ReportIncomeStatisticsInfo ris)
        {
            ris = ris == null ? new ReportIncomeStatisticsInfo() : ris;
            ris.Merid = OPStaticVar.MerID;
            // Runs the same statement as the paged version with no row window, so every matching
            // row is returned.
            return SqlMap.QueryForList<ReportIncomeStatisticsInfo>("GetIncomeStatisticsForRpt", ris);
        }

        /// <summary>
        /// 按时间统计  计算记录总数
        /// </summary>
        /// <param name="ris"></param>
        /// <returns></returns>
        public object GetIncomeStatisticsCountForRpt(ReportIncomeStatisticsInfo ris)
        {
            ris = ris == null ? new ReportIncomeStatisticsInfo() : ris;
            ris.Merid = OPStaticVar.MerID;
            // Returns the untyped result of the count statement, so callers must convert it to a
            // number themselves.
            return SqlMap.QueryForObject("GetIncomeStatisticsCountForRpt", ris);
        }
    }
}
