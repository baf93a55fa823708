/*
 * Handles sale return header records through named iBATIS statements. Each method writes the
 * current merchant ID and OPStaticVar.UniqueKey onto its parameter object. The header's code
 * travels in Srcode for the delete and the single lookup. The full listing and the paged listing
 * run the same statement and differ only in the row window the mapper returns.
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
    /// MerSaleReturn服务类
    /// </summary>
    public class MerSaleReturnService : BaseService
    {
        /// <summary>
        /// 插入一条销售单
        /// </summary>
        /// <param name="mso">实体类</param>
        /// <returns></returns>
        public object InsertMerSaleReturn(MerSaleReturn mso)
        {
            mso.Merid = OPStaticVar.MerID;
            mso.Clientuniquekey = OPStaticVar.UniqueKey;
            // Unlike the purchase return insert, no Status is set here, so the header is inserted
            // with whatever Status the caller supplied.
            return SqlMap.Insert("InsertMerSaleReturn", mso);
        }

        /// <summary>
        /// 更新销售单
        /// </summary>
        /// <param name="mso">实体类</param>
        /// <returns></returns>
        public object UpdateMerSaleReturn(MerSaleReturn mso)
        {
            mso.Merid = OPStaticVar.MerID;
            mso.Clientuniquekey = OPStaticVar.UniqueKey;
            // Overwrites only the scope; all other values come from the caller's entity.
            return SqlMap.Update("UpdateMerSaleReturn", mso);
        }

        /// <summary>
        /// 删除销售单
        /// </summary>
        /// <param name="socode">socode</param>
        /// <returns></returns>
        public object DeleteMerSaleReturn(string socode)
        {
            MerSaleReturn merSaleReturn = new MerSaleReturn();
            merSaleReturn.Merid = OPStaticVar.MerID;
            // The socode argument is written to Srcode. The delete statement runs via
            // SqlMap.Update, and its boxed affected-row count is returned.
            merSaleReturn.Srcode = socode;
            merSaleReturn.Clientuniquekey = OPStaticVar.UniqueKey;
            return SqlMap.Update("DeleteMerSaleReturn", merSaleReturn);
        }

        /// <summary>
        /// 查询销售单
        /// </summary>
        /// <returns></returns>
        public IList<MerSaleReturn> GetMerSaleReturn()
        {
            MerSaleReturn merSaleReturn = new MerSaleReturn();
            merSaleReturn.Merid = OPStaticVar.MerID;
            merSaleReturn.Clientuniquekey = OPStaticVar.UniqueKey;
            // Returns every header of the merchant and client key in one unpaged list.
            return SqlMap.QueryForList<MerSaleReturn>("GetMerSaleReturn", merSaleReturn);
        }

        /// <summary>
        /// 根据销售单查询销售单具体信息
        /// </summary>
        /// <param name="socode">socode</param>
        /// <returns></returns>
        public MerSaleReturn GetMerSaleReturnBysrcode(string socode)
        {
            MerSaleReturn merSaleReturn = new MerSaleReturn();
            merSaleReturn.Merid = OPStaticVar.MerID;
            merSaleReturn.Clientuniquekey = OPStaticVar.UniqueKey;
            merSaleReturn.Srcode = socode;
            // Returns one mapped header, or null when no header has that code.
            return SqlMap.QueryForObject<MerSaleReturn>("GetMerSaleReturnBysrcode", merSaleReturn);
        }

        /// <summary>
        /// 分页查询销售单
        /// </summary>
        /// <param name="skip">skip</param>
        /// <returns>返回一个数据列表</returns>
        public IList<MerSaleReturn> GetMerSaleReturnPages(int skip)
        {
            MerSaleReturn merSaleReturn = new MerSaleReturn();
            merSaleReturn.Merid = OPStaticVar.MerID;
            merSaleReturn.Clientuniquekey = OPStaticVar.UniqueKey;
            // Reuses the GetMerSaleReturn statement with a row window: the first skip rows are
            // dropped and at most RecordsNumPerPage are returned. For example, skip 0 with 15 per
            // page gives the first 15.
            return SqlMap.QueryForList<MerSaleReturn>("GetMerSaleReturn", merSaleReturn, skip, OPStaticVar.RecordsNumPerPage);
        }
    }
}
