/*
 * Lists, pages, looks up, inserts, updates and deletes warehouse rows. Each method sets both
 * OPStaticVar.MerID and OPStaticVar.UniqueKey on the MerWarehouse it passes to SqlMap. The plain
 * and paged lists share the GetMerWarehouse statement. The paged one adds a row offset and the
 * page size.
 */
using System.Collections.Generic;
using TalmeNo.Models;
using IBatisNet.DataMapper;
using TalmeNo.Common.Util;

namespace TalmeNo.Common.DB.Service
{
    public class MerWarehouseService :BaseService
    {
        public IList<MerWarehouse> GetMerWarehouse(MerWarehouse mcs)
        {
            // A null filter becomes an empty MerWarehouse, so a null call is filtered only by
            // merchant and client key.
            mcs = mcs == null ? new MerWarehouse() : mcs;
            mcs.Merid = OPStaticVar.MerID;
            mcs.Clientuniquekey = OPStaticVar.UniqueKey;
            return SqlMap.QueryForList<MerWarehouse>("GetMerWarehouse", mcs);
        }

        public IList<MerWarehouse> GetMerWarehousePages(MerWarehouse mcs, int skip)
        {
            mcs = mcs == null ? new MerWarehouse() : mcs;
            mcs.Merid = OPStaticVar.MerID;
            mcs.Clientuniquekey = OPStaticVar.UniqueKey;
            // skip is a row offset with RecordsNumPerPage rows per page. For example, skip 0 gives
            // the first page.
            return SqlMap.QueryForList<MerWarehouse>("GetMerWarehouse", mcs,skip, OPStaticVar.RecordsNumPerPage);
        }

        public MerWarehouse GetMerWarehouseByCode(string code)
        {
            MerWarehouse mcs = new MerWarehouse();
            mcs.Whcode = code;
            mcs.Merid = OPStaticVar.MerID;
            mcs.Clientuniquekey = OPStaticVar.UniqueKey;
            return SqlMap.QueryForObject<MerWarehouse>("GetMerWarehouseByCode",mcs);
        }

        public object InsertMerWarehouse(MerWarehouse mcs)
        {
            // Both ids overwrite whatever the caller set, so an insert always carries the current
            // merchant id and client key.
            mcs.Merid = OPStaticVar.MerID;
            mcs.Clientuniquekey = OPStaticVar.UniqueKey;
            return SqlMap.Insert("InsertMerWarehouse",mcs);
        }

        public object UpdateMerWarehouse(MerWarehouse mcs)
        {
            mcs.Merid = OPStaticVar.MerID;
            mcs.Clientuniquekey = OPStaticVar.UniqueKey;
            return SqlMap.Update("UpdateMerWarehouse", mcs);
        }

        public object DeleteMerWarehouse(string code)
        {
            MerWarehouse mcs = new MerWarehouse();
            mcs.Merid = OPStaticVar.MerID;
            mcs.Whcode = code;
            mcs.Clientuniquekey = OPStaticVar.UniqueKey;
            return SqlMap.Update("DeleteMerWarehouse", mcs);
        }
    }
}
