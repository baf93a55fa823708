/*
 * Reads and writes merchant consumption records by running named mapped statements on the
 * inherited SqlMap. Each query builds a fresh MerConsumingRecord that holds only its filter values
 * and stamps it with OPStaticVar.MerID, so every read is limited to the current merchant. The
 * insert and the updates instead change the caller's record in place before passing it on.
 * OPStaticVar must be set up before any call, because each method reads it when it runs.
 */
namespace TalmeNo.Common.DB.Service
{
    using TalmeNo.Common.Util;
    using TalmeNo.Models;
    using System.Collections.Generic;

    public class MerConRecordService : BaseService
    {
        /// <summary>
        /// Only Clientuniquekey is overwritten here; Merid and every other column stay as the
        /// caller set them.
        /// </summary>
        public object InsertMerConRecord(MerConsumingRecord merConsumRecord)
        {
            merConsumRecord.Clientuniquekey = OPStaticVar.UniqueKey;
            return base.SqlMap.Insert("InsertMerConsumRecord", merConsumRecord);
        }

        /// <summary>
        /// Any Merid the caller set is replaced, so the update can only reach the current
        /// merchant's rows. The int is the count that Update reports, and zero means no row
        /// matched.
        /// </summary>
        public int UpdateMerConSuming1(MerConsumingRecord merConsumRecord)
        {
            merConsumRecord.Merid = OPStaticVar.MerID;
            return base.SqlMap.Update("UpdateMerConsumRecord", merConsumRecord);
        }

        /// <summary>
        /// Works like UpdateMerConSuming1 but runs a separate statement id. The caller's record
        /// must therefore carry Orderid, and Merid is replaced in the same way.
        /// </summary>
        public int UpdateMerConsumByOrderid(MerConsumingRecord merConsumRecord)
        {
            merConsumRecord.Merid = OPStaticVar.MerID;
            return base.SqlMap.Update("UpdateMerConsumByOrderid", merConsumRecord);
        }

        public IList<MerConsumingRecord> GetMerProInfoByOrderid(string orderid)
        {
            MerConsumingRecord parameterObject = new MerConsumingRecord();
            parameterObject.Merid = OPStaticVar.MerID;
            parameterObject.Orderid = orderid;
            return base.SqlMap.QueryForList<MerConsumingRecord>("GetMerConsumByOrderid", parameterObject);
        }

        /// <summary>
        /// Sends the same two filter values as GetMerProInfoByOrderid to another statement id, so
        /// any difference lies in the SQL behind them.
        /// </summary>
        public IList<MerConsumingRecord> GetMerProInfoByOrderid1(string orderid)
        {
            MerConsumingRecord parameterObject = new MerConsumingRecord();
            parameterObject.Merid = OPStaticVar.MerID;
            parameterObject.Orderid = orderid;
            return base.SqlMap.QueryForList<MerConsumingRecord>("GetMerConsumByOrderid1", parameterObject);
        }

        public MerConsumingRecord GetMerProInfoById(int id)
        {
            MerConsumingRecord parameterObject = new MerConsumingRecord();
            parameterObject.Merid = OPStaticVar.MerID;
            parameterObject.Id = id;
            return base.SqlMap.QueryForObject<MerConsumingRecord>("GetMerConsumById", parameterObject);
        }

        /// <summary>
        /// The name is matched through Proname, and a single record is expected back.
        /// </summary>
        public MerConsumingRecord GetMerConsumByName(string name)
        {
            MerConsumingRecord parameterObject = new MerConsumingRecord();
            parameterObject.Merid = OPStaticVar.MerID;
            parameterObject.Proname = name;
            return base.SqlMap.QueryForObject<MerConsumingRecord>("GetMerConsumByProName", parameterObject);
        }

        /// <summary>
        /// This query is untyped: the caller gets a plain object and must convert it to whatever
        /// type the statement yields.
        /// </summary>
        public object GetProductAmountByOrderid(string orderid)
        {
            MerConsumingRecord parameterObject = new MerConsumingRecord();
            parameterObject.Merid = OPStaticVar.MerID;
            parameterObject.Orderid = orderid;
            return base.SqlMap.QueryForObject("GetProductAmountByOrderid", parameterObject);
        }

        public MerConsumingRecord GetMerProInfoById1(int id)
        {
            MerConsumingRecord parameterObject = new MerConsumingRecord();
            parameterObject.Merid = OPStaticVar.MerID;
            parameterObject.Id = id;
            return base.SqlMap.QueryForObject<MerConsumingRecord>("GetMerConsumById1", parameterObject);
        }

        /// <summary>
        /// The four list methods below pass only Merid and differ only in which statement id they
        /// run.
        /// </summary>
        public IList<MerConsumingRecord> GetAllConsumeRecords()
        {
            MerConsumingRecord parameterObject = new MerConsumingRecord();
            parameterObject.Merid = OPStaticVar.MerID;
            return base.SqlMap.QueryForList<MerConsumingRecord>("GetAllConsumeRecords", parameterObject);
        }

        public IList<MerConsumingRecord> GetAllConsumeRecordsByStatus()
        {
            MerConsumingRecord parameterObject = new MerConsumingRecord();
            parameterObject.Merid = OPStaticVar.MerID;
            return base.SqlMap.QueryForList<MerConsumingRecord>("GetAllConsumeRecordsByStatus", parameterObject);
        }

        public IList<MerConsumingRecord> GetConsumeRecordsOrderByPrice()
        {
            MerConsumingRecord parameterObject = new MerConsumingRecord();
            parameterObject.Merid = OPStaticVar.MerID;
            return base.SqlMap.QueryForList<MerConsumingRecord>("GetConsumeRecordsOrderByPrice", parameterObject);
        }

        public IList<MerConsumingRecord> GetConsumeRecordsOrderByPriceDESC()
        {
            MerConsumingRecord parameterObject = new MerConsumingRecord();
            parameterObject.Merid = OPStaticVar.MerID;
            return base.SqlMap.QueryForList<MerConsumingRecord>("GetConsumeRecordsOrderByPriceDESC", parameterObject);
        }
    }
}
