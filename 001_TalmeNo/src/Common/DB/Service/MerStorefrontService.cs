/*
 * Maps storefront (MerStorefront) records to SQL map statements for adding, listing, finding,
 * editing and deleting stores, with each parameter carrying OPStaticVar.MerID. Paging uses three
 * methods: GetMerStorefrontRecords returns a page, GetAllMerStorefrontRecords returns the same
 * statement unpaged, and GetMerStorefrontRecordsNum returns the row count. The name/code search
 * and the per-user store list also pass Status "0" and the logged-in username as Creator, so
 * OPStaticVar.LoginUserInfo must be set before calling them. Deletion is an update carrying Status
 * "1", not a SqlMap.Delete.
 */
using System.Collections.Generic;
using TalmeNo.Models;
using TalmeNo.Common.Util;

namespace TalmeNo.Common.DB.Service
{
    public class MerStorefrontService : BaseService
    {
        /// <summary>
        /// 添加门店
        /// </summary>
        /// <param name="merStorefront"></param>
        /// <returns></returns>
        public  object InsertMerStorefront(MerStorefront merStorefront)
        {
            // Merid and Clientuniquekey are stamped together only when the caller left Merid null
            // or empty. A caller that supplies Merid keeps its own client key as well.
            if (string.IsNullOrEmpty(merStorefront.Merid))
            {
                merStorefront.Merid = Util.OPStaticVar.MerID;
                merStorefront.Clientuniquekey = Util.OPStaticVar.UniqueKey;

            }
            return SqlMap.Insert("InsertMerStorefront", merStorefront);
        }

        /// <summary>
        /// 获取门店的登录记录
        /// </summary>
        /// <param name="skip"></param>
        /// <returns></returns>
        public IList<MerStorefront> GetMerStorefrontRecords(int skip)
        {
            MerStorefront ms = new MerStorefront();
            ms.Merid = Util.OPStaticVar.MerID;

            // skip is a row offset. With a page size N from RecordsNumPerPage, skip 0 yields rows
            // 1 to N and skip N yields rows N+1 to 2N.
            return SqlMap.QueryForList<MerStorefront>("GetMerStorefrontRecords",ms,skip,Common.Util.OPStaticVar.RecordsNumPerPage);
        }

        /// <summary>
        /// 获取门店的登录记录
        /// </summary>
        /// <returns></returns>
        public IList<MerStorefront> GetAllMerStorefrontRecords()
        {
            MerStorefront ms = new MerStorefront();
            ms.Merid = Util.OPStaticVar.MerID;

            // Runs the same statement as GetMerStorefrontRecords without skip or size, so it
            // returns every row for the merchant.
            return SqlMap.QueryForList<MerStorefront>("GetMerStorefrontRecords", ms);
        }

        /// <summary>
        /// 获取记录行数
        /// </summary>
        /// <returns></returns>
        public object GetMerStorefrontRecordsNum()
        {
            MerStorefront ms = new MerStorefront();
            ms.Merid = Util.OPStaticVar.MerID;
            // Counts rows for the same merchant filter, so the caller can work out how many pages
            // GetMerStorefrontRecords spans.
            return SqlMap.QueryForObject("GetMerStorefrontRecordsNum", ms);
        }

        /// <summary>
       /// 获取门店信息
       /// </summary>
       /// <param name="id"></param>
       /// <returns></returns>
        public MerStorefront GetIdStorefront(int id)
        {
            MerStorefront ms = new MerStorefront();
            ms.Merid = Util.OPStaticVar.MerID;
            // Matches by numeric id within the current merchant.
            ms.Id = id;
            return SqlMap.QueryForObject<MerStorefront>("GetIdStorefront", ms);
        }

        /// <summary>
        /// 修改门店
        /// </summary>
        /// <param name="merStorefront"></param>
        /// <returns></returns>
        public int UpdateMerStorefront(MerStorefront merStorefront)
        {
            // Only Merid is overwritten. The id and the changed fields come from the caller's
            // object.
            merStorefront.Merid = Util.OPStaticVar.MerID;
            return SqlMap.Update("UpdateMerStorefront",merStorefront);
        }

        /// <summary>
        /// 删除门店
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public int DeleteMerStorefront(int id)
        {
            MerStorefront ms = new MerStorefront();
            ms.Merid = Util.OPStaticVar.MerID;
            ms.Id = id;
            // Status "1" is the value this deletion sends. The search methods below pass Status
            // "0" in their parameters instead.
            ms.Status = "1";
            return SqlMap.Update("DeleteMerStorefront",ms);
        }

        /// <summary>
        /// 模糊查询根据门店名称、门店编码
        /// </summary>
        /// <param name="msf"></param>
        /// <returns></returns>
        public IList<MerStorefront> GetStorefrontByNameCode(MerStorefront msf)
        {
            msf.Status = "0";
            msf.Merid = Util.OPStaticVar.MerID;
            msf.Creator = Util.OPStaticVar.LoginUserInfo.Username;
            // skip is hard-coded to 0 and the size is RecordsNumPerPage, so this always returns at
            // most the first page of matches. The caller's object is left holding the Status,
            // Merid and Creator set above.
            return SqlMap.QueryForList<MerStorefront>("GetStorefrontByNameCode", msf, 0, Common.Util.OPStaticVar.RecordsNumPerPage);
        }

        /// <summary>
        /// 获取门店行数
        /// </summary>
        /// <param name="msf"></param>
        /// <returns></returns>
        public object GetStorefrontNumByNameCode(MerStorefront msf)
        {
            msf.Status = "0";
            msf.Merid = Util.OPStaticVar.MerID;
            msf.Creator = Util.OPStaticVar.LoginUserInfo.Username;
            // Sets the same Status, Merid and Creator as GetStorefrontByNameCode, so the count
            // describes the same filter.
            return SqlMap.QueryForObject("GetStorefrontNumByNameCode", msf);
        }

        /// <summary>
        /// 获取门店信息，根据门店编码
        /// </summary>
        /// <param name="storecode"></param>
        /// <returns></returns>
        public MerStorefront GetStorefrontByCode(string storecode)
        {
            MerStorefront mss = new MerStorefront();
            mss.Merid = Util.OPStaticVar.MerID;
            mss.Storecode = storecode;

            // Pairs the given store code with the current merchant and expects a single object
            // back.
            return SqlMap.QueryForObject<MerStorefront>("GetStorefrontByCode",mss);
        }

        /// <summary>
        /// 获取门店信息，根据门店名称
        /// </summary>
        /// <param name="storename"></param>
        /// <returns></returns>
        public MerStorefront GetStorefrontByStorename(string storename)
        {
            MerStorefront mss = new MerStorefront();
            mss.Merid = Util.OPStaticVar.MerID;
            mss.Storename = storename;

            // Same as the code lookup, but fills Storename instead.
            return SqlMap.QueryForObject<MerStorefront>("GetStorefrontByStorename", mss);
        }

        /// <summary>
        /// 获取客户端门店信息
        /// </summary>
        /// <returns></returns>
        public IList<MerStorefront> GetStorefrontByUsername()
        {
            MerStorefront mss = new MerStorefront();
            mss.Merid = Util.OPStaticVar.MerID;
            mss.Status = "0";
            // Builds the filter from static state alone: the current merchant, Status "0", and the
            // logged-in username as Creator.
            mss.Creator = Util.OPStaticVar.LoginUserInfo.Username;

            return SqlMap.QueryForList<MerStorefront>("GetStorefrontByUsername", mss);
        }



        public MerStorefront GetStorefrontByStorecode(MerStorefront merStorefront)
        {
            // Keeps every field the caller set and only forces Merid, so the statement receives
            // whatever storecode or other fields are present.
            merStorefront.Merid = Util.OPStaticVar.MerID;
            return SqlMap.QueryForObject<MerStorefront>("GetStorefrontByStorecode", merStorefront);
        }

        public MerStorefront GetTop1Storefront()
        {
            MerStorefront mss = new MerStorefront();
            mss.Merid = Util.OPStaticVar.MerID;

            // Passes only the merchant ID, and leaves the choice of the single row to the
            // GetTop1Storefront statement.
            return SqlMap.QueryForObject<MerStorefront>("GetTop1Storefront",mss);
        }

        public IList<MerStorefront> GetANullList()
        {
            MerStorefront mss = new MerStorefront();
            mss.Merid = Util.OPStaticVar.MerID;
            // Storecode carries OPStaticVar.TipTitle, a static value, rather than a store code
            // from the caller.
            mss.Storecode = Util.OPStaticVar.TipTitle;

            return SqlMap.QueryForList<MerStorefront>("GetANullList", mss);
        }

        public MerStorefront GetNullParentidStore()
        {
            MerStorefront mss = new MerStorefront();
            mss.Merid = Util.OPStaticVar.MerID;

            // Only the merchant ID is passed, and the statement selects the store.
            return SqlMap.QueryForObject<MerStorefront>("GetNullParentidStore", mss);
        }

        /// <summary>
        /// 获取当前登录门店信息
        /// </summary>
        /// <returns></returns>
        public MerStorefront GetCurrentStoreInfo()
        {
            MerStorefront mss = new MerStorefront();
            mss.Merid = Util.OPStaticVar.MerID;
            mss.Status = "0";

            // Only Merid and Status "0" are passed. No store code or username from the login goes
            // into the parameter.
            return SqlMap.QueryForObject<MerStorefront>("GetCurrentStoreInfo", mss);
        }
    }
}
