/*
 * Keeps product combinations for the current merchant. An insert gets a new package code from
 * OPCommon plus the client key, which overwrites any code the caller set. Edits and deletes force
 * Merid. Lookups by id or name, and the full list, build fresh objects scoped by Merid.
 */
using System.Collections.Generic;

using TalmeNo.Models;
using TalmeNo.Common.Util;

namespace TalmeNo.Common.DB.Service
{
    /// <summary>
    /// 商家端商品组合服务类
    /// </summary>
    public class MerPackageService : BaseService
    {
        /// <summary>
        /// 插入商品组合记录
        /// </summary>
        /// <param name="merPackage"></param>
        /// <returns></returns>
        public object InsertMerPackage(MerPa merPackage)
        {
            // Merid is not set on insert, unlike in update and delete, so it must already be on
            // merPackage.
            merPackage.Clientuniquekey = OPStaticVar.UniqueKey;
            //获取唯一编码
            merPackage.Packagecode = OPCommon.CreateInstance().GetUniqueCode();
            return SqlMap.Insert("InsertMerPa", merPackage);
        }

        /// <summary>
        /// 修改商家端商品组合记录
        /// </summary>
        /// <param name="merPackage"></param>
        /// <returns></returns>
       public int UpdateMerPac(MerPa merPackage)
        {
            merPackage.Merid = OPStaticVar.MerID;
            // Merid is forced to the current merchant, and the remaining fields come from
            // merPackage.
            return SqlMap.Update("UpdateMerPa", merPackage);
        }

        /// <summary>
        /// 删除商家端商品组合记录
        /// </summary>
        /// <param name="merPackage"></param>
        /// <returns></returns>
        public int DeleteMerPac(MerPa merPackage)
        {
            merPackage.Merid = OPStaticVar.MerID;
            // Delete runs through SqlMap.Update with the merchant id forced on.
            return SqlMap.Update("DeleteMerPa", merPackage);
        }

        /// <summary>
        /// 根据ID获取商品组合对象
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public MerPa GetIdMerPac(int id)
        {
            MerPa merPackage = new MerPa();
            merPackage.Id = id;
            merPackage.Merid = OPStaticVar.MerID;
            // Here the key is the numeric id together with the current merchant.
            return SqlMap.QueryForObject<MerPa>("GetIdMerPa", merPackage);
        }

        /// <summary>
        /// 根据组合名称获取商品组合对象
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public MerPa GetMerPaByname(string name)
        {
            MerPa merPackage = new MerPa();
            merPackage.Merid = OPStaticVar.MerID;
            merPackage.Packagename = name;

            // Here the key is Packagename within the current merchant, and the result is a single
            // object.
            return SqlMap.QueryForObject<MerPa>("GetMerPaByname", merPackage);
        }

        /// <summary>
        /// 获取商家端商品组合记录
        /// </summary>
        /// <returns></returns>
        public IList<MerPa> GetMerPacRecords()
        {
            MerPa merPackage = new MerPa();
            merPackage.Merid = OPStaticVar.MerID;
            return SqlMap.QueryForList<MerPa>("GetMerPaRecords", merPackage);
        }

    }
}
