/*
 * Manages merchant customer categories by calling named SqlMap statements. Before each call, every
 * method sets Merid and Clientuniquekey from OPStaticVar on the parameter object, so callers
 * cannot choose another merchant or key. Categories can be fetched as a full list, or as a single
 * object by name or by code. Insert also forces the status field, and delete is keyed by category
 * code.
 */
using System.Collections.Generic;
using TalmeNo.Models;
using TalmeNo.Common.Util;

namespace TalmeNo.Common.DB.Service
{
    /// <summary>
    /// 商家端客户类别服务类
    /// </summary>
    public class MerCustomerSortService : BaseService
    {
        /// <summary>
        /// 获取商家端客户类别记录
        /// </summary>
        /// <returns></returns>
        public IList<MerCustomerSort> GetMerCustomerSort()
        {
            MerCustomerSort mcs = new MerCustomerSort();
            mcs.Merid = OPStaticVar.MerID;
            mcs.Clientuniquekey = OPStaticVar.UniqueKey;
            return SqlMap.QueryForList<MerCustomerSort>("GetMerCustomerSort", mcs);
        }

        /// <summary>
        /// 根据类别名称获取商家端客户类别对象
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public MerCustomerSort GetMerCustomerSortByName(string name)
        {
            MerCustomerSort mcs = new MerCustomerSort();
            mcs.Merid = OPStaticVar.MerID;
            mcs.Cussortname = name;
            mcs.Clientuniquekey = OPStaticVar.UniqueKey;
            // This lookup matches by Cussortname; GetMerCustomerSortByCode below matches by
            // Cussortcode. Each returns a single object.
            return SqlMap.QueryForObject<MerCustomerSort>("GetMerCustomerSortByName",mcs);
        }

        /// <summary>
        /// 根据类别编码获取商家端客户类别对象
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public MerCustomerSort GetMerCustomerSortByCode(string code)
        {
            MerCustomerSort mcs = new MerCustomerSort();
            mcs.Merid = OPStaticVar.MerID;
            mcs.Cussortcode = code;
            mcs.Clientuniquekey = OPStaticVar.UniqueKey;
            return SqlMap.QueryForObject<MerCustomerSort>("GetMerCustomerSortByCode", mcs);
        }

        /// <summary>
        /// 插入商家端客户类别
        /// </summary>
        /// <param name="mcs"></param>
        /// <returns></returns>
        public object InsertMerCustomerSort(MerCustomerSort mcs)
        {
            mcs.Merid = OPStaticVar.MerID;
            // Any status the caller set is overwritten, so this method cannot insert a category in
            // any other state.
            mcs.Status = "0";//默认插入的状态为启用
            mcs.Clientuniquekey = OPStaticVar.UniqueKey;
            return SqlMap.Insert("InsertMerCustomerSort", mcs);
        }

        /// <summary>
        /// 更新商家端客户类别
        /// </summary>
        /// <param name="mcs"></param>
        /// <returns></returns>
        public object UpdateMerCustomerSort(MerCustomerSort mcs)
        {
            mcs.Merid = OPStaticVar.MerID;
            mcs.Clientuniquekey = OPStaticVar.UniqueKey;
            // The caller's merchant and key values are replaced before the update, so the
            // remaining fields on mcs pick the row.
            return SqlMap.Update("UpdateMerCustomerSort", mcs);
        }

        /// <summary>
        /// 删除商家端客户类别
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public object DeleteMerCustomerSort(string code)
        {
            MerCustomerSort mcs = new MerCustomerSort();
            mcs.Merid = OPStaticVar.MerID;
            mcs.Cussortcode = code;
            mcs.Clientuniquekey = OPStaticVar.UniqueKey;
            // Deletion is by category code and runs through SqlMap.Update, like the other write
            // statements here.
            return SqlMap.Update("DeleteMerCustomerSort", mcs);
        }
    }
}
