/*
 * Manages count commission rows for the current merchant. The lists and the id and code lookups
 * build a fresh parameter with OPStaticVar.MerID, and the insert stamps only the client unique
 * key. getMerCountCommion, the update and the delete pass the caller's object unchanged, so there
 * the caller must set Merid.
 */
using System.Collections.Generic;
using TalmeNo.Models;
using TalmeNo.Common.Util;

namespace TalmeNo.Common.DB.Service
{
   public class MerCountComsionSerivce:BaseService
    {
       public object addMerCountCommion(MerCountComision mcc)
       {
           mcc.Clientuniquekey = OPStaticVar.UniqueKey;

           return SqlMap.Insert("InsertMerCountCommison", mcc);
       }
       public IList<MerCountComision> merCountCommionList()
       {
           MerCountComision mcc = new MerCountComision();
           mcc.Merid = OPStaticVar.MerID;
           return SqlMap.QueryForList<MerCountComision>("GetMerCountCommisonList", mcc);
       }
       /// <summary>
       /// Same parameter as merCountCommionList; only the mapped statement differs.
       /// </summary>
       public IList<MerCountComision> merCountCommionList1()
       {
           MerCountComision mcc = new MerCountComision();
           mcc.Merid = OPStaticVar.MerID;
           return SqlMap.QueryForList<MerCountComision>("GetMerCountCommisonList1", mcc);
       }
       public MerCountComision merCountCommionById(int id)
       {
           MerCountComision mcc = new MerCountComision();
           mcc.Merid = OPStaticVar.MerID;
           mcc.Id = id;
           return SqlMap.QueryForObject<MerCountComision>("GetMerCountCommisonById", mcc);
       }
       /// <summary>
       /// mss is sent as given, with no Merid stamped, so the match depends only on the fields the
       /// caller set.
       /// </summary>
       public MerCountComision getMerCountCommion(MerCountComision mss)
       {
           return SqlMap.QueryForObject<MerCountComision>("GetMerCountCommison", mss);
       }
       public MerCountComision merCountCommionByCode(string code)
       {
           MerCountComision mcc = new MerCountComision();
           mcc.Merid = OPStaticVar.MerID;
           mcc.Ccode = code;
           return SqlMap.QueryForObject<MerCountComision>("GetMerCountCommisonByCode", mcc);
       }
       /// <summary>
       /// Both the update and the delete go through SqlMap.Update and return the boxed affected-row
       /// count.
       /// </summary>
       public object updateMerCountCommion(MerCountComision mss)
       {
           return SqlMap.Update("UpdateMerCountCommison", mss);
       }
       public object deleteMerCountCommision(MerCountComision mss)
       {
           return SqlMap.Update("deleteMerCountCommision", mss);
       }
    }
}
