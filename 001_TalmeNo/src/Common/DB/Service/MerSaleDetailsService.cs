/*
 * Keeps sale detail lines for the current merchant and client key through named mapped statements.
 * Every method writes OPStaticVar.MerID and OPStaticVar.UniqueKey into its parameter. Single lines
 * are addressed by Sdcode and whole groups by Socode.
 */
namespace TalmeNo.Common.DB.Service
{
    using TalmeNo.Common.Util;
    using TalmeNo.Models;
    using System.Collections.Generic;

    public class MerSaleDetailsService : BaseService
    {
        public object InsertMerSaleDetails(MerSaleDetails msd)
        {
            msd.Merid = OPStaticVar.MerID;
            msd.Clientuniquekey = OPStaticVar.UniqueKey;
            return base.SqlMap.Insert("InsertMerSaleDetails", msd);
        }

        public object UpdateMerSaleDetails(MerSaleDetails msd)
        {
            msd.Merid = OPStaticVar.MerID;
            msd.Clientuniquekey = OPStaticVar.UniqueKey;
            return base.SqlMap.Update("UpdateMerSaleDetails", msd);
        }

        /// <summary>
        /// Removes by a single Sdcode, while DeleteMerSaleDetailsBysocode below targets a Socode
        /// instead. Both run through Update and return its count as object.
        /// </summary>
        public object DeleteMerSaleDetails(string code)
        {
            MerSaleDetails parameterObject = new MerSaleDetails();
            parameterObject.Sdcode = code;
            parameterObject.Merid = OPStaticVar.MerID;
            parameterObject.Clientuniquekey = OPStaticVar.UniqueKey;
            return base.SqlMap.Update("DeleteMerSaleDetails", parameterObject);
        }

        public object DeleteMerSaleDetailsBysocode(string socode)
        {
            MerSaleDetails parameterObject = new MerSaleDetails();
            parameterObject.Socode = socode;
            parameterObject.Merid = OPStaticVar.MerID;
            parameterObject.Clientuniquekey = OPStaticVar.UniqueKey;
            return base.SqlMap.Update("DeleteMerSaleDetailsBysocode", parameterObject);
        }

        /// <summary>
        /// Passes no code, only the merchant and client key, as filters.
        /// </summary>
        public IList<MerSaleDetails> GetMerSaleDetails()
        {
            MerSaleDetails parameterObject = new MerSaleDetails();
            parameterObject.Merid = OPStaticVar.MerID;
            parameterObject.Clientuniquekey = OPStaticVar.UniqueKey;
            return base.SqlMap.QueryForList<MerSaleDetails>("GetMerSaleDetails", parameterObject);
        }

        /// <summary>
        /// Only Socode is set as the filter, and it is passed to the statement with id
        /// GetMerSaleDetailsBySdcode.
        /// </summary>
        public IList<MerSaleDetails> GetMerSaleDetailsBySocode(string socode)
        {
            MerSaleDetails parameterObject = new MerSaleDetails();
            parameterObject.Merid = OPStaticVar.MerID;
            parameterObject.Socode = socode;
            parameterObject.Clientuniquekey = OPStaticVar.UniqueKey;
            return base.SqlMap.QueryForList<MerSaleDetails>("GetMerSaleDetailsBySdcode", parameterObject);
        }
    }
}
