/*
 * Adds, lists, looks up, updates and deletes card commission rows for the current merchant. Every
 * method except the insert sets Merid from OPStaticVar.MerID, and the insert sets only
 * Clientuniquekey. The methods that take a MerCardCommision write Merid onto the caller's object
 * before running the statement.
 */
using System.Collections.Generic;
using TalmeNo.Models;
using TalmeNo.Common.Util;

namespace TalmeNo.Common.DB.Service
{ 
   public class MerCardComisoinService:BaseService
    {
        /// <summary>
        /// Merid is not set here, so the caller must supply it on mcc.
        /// </summary>
        public object addMerCardCommion(MerCardCommision mcc)
        {
            mcc.Clientuniquekey = OPStaticVar.UniqueKey;
            return SqlMap.Insert("InsertMerCardCommison", mcc);
        }
        public IList<MerCardCommision> merCardCommionList()
        {
            MerCardCommision mcc = new MerCardCommision();
            mcc.Merid = OPStaticVar.MerID;
            return SqlMap.QueryForList<MerCardCommision>("GetMerCardCommisonList", mcc);
        }
        /// <summary>
        /// Same parameter as merCardCommionList; only the mapped statement differs.
        /// </summary>
        public IList<MerCardCommision> merCardCommionList1()
        {
            MerCardCommision mcc = new MerCardCommision();
            mcc.Merid = OPStaticVar.MerID;
            return SqlMap.QueryForList<MerCardCommision>("GetMerCardCommisonList1", mcc);
        }
        public MerCardCommision merCardCommionById(int id)
        {
            MerCardCommision mcc = new MerCardCommision();
            mcc.Merid = OPStaticVar.MerID;
            mcc.Id = id;
            return SqlMap.QueryForObject<MerCardCommision>("GetMerCardCommisonById", mcc);
        }
        public MerCardCommision merCardCommionByCode(string code)
        {
            MerCardCommision mcc = new MerCardCommision();
            mcc.Merid = OPStaticVar.MerID;
            mcc.Ccode = code;
            return SqlMap.QueryForObject<MerCardCommision>("GetMerCardCommisonByCode", mcc);
        }
        /// <summary>
        /// Any Merid the caller set on mss is replaced before the lookup; the other fields of mss
        /// pass through as given.
        /// </summary>
        public MerCardCommision getMerCardCommion(MerCardCommision mss)
        {
            mss.Merid = OPStaticVar.MerID;
            return SqlMap.QueryForObject<MerCardCommision>("GetMerCardCommison2", mss);
        }
        public object updateMerCardCommion(MerCardCommision mss)
        {
            mss.Merid = OPStaticVar.MerID;
            return SqlMap.Update("UpdateMerCardCommison", mss);
        }
        /// <summary>
        /// Goes through SqlMap.Update, so the boxed result is the affected-row count.
        /// </summary>
        public object deleteMerCardCommision(MerCardCommision mss)
        {
            mss.Merid = OPStaticVar.MerID;
            return SqlMap.Update("deleteMerCardCommision", mss);
        }
    }
}
