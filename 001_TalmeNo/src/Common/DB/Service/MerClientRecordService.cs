/*
 * Moves generic records through iBATIS statements whose names are derived from the record type's
 * name. One method can therefore serve any record class whose statements are mapped.
 * GetUploadDateTime reads a stored time. GetUploadRecords and UpdateRecord send that kind of time
 * inside a RecordParameter, together with the merchant, a client key and a row id. InsertRecord
 * and UpdateAllRecord pass the record object itself.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using TalmeNo.Common.Util;
using IBatisNet.DataMapper;
using System.Collections;
using TalmeNo.Models;

namespace TalmeNo.Common.DB.Service
{
    /// <summary>
    /// MerClientRecord服务类
    /// </summary>
    public class MerClientRecordService : BaseService
    {
        string param = string.Empty;
        public DateTime GetUploadDateTime()
        {
            // No parameter object is sent, so the statement alone decides which date comes back.
            return SqlMap.QueryForObject<DateTime>("GetUploadDateTime", null);
        }
        public IList<T> GetUploadRecords<T>(DateTime uploadTime)
        {
            // Clientuniquekey joins the merchant ID and store code as strings, so "M1" and "S2"
            // give "M1S2".
            RecordParameter record = new RecordParameter()
            {
                Merid =OPStaticVar.MerID,
                Clientuniquekey =OPStaticVar.MerID +OPStaticVar.LoginUserInfo.Storecode,
                UploadDate = uploadTime
            };
            // The statement name is the bare type name: for a T named Foo the mapper must define a
            // statement "Foo", and each row is mapped to T.
            return SqlMap.QueryForList<T>(typeof(T).Name, record);
        }
        public int UpdateRecord<T>(int id, DateTime uploadTime)
        {
            RecordParameter record = new RecordParameter()
            {
                Merid =OPStaticVar.MerID,
                Clientuniquekey =OPStaticVar.MerID +OPStaticVar.LoginUserInfo.Storecode,
                Id = id,
                UploadDate = uploadTime
            };
            // For a T named Foo this runs "Foo_Update". The int returned is the mapper's count of
            // affected rows.
            return SqlMap.Update(typeof(T).Name + "_Update", record);
        }

        public object InsertRecord<T>(T t)
        {
            // Only a null reference skips the mapper; for a value type T this test is never true.
            // The 0 is returned boxed as object.
            if (t == null)
            {
                return 0;
            }
            return SqlMap.Insert(typeof(T).Name + "_insert", t);
        }

        public int UpdateAllRecord<T>(T t)
        {
            if (t == null)
            {
                return 0;
            }
            // Runs "<TypeName>_UA" with the record itself as the parameter, so the merchant and
            // client key come from the record rather than from OPStaticVar.
            return SqlMap.Update(typeof(T).Name + "_UA", t);
        }
    }

    /// <summary>
    /// Parameter object for the generic statements above; its four properties are the only values
    /// those statements can read from it.
    /// </summary>
    public class RecordParameter
    {
        string merid;
        public string Merid
        {
            get { return merid; }
            set { merid = value; }
        }
        string clientuniquekey;
        public string Clientuniquekey
        {
            get { return clientuniquekey; }
            set { clientuniquekey = value; }
        }
        int id;
        public int Id
        {
            get { return id; }
            set { id = value; }
        }
        DateTime uploaddate;
        public DateTime UploadDate
        {
            get { return uploaddate; }
            set { uploaddate = value; }
        }
    }
}
