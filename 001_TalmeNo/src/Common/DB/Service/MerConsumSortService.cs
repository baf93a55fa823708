/*
 * Manages consumption sort categories. The lists and the id lookup filter on OPStaticVar.MerID and
 * the update stamps it, while the two inserts, the name lookup and the delete use only what the
 * caller passes. No method sets a client unique key.
 */
using System.Collections.Generic;
using TalmeNo.Models;
using TalmeNo.Common.Util;

namespace TalmeNo.Common.DB.Service
{
    public class MerConsumSortService : BaseService
    {
        public object AddConsumSort(MerConsumingSort merConsumSort)
        {
            return SqlMap.Insert("InsertMerConsumSort", merConsumSort);
        }

        /// <summary>
        /// Inserts through a separate statement from AddConsumSort, with the same unmodified
        /// argument.
        /// </summary>
        public object AddConsumSortInit(MerConsumingSort merConsumSort)
        {
            return SqlMap.Insert("InsertMerConsumSortInit", merConsumSort);
        }
        /// <summary>
        /// Takes the merchant id as an argument instead of reading OPStaticVar.MerID, so the name
        /// lookup runs against whatever merchant id the caller supplies.
        /// </summary>
        public MerConsumingSort getConsumSort1(string sortName, string merid)
        {
            MerConsumingSort merconsum = new MerConsumingSort();
            merconsum.Sortname = sortName;
            merconsum.Merid = merid;
            return SqlMap.QueryForObject<MerConsumingSort>("GetMerConsumSortByName", merconsum);
        }

        public IList<MerConsumingSort> getMerConsumSortList()
        {
            MerConsumingSort mcs = new MerConsumingSort();
            mcs.Merid = OPStaticVar.MerID;
            
            return SqlMap.QueryForList<MerConsumingSort>("GetMeConsmuSortRecords", mcs);
        }
        /// <summary>
        /// Same parameter as getMerConsumSortList; only the mapped statement differs.
        /// </summary>
        public IList<MerConsumingSort> getMerConsumSortList1()
        {
            MerConsumingSort mcs = new MerConsumingSort();
            mcs.Merid = OPStaticVar.MerID;

            return SqlMap.QueryForList<MerConsumingSort>("GetMeConsmuSortRecords1", mcs);
        }

        public MerConsumingSort getMerConsumSortById(int id)
        {
            MerConsumingSort mcs = new MerConsumingSort();
            mcs.Id = id;
            mcs.Merid = OPStaticVar.MerID;
            return SqlMap.QueryForObject<MerConsumingSort>("GetConsumSortById", mcs);
        }

        /// <summary>
        /// Runs DeleteMerConsumSort through SqlMap.Update with mcs sent as given, and returns the
        /// affected-row count.
        /// </summary>
        public int DeleteMerMeberInfo(MerConsumingSort mcs)
        {


            return SqlMap.Update("DeleteMerConsumSort", mcs);
        }

        public int UpdateMerMbernfo(MerConsumingSort mcs)
        {
            mcs.Merid = OPStaticVar.MerID;
            
            return SqlMap.Update("UpdateMerConsumSort", mcs);
        }
    }
}
