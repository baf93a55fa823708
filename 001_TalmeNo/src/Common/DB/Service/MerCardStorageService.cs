/*
 * Inserts and looks up card storage records, scoping each call to the current merchant id and the
 * store code of the logged-in user, both read from OPStaticVar. Lookups build a fresh parameter
 * holding those two keys plus at most one filter: a storage code, the start card number or the end
 * card number. Every method reads OPStaticVar.LoginUserInfo.Storecode, so LoginUserInfo must be
 * non-null before any call.
 */
using System.Collections.Generic;
using TalmeNo.Models;
using TalmeNo.Common.Util;

namespace TalmeNo.Common.DB.Service
{
    public class MerCardStorageService : BaseService
    {
        /// <summary>
        /// Overwrites the caller's Merid and Storecode; no client unique key is set anywhere in
        /// this service.
        /// </summary>
        public object InsertMerCardStorage(MerCardStorage mcs)
        {
            mcs.Merid = OPStaticVar.MerID;
            mcs.Storecode = OPStaticVar.LoginUserInfo.Storecode;
            return SqlMap.Insert("InsertMerCardStorage", mcs);
        }
        public MerCardStorage GetMercardStorage(string code)
        {
            MerCardStorage mcs = new MerCardStorage();
            mcs.Merid = OPStaticVar.MerID;
            mcs.Storecode = OPStaticVar.LoginUserInfo.Storecode;
            mcs.Cscode = code;
           return SqlMap.QueryForObject<MerCardStorage>("GetMercardStorage", mcs);
        }

        public IList<MerCardStorage> GetMercardStorageList()
        {
            MerCardStorage mcs = new MerCardStorage();
            mcs.Merid = OPStaticVar.MerID;
            mcs.Storecode = OPStaticVar.LoginUserInfo.Storecode;
            return SqlMap.QueryForList<MerCardStorage>("GetMercardStorageList", mcs);
        }
        /// <summary>
        /// QueryForObject returns null when no record for this merchant and store has the given
        /// start card number.
        /// </summary>
        public MerCardStorage GetMercardStorageByStartcardno(string startcardno)
        {
            MerCardStorage mcs = new MerCardStorage();
            mcs.Merid = OPStaticVar.MerID;
             mcs.Storecode = OPStaticVar.LoginUserInfo.Storecode;
            mcs.Startcardno = startcardno;
            return SqlMap.QueryForObject<MerCardStorage>("GetMercardStorageByStartcardno", mcs);
        }

        /// <summary>
        /// Mirror of the start-number lookup, matching on Endcardno instead.
        /// </summary>
        public MerCardStorage GetMercardStorageByEndcardno(string endcardno)
        {
            MerCardStorage mcs = new MerCardStorage();
            mcs.Merid = OPStaticVar.MerID;
            mcs.Storecode = OPStaticVar.LoginUserInfo.Storecode;
            mcs.Endcardno = endcardno;
            return SqlMap.QueryForObject<MerCardStorage>("GetMercardStorageByEndcardno", mcs);
        }

    }
}
