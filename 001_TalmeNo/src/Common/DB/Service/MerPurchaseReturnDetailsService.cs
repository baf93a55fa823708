/*
 * Stores and reads purchase return detail rows through named iBATIS statements. Every method
 * writes the current merchant ID and OPStaticVar.UniqueKey onto the parameter object before
 * calling SqlMap, so each statement is scoped to that merchant and client key. Insert and update
 * modify the caller's entity. Lookups and the delete build a fresh entity that carries the scope
 * plus, where needed, a return code in Prcode.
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
    /// MerPurchaseReturnDetails服务类
    /// </summary>
    public class MerPurchaseReturnDetailsService : BaseService
    {
        /// <summary>
        /// 依据采购订单明细实体类对一条采购订单明细进行插入
        /// </summary>
        /// <param name="mpd">实体类</param>
        /// <returns></returns>
        public object InsertMerPurchaseReturnDetails(MerPurchaseReturnDetails mpd)
        {
            // The caller's Merid and Clientuniquekey are overwritten in place, so a detail row
            // cannot be saved under another merchant or client.
            mpd.Merid = OPStaticVar.MerID;
            mpd.Clientuniquekey = OPStaticVar.UniqueKey;
            return SqlMap.Insert("InsertMerPurchaseReturnDetails", mpd);
        }

        /// <summary>
        /// 查询所有采购订单明细
        /// </summary>
        /// <returns>返回一个数据列表</returns>
        public IList<MerPurchaseReturnDetails> GetAllMerPurchaseReturnDetails()
        {
            // With only the scope set, the list covers every purchase return detail row of this
            // merchant and client key.
            MerPurchaseReturnDetails merPurchaseReturnDetails = new MerPurchaseReturnDetails();
            merPurchaseReturnDetails.Merid = OPStaticVar.MerID;
            merPurchaseReturnDetails.Clientuniquekey = OPStaticVar.UniqueKey;
            return SqlMap.QueryForList<MerPurchaseReturnDetails>("GetAllMerPurchaseReturnDetails", merPurchaseReturnDetails);
        }


        /// <summary>
        /// 根据采购订单号查询采购订单明细列表
        /// </summary>
        /// <param name="purcode">purcode</param>
        /// <returns>返回一个数据列表</returns>
        public IList<MerPurchaseReturnDetails> GetAllMerPurchaseReturnDetailsByPurcode(string purcode)
        {
            MerPurchaseReturnDetails merPurchaseReturnDetails = new MerPurchaseReturnDetails();
            merPurchaseReturnDetails.Merid = OPStaticVar.MerID;
            // The purcode argument is stored in Prcode, the same field the delete method fills, so
            // both target the details of one return document.
            merPurchaseReturnDetails.Prcode = purcode;
            merPurchaseReturnDetails.Clientuniquekey = OPStaticVar.UniqueKey;
            return SqlMap.QueryForList<MerPurchaseReturnDetails>("GetAllMerPurchaseReturnDetailsByPurcode", merPurchaseReturnDetails);
        }


        /// <summary>
        /// 修改采购订单明细
        /// </summary>
        /// <param name="mpd">实体类</param>
        /// <returns></returns>
        public object UpdateMerPurchaseReturnDetails(MerPurchaseReturnDetails mpd)
        {
            // Applies the same scope as the insert. Any other fields the statement matches on must
            // already be set by the caller.
            mpd.Merid = OPStaticVar.MerID;
            mpd.Clientuniquekey = OPStaticVar.UniqueKey;
            return SqlMap.Update("UpdateMerPurchaseReturnDetails", mpd);
        }


        /// <summary>
        /// 根据采购单明细编号删除采购单明细
        /// </summary>
        /// <param name="prcode">prcode</param>
        /// <returns></returns>
        public object DeleteMerPurchaseReturnDetails(string prcode)
        {
            MerPurchaseReturnDetails merPurchaseReturnDetails = new MerPurchaseReturnDetails();
            merPurchaseReturnDetails.Prcode = prcode;
            merPurchaseReturnDetails.Merid = OPStaticVar.MerID;
            merPurchaseReturnDetails.Clientuniquekey = OPStaticVar.UniqueKey;
            // The delete statement runs through SqlMap.Update. The boxed int it returns is the
            // number of rows that statement affected, so 0 means no detail row matched the code.
            return SqlMap.Update("DeleteMerPurchaseReturnDetails", merPurchaseReturnDetails);
        }
    }
}
