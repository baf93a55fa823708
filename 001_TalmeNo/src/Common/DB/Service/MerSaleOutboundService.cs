/*
 * Maps sale outbound records to SQL map statements. Every method fixes the parameter's Merid and
 * Clientuniquekey to the static values in Util.OPStaticVar, so reads and writes are tied to the
 * current merchant and client. Single records are addressed by Socode, and deletion runs through
 * SqlMap.Update with a freshly built object. The unpaged list and the paged list share the
 * GetMerSaleOutbound statement and differ only in the skip and page-size arguments.
 */
using System.Collections.Generic;
using TalmeNo.Models;

namespace TalmeNo.Common.DB.Service
{
   public class MerSaleOutboundService:BaseService
    {
       /// <summary>
        /// 添加一条出库记录
       /// </summary>
       /// <param name="mso"></param>
       /// <returns></returns>
       public object InsertMerSaleOutbound(MerSaleOutbound mso)
       {
           // Any Merid or Clientuniquekey already on the caller's object is overwritten, and the
           // change remains visible to the caller.
           mso.Merid = Util.OPStaticVar.MerID;
           mso.Clientuniquekey = Util.OPStaticVar.UniqueKey;
           return SqlMap.Insert("InsertMerSaleOutbound",mso);
       }

       /// <summary>
       /// 更新出库记录
       /// </summary>
       /// <param name="mso"></param>
       /// <returns></returns>
       public object UpdateMerSaleOutbound(MerSaleOutbound mso)
       {
           // Same stamping as the insert. The caller's object supplies Socode and the changed
           // fields.
           mso.Merid = Util.OPStaticVar.MerID;
           mso.Clientuniquekey = Util.OPStaticVar.UniqueKey;
           return SqlMap.Update("UpdateMerSaleOutbound",mso);
       }

       /// <summary>
       /// 删除出库信息,状态设为1
       /// </summary>
       /// <param name="socode"></param>
       /// <returns></returns>
       public object DeleteMerSaleOutbound(string socode)
       {
           // A new object is built, so only Merid, Socode and Clientuniquekey are set on it. All
           // other fields keep their defaults.
           MerSaleOutbound mso = new MerSaleOutbound();

           mso.Merid = Util.OPStaticVar.MerID;
           mso.Socode = socode;
           mso.Clientuniquekey = Util.OPStaticVar.UniqueKey;
           return SqlMap.Update("DeleteMerSaleOutbound", mso);
       }

       /// <summary>
       /// 获取出库列表
       /// </summary>
       /// <returns></returns>
       public IList<MerSaleOutbound> GetMerSaleOutbound()
       {
           // Returns the full, unpaged result of the statement that GetMerSaleOutboundPages slices
           // into pages.
           MerSaleOutbound mso = new MerSaleOutbound();
           mso.Merid = Util.OPStaticVar.MerID;
           mso.Clientuniquekey = Util.OPStaticVar.UniqueKey;
           return SqlMap.QueryForList<MerSaleOutbound>("GetMerSaleOutbound", mso);
       }

       /// <summary>
       /// 根据客户端出库私有码,查询出库信息
       /// </summary>
       /// <param name="socode"></param>
       /// <returns></returns>
       public MerSaleOutbound GetMerSaleOutboundBySocode(string socode)
       {
           // Combines the scoping keys with the given code and expects a single object back
           // through QueryForObject.
           MerSaleOutbound mso = new MerSaleOutbound();
           mso.Merid = Util.OPStaticVar.MerID;
           mso.Clientuniquekey = Util.OPStaticVar.UniqueKey;
           mso.Socode = socode;
           return SqlMap.QueryForObject<MerSaleOutbound>("GetMerSaleOutboundBySocode",mso);
       }
	


       /// <summary>
       /// 查询所有出库信息
       /// </summary>
       /// <returns></returns>
       public IList<MerSaleOutbound> GetMerSaleOutboundPages(int skip)
       {
           MerSaleOutbound mso = new MerSaleOutbound();
           mso.Merid = Util.OPStaticVar.MerID;
           mso.Clientuniquekey = Util.OPStaticVar.UniqueKey;
           // skip is a row offset, not a page number. With a page size of N taken from
           // OPStaticVar.RecordsNumPerPage, the third page passes skip = 2 * N.
           return SqlMap.QueryForList<MerSaleOutbound>("GetMerSaleOutbound", mso,skip,Common.Util.OPStaticVar.RecordsNumPerPage);
       }
    }
}
