/*
 * Reads and writes card storage detail rows through named iBATIS statements on SqlMap, which comes
 * from BaseService. Every method writes the current merchant ID and the logged-in user's store
 * code from OPStaticVar onto the parameter object before calling SqlMap, so each statement
 * receives the same scope pair. Writes reuse the caller's entity. Reads build a fresh entity that
 * carries the scope plus at most one filter value. OPStaticVar.LoginUserInfo must be set before
 * any call, because every method reads its Storecode.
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
    /// MerCardStorageDetails服务类
    /// </summary>
    public class MerCardStorageDetailsService : BaseService
    {
        /// <summary>
        /// 添加一条卡出入库明细数据
        /// </summary>
        /// <param name="mcs">实体类</param>
        /// <returns></returns>
        public object InsertMerCardStorageDetails(MerCardStorageDetails mcs)
        {
            // Replaces whatever Merid and Storecode the caller set, so a detail row is always
            // inserted under the current merchant and store. The caller's object is changed in
            // place.
            mcs.Merid = OPStaticVar.MerID;
            mcs.Storecode = OPStaticVar.LoginUserInfo.Storecode;
            return SqlMap.Insert("InsertMerCardStorageDetails", mcs);
        }

        /// <summary>
        /// 修改一条卡出入库明细数据
        /// </summary>
        /// <param name="mcs">实体类</param>
        /// <returns></returns>
        public object UpdateMerCardStorageDetails(MerCardStorageDetails mcs)
        {
            // Applies the same scope as the insert. Update's int result, the mapper's count of
            // affected rows, is returned boxed as object.
            mcs.Merid = OPStaticVar.MerID;
            mcs.Storecode = OPStaticVar.LoginUserInfo.Storecode;
            return SqlMap.Update("UpdateMerCardStorageDetails", mcs);
        }

        /// <summary>
        /// 依据卡出入库编码获取卡出入库明细数据
        /// </summary>
        /// <param name="code">code</param>
        /// <returns></returns>
        public MerCardStorageDetails GetMercardStorageDetails(string code)
        {
            // The new entity serves only as a parameter object. Its unset fields keep their
            // defaults, and the statement reads Merid, Storecode and Code from it.
            MerCardStorageDetails merCardStorageDetails = new MerCardStorageDetails();
            merCardStorageDetails.Merid = OPStaticVar.MerID;
            merCardStorageDetails.Storecode = OPStaticVar.LoginUserInfo.Storecode;
            merCardStorageDetails.Code = code;
            // QueryForObject maps a single row, or gives null when nothing matches.
            return SqlMap.QueryForObject<MerCardStorageDetails>("GetMercardStorageDetails", merCardStorageDetails);
        }


        /// <summary>
        /// 依据卡号获取卡出入库明细数据
        /// </summary>
        /// <param name="cardno">cardno</param>
        /// <returns></returns>
        public MerCardStorageDetails GetMercardStorageDetailsByCardno(string cardno)
        {

            // Follows the same pattern as the lookup by code, but the filter value goes into
            // Cardno and a different statement reads it.
            MerCardStorageDetails merCardStorageDetails = new MerCardStorageDetails();
            merCardStorageDetails.Merid = OPStaticVar.MerID;
            merCardStorageDetails.Storecode = OPStaticVar.LoginUserInfo.Storecode;
            merCardStorageDetails.Cardno = cardno;
            return SqlMap.QueryForObject<MerCardStorageDetails>("GetMercardStorageDetailsByCardno", merCardStorageDetails);
        }


        /// <summary>
        /// 根据卡出入库编码获取卡出入库明细数据
        /// </summary>
        /// <param name="cscode">cscode</param>
        /// <returns></returns>
        public IList<MerCardStorageDetails> GetMercardStorageDetailsByCscode(string cscode)
        {
            // Unlike the two single-row lookups above, this returns every matching detail row for
            // the given Cscode as a list.
            MerCardStorageDetails merCardStorageDetails = new MerCardStorageDetails();
            merCardStorageDetails.Merid = OPStaticVar.MerID;
            merCardStorageDetails.Storecode = OPStaticVar.LoginUserInfo.Storecode;
            merCardStorageDetails.Cscode = cscode;
            return SqlMap.QueryForList<MerCardStorageDetails>("GetMercardStorageDetailsByCscode", merCardStorageDetails);
        }


        /// <summary>
        /// 读取基本信息列表
        /// </summary>
        /// <returns></returns>
        public IList<MerCardStorageDetails> GetMercardStorageDetailsList()
        {
            // Only the merchant and store scope is set, so the list covers all detail rows of the
            // current store.
            MerCardStorageDetails merCardStorageDetails = new MerCardStorageDetails();
            merCardStorageDetails.Merid = OPStaticVar.MerID;
            merCardStorageDetails.Storecode = OPStaticVar.LoginUserInfo.Storecode;
            return SqlMap.QueryForList<MerCardStorageDetails>("GetMercardStorageDetailsList", merCardStorageDetails);
        }

        /// <summary>
        /// 依据状态获取卡出入库明细数据
        /// </summary>
        /// <param name="status">status</param>
        /// <returns></returns>
        public IList<MerCardStorageDetails> GetMercardStorageDetailsByStatus(string status)
        {
            // The status string is passed exactly as given; the mapped statement decides how it is
            // compared.
            MerCardStorageDetails merCardStorageDetails = new MerCardStorageDetails();
            merCardStorageDetails.Merid = OPStaticVar.MerID;
            merCardStorageDetails.Status = status;
            merCardStorageDetails.Storecode = OPStaticVar.LoginUserInfo.Storecode;
            return SqlMap.QueryForList<MerCardStorageDetails>("GetMercardStorageDetailsByStatus", merCardStorageDetails);
        }

    }
}
