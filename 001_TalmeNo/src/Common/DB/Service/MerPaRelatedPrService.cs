/*
 * Reads and writes package-to-product relation rows through named statements on the shared SqlMap.
 * Before each call it stamps values from OPStaticVar onto the parameter object. Insert stamps only
 * the client unique key, update only the merchant id, and delete both. Every lookup builds a fresh
 * parameter that carries the merchant id plus one key. OPStaticVar must be populated before any
 * method runs, and objects passed in are modified in place.
 */
using System;
using System.Collections.Generic;
using TalmeNo.Models; using TalmeNo.Common.Util;


namespace TalmeNo.Common.DB.Service
{
    public class MerPaRelatedPrService : BaseService
    {
        public Object InsertMerPaRelatedPr(MerPaRelatedPrInfo merPackage)
        {
            // Merid is not set here, so the caller's value goes to the insert unchanged.
            merPackage.Clientuniquekey = OPStaticVar.UniqueKey;
            return SqlMap.Insert("InsertMerPaRePr", merPackage);
        }
        public int UpdateMerPaRelatedPr(MerPaRelatedPrInfo merPackage) {
            merPackage.Merid = OPStaticVar.MerID;

            return SqlMap.Update("UpdateMerPaRePr",merPackage);
        }
        public int DeleteMePaRelatedPr(MerPaRelatedPrInfo merPackage)
        {
            merPackage.Merid = OPStaticVar.MerID;
            merPackage.Clientuniquekey = OPStaticVar.UniqueKey;
            return SqlMap.Delete("DeleteMerPaRePr", merPackage);
        }

        /// <summary>
        /// Finds one relation by numeric id for the current merchant; the parameter's other fields
        /// stay at their defaults.
        /// </summary>
        public MerPaRelatedPrInfo GetIdMerPar(int id)
        {
            MerPaRelatedPrInfo merPAR = new MerPaRelatedPrInfo();
            merPAR.Id=id;
            merPAR.Merid = OPStaticVar.MerID;
            return SqlMap.QueryForObject<MerPaRelatedPrInfo>("GetIdMerPaRePr",merPAR);
        }

        public MerPaRelatedPrInfo GetPaPrRelationByProid(string productcode)
        {
            MerPaRelatedPrInfo merPAR = new MerPaRelatedPrInfo();
            merPAR.Productcode = productcode;
            merPAR.Merid = OPStaticVar.MerID;
            return SqlMap.QueryForObject<MerPaRelatedPrInfo>("GetPaPrRelationByProid", merPAR);
        }

        public IList<MerPaRelatedPrInfo> GetMerPaRelatedByp(string packagecode)
        {
            MerPaRelatedPrInfo merPAR = new MerPaRelatedPrInfo();
            merPAR.Merid =TalmeNo.Common.Util.OPStaticVar.MerID;
            merPAR.Packagecode = packagecode;
            return SqlMap.QueryForList<MerPaRelatedPrInfo>("GetIdMerPaRePrByP", merPAR);
        }

        public IList<MerPaRelatedPrInfo> GetMerParRecords()
        {
            MerPaRelatedPrInfo merPAR = new MerPaRelatedPrInfo();
            merPAR.Merid = OPStaticVar.MerID;
            return SqlMap.QueryForList<MerPaRelatedPrInfo>("GetMerPaRePrRecords", merPAR);
        }
    }

}
