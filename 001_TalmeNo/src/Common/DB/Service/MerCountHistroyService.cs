/*
 * Records count-history entries and reads them back, either as a per-member list for the current
 * merchant or as one aggregate value.
 */
using System.Collections.Generic;
using TalmeNo.Models;
using TalmeNo.Common.Util;

namespace TalmeNo.Common.DB.Service
{
    public class MerCountHistroyService : BaseService
    {
        public object addMerCountHistroy(MerCountHistory msc)
        {
            msc.Clientuniquekey = OPStaticVar.UniqueKey;
            return SqlMap.Insert("InsertMerCountHistory", msc);
        }

        /// <summary>
        /// Filters on merchant, client key and the logged-in user's store code, and returns the
        /// single raw value of GetSumcount as object, which the caller must convert.
        /// </summary>
        public object GetSumcount()
        {
            MerCountHistory mch = new MerCountHistory();
            mch.Merid = OPStaticVar.MerID;
            mch.Clientuniquekey = OPStaticVar.UniqueKey;
            mch.StoreCode = OPStaticVar.LoginUserInfo.Storecode;
            return SqlMap.QueryForObject("GetSumcount", mch);
        }


        /// <summary>
        /// Filters on merchant and member code only, so entries from every client and store are
        /// included.
        /// </summary>
        public IList<MerCountHistory> getMemberCountHistoryList(string memberCode)
        {
            MerCountHistory mch = new MerCountHistory();
            mch.Merid = OPStaticVar.MerID;
            mch.Membercode = memberCode;
            return SqlMap.QueryForList<MerCountHistory>("GetMerCountHistoryList", mch);
        }

    }
}
