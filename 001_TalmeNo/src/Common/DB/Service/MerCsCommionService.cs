/*
 * Stores and looks up staff commission settings by handing MerCSCommision parameter objects to
 * named SqlMap statements. The lookups build a fresh parameter object that carries the current
 * merchant id from OPStaticVar plus one key (row id, product id or code), so the statement can
 * filter by that merchant. The insert stamps only the client unique key. getMerCCommion, update
 * and delete pass the caller's object through untouched, so the caller must fill in any merchant
 * or key fields itself.
 */
using System.Collections;
using System.Collections.Generic;
using TalmeNo.Models;
using TalmeNo.Common.Util;

namespace TalmeNo.Common.DB.Service
{
    /// <summary>
    /// 商家员工提成设置
    /// </summary>
    public class MerCsCommionService : BaseService
    {
        /// <summary>
        /// 添加员工提成
        /// </summary>
        /// <param name="mcc"></param>
        /// <returns></returns>
        public object addMerCCommion(MerCSCommision mcc)
        {
            // Only the client unique key is stamped here. Merid is not set, so it must already be
            // on mcc before the insert.
            mcc.Clientuniquekey = OPStaticVar.UniqueKey;
            return SqlMap.Insert("InsertMerCCommison", mcc);
        }

        /// <summary>
        /// 员工提成列表
        /// </summary>
        /// <returns></returns>
        public IList<MerCSCommision> merCCommionList()
        {
            MerCSCommision mcc = new MerCSCommision();
            mcc.Merid = OPStaticVar.MerID;

            // merCCommionList1 below builds the same parameter object but runs a different
            // statement, so the two lists can differ in what they return.
            return SqlMap.QueryForList<MerCSCommision>("GetMerCSCommisionList", mcc);
        }

        /// <summary>
        /// 员工提成明细
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public MerCSCommision merCCommionById(int id)
        {
            MerCSCommision mcc = new MerCSCommision();
            mcc.Merid = OPStaticVar.MerID;
            mcc.Id = id;
            return SqlMap.QueryForObject<MerCSCommision>("GetMerCSCommisionById", mcc);
        }

        /// <summary>
        /// 员工提成明细
        /// </summary>
        /// <param name="proid"></param>
        /// <returns></returns>
        public MerCSCommision GetMerCCommionByProId(string proid)
        {
            MerCSCommision mcc = new MerCSCommision();
            mcc.Merid = OPStaticVar.MerID;
            mcc.Proid = proid;
            // This follows the same pattern as merCCommionById, but the key is the product id
            // instead of the row id.
            return SqlMap.QueryForObject<MerCSCommision>("GetMerCCommionByProId", mcc);
        }

        /// <summary>
        /// 按条件查询员工提成
        /// </summary>
        /// <param name="mc"></param>
        /// <returns></returns>
        public MerCSCommision getMerCCommion(MerCSCommision mc)
        {
            // Unlike the other lookups, no merchant id is added here, so the filter is whatever
            // the caller put on mc.
            return SqlMap.QueryForObject<MerCSCommision>("GetMerCSCommision2", mc);
        }

        /// <summary>
        /// 员工提成明细
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public MerCSCommision merCCommionByCode(string code)
        {
            MerCSCommision mcc = new MerCSCommision();
            mcc.Merid = OPStaticVar.MerID;
            mcc.Cccode = code;
            // Here the key is Cccode, scoped to the current merchant.
            return SqlMap.QueryForObject<MerCSCommision>("GetMerCSCommisionByCode", mcc);
        }

        /// <summary>
        /// 修改商户员工提成设置
        /// </summary>
        /// <param name="mss"></param>
        /// <returns></returns>
        public object updateMerCCommion(MerCSCommision mss)
        {
            // mss is passed as is. Neither Merid nor the unique key is filled in here, so the
            // caller's object decides which row changes.
            return SqlMap.Update("UpdateMerCCommison", mss);
        }

        /// <summary>
        /// 删除商户员工提成设置
        /// </summary>
        /// <param name="mss"></param>
        /// <returns></returns>
        public object deleteMerCCommision(MerCSCommision mss)
        {
            // Removal is issued through SqlMap.Update with the deleteMerCCommision statement. As
            // with the update, the caller supplies every field.
            return SqlMap.Update("deleteMerCCommision", mss);
        }

        /// <summary>
        /// 员工提成列表
        /// </summary>
        /// <returns></returns>
        public IList<MerCSCommision> merCCommionList1()
        {
            MerCSCommision mcc = new MerCSCommision();
            mcc.Merid = OPStaticVar.MerID;

            return SqlMap.QueryForList<MerCSCommision>("GetMerCSCommisionList1", mcc);
        }

    }
}
