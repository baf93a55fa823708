/*
 * Manages purchase order headers for the current merchant and client key through named mapped
 * statements. Each method stamps OPStaticVar.MerID and OPStaticVar.UniqueKey into its parameter.
 * Reads return the full list, one page, or a single order looked up by Purcode.
 */
namespace TalmeNo.Common.DB.Service
{
    using TalmeNo.Common.Util;
    using TalmeNo.Models;
    using System.Collections.Generic;

    public class MerPurchaseOrderService : BaseService
    {
        public IList<MerPurchaseOrder> GetAllMerPurchaseOrder()
        {
            MerPurchaseOrder parameterObject = new MerPurchaseOrder();
            parameterObject.Merid = OPStaticVar.MerID;
            parameterObject.Clientuniquekey = OPStaticVar.UniqueKey;
            return base.SqlMap.QueryForList<MerPurchaseOrder>("GetAllMerPurchaseOrder", parameterObject);
        }

        /// <summary>
        /// Runs the same statement as GetAllMerPurchaseOrder but keeps only RecordsNumPerPage rows,
        /// starting at row offset skip. A skip of 0 gives the first page.
        /// </summary>
        public IList<MerPurchaseOrder> GetMerPurchaseOrder(int skip)
        {
            MerPurchaseOrder parameterObject = new MerPurchaseOrder();
            parameterObject.Merid = OPStaticVar.MerID;
            parameterObject.Clientuniquekey = OPStaticVar.UniqueKey;
            return base.SqlMap.QueryForList<MerPurchaseOrder>("GetAllMerPurchaseOrder", parameterObject, skip, OPStaticVar.RecordsNumPerPage);
        }

        public MerPurchaseOrder GetMerPurchaseOrderByCode(string purcode)
        {
            MerPurchaseOrder parameterObject = new MerPurchaseOrder();
            parameterObject.Merid = OPStaticVar.MerID;
            parameterObject.Purcode = purcode;
            parameterObject.Clientuniquekey = OPStaticVar.UniqueKey;
            return base.SqlMap.QueryForObject<MerPurchaseOrder>("GetMerPurchaseOrderByCode", parameterObject);
        }

        public object InsertMerPurchaseOrder(MerPurchaseOrder mpo)
        {
            mpo.Merid = OPStaticVar.MerID;
            mpo.Clientuniquekey = OPStaticVar.UniqueKey;
            // Every new order starts with Status "0", whatever status the caller had set.
            mpo.Status = "0";
            return base.SqlMap.Insert("InsertMerPurchaseOrder", mpo);
        }

        public object UpdateMerPurchaseOrder(MerPurchaseOrder mpo)
        {
            mpo.Merid = OPStaticVar.MerID;
            mpo.Clientuniquekey = OPStaticVar.UniqueKey;
            return base.SqlMap.Update("UpdateMerPurchaseOrder", mpo);
        }

        /// <summary>
        /// Removal by Purcode is sent through Update, and its row count is returned as object.
        /// </summary>
        public object DeleteMerPurchaseOrder(string code)
        {
            MerPurchaseOrder parameterObject = new MerPurchaseOrder();
            parameterObject.Merid = OPStaticVar.MerID;
            parameterObject.Clientuniquekey = OPStaticVar.UniqueKey;
            parameterObject.Purcode = code;
            return base.SqlMap.Update("DeleteMerPurchaseOrder", parameterObject);
        }
    }
}
