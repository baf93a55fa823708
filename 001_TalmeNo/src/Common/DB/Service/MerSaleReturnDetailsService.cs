/*
 * Stores and reads sale return detail rows through named iBATIS statements. Each method stamps the
 * current merchant ID and OPStaticVar.UniqueKey onto the parameter object, so every statement is
 * limited to that merchant and client key. The delete and the filtered lookup both identify a
 * return document by the Srcode field. Insert and update modify the caller's entity in place.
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
    /// MerSaleReturnDetails服务类
    /// </summary>
    public class MerSaleReturnDetailsService : BaseService
    {
        /// <summary>
        /// 插入一条销售单详情
        /// </summary>
        /// <param name="msd">实体类</param>
        /// <returns></returns>
        public object InsertMerSaleReturnDetails(MerSaleReturnDetails msd)
        {
            // The caller's Merid and Clientuniquekey are replaced before the insert, so any values
            // set on the entity beforehand are lost.
            msd.Merid = OPStaticVar.MerID;
            msd.Clientuniquekey = OPStaticVar.UniqueKey;
            return SqlMap.Insert("InsertMerSaleReturnDetails", msd);
        }

        /// <summary>
        /// 根据销售单删除销售单详情
        /// </summary>
        /// <param name="srcode">srcode</param>
        /// <returns></returns>
        public object DeleteMerSaleReturnDetailsBysrcode(string srcode)
        {
            MerSaleReturnDetails merSaleReturnDetails = new MerSaleReturnDetails();
            // The srcode value selects all detail rows of one sale return document. Removal runs
            // through SqlMap.Update, whose boxed result is the affected-row count.
            merSaleReturnDetails.Srcode = srcode;
            merSaleReturnDetails.Merid = OPStaticVar.MerID;
            merSaleReturnDetails.Clientuniquekey = OPStaticVar.UniqueKey;
            return SqlMap.Update("DeleteMerSaleReturnDetailsBysrcode", merSaleReturnDetails);
        }

        /// <summary>
        /// 跟新销售单
        /// </summary>
        /// <param name="msd">实体类</param>
        /// <returns></returns>
        public object UpdateMerSaleReturnDetails(MerSaleReturnDetails msd)
        {
            // Applies the same scope as the insert; the remaining match keys must already be on
            // the caller's entity.
            msd.Merid = OPStaticVar.MerID;
            msd.Clientuniquekey = OPStaticVar.UniqueKey;
            return SqlMap.Update("UpdateMerSaleReturnDetails", msd);
        }
        /// <summary>
        /// 获取销售单详情列表
        /// </summary>
        /// <returns>返回一个数据列表</returns>
        public IList<MerSaleReturnDetails> GetMerSaleReturnDetails()
        {
            MerSaleReturnDetails merSaleReturnDetails = new MerSaleReturnDetails();
            merSaleReturnDetails.Merid = OPStaticVar.MerID;
            merSaleReturnDetails.Clientuniquekey = OPStaticVar.UniqueKey;
            // With only the scope set, the list covers every sale return detail row of the
            // merchant and client key.
            return SqlMap.QueryForList<MerSaleReturnDetails>("GetMerSaleReturnDetails", merSaleReturnDetails);
        }

        ///<summary>
        /// 根据销售单获取销售单详情
        /// </summary>
        /// <param name="socode">socode</param>
        /// <returns>销售单详情列表</returns>
        public IList<MerSaleReturnDetails> GetMerSaleReturnDetailsBysrcode(string socode)
        {
            MerSaleReturnDetails merSaleReturnDetails = new MerSaleReturnDetails();
            merSaleReturnDetails.Merid = OPStaticVar.MerID;
            // The parameter is named socode but is written to Srcode, the same field the delete
            // filters on, so both target one return document.
            merSaleReturnDetails.Srcode = socode;
            merSaleReturnDetails.Clientuniquekey = OPStaticVar.UniqueKey;
            return SqlMap.QueryForList<MerSaleReturnDetails>("GetMerSaleReturnDetailsBysrcode", merSaleReturnDetails);
        }
    }
}
