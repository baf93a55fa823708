/*
 * Reads and writes merchant orders and runs order totals and report queries through named mapped
 * statements on the inherited SqlMap. Every method except InsertMerOrder stamps its parameter with
 * OPStaticVar.MerID, and most also add OPStaticVar.UniqueKey. The store-scoped methods also read
 * OPStaticVar.LoginUserInfo.Storecode, so they need a logged-in user to be set. Paged lists take a
 * row offset and use OPStaticVar.RecordsNumPerPage as the page size, and several have a count
 * method built from the same filters. Methods that accept a MerOrder overwrite its stamped fields
 * in place, so the caller's object changes.
 */
namespace TalmeNo.Common.DB.Service
{
    using TalmeNo.Common.Util;
    using TalmeNo.Models;
    using System;
    using System.Collections.Generic;

    public class MerOrderService : BaseService
    {
        /// <summary>
        /// Unlike the rest of this class, only Clientuniquekey is set here. The caller must already
        /// have filled Merid and the other columns.
        /// </summary>
        public object InsertMerOrder(MerOrder mOrder)
        {
            mOrder.Clientuniquekey = OPStaticVar.UniqueKey;
            return base.SqlMap.Insert("InsertMerOrder", mOrder);
        }

        /// <summary>
        /// Merid and Storecode are forced to the current merchant and the login store, overriding
        /// the caller's values. The int is the row count that Update reports.
        /// </summary>
        public int UpdateMerOrder(MerOrder mOrder)
        {
            mOrder.Merid = OPStaticVar.MerID;
            mOrder.Storecode = OPStaticVar.LoginUserInfo.Storecode;
            return base.SqlMap.Update("UpdateMerOrder", mOrder);
        }

        /// <summary>
        /// Looks up one order row by its numeric Id within the current merchant.
        /// </summary>
        public MerOrder GetIdMerProductInfo(int id)
        {
            MerOrder parameterObject = new MerOrder();
            parameterObject.Id = id;
            parameterObject.Merid = OPStaticVar.MerID;
            return base.SqlMap.QueryForObject<MerOrder>("GetMerOrderById", parameterObject);
        }

        /// <summary>
        /// GetMerOrderByOrderId and GetMerOrderByOrderId1 send the same filters to different
        /// statement ids, so any difference lies in the SQL they run.
        /// </summary>
        public MerOrder GetMerOrderByOrderId(string orderid)
        {
            MerOrder parameterObject = new MerOrder();
            parameterObject.Orderid = orderid;
            parameterObject.Merid = OPStaticVar.MerID;
            return base.SqlMap.QueryForObject<MerOrder>("GetMerOrderByOrderid", parameterObject);
        }

        public MerOrder GetMerOrderByOrderId1(string orderid)
        {
            MerOrder parameterObject = new MerOrder();
            parameterObject.Merid = OPStaticVar.MerID;
            parameterObject.Orderid = orderid;
            return base.SqlMap.QueryForObject<MerOrder>("GetMerOrderByOrderid1", parameterObject);
        }

        public MerOrder GetMerOrderByOrderIdAdnS(string orderid)
        {
            MerOrder parameterObject = new MerOrder();
            parameterObject.Merid = OPStaticVar.MerID;
            parameterObject.Orderid = orderid;
            // The fixed Status "1" is added to the order id filter, so the status value is part of
            // what this statement is given to match.
            parameterObject.Status = "1";
            return base.SqlMap.QueryForObject<MerOrder>("GetMerOrderByOidAndSta", parameterObject);
        }

        /// <summary>
        /// Returns a MerProductInfo rather than an order, looked up by product name under the
        /// current merchant.
        /// </summary>
        public MerProductInfo GetMerProductInfoByname(string prName)
        {
            MerProductInfo parameterObject = new MerProductInfo();
            parameterObject.Proname = prName;
            parameterObject.Merid = OPStaticVar.MerID;
            return base.SqlMap.QueryForObject<MerProductInfo>("GetMerProductInfoByName", parameterObject);
        }

        public IList<MerOrder> GetMerOrderRecords()
        {
            MerOrder parameterObject = new MerOrder();
            parameterObject.Merid = OPStaticVar.MerID;
            // Only Merid and the fixed Status "2" are set; Clientuniquekey is left unset here,
            // unlike GetOrderRecords.
            parameterObject.Status = "2";
            return base.SqlMap.QueryForList<MerOrder>("GetMerOrderBystatus", parameterObject);
        }

        /// <summary>
        /// This list is unpaged. GetOrderRecords1 uses the same filters but runs a different
        /// statement, one page at a time.
        /// </summary>
        public IList<MerOrder> GetOrderRecords()
        {
            MerOrder parameterObject = new MerOrder();
            parameterObject.Merid = OPStaticVar.MerID;
            parameterObject.Clientuniquekey = OPStaticVar.UniqueKey;
            return base.SqlMap.QueryForList<MerOrder>("GetMerOrder", parameterObject);
        }

        public IList<MerOrder> GetOrderRecords1(int skip)
        {
            MerOrder parameterObject = new MerOrder();
            parameterObject.Merid = OPStaticVar.MerID;
            parameterObject.Clientuniquekey = OPStaticVar.UniqueKey;
            // skip is a row offset, not a page number. With RecordsNumPerPage at 10, page 3 needs
            // skip 20 and yields rows 21 to 30.
            return base.SqlMap.QueryForList<MerOrder>("GetMerOrder1", parameterObject, skip, OPStaticVar.RecordsNumPerPage);
        }

        /// <summary>
        /// Counts with the same Merid and Clientuniquekey filters as GetOrderRecords1. Dividing the
        /// count by RecordsNumPerPage and rounding up gives the page count; for example, 25 rows at
        /// 10 per page make 3 pages.
        /// </summary>
        public object GetOrderRecordsCount()
        {
            MerOrder parameterObject = new MerOrder();
            parameterObject.Merid = OPStaticVar.MerID;
            parameterObject.Clientuniquekey = OPStaticVar.UniqueKey;
            return base.SqlMap.QueryForObject("GetMerOrderCount", parameterObject);
        }

        public IList<MerOrder> GetOrderRecordsByMeberid(MerOrder merorderinfor)
        {
            // Any other fields already on the caller's object are passed through unchanged and act
            // as the statement's filters.
            merorderinfor.Merid = OPStaticVar.MerID;
            merorderinfor.Clientuniquekey = OPStaticVar.UniqueKey;
            return base.SqlMap.QueryForList<MerOrder>("GetMerOrderByMeberid", merorderinfor);
        }

        /// <summary>
        /// The count filters by the login store, as the paged list below does, so their totals
        /// agree.
        /// </summary>
        public object GetCanRefundOrderRecordsCount(string memberCode, string orderId, DateTime? orderDate)
        {
            MerOrder parameterObject = new MerOrder();
            parameterObject.Merid = OPStaticVar.MerID;
            parameterObject.Clientuniquekey = OPStaticVar.UniqueKey;
            parameterObject.Membercode = memberCode;
            parameterObject.Storecode = OPStaticVar.LoginUserInfo.Storecode;
            // A null or empty orderId leaves Orderid at the new object's default, rather than
            // setting it to an empty string.
            if (!string.IsNullOrEmpty(orderId))
            {
                parameterObject.Orderid = orderId;
            }
            if (orderDate.HasValue)
            {
                // .Date drops the time of day, so an order date picked at 15:42 becomes midnight
                // of that same day.
                parameterObject.Adddate = orderDate.Value.Date;
            }
            return base.SqlMap.QueryForObject("GetCanRefundMerOrderCountByMemberCode", parameterObject);
        }

        /// <summary>
        /// Builds exactly the same filters as GetCanRefundOrderRecordsCount, including the login
        /// store. It then returns one page that starts at row offset skip.
        /// </summary>
        public IList<MerOrder> GetCanRefundOrderRecordsByMemberCode(string membercode, string orderId, DateTime? orderDate, int skip)
        {
            MerOrder parameterObject = new MerOrder();
            parameterObject.Merid = OPStaticVar.MerID;
            parameterObject.Clientuniquekey = OPStaticVar.UniqueKey;
            parameterObject.Membercode = membercode;
            parameterObject.Storecode = OPStaticVar.LoginUserInfo.Storecode;
            if (!string.IsNullOrEmpty(orderId))
            {
                parameterObject.Orderid = orderId;
            }
            if (orderDate.HasValue)
            {
                parameterObject.Adddate = orderDate.Value.Date;
            }
            return base.SqlMap.QueryForList<MerOrder>("GetCanRefundMerOrderByMemberCode", parameterObject, skip, OPStaticVar.RecordsNumPerPage);
        }

        public object GetRefundMerOrderCardValue(string orderId)
        {
            MerOrder parameterObject = new MerOrder();
            parameterObject.Merid = OPStaticVar.MerID;
            // The given order id is matched through Originalorder rather than Orderid. The result
            // is an untyped object that the caller must convert.
            parameterObject.Originalorder = orderId;
            parameterObject.Clientuniquekey = OPStaticVar.UniqueKey;
            return base.SqlMap.QueryForObject("GetRefundMerOrderCardValue", parameterObject);
        }

        /// <summary>
        /// Uses the same parameters as GetRefundMerOrderCardValue but sends them to a different
        /// statement.
        /// </summary>
        public object GetRefundMerOrderGotCredit(string orderId)
        {
            MerOrder parameterObject = new MerOrder();
            parameterObject.Merid = OPStaticVar.MerID;
            parameterObject.Originalorder = orderId;
            parameterObject.Clientuniquekey = OPStaticVar.UniqueKey;
            return base.SqlMap.QueryForObject("GetRefundMerOrderGotCredit", parameterObject);
        }

        /// <summary>
        /// The search filters come from the caller's object, and one page starting at row offset
        /// skipResults is returned. GetMerOrderBySearchCount stamps the same two fields, so calling
        /// it with the same object gives the matching total.
        /// </summary>
        public IList<MerOrder> GetOrderBySerch(MerOrder merorderinfor, int skipResults)
        {
            merorderinfor.Merid = OPStaticVar.MerID;
            merorderinfor.Clientuniquekey = OPStaticVar.UniqueKey;
            return base.SqlMap.QueryForList<MerOrder>("GetMerOrderBySearch", merorderinfor, skipResults, OPStaticVar.RecordsNumPerPage);
        }

        public object GetMerOrderBySearchCount(MerOrder merorderinfor)
        {
            merorderinfor.Merid = OPStaticVar.MerID;
            merorderinfor.Clientuniquekey = OPStaticVar.UniqueKey;
            return base.SqlMap.QueryForObject("GetMerOrderBySearchCount", merorderinfor);
        }

        /// <summary>
        /// The six totals from here on share one parameter shape (merchant, client key and login
        /// store). They differ only by statement id, and each returns an untyped object.
        /// </summary>
        public object GetOrderamountSum()
        {
            MerOrder parameterObject = new MerOrder();
            parameterObject.Merid = OPStaticVar.MerID;
            parameterObject.Clientuniquekey = OPStaticVar.UniqueKey;
            parameterObject.Storecode = OPStaticVar.LoginUserInfo.Storecode;
            return base.SqlMap.QueryForObject("GetOrderamountSum", parameterObject);
        }

        public object GetMemberOrderamountSum()
        {
            MerOrder parameterObject = new MerOrder();
            parameterObject.Merid = OPStaticVar.MerID;
            parameterObject.Clientuniquekey = OPStaticVar.UniqueKey;
            parameterObject.Storecode = OPStaticVar.LoginUserInfo.Storecode;
            return base.SqlMap.QueryForObject("GetMemberOrderamountSum", parameterObject);
        }

        public object GetVisitOrderamountSum()
        {
            MerOrder parameterObject = new MerOrder();
            parameterObject.Merid = OPStaticVar.MerID;
            parameterObject.Clientuniquekey = OPStaticVar.UniqueKey;
            parameterObject.Storecode = OPStaticVar.LoginUserInfo.Storecode;
            return base.SqlMap.QueryForObject("GetVisitOrderamountSum", parameterObject);
        }

        public object GetReturnOrderamountSum()
        {
            MerOrder parameterObject = new MerOrder();
            parameterObject.Merid = OPStaticVar.MerID;
            parameterObject.Clientuniquekey = OPStaticVar.UniqueKey;
            parameterObject.Storecode = OPStaticVar.LoginUserInfo.Storecode;
            return base.SqlMap.QueryForObject("GetReturnOrderamountSum", parameterObject);
        }

        public object GetOrderSummary()
        {
            MerOrder parameterObject = new MerOrder();
            parameterObject.Merid = OPStaticVar.MerID;
            parameterObject.Clientuniquekey = OPStaticVar.UniqueKey;
            parameterObject.Storecode = OPStaticVar.LoginUserInfo.Storecode;
            return base.SqlMap.QueryForObject("GetOrderSummary", parameterObject);
        }

        public object GetReturnCashAmount()
        {
            MerOrder parameterObject = new MerOrder();
            parameterObject.Merid = OPStaticVar.MerID;
            parameterObject.Clientuniquekey = OPStaticVar.UniqueKey;
            parameterObject.Storecode = OPStaticVar.LoginUserInfo.Storecode;
            return base.SqlMap.QueryForObject("GetReturnCashAmount", parameterObject);
        }

        public IList<MerOrder> GetProductReturnForRpt(MerOrder merorderinfor, int skipResults)
        {
            // A null argument is replaced with an empty MerOrder, so a report call with no filters
            // still runs, limited to the merchant and client key.
            merorderinfor = (merorderinfor == null) ? new MerOrder() : merorderinfor;
            merorderinfor.Merid = OPStaticVar.MerID;
            merorderinfor.Clientuniquekey = OPStaticVar.UniqueKey;
            return base.SqlMap.QueryForList<MerOrder>("GetProductReturnForRpt", merorderinfor, skipResults, OPStaticVar.RecordsNumPerPage);
        }

        /// <summary>
        /// Runs the same statement as GetProductReturnForRpt but without skip or page size, so
        /// every matching row comes back at once.
        /// </summary>
        public IList<MerOrder> GetAllProductReturnForRpt(MerOrder merorderinfor)
        {
            merorderinfor = (merorderinfor == null) ? new MerOrder() : merorderinfor;
            merorderinfor.Merid = OPStaticVar.MerID;
            merorderinfor.Clientuniquekey = OPStaticVar.UniqueKey;
            return base.SqlMap.QueryForList<MerOrder>("GetProductReturnForRpt", merorderinfor);
        }

        /// <summary>
        /// Count partner of GetProductReturnForRpt, built with the same null handling and the same
        /// stamped fields.
        /// </summary>
        public object GetProductReturnCountForRpt(MerOrder merorderinfor)
        {
            merorderinfor = (merorderinfor == null) ? new MerOrder() : merorderinfor;
            merorderinfor.Merid = OPStaticVar.MerID;
            merorderinfor.Clientuniquekey = OPStaticVar.UniqueKey;
            return base.SqlMap.QueryForObject("GetProductReturnCountForRpt", merorderinfor);
        }

        /// <summary>
        /// Paged like the other report lists; GetAllMemberRFM below runs the same statement without
        /// paging.
        /// </summary>
        public IList<MerOrder> GetMemberRFM(MerOrder merorderinfor, int skipResults)
        {
            merorderinfor = (merorderinfor == null) ? new MerOrder() : merorderinfor;
            merorderinfor.Merid = OPStaticVar.MerID;
            merorderinfor.Clientuniquekey = OPStaticVar.UniqueKey;
            return base.SqlMap.QueryForList<MerOrder>("GetMemberRFM", merorderinfor, skipResults, OPStaticVar.RecordsNumPerPage);
        }

        public IList<MerOrder> GetAllMemberRFM(MerOrder merorderinfor)
        {
            merorderinfor = (merorderinfor == null) ? new MerOrder() : merorderinfor;
            merorderinfor.Merid = OPStaticVar.MerID;
            merorderinfor.Clientuniquekey = OPStaticVar.UniqueKey;
            return base.SqlMap.QueryForList<MerOrder>("GetMemberRFM", merorderinfor);
        }

        /// <summary>
        /// The two RFM aggregates take the same filters as the RFM lists but run their own
        /// statements and return untyped values.
        /// </summary>
        public object GetMemberRFMConsumeTimes(MerOrder merorderinfor)
        {
            merorderinfor = (merorderinfor == null) ? new MerOrder() : merorderinfor;
            merorderinfor.Merid = OPStaticVar.MerID;
            merorderinfor.Clientuniquekey = OPStaticVar.UniqueKey;
            return base.SqlMap.QueryForObject("GetMemberRFMConsumeTimes", merorderinfor);
        }

        public object GetMemberRFMConsumeSum(MerOrder merorderinfor)
        {
            merorderinfor = (merorderinfor == null) ? new MerOrder() : merorderinfor;
            merorderinfor.Merid = OPStaticVar.MerID;
            merorderinfor.Clientuniquekey = OPStaticVar.UniqueKey;
            return base.SqlMap.QueryForObject("GetMemberRFMConsumeSum", merorderinfor);
        }
    }
}
