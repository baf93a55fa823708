/*
 * Reads and updates report rows for the current merchant through SqlMap mapped statements. Each
 * method first sets OPStaticVar.MerID on the MerReports object it passes. The reads return a list
 * or a single object, and the update returns the affected row count.
 */
using System.Collections.Generic;
using TalmeNo.Models;
using TalmeNo.Common.Util;
using IBatisNet.DataMapper;

namespace TalmeNo.Common.DB.Service
{
    public class MerReportServices : BaseService
    {
        /// <summary>
        /// 获取所有报表
        /// </summary>
        /// <returns></returns>
        public IList<MerReports> GetAllReports()
        {
            MerReports mr = new MerReports();
            mr.Merid = OPStaticVar.MerID;
            return SqlMap.QueryForList<MerReports>("GetAllReports", mr);
        }


        /// <summary>
        /// 获取所有父ID的报表
        /// </summary>
        /// <returns></returns>
        public IList<MerReports> GetAllReportsByParentID(MerReports mr)
        {
            // Any Merid the caller set is overwritten, and the caller's object keeps the new value
            // after the call returns.
            mr.Merid = OPStaticVar.MerID;
            return SqlMap.QueryForList<MerReports>("GetAllReportsByParentID", mr);
        }

        /// <summary>
        /// 根据报表编码获取报表
        /// </summary>
        /// <param name="mr"></param>
        /// <returns></returns>
        public MerReports GetReportByReportcode(MerReports mr)
        {
            mr.Merid = OPStaticVar.MerID;
            // The only fields on the filter are the caller's fields plus the current merchant id.
            return SqlMap.QueryForObject<MerReports>("GetReportByReportcode", mr);
        }

        /// <summary>
        /// 修改报表中的merid
        /// </summary>
        /// <returns></returns>
        public int UpdateReportMerid()
        {
            // Only Merid is set on the new object, so the update statement gets the merchant id
            // and no other values.
            MerReports mr = new MerReports();
            mr.Merid = OPStaticVar.MerID;
            return SqlMap.Update("UpdateReportMerid", mr);
        }
    }
}
