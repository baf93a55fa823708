/*
 * Handles data access for merchant product records through named SqlMap statements: insert,
 * update, deletion issued through Update, single-record lookups, and many search and paging
 * queries. Every method except InsertMerProductInfo writes OPStaticVar.MerID into its parameter
 * object. Paged methods pass a caller-supplied skip and use OPStaticVar.RecordsNumPerPage as the
 * page size. Each paged list and its matching Count method must get the same search text for their
 * totals to agree. Search methods copy one text value into several fields so that a single
 * statement can match on any of them, and the sort filter maps "-1" to an empty string.
 */
using System;
using System.Collections.Generic;
using TalmeNo.Common.Util;
using TalmeNo.Models; 

namespace TalmeNo.Common.DB.Service
{
    public class MerProductInfoService:BaseService
    {
        public Object InsertMerProductInfo(MerProductInfo merProductInfo)
        {
            // Only the client unique key is stamped; Merid is used as the caller set it.
            merProductInfo.Clientuniquekey = OPStaticVar.UniqueKey;
            return SqlMap.Insert("InsertMerProductInfo", merProductInfo);
        }

        public int UpdateMerProductInfo(MerProductInfo merproductinfo)
        {
            merproductinfo.Merid = OPStaticVar.MerID;

            return SqlMap.Update("UpdateMerProductInfo", merproductinfo); ;
        }

        /// <summary>
        /// Removal goes through SqlMap.Update with the DeleteMerProductInfo statement and returns
        /// the Update call's int result.
        /// </summary>
        public int DeleteMerProduct(MerProductInfo merproinfo)
        {
            merproinfo.Merid = OPStaticVar.MerID;
            return SqlMap.Update("DeleteMerProductInfo", merproinfo);
        }

        public MerProductInfo GetIdMerProductInfo(string code)
        {
            MerProductInfo mer = new MerProductInfo();
            mer.Proid = code;
            mer.Merid = OPStaticVar.MerID;
            return SqlMap.QueryForObject<MerProductInfo>("GetIdMerProductInfo", mer);
        }

        /// <summary>
        /// Takes the same parameters as GetIdMerProductInfo but runs the jxc statement;
        /// GetIdMerProductInfojxcR at the end follows the same pattern.
        /// </summary>
        public MerProductInfo GetIdMerProductInfojxc(string code)
        {
            MerProductInfo mer = new MerProductInfo();
            mer.Proid = code;
            mer.Merid = OPStaticVar.MerID;
            return SqlMap.QueryForObject<MerProductInfo>("GetIdMerProductInfojxc", mer);
        }

        public MerProductInfo GetMerProductInfoByname(string prName)
        {
            MerProductInfo mpi=new MerProductInfo();
            mpi.Proname=prName;
            mpi.Merid = OPStaticVar.MerID;
            return SqlMap.QueryForObject<MerProductInfo>("GetMerProductInfoByName", mpi);
        }

        public MerProductInfo GetMerProductInfoByProid(string proId)
        {
            MerProductInfo mpi = new MerProductInfo();
            mpi.Proid = proId;
            mpi.Merid = OPStaticVar.MerID;
            return SqlMap.QueryForObject<MerProductInfo>("GetMerProductInfoByProid", mpi);
        }

         /// <summary>
         /// Puts the single input into Proid, Proname and Content, so one statement can match on
         /// any of the three; for example "A01" is sent in all three fields.
         /// </summary>
         public MerProductInfo GetMerProductByIdOrName(string product)
        {
            MerProductInfo mpi = new MerProductInfo();
            mpi.Proid = product;
            mpi.Proname = product;
            mpi.Content = product;
            mpi.Merid = OPStaticVar.MerID;
            return SqlMap.QueryForObject<MerProductInfo>("GetMerProductByPIdOrPName", mpi);
        }
        
        /// <summary>
        /// Uses the caller's object as the filter and returns one page: the first skip rows are
        /// passed over and at most OPStaticVar.RecordsNumPerPage rows are returned. For page 3 at
        /// 20 per page, skip is 40.
        /// </summary>
        public IList<MerProductInfo> GetMerProductInfoByProid1(MerProductInfo merProductInfo,int skip)
        {
            merProductInfo.Merid = OPStaticVar.MerID;
            return SqlMap.QueryForList<MerProductInfo>("GetMerProductInfoByProidOrPname1", merProductInfo, skip, OPStaticVar.RecordsNumPerPage);
        }
        /// <summary>
        /// Runs the same statement as GetMerProductInfoByProid1 without skip or page size, so every
        /// matching row comes back.
        /// </summary>
        public IList<MerProductInfo> GetAllMerProductInfoByProid(MerProductInfo merProductInfo)
        {
            merProductInfo.Merid = OPStaticVar.MerID;
            return SqlMap.QueryForList<MerProductInfo>("GetMerProductInfoByProidOrPname1",merProductInfo);
        }

        /// <summary>
        /// Returns the raw object from the count statement, which callers cast themselves; give it
        /// the same filter as the page list it counts.
        /// </summary>
        public Object GetMerProductInfoByProidOrPnameCount(MerProductInfo merProductInfo)
        {
            merProductInfo.Merid = OPStaticVar.MerID;
            return SqlMap.QueryForObject("GetMerProductInfoByProidOrPnameCount",merProductInfo);
        }

        /// <summary>
        /// Adds Status "0" to the id and name filters, so only rows with that status value are
        /// requested.
        /// </summary>
        public IList<MerProductInfo> GetMerProductInfoByProid2(string proId,string name)
        {
            MerProductInfo mpi = new MerProductInfo();
            mpi.Proid = proId;
            mpi.Proname = name;
            mpi.Merid = OPStaticVar.MerID;
            mpi.Status = "0";
            return SqlMap.QueryForList<MerProductInfo>("GetMerProductInfoByProidOrPname2", mpi);
        }
        /// <summary>
        /// sid is copied into both Proid and Proname for an id-or-name match, and no paging is
        /// applied.
        /// </summary>
        public IList<MerProductInfo> GetMerProInfoBySidOrName(string sid)
        {
            MerProductInfo mpi = new MerProductInfo();
            mpi.Proid = sid;
            mpi.Merid = OPStaticVar.MerID;
            mpi.Proname = sid;
            return SqlMap.QueryForList<MerProductInfo>("GetMerProductInfoByProidOrPname", mpi);
        }
        /// <summary>
        /// Filters by Sortid; GetMerProInfoBySid1 below builds the same parameter for a different
        /// statement.
        /// </summary>
        public IList<MerProductInfo> GetMerProInfoBySid(string sid)
        {
            MerProductInfo mpi = new MerProductInfo();
            mpi.Sortid = sid;
            mpi.Merid = OPStaticVar.MerID;
            return SqlMap.QueryForList<MerProductInfo>("GetMerProInfoBySoid", mpi);
        }

        public IList<MerProductInfo> GetMerProInfoBySid1(string sid)
        {
            MerProductInfo mpi = new MerProductInfo();
            mpi.Sortid = sid;
            mpi.Merid = OPStaticVar.MerID;
            return SqlMap.QueryForList<MerProductInfo>("GetMerProInfoBySid1", mpi);
        }

        /// <summary>
        /// A sortid of "-1" is turned into the empty string before the query, while any other
        /// value, including null, is passed unchanged. Paging works as in
        /// GetMerProductInfoByProid1.
        /// </summary>
        public IList<MerProductInfo> GetMerProductInfoRecords(string sortid,int skip)
        {
            MerProductInfo ps = new MerProductInfo();
            ps.Merid = OPStaticVar.MerID;
            if (sortid == "-1")
            {
                ps.Sortid = "";
            }
            else
            {
                ps.Sortid = sortid;
            }
            return SqlMap.QueryForList<MerProductInfo>("GetMerProductInfoRecords", ps, skip, OPStaticVar.RecordsNumPerPage);
        }

        /// <summary>
        /// Applies the same "-1" mapping and statement as the paged overload but returns every
        /// matching row.
        /// </summary>
        public IList<MerProductInfo> GetAllMerProductInfoRecords(string sortid)
        {
            MerProductInfo ps = new MerProductInfo();
            ps.Merid = OPStaticVar.MerID;
            if (sortid == "-1")
            {
                ps.Sortid = "";
            }
            else
            {
                ps.Sortid = sortid;
            }
            return SqlMap.QueryForList<MerProductInfo>("GetMerProductInfoRecords", ps);
        }

        /// <summary>
        /// Sets no Sortid at all, unlike the overloads that map "-1" to an empty string.
        /// </summary>
        public IList<MerProductInfo> GetMerProductInfoRecords()
        {
            
            MerProductInfo mpi = new MerProductInfo();
            mpi.Merid =OPStaticVar.MerID;
            return SqlMap.QueryForList<MerProductInfo>("GetMerProductInfoRecords", mpi);
        }

        /// <summary>
        /// proNameOrCode fills both Proname and Proid. The JXC, JXC1 and JXCr variants below differ
        /// only in statement name, and each has a Count method with the same parameters for
        /// computing page totals.
        /// </summary>
        public IList<MerProductInfo> GetMerProductInfoRecordsForPA(int skip, string proNameOrCode)
        {
            MerProductInfo ps = new MerProductInfo();
            ps.Merid = OPStaticVar.MerID;
            ps.Proname = proNameOrCode;
            ps.Proid = proNameOrCode;
            return SqlMap.QueryForList<MerProductInfo>("GetMerProductInfoByProidOrPname", ps, skip, OPStaticVar.RecordsNumPerPage);
        }

        public IList<MerProductInfo> GetMerProductInfoRecordsForPAJXC(int skip, string proNameOrCode)
        {
            MerProductInfo ps = new MerProductInfo();
            ps.Merid = OPStaticVar.MerID;
            ps.Proname = proNameOrCode;
            ps.Proid = proNameOrCode;
            return SqlMap.QueryForList<MerProductInfo>("GetMerProductInfoByProidOrPnameJXC", ps, skip, OPStaticVar.RecordsNumPerPage);
        }

        public IList<MerProductInfo> GetMerProductInfoRecordsForPAJXC1(int skip, string proNameOrCode)
        {
            MerProductInfo ps = new MerProductInfo();
            ps.Merid = OPStaticVar.MerID;
            ps.Proname = proNameOrCode;
            ps.Proid = proNameOrCode;
            return SqlMap.QueryForList<MerProductInfo>("GetMerProductInfoByProidOrPnameJXC1", ps, skip, OPStaticVar.RecordsNumPerPage);
        }

        public IList<MerProductInfo> GetMerProductInfoRecordsForPAJXCr(int skip, string proNameOrCode)
        {
            MerProductInfo ps = new MerProductInfo();
            ps.Merid = OPStaticVar.MerID;
            ps.Proname = proNameOrCode;
            ps.Proid = proNameOrCode;
            return SqlMap.QueryForList<MerProductInfo>("GetMerProductInfoByProidOrPnameJXCr", ps, skip, OPStaticVar.RecordsNumPerPage);
        }

        /// <summary>
        /// Must receive the same text as GetMerProductInfoRecordsForPA for its count to describe
        /// that list; for example, a count of 45 at 20 per page gives three pages.
        /// </summary>
        public Object GetMerProductRecordsCountForPA(string proNameOrCode)
        {
            MerProductInfo ps = new MerProductInfo();
            ps.Merid = OPStaticVar.MerID;
            ps.Proname = proNameOrCode;
            ps.Proid = proNameOrCode;
            return SqlMap.QueryForObject("GetMerProductCountByProidOrPname", ps);
        }

        public Object GetMerProductRecordsCountForPAJXC(string proNameOrCode)
        {
            MerProductInfo ps = new MerProductInfo();
            ps.Merid = OPStaticVar.MerID;
            ps.Proname = proNameOrCode;
            ps.Proid = proNameOrCode;
            return SqlMap.QueryForObject("GetMerProductCountByProidOrPnameJXC", ps);
        }

        public Object GetMerProductRecordsCountForPAJXC1(string proNameOrCode)
        {
            MerProductInfo ps = new MerProductInfo();
            ps.Merid = OPStaticVar.MerID;
            ps.Proname = proNameOrCode;
            ps.Proid = proNameOrCode;
            return SqlMap.QueryForObject("GetMerProductCountByProidOrPnameJXC1", ps);
        }

        public Object GetMerProductRecordsCountForPAJXCr(string proNameOrCode)
        {
            MerProductInfo ps = new MerProductInfo();
            ps.Merid = OPStaticVar.MerID;
            ps.Proname = proNameOrCode;
            ps.Proid = proNameOrCode;
            return SqlMap.QueryForObject("GetMerProductCountByProidOrPnameJXCr", ps);
        }

        /// <summary>
        /// Applies the same "-1"-to-empty mapping as GetMerProductInfoRecords so that the count
        /// matches that list's filter.
        /// </summary>
        public Object GetMerProductInfoRecordsCount(string sortid)
        {
            MerProductInfo ps = new MerProductInfo();
            ps.Merid = OPStaticVar.MerID;
            if (sortid == "-1")
            {
                ps.Sortid = "";
            }
            else
            {
                ps.Sortid = sortid;
            }
            return SqlMap.QueryForObject("GetMerProductInfoRecordsCount", ps);
        }

        /// <summary>
        /// Matches on Protype alongside the merchant id, with no paging.
        /// </summary>
        public IList<MerProductInfo> GetMerProductInfoRecordsByT(string ty)
        {
            MerProductInfo ps = new MerProductInfo();
            ps.Merid = OPStaticVar.MerID;
            ps.Protype = ty;
            return SqlMap.QueryForList<MerProductInfo>("GetMerProductInfoRecordsByT", ps);
        }


        public IList<MerProductInfo> GetMerProductInfoRecordsBySoryName()
        {
            MerProductInfo mpi = new MerProductInfo();
            mpi.Merid = OPStaticVar.MerID;

            return SqlMap.QueryForList<MerProductInfo>("GetIdMerProductInfoBySoryName", mpi);
        }

        /// <summary>
        /// Stamps both the merchant id and the client unique key, unlike the plain update, which
        /// stamps only the merchant id; all other fields come from the caller's object.
        /// </summary>
        public Object UpdateProductionCurrentNum(MerProductInfo mpi)
        {
            mpi.Merid = OPStaticVar.MerID;
            mpi.Clientuniquekey = OPStaticVar.UniqueKey;
            return SqlMap.Update("UpdateProductionCurrentNum", mpi);
        }

        public MerProductInfo GetIdMerProductInfojxcR(string code)
        {
            MerProductInfo mer = new MerProductInfo();
            mer.Proid = code;
            mer.Merid = OPStaticVar.MerID;
            return SqlMap.QueryForObject<MerProductInfo>("GetIdMerProductInfojxcR", mer);
        }
    }
}
