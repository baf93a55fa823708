/*
 * Stores and reads purchase detail lines through named mapped statements. Every method writes
 * OPStaticVar.MerID and OPStaticVar.UniqueKey into its parameter, overriding any values already on
 * a caller's object. Lines are looked up and removed by Purcode.
 */
namespace TalmeNo.Common.DB.Service
{
    using TalmeNo.Common.Util;
    using TalmeNo.Models;
    using System.Collections.Generic;

    public class MerPurchaseDetailsService : BaseService
    {
        public object InsertMerPurchaseDetails(MerPurchaseDetails mpd)
        {
            mpd.Merid = OPStaticVar.MerID;
            mpd.Clientuniquekey = OPStaticVar.UniqueKey;
            return base.SqlMap.Insert("InsertMerPurchaseDetails", mpd);
        }

        public IList<MerPurchaseDetails> GetAllMerPurchaseDetails()
        {
            MerPurchaseDetails parameterObject = new MerPurchaseDetails();
            parameterObject.Merid = OPStaticVar.MerID;
            parameterObject.Clientuniquekey = OPStaticVar.UniqueKey;
            return base.SqlMap.QueryForList<MerPurchaseDetails>("GetAllMerPurchaseDetails", parameterObject);
        }

        public IList<MerPurchaseDetails> GetAllMerPurchaseDetailsByPurcode(string purcode)
        {
            MerPurchaseDetails parameterObject = new MerPurchaseDetails();
            parameterObject.Merid = OPStaticVar.MerID;
            parameterObject.Purcode = purcode;
            parameterObject.Clientuniquekey = OPStaticVar.UniqueKey;
            return base.SqlMap.QueryForList<MerPurchaseDetails>("GetAllMerPurchaseDetailsByPurcode", parameterObject);
        }

        /// <summary>
        /// Typed as object, though the value it holds is the int that Update returns.
        /// </summary>
        public object UpdateMerPurchaseDetails(MerPurchaseDetails mpd)
        {
            mpd.Merid = OPStaticVar.MerID;
            mpd.Clientuniquekey = OPStaticVar.UniqueKey;
            return base.SqlMap.Update("UpdateMerPurchaseDetails", mpd);
        }

        /// <summary>
        /// Removal by Purcode is issued through Update, so the result is Update's row count,
        /// returned as object.
        /// </summary>
        public object DeleteMerPurchaseDetails(string purcode)
        {
            MerPurchaseDetails parameterObject = new MerPurchaseDetails();
            parameterObject.Merid = OPStaticVar.MerID;
            parameterObject.Clientuniquekey = OPStaticVar.UniqueKey;
            parameterObject.Purcode = purcode;
            return base.SqlMap.Update("DeleteMerPurchaseDetails", parameterObject);
        }
    }
}
