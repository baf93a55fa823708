/*
 * Stores and reads card application records. Most reads filter on the current merchant id and
 * client unique key from OPStaticVar and on Status "0". The insert and the two updates pass the
 * caller's object unchanged, so there the caller must fill every key field itself.
 */
using System.Collections.Generic;
using TalmeNo.Models;
using TalmeNo.Common.Util;

namespace TalmeNo.Common.DB.Service
{
    public class MerCardApplyService : BaseService
    {
        /// <summary>
        /// No field is stamped here, so Merid and Clientuniquekey are whatever the caller set on
        /// mca.
        /// </summary>
        public object InsertMerCardApply(MerCardApply mca)
        {
            
            return SqlMap.Insert("InsertMerCardApply", mca);
        }
        public IList<MerCardApply> GetMerCardApply()
        {
            MerCardApply mca = new MerCardApply();
            mca.Merid = OPStaticVar.MerID;
            mca.Clientuniquekey = OPStaticVar.UniqueKey;
            mca.Status = "0";
            return SqlMap.QueryForList<MerCardApply>("GetMerCardApply", mca);
        }
        public MerCardApply GetMerCardApplyByCode(string code)
        {
            MerCardApply mca = new MerCardApply();
            mca.Merid = OPStaticVar.MerID;
            mca.Clientuniquekey = OPStaticVar.UniqueKey;
            mca.Status = "0";
            mca.Code = code;
            return SqlMap.QueryForObject<MerCardApply>("GetMerCardApplyByCode", mca);
        }
        /// <summary>
        /// Filters on merchant id only and leaves Clientuniquekey and Status unset, unlike the
        /// other reads in this class.
        /// </summary>
        public MerCardApply GetMerCardApplyByVerifystatus()
        {
            MerCardApply mca = new MerCardApply();
            mca.Merid = OPStaticVar.MerID;
            return SqlMap.QueryForObject<MerCardApply>("GetMerCardApplyByVerifystatus", mca);
        }

        public MerCardApply GetAllCardApply()
        {
            MerCardApply mca = new MerCardApply();
            mca.Merid = OPStaticVar.MerID;
            mca.Clientuniquekey = OPStaticVar.UniqueKey;
            mca.Status = "0";
            return SqlMap.QueryForObject<MerCardApply>("GetAllCardApply", mca);
        }
        /// <summary>
        /// Both updates match on whatever the caller put in mca and return the affected-row count,
        /// boxed as object.
        /// </summary>
        public object UpdateVerifyInfoByCode(MerCardApply mca)
        {
            return SqlMap.Update("UpdateVerifyInfoByCode", mca);
        }

        public object UpdateCardApplyByCode(MerCardApply mca)
        {
            return SqlMap.Update("UpdateCardApplyByCode", mca);
        }
    }
}
