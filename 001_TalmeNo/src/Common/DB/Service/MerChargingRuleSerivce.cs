/*
 * Maintains charging rules. Reads key on OPStaticVar.MerID plus, for single lookups, a product id
 * or a rule code. The insert stamps only the client unique key, the update stamps only the
 * merchant id, and the delete passes the caller's object untouched.
 */
using System.Collections.Generic;
using TalmeNo.Models;
using TalmeNo.Common.Util;

namespace TalmeNo.Common.DB.Service
{
   public  class MerChargingRuleSerivce:BaseService
    {
       /// <summary>
       /// Merid is left as the caller set it.
       /// </summary>
       public object addMerChargingRule(MerChargingRule msc)
       {
           msc.Clientuniquekey = OPStaticVar.UniqueKey;

           return SqlMap.Insert("InsertMerChargingRule", msc);
       }

       /// <summary>
       /// Uses SqlMap.Delete with no field stamped, so which rows are removed depends entirely on
       /// what msc carries.
       /// </summary>
       public object deleteMerChargingRule(MerChargingRule msc)
       {
           return SqlMap.Delete("DeleteMerChargingRule", msc);
       }

       /// <summary>
       /// Returns the affected-row count as int, while add and delete return object.
       /// </summary>
       public int UpdateMerChargingRule(MerChargingRule msc)
       {
           msc.Merid = OPStaticVar.MerID;

           return SqlMap.Update("UpdateMerChargingRule", msc);
       }

       public IList<MerChargingRule> merChargingRuleList()
       {
           MerChargingRule mcs = new MerChargingRule();
           mcs.Merid = OPStaticVar.MerID;
           return SqlMap.QueryForList<MerChargingRule>("GetMerChargingRuleList", mcs);
       }

       public MerChargingRule merCharginRuleByproid(string proid)
       {
           MerChargingRule mcs = new MerChargingRule();
           mcs.Merid = OPStaticVar.MerID;
           mcs.Proid = proid;
           return SqlMap.QueryForObject<MerChargingRule>("GetMerChargingRuleByProid", mcs);
       }
       /// <summary>
       /// Same parameter as merCharginRuleByproid; only the mapped statement differs.
       /// </summary>
       public MerChargingRule merCharginRuleByproid1(string proid)
       {
           MerChargingRule mcs = new MerChargingRule();
           mcs.Merid = OPStaticVar.MerID;
           mcs.Proid = proid;
           return SqlMap.QueryForObject<MerChargingRule>("GetMerChargingRuleByProid1", mcs);
       }

       public MerChargingRule merCharginRuleByCode(string hcode)
       {
           MerChargingRule mcs = new MerChargingRule();
           mcs.Merid = OPStaticVar.MerID;
           mcs.Chcode = hcode;
           return SqlMap.QueryForObject<MerChargingRule>("GetMerChargingRuleByhcode", mcs);
       }
    }
}
