/*
 * Inserts and lists stock-take detail rows. Each call sets the current merchant id and client
 * unique key from OPStaticVar on the parameter object, so the insert and the list use the same
 * scope.
 */
using System.Collections.Generic;
using TalmeNo.Models;
using TalmeNo.Common.Util;
namespace TalmeNo.Common.DB.Service
{
     /// <summary>
    /// 盘点详细
    /// </summary>
    public class MerInventoryDetailsService : BaseService
    {
         /// <summary>
        /// 插入盘点详细
        /// </summary>
        /// <param name="mid"></param>
        /// <returns></returns>
        public object InsertMerInventoryDetails(MerInventoryDetails mid)
        {
            mid.Merid = OPStaticVar.MerID;
            mid.Clientuniquekey = OPStaticVar.UniqueKey;
            return SqlMap.Insert("InsertMerInventoryDetails", mid);
        }
         /// <summary>
        /// 获取盘点详细
        /// </summary>
        /// <returns></returns>
        public IList<MerInventoryDetails> GetMerInventoryDetails()
        {
            MerInventoryDetails mid = new MerInventoryDetails();
            mid.Merid = OPStaticVar.MerID;
            mid.Clientuniquekey = OPStaticVar.UniqueKey;
            // Only the merchant and key are set, so the list is not narrowed by any other field
            // here.
            return SqlMap.QueryForList<MerInventoryDetails>("GetMerInventoryDetails", mid);
        }


    }
}
