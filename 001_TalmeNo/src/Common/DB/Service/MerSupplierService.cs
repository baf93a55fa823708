/*
 * Handles supplier records through SQL map statements. Each parameter is stamped with
 * OPStaticVar.MerID and OPStaticVar.UniqueKey, so inserts, updates and queries are tied to the
 * current merchant and client. Suppliers are addressed by Supcode, and removal runs the
 * DeleteMerSupplier statement through an update. GetMerSupplier and GetAllMerSupplier share one
 * statement and one optional filter object; the first returns a page and the second returns
 * everything.
 */
using System.Collections.Generic;
using TalmeNo.Models;

namespace TalmeNo.Common.DB.Service
{
    public class MerSupplierService : BaseService
    {
        /// <summary>
        /// 添加一条供应商记录
        /// </summary>
        /// <param name="ms"></param>
        /// <returns></returns>
        public object InsertMerSupplier(MerSupplier ms)
        {
            // Overwrites whatever Merid and client key the caller set, and the caller's object
            // keeps the new values after the call.
            ms.Merid = Util.OPStaticVar.MerID;
            ms.Clientuniquekey = Util.OPStaticVar.UniqueKey;

            return SqlMap.Insert("InsertMerSupplier",ms);
        }

        /// <summary>
        /// 更新供应商信息
        /// </summary>
        /// <param name="ms"></param>
        /// <returns></returns>
        public object UpdateMerSupplier(MerSupplier ms)
        {
            // Same overwrite as the insert. Supcode and the changed fields come from the caller.
            ms.Merid = Util.OPStaticVar.MerID;
            ms.Clientuniquekey = Util.OPStaticVar.UniqueKey;

            return SqlMap.Update("UpdateMerSupplier",ms);
        }

        /// <summary>
        /// 更新供应商为删除状态
        /// </summary>
        /// <param name="supcode"></param>
        /// <returns></returns>
        public object DeleteMerSupplier(string supcode)
        {
            // A fresh object carries only Supcode and the two scoping keys, so no other supplier
            // field is sent with this update.
            MerSupplier msl = new MerSupplier();
            msl.Supcode = supcode;
            msl.Merid = Util.OPStaticVar.MerID;
            msl.Clientuniquekey = Util.OPStaticVar.UniqueKey;

            return SqlMap.Update("DeleteMerSupplier",msl);
        }

        /// <summary>
        /// 查询供应商
        /// </summary>
        /// <param name="ms"></param>
        /// <param name="skip"></param>
        /// <returns></returns>
        public IList<MerSupplier> GetMerSupplier(MerSupplier ms,int skip)
        {
            // Null means no filter: an empty object is used, so the page covers all suppliers of
            // the current merchant and client. skip is a row offset, and RecordsNumPerPage is the
            // page size.
            ms = ms == null ? new MerSupplier() : ms;

            ms.Merid = Util.OPStaticVar.MerID;
            ms.Clientuniquekey = Util.OPStaticVar.UniqueKey;

            return SqlMap.QueryForList<MerSupplier>("GetMerSupplier",ms,skip,Common.Util.OPStaticVar.RecordsNumPerPage);
        }

        public IList<MerSupplier> GetAllMerSupplier(MerSupplier ms)
        {
            // The unpaged twin with the same null handling. It returns every row that
            // GetMerSupplier would spread across pages.
            ms = ms == null ? new MerSupplier() : ms;

            ms.Merid = Util.OPStaticVar.MerID;
            ms.Clientuniquekey = Util.OPStaticVar.UniqueKey;

            return SqlMap.QueryForList<MerSupplier>("GetMerSupplier", ms);
        }

        /// <summary>
        /// 查询供应商信息，根据供应商编码
        /// </summary>
        /// <param name="supcode"></param>
        /// <returns></returns>
        public MerSupplier GetMerSupplierBySupcode(string supcode)
        {
            // Returns a single object for the code within the current merchant and client.
            MerSupplier ms = new MerSupplier();
            ms.Merid = Util.OPStaticVar.MerID;
            ms.Clientuniquekey = Util.OPStaticVar.UniqueKey;
            ms.Supcode = supcode;

            return SqlMap.QueryForObject<MerSupplier>("GetMerSupplierBySupcode", ms);
        }

        /// <summary>
        /// 查询供应商信息,根据供应商名称
        /// </summary>
        /// <param name="supname"></param>
        /// <returns></returns>
        public MerSupplier GetMerSupplierBySupname(string supname)
        {
            // Same scoping as the code lookup, but matches on Supname.
            MerSupplier ms = new MerSupplier();
            ms.Merid = Util.OPStaticVar.MerID;
            ms.Clientuniquekey = Util.OPStaticVar.UniqueKey;
            ms.Supname = supname;

            return SqlMap.QueryForObject<MerSupplier>("GetMerSupplierBySupname", ms);
        }
    }
}
