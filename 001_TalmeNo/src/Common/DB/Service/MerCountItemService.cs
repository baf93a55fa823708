/*
 * Adds, lists, reads and updates count items for the current merchant. Every method except the
 * insert sets Merid from OPStaticVar.MerID, and the insert instead stamps only the client unique
 * key.
 */
using System.Collections.Generic;
using TalmeNo.Models;
using TalmeNo.Common.Util;

namespace TalmeNo.Common.DB.Service
{
    public class MerCountItemService : BaseService
    {
        public object addMerCountItems(MerCountItems msc)
        {
            msc.Clientuniquekey = OPStaticVar.UniqueKey;
            return SqlMap.Insert("InsertMerCountItems", msc);
        }

        public IList<MerCountItems> merCountItemsList()
        {
            MerCountItems mcs = new MerCountItems();
            mcs.Merid = OPStaticVar.MerID;
            return SqlMap.QueryForList<MerCountItems>("GetMerCountItemsList", mcs);
        }
        /// <summary>
        /// The mebCode argument is stored in Proid, so this list filters on the same field that
        /// GetMerCountItemByProid uses for its single row.
        /// </summary>
        public IList<MerCountItems> merCountItemsList1(string mebCode)
        {
            MerCountItems mcs = new MerCountItems();
            mcs.Merid = OPStaticVar.MerID;
            mcs.Proid = mebCode;
            return SqlMap.QueryForList<MerCountItems>("GetMerCountItemsList1", mcs);
        }

        /// <summary>
        /// Overwrites the caller's Merid before the update and returns the boxed affected-row
        /// count.
        /// </summary>
        public object updateMerCountItem(MerCountItems msc)
        {
            msc.Merid = OPStaticVar.MerID;
            return SqlMap.Update("UpdateMerCountItems", msc);
        }
        public MerCountItems getMerCountItemById(int id)
        {
            MerCountItems mcs = new MerCountItems();
            mcs.Merid = OPStaticVar.MerID;
            mcs.Id = id;
            return SqlMap.QueryForObject<MerCountItems>("GetMerCountItemById", mcs);
        }

        public MerCountItems GetMerCountItemByProid(string proid)
        {
            MerCountItems mcs = new MerCountItems();
            mcs.Merid = OPStaticVar.MerID;
            mcs.Proid = proid;
            return SqlMap.QueryForObject<MerCountItems>("GetMerCountItemByProid", mcs);
        }

    }
}
