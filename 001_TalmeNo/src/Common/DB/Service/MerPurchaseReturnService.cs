/*
 * Handles purchase return header records through named iBATIS statements. Every method scopes its
 * parameter object with the current merchant ID and OPStaticVar.UniqueKey. The full listing and
 * the paged listing run the same statement and differ only in the row window the mapper returns.
 * New headers are always inserted with Status "0", which the update does not touch.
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
    /// MerPurchaseReturn服务类
    /// </summary>
    public class MerPurchaseReturnService : BaseService
    {
        /// <summary>
        /// 查找所有的采购单
        /// </summary>
        /// <returns>返回查找的数据列表</returns>
        public IList<MerPurchaseReturn> GetAllMerPurchaseReturn()
        {
            MerPurchaseReturn merPurchaseReturn = new MerPurchaseReturn();
            merPurchaseReturn.Merid = OPStaticVar.MerID;
            merPurchaseReturn.Clientuniquekey = OPStaticVar.UniqueKey;
            // With only the scope set, this returns every header of the merchant and client key in
            // one list.
            return SqlMap.QueryForList<MerPurchaseReturn>("GetAllMerPurchaseReturn", merPurchaseReturn);
        }

        /// <summary>
        /// 分页查找采购单
        /// </summary>
        /// <param name="skip">skip</param>
        /// <returns>返回一个数据列表</returns>
        public IList<MerPurchaseReturn> GetMerPurchaseReturn(int skip)
        {
            MerPurchaseReturn merPurchaseReturn = new MerPurchaseReturn();
            merPurchaseReturn.Merid = OPStaticVar.MerID;
            merPurchaseReturn.Clientuniquekey = OPStaticVar.UniqueKey;
            // Uses the same statement as GetAllMerPurchaseReturn, but the mapper skips the first
            // skip rows and returns at most RecordsNumPerPage rows. For example, skip 20 with 10
            // per page yields rows 21 to 30.
            return SqlMap.QueryForList<MerPurchaseReturn>("GetAllMerPurchaseReturn", merPurchaseReturn, skip, OPStaticVar.RecordsNumPerPage);
        }
        /// <summary>
        /// 根据采购单编号查找采购单
        /// </summary>
        /// <param name="purcode">采购单编号</param>
        /// <returns>返回一个实体类</returns>
        public MerPurchaseReturn GetMerPurchaseReturnByCode(string purcode)
        {
            MerPurchaseReturn merPurchaseReturn = new MerPurchaseReturn();
            merPurchaseReturn.Merid = OPStaticVar.MerID;
            // The purcode argument is stored in Prcode, the field the delete method also fills.
            merPurchaseReturn.Prcode = purcode;
            merPurchaseReturn.Clientuniquekey = OPStaticVar.UniqueKey;
            // Returns one mapped header, or null when no header has that code.
            return SqlMap.QueryForObject<MerPurchaseReturn>("GetMerPurchaseReturnByCode", merPurchaseReturn);
        }

        /// <summary>
        /// 插入一条采购单
        /// </summary>
        /// <param name="mpo">实体类</param>
        /// <returns></returns>
        public object InsertMerPurchaseReturn(MerPurchaseReturn mpo)
        {
            mpo.Merid = OPStaticVar.MerID;
            mpo.Clientuniquekey = OPStaticVar.UniqueKey;
            // Status is forced to "0" whatever the caller set. UpdateMerPurchaseReturn leaves
            // Status as the caller supplies it.
            mpo.Status = "0";
            return SqlMap.Insert("InsertMerPurchaseReturn", mpo);
        }

        /// <summary>
        /// 修改采购单
        /// </summary>
        /// <param name="mpo">实体类</param>
        /// <returns></returns>
        public object UpdateMerPurchaseReturn(MerPurchaseReturn mpo)
        {
            mpo.Merid = OPStaticVar.MerID;
            mpo.Clientuniquekey = OPStaticVar.UniqueKey;
            // Only the scope is overwritten; the header's code and other fields come from the
            // caller's entity.
            return SqlMap.Update("UpdateMerPurchaseReturn", mpo);
        }

        /// <summary>
        /// 根据采购单号删除采购单
        /// </summary>
        /// <param name="code">code</param>
        /// <returns></returns>
        public object DeleteMerPurchaseReturn(string code)
        {
            MerPurchaseReturn merPurchaseReturn = new MerPurchaseReturn();
            merPurchaseReturn.Merid = OPStaticVar.MerID;
            merPurchaseReturn.Prcode = code;
            merPurchaseReturn.Clientuniquekey = OPStaticVar.UniqueKey;
            // The delete statement runs through SqlMap.Update, and its boxed affected-row count is
            // returned, so 0 means no header matched the code.
            return SqlMap.Update("DeleteMerPurchaseReturn", merPurchaseReturn);
        }

    }
}
