/*
 * Maintains prepaid commission rows for the current merchant through named SqlMap statements. Each
 * lookup builds a fresh parameter holding OPStaticVar.MerID and one filter. Insert stamps only the
 * client unique key. Update and delete pass the caller's object through untouched, so those
 * callers supply every field themselves.
 */
using System;
using System.Collections.Generic;
using TalmeNo.Common.Util;
using TalmeNo.Models; 

namespace TalmeNo.Common.DB.Service
{
    public class MerPreCommisionService : BaseService
    {
        public object addMerPreCommion(MerPrepaidCommision mcc) {
            mcc.Clientuniquekey = OPStaticVar.UniqueKey;
            return SqlMap.Insert("InsertMerPreCommison", mcc);
        }
        public IList<MerPrepaidCommision> merPreCommionList()
        {
            MerPrepaidCommision mcc = new MerPrepaidCommision();
            mcc.Merid = OPStaticVar.MerID;
            return SqlMap.QueryForList<MerPrepaidCommision>("GetMerPreCommisonList", mcc);
        }

        /// <summary>
        /// Uses the same merchant filter as the parameterless overload, plus Cash1 = d1 and Cash2 =
        /// d2, for the GetMerPreCommisonByCash statement.
        /// </summary>
        public IList<MerPrepaidCommision> merPreCommionList1(double d1, double d2)
        {
            MerPrepaidCommision mcc = new MerPrepaidCommision();
            mcc.Merid = OPStaticVar.MerID;
            mcc.Cash1 = d1;
            mcc.Cash2 = d2;
            return SqlMap.QueryForList<MerPrepaidCommision>("GetMerPreCommisonByCash", mcc);
        }

        public IList<MerPrepaidCommision> merPreCommionList1()
        {
            MerPrepaidCommision mcc = new MerPrepaidCommision();
            mcc.Merid = OPStaticVar.MerID;
            return SqlMap.QueryForList<MerPrepaidCommision>("GetMerPreCommisonList1", mcc);
        }

         /// <summary>
         /// cash is parsed with double.Parse under the current culture, so a non-numeric string
         /// throws FormatException and null throws ArgumentNullException before any query runs; for
         /// example "50" becomes 50.0 in Cash1.
         /// </summary>
         public MerPrepaidCommision merPreCommionByCash(string cash){
        MerPrepaidCommision mcc=new MerPrepaidCommision();
        mcc.Merid = OPStaticVar.MerID;
        mcc.Cash1 = double.Parse(cash);
        return SqlMap.QueryForObject<MerPrepaidCommision>("GetMerPreCommisonBycash11", mcc);
        }
         public MerPrepaidCommision merPreCommionById(int id)
         {
             MerPrepaidCommision mcc = new MerPrepaidCommision();
             mcc.Merid = OPStaticVar.MerID;
             mcc.Id = id;
             return SqlMap.QueryForObject<MerPrepaidCommision>("GetMerPreCommisonById", mcc);
         }

         public MerPrepaidCommision merPreCommionByCode(string code)
         {
             MerPrepaidCommision mcc = new MerPrepaidCommision();
             mcc.Merid = OPStaticVar.MerID;
             mcc.Ccode = code;
             return SqlMap.QueryForObject<MerPrepaidCommision>("GetMerPreCommisonByCode", mcc);
         }
         public Object updateMerPreCommion(MerPrepaidCommision mss) {      
             return SqlMap.Update("UpdateMerPreCommison",mss);
         }

         /// <summary>
         /// Runs through SqlMap.Update rather than Delete, and the Update call's result is returned
         /// boxed as Object.
         /// </summary>
         public Object deleteMerPreCommision(MerPrepaidCommision mss)
         {
             return SqlMap.Update("deleteMerPreCommision", mss);
         }
    }
}
