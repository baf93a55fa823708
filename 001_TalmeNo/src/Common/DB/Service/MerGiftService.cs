/*
 * Handles gift items for the current merchant. It covers creating, editing and deleting them,
 * deducting stock, single lookups, and lists filtered by category, member level or gift type. Most
 * methods put OPStaticVar.MerID on the parameter object; AddMerGif instead stamps only the client
 * unique key. The three category-listing methods share one rule: a sort code of "-1" becomes an
 * empty string before the query. Two of them run the same statement, one paged and one whole,
 * while the count method runs a separate statement with the same filter.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using TalmeNo.Models;
using TalmeNo.Common.Util;

namespace TalmeNo.Common.DB.Service
{
    /// <summary>
    /// 商家端赠送信息服务类
    /// </summary>
    public class MerGiftService : BaseService
    {
        /// <summary>
        /// 新增赠送信息
        /// </summary>
        /// <param name="mgi"></param>
        /// <returns></returns>
        public object AddMerGif(MergiftInfo mgi)
        {
            // Merid is not set here, unlike in the update and delete below, so it must already be
            // on mgi.
            mgi.Clientuniquekey = OPStaticVar.UniqueKey;
            return SqlMap.Insert("InsertMerGiftInfo", mgi);
        }

        /// <summary>
        /// 修改商家端赠送信息
        /// </summary>
        /// <param name="mgi"></param>
        /// <returns></returns>
        public int UpdateMerMerGiftInfo(MergiftInfo mgi)
        {
            mgi.Merid = OPStaticVar.MerID;
            // Merid is overwritten with the current merchant, so this field cannot point an edit
            // at another merchant's row.
            return SqlMap.Update("UpdateMerGiftInfo", mgi);
        }

        /// <summary>
        /// 删除商家端赠送信息
        /// </summary>
        /// <param name="mgi"></param>
        /// <returns></returns>
        public int DeleteMerGift(MergiftInfo mgi)
        {
            mgi.Merid = OPStaticVar.MerID;
            // Delete runs through SqlMap.Update, with the merchant forced and the remaining keys
            // taken from mgi.
            return SqlMap.Update("DeleteMerGiftInfo", mgi);
        }

        /// <summary>
        /// 根据ID获取会员赠送信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public MergiftInfo GetIdMerGiftSInfo(int id)
        {
            MergiftInfo mmi = new MergiftInfo();
            mmi.Merid = OPStaticVar.MerID;
            mmi.Id = id;
            return SqlMap.QueryForObject<MergiftInfo>("GetMerGiftInfoById", mmi);
        }

        /// <summary>
        /// 扣减库存
        /// </summary>
        /// <param name="mgi"></param>
        /// <returns></returns>
        public int UpdateMerMerGiftInfoForAmount(MergiftInfo mgi)
        {
            mgi.Merid = OPStaticVar.MerID;
            // Stock deduction uses its own statement rather than UpdateMerGiftInfo. The quantity
            // it works with is whatever mgi carries.
            return SqlMap.Update("UpdateMerGiftInfoForAmount", mgi);
        }

        /// <summary>
        /// 根据类别获取商家端赠送信息
        /// </summary>
        /// <returns></returns>
        public IList<MergiftInfo> GetMeGiftInfoBySid(string sid)
        {
            MergiftInfo mgi = new MergiftInfo();
            mgi.Merid = OPStaticVar.MerID;
            mgi.Sortcode = sid;
            // Adddate is set to the current time here, so the statement receives the present
            // moment rather than a stored add date.
            mgi.Adddate = DateTime.Now;
            return SqlMap.QueryForList<MergiftInfo>("GetMerGiftInfoBySoid", mgi);
        }

        /// <summary>
        /// 根据会员等级获取赠送信息
        /// </summary>
        /// <param name="levelCode"></param>
        /// <returns></returns>
        public IList<MergiftInfo> GetMeGiftInfoByLevel(string levelCode)
        {
            MergiftInfo mgi = new MergiftInfo();
            mgi.Merid = OPStaticVar.MerID;
            mgi.Level = levelCode;
            // This sends the same current-time parameter as GetMeGiftInfoBySid, but the key is the
            // member level code instead of the category.
            mgi.Adddate = DateTime.Now;
            return SqlMap.QueryForList<MergiftInfo>("GetMerGiftInfoByLevel", mgi);
        }

        /// <summary>
        /// 获取商家端赠送记录(分页)
        /// </summary>
        /// <param name="sortcode"></param>
        /// <param name="skip"></param>
        /// <returns></returns>
        public IList<MergiftInfo> GetMerGiftInfoRecords(string sortcode, int skip)
        {
            MergiftInfo mgi = new MergiftInfo();
            mgi.Merid = OPStaticVar.MerID;
            // "-1" is mapped to an empty Sortcode, and any other value, null included, is sent
            // unchanged. For example, "-1" becomes "", while "A01" stays "A01".
            if (sortcode == "-1")
            {
                mgi.Sortcode = "";
            }
            else
            {
                mgi.Sortcode = sortcode;
            }
            // skip is a row offset and the page holds OPStaticVar.RecordsNumPerPage rows. For
            // example, skip 0 with 20 per page returns rows 1 to 20.
            return SqlMap.QueryForList<MergiftInfo>("GetMerGiftInfoRecords", mgi, skip, OPStaticVar.RecordsNumPerPage);
        }

        /// <summary>
        /// 获取商家端全部赠送记录
        /// </summary>
        /// <param name="sortcode"></param>
        /// <returns></returns>
        public IList<MergiftInfo> GetAllMerGiftInfoRecords(string sortcode)
        {
            MergiftInfo mgi = new MergiftInfo();
            mgi.Merid = OPStaticVar.MerID;
            if (sortcode == "-1")
            {
                mgi.Sortcode = "";
            }
            else
            {
                mgi.Sortcode = sortcode;
            }
            // This uses the same statement and "-1" rule as the paged call but passes no skip or
            // page size, so every matching row is returned.
            return SqlMap.QueryForList<MergiftInfo>("GetMerGiftInfoRecords", mgi);
        }

        /// <summary>
        /// 获取商家端赠送记录总记录数
        /// </summary>
        /// <returns></returns>
        public object GetMerGiftInfoRecordsCount(string sortcode)
        {
            MergiftInfo mgi = new MergiftInfo();
            mgi.Merid = OPStaticVar.MerID;
            if (sortcode == "-1")
            {
                mgi.Sortcode = "";
            }
            else
            {
                mgi.Sortcode = sortcode;
            }
            // Keep this "-1" mapping identical to the two listing methods so the count matches the
            // rows they return. The untyped QueryForObject returns object, which the caller must
            // convert.
            return SqlMap.QueryForObject("GetMerGiftInfoRecordsCount", mgi);
        }

        /// <summary>
        /// 根据赠送品名称获取会员赠送信息
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public MergiftInfo getMerGiftInfoByName(string name)
        {
            MergiftInfo mmi = new MergiftInfo();
            mmi.Merid = OPStaticVar.MerID;
            mmi.Giftname = name;
            
            // This matches by gift name alone within the merchant; GetMerGiftInfoByGN below sends
            // the id and the name together.
            return SqlMap.QueryForObject<MergiftInfo>("GetMerGiftInfoByGiftName", mmi);
        }

        /// <summary>
        /// 根据赠送类型获取赠送信息
        /// </summary>
        /// <param name="ss"></param>
        /// <returns></returns>
        public IList<MergiftInfo> GetMerGiftInfoRecordsByType(string ss)
        {
            MergiftInfo gif = new MergiftInfo();
            gif.Merid = OPStaticVar.MerID;
            gif.Gifttype = ss;
            // The gift type string goes into Gifttype, and the result is a list for the current
            // merchant.
            return SqlMap.QueryForList<MergiftInfo>("GetMerGiftInfoRecordsByT", gif);
        }

        /// <summary>
        /// 依据赠送物编号和名称获得赠送物对象
        /// </summary>
        /// <param name="giftId"></param>
        /// <param name="giftName"></param>
        /// <returns></returns>
        public MergiftInfo GetMerGiftInfoByGN(string giftId, string giftName)
        {
            MergiftInfo gif = new MergiftInfo();
            gif.Merid = OPStaticVar.MerID;
            gif.Giftid = giftId;
            gif.Giftname = giftName;
            // Both Giftid and Giftname are sent, so the statement can match on the pair.
            return SqlMap.QueryForObject<MergiftInfo>("GetMerGiftInfoByGN", gif);
        }

    }
}
