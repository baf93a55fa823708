/*
 * Inserts and queries stock-take headers, each call setting the current merchant and client key.
 * GetMerInventoryByFilter chooses one of three SqlMap statements based on what the filter object
 * contains. The choice depends on the Isstoreage flag and on whether the Whcode text carries a
 * null-match clause.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using TalmeNo.Models;
using TalmeNo.Common.Util;
namespace TalmeNo.Common.DB.Service
{
    /// <summary>
    ///盘点登记主表
    /// </summary>
    public class MerInventoryService : BaseService
    {
        /// <summary>
        /// 插入盘点登记主表
        /// </summary>
        /// <param name="mi"></param>
        /// <returns></returns>
        public object InsertMerInventory(MerInventory mi)
        {
            mi.Merid = OPStaticVar.MerID;
            mi.Clientuniquekey = OPStaticVar.UniqueKey;
            return SqlMap.Insert("InsertMerInventory", mi);
        }
        /// <summary>
        /// 获取盘点登记主表
        /// </summary>
        /// <returns></returns>
        public IList<MerInventory> GetMerInventory()
        {
            MerInventory mi = new MerInventory();
            mi.Merid = OPStaticVar.MerID;
            mi.Clientuniquekey = OPStaticVar.UniqueKey;
            return SqlMap.QueryForList<MerInventory>("GetMerInventory", mi);
        }
        /// <summary>
        /// 依据商品类别、仓库查询
        /// </summary>
        /// <param name="mi"></param>
        /// <returns></returns>
        public IList<MerInventory> GetMerInventoryByFilter(MerInventory mi)
        {
            mi.Merid = OPStaticVar.MerID;
            mi.Clientuniquekey = OPStaticVar.UniqueKey;
            // Only an Isstoreage value of "0" takes the branching path. Any other value, including
            // null, runs the plain GetMerInventoryByFilter statement.
            if (mi.Isstoreage == "0")
            {
                //如果商品有类别查询条件，则有两种情况：1、选择类别 2、类别为空
                if (mi.Whcode.Contains("or t1.whcode is null"))
                {
                    // Whcode holds SQL text, not a bare code. If it contains "or t1.whcode is
                    // null" (a case-sensitive substring test), the Filter0 statement runs;
                    // otherwise Filter1 runs. On this path Whcode must not be null, or Contains
                    // throws.
                    return SqlMap.QueryForList<MerInventory>("GetMerInventoryByFilter0", mi);
                }
                else
                {
                    return SqlMap.QueryForList<MerInventory>("GetMerInventoryByFilter1", mi);
                }
                
            }
            else
            {
                return SqlMap.QueryForList<MerInventory>("GetMerInventoryByFilter", mi);
            }
        }


    }
}
