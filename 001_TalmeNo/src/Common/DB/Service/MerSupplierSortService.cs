/*
 * Manages supplier sort records through SQL map statements. Each method sets Merid and
 * Clientuniquekey from Util.OPStaticVar, and sorts are identified by Supsortcode or looked up by
 * Supsortname. New records get Status "0" on insert, and removal runs the DeleteMerSupplierSort
 * statement through SqlMap.Update rather than a delete call.
 */
using System.Collections.Generic;
using TalmeNo.Models;

namespace TalmeNo.Common.DB.Service
{
   public class MerSupplierSortService:BaseService
    {
       /// <summary>
        /// 添加一条供应商分类记录
       /// </summary>
       /// <param name="ms"></param>
       /// <returns></returns>
       public object  InsertMerSupplierSort(MerSupplierSort ms)
       {
           ms.Merid = Util.OPStaticVar.MerID;
           ms.Clientuniquekey = Util.OPStaticVar.UniqueKey;
           // Status is forced to "0" on every insert, whatever the caller set.
           ms.Status = "0";

           return SqlMap.Insert("InsertMerSupplierSort",ms);
       }

       /// <summary>
       /// 修改供应商分类记录
       /// </summary>
       /// <param name="ms"></param>
       /// <returns></returns>
       public object UpdateMerSupplierSort(MerSupplierSort ms)
       {
           // Status is left as the caller set it, and only the two scoping keys are overwritten.
           ms.Merid = Util.OPStaticVar.MerID;
           ms.Clientuniquekey = Util.OPStaticVar.UniqueKey;

           return SqlMap.Update("UpdateMerSupplierSort",ms);
       }

       /// <summary>
       /// 删除供应商分类记录；更改状态为1
       /// </summary>
       /// <param name="sortcode"></param>
       /// <returns></returns>
       public object DeleteMerSupplierSort(string sortcode)
       {
           // Status is not set on this object, so any status change comes from the
           // DeleteMerSupplierSort statement itself. Only the code and the two scoping keys are
           // sent.
           MerSupplierSort msp = new MerSupplierSort();
           msp.Merid = Util.OPStaticVar.MerID;
           msp.Clientuniquekey = Util.OPStaticVar.UniqueKey;
           msp.Supsortcode = sortcode;

           return SqlMap.Update("DeleteMerSupplierSort",msp);
       }

       /// <summary>
       /// 查询供应商分类列表
       /// </summary>
       /// <returns></returns>
       public IList<MerSupplierSort> GetMerSupplierSort()
       {
           // Unpaged: returns every sort of the current merchant and client in one list.
           MerSupplierSort msp = new MerSupplierSort();
           msp.Merid = Util.OPStaticVar.MerID;
           msp.Clientuniquekey = Util.OPStaticVar.UniqueKey;
           return SqlMap.QueryForList<MerSupplierSort>("GetMerSupplierSort", msp);
       }

       /// <summary>
       /// 根据供应商分类编码查询供应商分类信息
       /// </summary>
       /// <param name="sortcode"></param>
       /// <returns></returns>
       public MerSupplierSort GetMerSupplierSortByCode(string sortcode)
       {
           // Single-object lookup by code. GetMerSupplierSortByName offers the same lookup by
           // name.
           MerSupplierSort msp = new MerSupplierSort();
           msp.Merid = Util.OPStaticVar.MerID;
           msp.Supsortcode = sortcode;
           msp.Clientuniquekey = Util.OPStaticVar.UniqueKey;

           return SqlMap.QueryForObject<MerSupplierSort>("GetMerSupplierSortByCode",msp);
       }


       /// <summary>
       /// 查询供应商分类信息,根据名称
       /// </summary>
       /// <param name="sortname"></param>
       /// <returns></returns>
       public MerSupplierSort GetMerSupplierSortByName(string sortname)
       {
           // Same scoping as the code lookup, but fills Supsortname.
           MerSupplierSort msp = new MerSupplierSort();
           msp.Merid = Util.OPStaticVar.MerID;
           msp.Supsortname = sortname;
           msp.Clientuniquekey = Util.OPStaticVar.UniqueKey;
           return SqlMap.QueryForObject<MerSupplierSort>("GetMerSupplierSortByName", msp);
       }
    }
}
