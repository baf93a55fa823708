/*
 * Wraps the gift sort statements of the SQL map. Before each parameter object reaches SqlMap, it
 * is stamped with the merchant ID and client key held in Util.OPStaticVar. Writes change the
 * caller's MerGiftSort in place, so the stamped values stay on it after the call.
 */
using System.Collections.Generic;
using TalmeNo.Models;

namespace TalmeNo.Common.DB.Service
{
    public class MerGiftSortService : BaseService
    {
        public object AddGiftSort(MerGiftSort merConsumSort)
        {
            // A client key the caller already set is kept, and only a null or empty one is
            // replaced. Merid on the next line is overwritten every time.
            if (string.IsNullOrEmpty(merConsumSort.Clientuniquekey))
            {
                merConsumSort.Clientuniquekey = Util.OPStaticVar.UniqueKey;
            }
            merConsumSort.Merid = Util.OPStaticVar.MerID;
           
            return SqlMap.Insert("InsertMerGiftSort",merConsumSort);
        }

        /// <summary>
        /// Stamps the object the same way as AddGiftSort, but runs the InsertMerGiftSortInit
        /// statement instead.
        /// </summary>
        public object AddGiftSortInit(MerGiftSort merConsumSort)
        {
            if (string.IsNullOrEmpty(merConsumSort.Clientuniquekey))
            {
                merConsumSort.Clientuniquekey = Util.OPStaticVar.UniqueKey;
            }
            merConsumSort.Merid = Util.OPStaticVar.MerID;

            return SqlMap.Insert("InsertMerGiftSortInit", merConsumSort);
        }

        /// <summary>
        /// Unlike the other lookups here, this one takes the merchant ID from the argument rather
        /// than from OPStaticVar, so the caller chooses which merchant's sort is matched by name.
        /// </summary>
        public MerGiftSort getGiftSort1(string sortName , string merid)
        {
            MerGiftSort mcs = new MerGiftSort();
            mcs.Sortname = sortName;
            mcs.Merid = merid;
            return SqlMap.QueryForObject<MerGiftSort>("GetMerGiftSortByName",mcs);
        }

        /// <summary>
        /// Filters by both the current merchant ID and the client key. getMerGiftSortById below
        /// sets only the merchant ID and the id.
        /// </summary>
        public IList<MerGiftSort> getGiftSortList()
        {
            MerGiftSort mcs = new MerGiftSort();
 
            mcs.Merid = Util.OPStaticVar.MerID;
            mcs.Clientuniquekey = Util.OPStaticVar.UniqueKey;
            return SqlMap.QueryForList<MerGiftSort>("GetMeGiftSortRecords",mcs);
        }

        public MerGiftSort getMerGiftSortById(int id)
        {
            MerGiftSort mcs = new MerGiftSort();
            mcs.Merid = Util.OPStaticVar.MerID;
            mcs.Id = id;
            return SqlMap.QueryForObject<MerGiftSort>("GetGiftSortById",mcs);
        
        }


        /// <summary>
        /// Runs through SqlMap.Update, not Delete, and returns the int it reports. The caller's
        /// object is first overwritten with the current merchant and client key.
        /// </summary>
        public int DeleteGiftInfo(MerGiftSort mcs)
        {


            mcs.Merid = Util.OPStaticVar.MerID;
            mcs.Clientuniquekey = Util.OPStaticVar.UniqueKey;

            return SqlMap.Update("DeleteMerGiftSort",mcs);
        }

        /// <summary>
        /// Any Merid or Clientuniquekey the caller set is replaced before the update runs.
        /// </summary>
        public int UpdateGiftSort(MerGiftSort mcs)
        {
            mcs.Merid = Util.OPStaticVar.MerID;
            mcs.Clientuniquekey = Util.OPStaticVar.UniqueKey;

            return SqlMap.Update("UpdateMerGiftSort",mcs);
        }
    }
}
