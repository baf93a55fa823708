/*
 * Reads and writes merchant customer records through SqlMap statements. Every method sets the
 * parameter object's merchant id and client unique key from OPStaticVar, and this includes insert,
 * update and delete. Any values the caller put in those two fields are therefore replaced.
 * GetMerCustomer and GetMerCustomerPages run the same statement; the second returns only one page
 * of it.
 */
using System.Collections.Generic;
using TalmeNo.Models;
using TalmeNo.Common.Util;

namespace TalmeNo.Common.DB.Service
{
    /// <summary>
    /// 商家端客户服务类
    /// </summary>
    public class MerCustomerService : BaseService
    {
        /// <summary>
        /// 获取商家端客户记录
        /// </summary>
        /// <param name="mcs"></param>
        /// <returns></returns>
        public IList<MerCustomer> GetMerCustomer(MerCustomer mcs)
        {
            // A null argument is allowed. It becomes an empty MerCustomer, so only the merchant
            // and key filters are sent.
            mcs = mcs == null ? new MerCustomer() : mcs;
            mcs.Merid = OPStaticVar.MerID;
            mcs.Clientuniquekey = OPStaticVar.UniqueKey;
            return SqlMap.QueryForList<MerCustomer>("GetMerCustomer", mcs);
        }

        /// <summary>
        /// 获取商家端客户记录(分页)
        /// </summary>
        /// <param name="mcs"></param>
        /// <param name="skip"></param>
        /// <returns></returns>
        public IList<MerCustomer> GetMerCustomerPages(MerCustomer mcs, int skip)
        {
            mcs = mcs == null ? new MerCustomer() : mcs;
            mcs.Merid = OPStaticVar.MerID;
            mcs.Clientuniquekey = OPStaticVar.UniqueKey;
            // skip is a row offset and the page size comes from OPStaticVar.RecordsNumPerPage. For
            // example, skip 40 with 20 per page returns rows 41 to 60 of the result.
            return SqlMap.QueryForList<MerCustomer>("GetMerCustomer", mcs, skip, OPStaticVar.RecordsNumPerPage);
        }

        /// <summary>
        /// 根据客户编码获取客户信息
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public MerCustomer GetMerCustomerByCode(string code)
        {
            MerCustomer mcs = new MerCustomer();
            mcs.Cuscode = code;
            mcs.Merid = OPStaticVar.MerID;
            mcs.Clientuniquekey = OPStaticVar.UniqueKey;
            // The lookup is by customer code, within the current merchant and key.
            return SqlMap.QueryForObject<MerCustomer>("GetMerCustomerByCode", mcs);
        }

        /// <summary>
        /// 插入商家端客户
        /// </summary>
        /// <param name="mcs"></param>
        public object InsertMerCustomer(MerCustomer mcs)
        {
            mcs.Merid = OPStaticVar.MerID;
            mcs.Clientuniquekey = OPStaticVar.UniqueKey;
            return SqlMap.Insert("InsertMerCustomer", mcs);
        }

        /// <summary>
        /// 更新商家端客户信息
        /// </summary>
        /// <param name="mcs"></param>
        /// <returns></returns>
        public object UpdateMerCustomer(MerCustomer mcs)
        {
            mcs.Merid = OPStaticVar.MerID;
            mcs.Clientuniquekey = OPStaticVar.UniqueKey;
            return SqlMap.Update("UpdateMerCustomer", mcs);
        }

        /// <summary>
        /// 删除商家端客户信息
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public object DeleteMerCustomer(string code)
        {
            MerCustomer mcs = new MerCustomer();
            mcs.Merid = OPStaticVar.MerID;
            mcs.Cuscode = code;
            mcs.Clientuniquekey = OPStaticVar.UniqueKey;
            // Delete is keyed by customer code within the current merchant and key, and it runs
            // through SqlMap.Update.
            return SqlMap.Update("DeleteMerCustomer", mcs);
        }
    }
}
