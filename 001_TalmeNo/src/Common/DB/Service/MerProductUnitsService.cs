/*
 * Manages product unit records through named SqlMap statements: insert, lookup by title or code,
 * list, and delete. Each method stamps both OPStaticVar.MerID and OPStaticVar.UniqueKey onto its
 * parameter, so every statement receives the client unique key as well as the merchant id.
 */
using System;
using System.Collections.Generic;
using TalmeNo.Models; using TalmeNo.Common.Util;

namespace TalmeNo.Common.DB.Service
{
    public class MerProductUnitsService : BaseService
    {
        public Object InsertMerProductUnits(MerProductUnits mpu)
        {
            mpu.Merid = OPStaticVar.MerID;
            mpu.Clientuniquekey = OPStaticVar.UniqueKey;
            // Every new unit is inserted with Status "0", overriding whatever the caller set.
            mpu.Status = "0";
            return SqlMap.Insert("InsertMerProductUnits", mpu);
        }

        /// <summary>
        /// Returns one unit whose title matches; the parameter also carries the client unique key
        /// alongside the merchant id.
        /// </summary>
        public MerProductUnits GetMerProductUnitsListByTitle(string title)
        {
            MerProductUnits mpu = new MerProductUnits();
            mpu.Merid = OPStaticVar.MerID;
            mpu.Title = title;
            mpu.Clientuniquekey = OPStaticVar.UniqueKey;
            return SqlMap.QueryForObject<MerProductUnits>("GetMerProductUnitsListByTitle", mpu);
        }
        public MerProductUnits GetMerProductUnitsListByCode(string code)
        {
            MerProductUnits mpu = new MerProductUnits();
            mpu.Merid = OPStaticVar.MerID;
            mpu.Code = code;
            mpu.Clientuniquekey = OPStaticVar.UniqueKey;
            return SqlMap.QueryForObject<MerProductUnits>("GetMerProductUnitsListByCode", mpu);
        }
        public IList<MerProductUnits> GetMerProductUnitsList()
        {
            MerProductUnits mpu = new MerProductUnits();
            mpu.Merid = OPStaticVar.MerID;
            mpu.Clientuniquekey = OPStaticVar.UniqueKey;
            return SqlMap.QueryForList<MerProductUnits>("GetMerProductUnitsList", mpu);
        }
        /// <summary>
        /// Runs through SqlMap.Update rather than Delete, with the code as the only key besides the
        /// merchant id and client key, and returns that call's result as Object.
        /// </summary>
        public Object DeleteMerProductUnits(string code)
        {
            MerProductUnits mpu = new MerProductUnits();
            mpu.Merid = OPStaticVar.MerID;
            mpu.Clientuniquekey = OPStaticVar.UniqueKey;
            mpu.Code = code;
            return SqlMap.Update("DeleteMerProductUnits", mpu);
        }
    }
}
