/*
 * Records staff card-issuing entries and serves report views over them through SQL map statements.
 * The report methods form a set over one filter object: GetStaffCountListForRpt returns a page,
 * GetStaffCountListCountForRpt returns the row count, and GetAllStaffCountListForRpt returns every
 * row. The page and the unpaged set share one statement. The two summary methods read the login
 * user's store code, so OPStaticVar.LoginUserInfo must be set before they run.
 */
using System.Collections.Generic;
using TalmeNo.Models;

namespace TalmeNo.Common.DB.Service
{
   public class MerStaffCountService:BaseService
    {
      
       /// <summary>
        /// 添加员工办卡记录
       /// </summary>
       /// <param name="msc"></param>
       /// <returns></returns>
         public object addMerStaffCount(MerStaffCount msc)
        {
            // As with the commission insert, only the client key is stamped, and Merid comes from
            // the caller.
            msc.Clientuniquekey = Util.OPStaticVar.UniqueKey;
            return SqlMap.Insert("InsertMerStaffCount", msc);
        }

         /// <summary>
         /// 获取员工办卡记录
         /// </summary>
         /// <returns></returns>
        public IList<MerStaffCount> merCardCommionList()
        {
            // Lists entries for the current merchant without paging and without a client key
            // filter.
            MerStaffCount mcc = new MerStaffCount();
            mcc.Merid = Util.OPStaticVar.MerID;
            return SqlMap.QueryForList<MerStaffCount>("GetMerStaffCountList", mcc);
        }

        /// <summary>
        /// 记录总数和总充值
        /// </summary>
        /// <returns></returns>
        public object GetStaffCountAndSum()
        {
            MerStaffCount mc = new MerStaffCount();
            mc.Merid = Util.OPStaticVar.MerID;
            mc.Clientuniquekey = Util.OPStaticVar.UniqueKey;
            // Dereferences LoginUserInfo, so calling this while it is null throws
            // NullReferenceException. The untyped QueryForObject returns whatever the statement
            // maps, and callers cast it.
            mc.Storecode = Util.OPStaticVar.LoginUserInfo.Storecode;
            return SqlMap.QueryForObject("GetStaffCountAndSum", mc);
        }

        /// <summary>
        /// 附加记录
        /// </summary>
        /// <returns></returns>
        public object GetStaffCountCZCash()
        {
            MerStaffCount mc = new MerStaffCount();
            mc.Merid = Util.OPStaticVar.MerID;
            mc.Clientuniquekey = Util.OPStaticVar.UniqueKey;
            mc.Storecode = Util.OPStaticVar.LoginUserInfo.Storecode;
            // Uses the same merchant, client key and store code parameters as GetStaffCountAndSum,
            // but runs GetStaffCountCZCash.
            return SqlMap.QueryForObject("GetStaffCountCZCash", mc);
        }
        /// <summary>
        /// 获取员工办卡记录
        /// </summary>
        /// <param name="mss"></param>
        /// <param name="skip"></param>
        /// <returns></returns>
        public IList<MerStaffCount> GetStaffCountListForRpt(MerStaffCount mss,int skip)
        {
            // A null filter becomes an empty object, so passing null fetches a page of all entries
            // for the current merchant. A non-null filter is mutated to carry MerID.
            mss = mss == null ? new MerStaffCount() : mss;

            mss.Merid = Util.OPStaticVar.MerID;

            // skip is a row offset, and RecordsNumPerPage sets how many rows one page holds.
            return SqlMap.QueryForList<MerStaffCount>("GetStaffCountListForRpt", mss,skip,Common.Util.OPStaticVar.RecordsNumPerPage);
        }

        /// <summary>
        /// 获取不分页的记录集
        /// </summary>
        /// <param name="mss"></param>
        /// <returns></returns>
        public IList<MerStaffCount> GetAllStaffCountListForRpt(MerStaffCount mss)
        {
            // The unpaged twin of GetStaffCountListForRpt. It has the same statement and null
            // handling but no skip or page size, so it returns every matching row.
            mss = mss == null ? new MerStaffCount() : mss;

            mss.Merid = Util.OPStaticVar.MerID;

            return SqlMap.QueryForList<MerStaffCount>("GetStaffCountListForRpt", mss);
        }

        /// <summary>
        /// 获取员工办卡金额录入明细
        /// </summary>
        /// <param name="countcode"></param>
        /// <returns></returns>
        public IList<MerStaffCount> GetCountAddDetails(string countcode)
        {
            // Selects the entries that share one Countcode within the current merchant and client
            // key.
            MerStaffCount msc = new MerStaffCount();

            msc.Merid = Util.OPStaticVar.MerID;
            msc.Clientuniquekey = Util.OPStaticVar.UniqueKey;
            msc.Countcode = countcode;

            return SqlMap.QueryForList<MerStaffCount>("GetCountAddDetails", msc);
        }


        /// <summary>
        /// 获取记录行数
        /// </summary>
        /// <param name="mss"></param>
        /// <returns></returns>
        public object GetStaffCountListCountForRpt(MerStaffCount mss)
        {
            // Pass the same filter used for the page query so the count and the pages agree. Null
            // is treated as an empty filter here as well.
            mss = mss == null ? new MerStaffCount() : mss;

            mss.Merid = Util.OPStaticVar.MerID;

            return SqlMap.QueryForObject("GetStaffCountListCountForRpt",mss);
        }
    }
}
