/*
 * Maintains the public-account store routing row for the logged-in store. Every method stamps the
 * client key, the merchant and OPStaticVar.LoginUserInfo.Storecode, replacing any store code the
 * caller set. Insert, update and lookup also send Status "0". Delete leaves Status as the caller
 * set it and goes through SqlMap.Update.
 */
using TalmeNo.Models;
using TalmeNo.Common.Util;

namespace TalmeNo.Common.DB.Service
{
    /// <summary>
    /// 说明：公众号门店查询路由设置(MER_WXSET_PUBLIC_ROAD)的数据访问对象接口实现类。
    /// </summary>
    public class MerWxsetPublicRoadService : BaseService
    {
        /// <summary>
        /// 新增公众号门店路由
        /// </summary>
        /// <param name="wxsetPublicRoad">对象</param>
        public object InsertWxsetPublicRoad(MerWxsetPublicRoad wxsetPublicRoad)
        {
            wxsetPublicRoad.Clientuniquekey = OPStaticVar.UniqueKey;
            wxsetPublicRoad.Merid = OPStaticVar.MerID;
            // If OPStaticVar.LoginUserInfo is null, reading Storecode throws
            // NullReferenceException before any statement runs; the same holds in every method
            // here.
            wxsetPublicRoad.Storecode = OPStaticVar.LoginUserInfo.Storecode;
            wxsetPublicRoad.Status = "0";
            return SqlMap.Insert("InsertWxsetPublicRoad", wxsetPublicRoad);
        }

        /// <summary>
        /// 修改公众号门店路由
        /// </summary>
        /// <param name="wxsetPublicRoad">对象</param>
        public object UpdateWxsetPublicRoad(MerWxsetPublicRoad wxsetPublicRoad)
        {
            wxsetPublicRoad.Clientuniquekey = OPStaticVar.UniqueKey;
            wxsetPublicRoad.Merid = OPStaticVar.MerID;
            wxsetPublicRoad.Storecode = OPStaticVar.LoginUserInfo.Storecode;
            wxsetPublicRoad.Status = "0";
            return SqlMap.Update("UpdateWxsetPublicRoad", wxsetPublicRoad);
        }
        /// <summary>
        /// 删除公众号门店路由
        /// </summary>
        /// <param name="wxsetPublicRoad">对象</param>
        public object DeleteWxsetPublicRoad(MerWxsetPublicRoad wxsetPublicRoad)
        {
            wxsetPublicRoad.Clientuniquekey = OPStaticVar.UniqueKey;
            wxsetPublicRoad.Merid = OPStaticVar.MerID;
            wxsetPublicRoad.Storecode = OPStaticVar.LoginUserInfo.Storecode;
            // Status is not set here, so the delete statement receives whatever Status the
            // caller's object holds.
            return SqlMap.Update("DeleteWxsetPublicRoad", wxsetPublicRoad);
        }
        /// <summary>
        /// 根据门店编码查询公众号门店路由
        /// </summary>
        public MerWxsetPublicRoad GetWxsetPublicRoadByStorecode()
        {
            // Takes no arguments: the store comes from the login info, so the result is the
            // routing row for the current store.
            MerWxsetPublicRoad wxsetPublicRoad = new MerWxsetPublicRoad();
            wxsetPublicRoad.Clientuniquekey = OPStaticVar.UniqueKey;
            wxsetPublicRoad.Merid = OPStaticVar.MerID;
            wxsetPublicRoad.Storecode = OPStaticVar.LoginUserInfo.Storecode;
            wxsetPublicRoad.Status = "0";
            return SqlMap.QueryForObject<MerWxsetPublicRoad>("GetWxsetPublicRoadByStorecode", wxsetPublicRoad);
        }
    }
}
