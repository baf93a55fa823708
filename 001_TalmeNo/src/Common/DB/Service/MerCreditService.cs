/*
 * Adds credit info rows and reads them for the current merchant, either one page at a time, as a
 * total count, or by member.
 */
using System.Collections.Generic;
using TalmeNo.Models;
using TalmeNo.Common.Util;

namespace TalmeNo.Common.DB.Service
{
    public class MerCreditService : BaseService
    {
        public object AddCreditRecord(MerCreditInfo mci )
        {
            mci.Clientuniquekey = OPStaticVar.UniqueKey;
            return SqlMap.Insert("InsertCreditInfo", mci);
        }
        /// <summary>
        /// skip is the number of rows passed over and RecordsNumPerPage caps the rows returned:
        /// with 20 per page, a skip of 40 yields rows 41 to 60.
        /// </summary>
        public IList<MerCreditInfo> getAllCreditRecord(int skip)
        {
            MerCreditInfo mci = new MerCreditInfo();
            mci.Merid = OPStaticVar.MerID;
            return SqlMap.QueryForList<MerCreditInfo>("GetMerCreditList", mci, skip, OPStaticVar.RecordsNumPerPage);
        }

        public object GetMerCreditListCount()
        {
            MerCreditInfo mci = new MerCreditInfo();
            mci.Merid = OPStaticVar.MerID;
            return SqlMap.QueryForObject("GetMerCreditListCount", mci);
        }

        public IList<MerCreditInfo> getCreditRecordByMeberid(MerCreditInfo mci)
        {
            // A null argument is passed on as a null parameter, so the query then runs without the
            // merchant id.
            if (mci != null)
            {
                mci.Merid = OPStaticVar.MerID;
            }
            return SqlMap.QueryForList<MerCreditInfo>("GetMerCreditListByMeberId", mci);
        }
    }
}
