/*
 * Stores, edits, deletes and reads user shortcut entries by passing MerUserShortCut objects to
 * SqlMap mapped statements. Every method except the insert overwrites Merid on the object it
 * passes with OPStaticVar.MerID. The insert sets only the client unique key. Two reads return
 * shortcut rows, and one returns ShortCutInfo rows.
 */
using System.Collections.Generic;
using TalmeNo.Models;
using IBatisNet.DataMapper;
using TalmeNo.Common.Util;

namespace TalmeNo.Common.DB.Service
{
    public class MerUserSCutService : BaseService
    {
        public object InsertMerUserCut(MerUserShortCut merUserCut)
        {
            // Unlike the staff post inserts, the key is assigned even when the caller already set
            // one. Merid is left as the caller supplied it.
            merUserCut.Clientuniquekey = OPStaticVar.UniqueKey;
            return SqlMap.Insert("InsertMerUserShort", merUserCut);
        }
        public object UpdatetMerUserCut(MerUserShortCut merUserCut)
        {
            merUserCut.Merid = OPStaticVar.MerID;
            // Replaces the caller's Merid in place and returns the update's row count boxed as
            // object.
            return SqlMap.Update("UpdateMerShortCut", merUserCut);
        }
        public int DeleteMerUserCut(MerUserShortCut merUserCut)
        {
            merUserCut.Merid = OPStaticVar.MerID;
            // Returns the number of rows the delete removed, so zero means nothing matched.
            return SqlMap.Delete("DeleteMerUserShort", merUserCut);
        }

        public int UpdateMerUserCutOrderAfterDelete(MerUserShortCut merUserCut)
        {
            merUserCut.Merid = OPStaticVar.MerID;
            // Deletes nothing itself. It runs the order update with the caller's fields and the
            // current merchant id and returns the count of rows it touched.
            return SqlMap.Update("UpdateMerUserShortOrder", merUserCut);
        }
        /// <summary>
        /// 通过Id查找快捷方式
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public MerUserShortCut GetIdMerPac(int id) {
            MerUserShortCut merPackage = new MerUserShortCut();
            merPackage.Merid = OPStaticVar.MerID;
            merPackage.Id = id;
            // Despite its name, merPackage holds a shortcut filter made of the merchant id and the
            // row id.
            return SqlMap.QueryForObject<MerUserShortCut>("GetMerUserShortById", merPackage);
        }
        /// <summary>
        /// 通过快捷键查找快捷方式
        /// </summary>
        /// <param name="ss"></param>
        /// <returns></returns>
        public MerUserShortCut getMerUserShortByF(string ss)
        {
            MerUserShortCut merPackage = new MerUserShortCut();
            merPackage.Merid = OPStaticVar.MerID;
            merPackage.Shortcut = ss;
            // Matches the shortcut string ss within the current merchant. When no row matches, the
            // generic QueryForObject returns null.
            return SqlMap.QueryForObject<MerUserShortCut>("GetMerUserShortByF", merPackage);
        }
        public MerUserShortCut getMerUserShortByFAndF(MerUserShortCut merUserCut)
        {
            merUserCut.Merid = OPStaticVar.MerID;
            return SqlMap.QueryForObject<MerUserShortCut>("GetMerUserShortByFAndF", merUserCut);
        }
        /// <summary>
        /// 获取员工快捷方式表中记录
        /// </summary>
        /// <param name="merPackage"></param>
        /// <returns></returns>
        public IList<MerUserShortCut> GetMerUserCutRecords(MerUserShortCut merPackage)
        {
            merPackage.Merid = OPStaticVar.MerID;
            return SqlMap.QueryForList<MerUserShortCut>("GetMerUserShortList",merPackage);
        }

        /// <summary>
        /// 获取所有快捷方式表中记录
        /// </summary>
        /// <param name="merPackage"></param>
        /// <returns></returns>
        public IList<ShortCutInfo> GetShortCutRecords(MerUserShortCut merPackage)
        {
            merPackage.Merid = OPStaticVar.MerID;
            // Takes the same filter type as GetMerUserCutRecords but maps rows to ShortCutInfo, so
            // the columns returned depend on the GetShortCut statement.
            return SqlMap.QueryForList<ShortCutInfo>("GetShortCut", merPackage);
        }
    }
}
