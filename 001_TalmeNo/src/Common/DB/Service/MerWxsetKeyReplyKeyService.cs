/*
 * Reads and writes keyword-reply key rows through named SQL map statements. Every method except
 * the plain update sets OPStaticVar.UniqueKey and OPStaticVar.MerID. Lookups go by Code, by Arcode
 * or by Rulename. Removal has two paths: by Arcode through SqlMap.Delete, and by Code through
 * SqlMap.Update, both sending Status "1".
 */
using System.Collections.Generic;
using TalmeNo.Models;
using TalmeNo.Common.Util;
namespace TalmeNo.Common.DB.Service
{
    /// <summary>
    /// 说明：关键字回复（关键字）(MER_WXSET_KEYREPLY_KEY)的数据访问对象的接口实现类。
    /// </summary>
    public class MerWxsetKeyReplyKeyService : BaseService
    {
        /// <summary>
        /// 查询
        /// </summary>
        public MerWxsetKeyReplyKey GetWxsetKeyReplyKey()
        {
            MerWxsetKeyReplyKey merWxsetKeyReplyKey = new MerWxsetKeyReplyKey();
            merWxsetKeyReplyKey.Clientuniquekey = OPStaticVar.UniqueKey;
            merWxsetKeyReplyKey.Status = "0";
            merWxsetKeyReplyKey.Merid = OPStaticVar.MerID;
            // No Code, Arcode or Rulename is set, so the statement receives only scope and Status
            // "0" and a single object is returned.
            return SqlMap.QueryForObject<MerWxsetKeyReplyKey>("GetWxsetKeyReplyKey", merWxsetKeyReplyKey);
        }

        /// <summary>
        /// 根据关键字Code查询
        /// </summary>
        public IList<MerWxsetKeyReplyKey> GetWxsetKeyReplyKeyByARCode(string arcode)
        {
            MerWxsetKeyReplyKey merWxsetKeyReplyKey = new MerWxsetKeyReplyKey();
            merWxsetKeyReplyKey.Clientuniquekey = OPStaticVar.UniqueKey;
            merWxsetKeyReplyKey.Status = "0";
            merWxsetKeyReplyKey.Arcode = arcode;
            merWxsetKeyReplyKey.Merid = OPStaticVar.MerID;
            // Filters by Arcode and returns every matching key row as a list.
            return SqlMap.QueryForList<MerWxsetKeyReplyKey>("GetWxsetKeyReplyKeyByARCode", merWxsetKeyReplyKey);
        }

        /// <summary>
        /// 根据Code查询
        /// </summary>
        public MerWxsetKeyReplyKey GetWxsetKeyReplyKeyByCode(string code)
        {
            MerWxsetKeyReplyKey merWxsetKeyReplyKey = new MerWxsetKeyReplyKey();
            merWxsetKeyReplyKey.Clientuniquekey = OPStaticVar.UniqueKey;
            merWxsetKeyReplyKey.Status = "0";
            merWxsetKeyReplyKey.Code = code;
            merWxsetKeyReplyKey.Merid = OPStaticVar.MerID;
            // Single-row lookup that puts the argument in Code. GetWxsetKeyReplyKeyListByCode runs
            // the same statement id with Arcode set instead.
            return SqlMap.QueryForObject<MerWxsetKeyReplyKey>("GetWxsetKeyReplyKeyByCode", merWxsetKeyReplyKey);
        }

        /// <summary>
        /// 根据状态和Code查询
        /// </summary>
        public MerWxsetKeyReplyKey GetWxsetKeyReplyKeyByStatusAndCode(string code)
        {
            MerWxsetKeyReplyKey merWxsetKeyReplyKey = new MerWxsetKeyReplyKey();
            merWxsetKeyReplyKey.Clientuniquekey = OPStaticVar.UniqueKey;
            // Status is not assigned, unlike GetWxsetKeyReplyKeyByCode, so the filter carries only
            // Code and scope.
            merWxsetKeyReplyKey.Code = code;
            merWxsetKeyReplyKey.Merid = OPStaticVar.MerID;
            return SqlMap.QueryForObject<MerWxsetKeyReplyKey>("GetWxsetKeyReplyKeyByStatusAndCode", merWxsetKeyReplyKey);
        }

        /// <summary>
        /// 根据规则名称查询
        /// </summary>
        public MerWxsetKeyReplyKey GetWxsetKeyReplyKeyByRulename(string rulename)
        {
            MerWxsetKeyReplyKey merWxsetKeyReplyKey = new MerWxsetKeyReplyKey();
            merWxsetKeyReplyKey.Clientuniquekey = OPStaticVar.UniqueKey;
            merWxsetKeyReplyKey.Status = "0";
            // Filters by Rulename with scope and Status "0" and returns a single object.
            merWxsetKeyReplyKey.Rulename = rulename;
            merWxsetKeyReplyKey.Merid = OPStaticVar.MerID;
            return SqlMap.QueryForObject<MerWxsetKeyReplyKey>("GetWxsetKeyReplyKeyByRulename", merWxsetKeyReplyKey);
        }


        /// <summary>
        /// 根据Code查询关键字列表
        /// </summary>
        public IList<MerWxsetKeyReplyKey> GetWxsetKeyReplyKeyListByCode(string code)
        {
            MerWxsetKeyReplyKey merWxsetKeyReplyKey = new MerWxsetKeyReplyKey();
            merWxsetKeyReplyKey.Clientuniquekey = OPStaticVar.UniqueKey;
            merWxsetKeyReplyKey.Status = "0";
            // Although the parameter is named code, it is stored in Arcode and sent to the
            // GetWxsetKeyReplyKeyByCode statement as a list query.
            merWxsetKeyReplyKey.Arcode = code;
            merWxsetKeyReplyKey.Merid = OPStaticVar.MerID;
            return SqlMap.QueryForList<MerWxsetKeyReplyKey>("GetWxsetKeyReplyKeyByCode", merWxsetKeyReplyKey);
        }


        /// <summary>
        /// 增加关键字回复
        /// </summary>
        /// <param name="merWxsetKeyReplyKey">对象</param>
        public object InsertWxsetKeyReplyKey(MerWxsetKeyReplyKey merWxsetKeyReplyKey)
        {
            // Scope and Status "0" overwrite the caller's fields before the insert.
            merWxsetKeyReplyKey.Clientuniquekey = OPStaticVar.UniqueKey;
            merWxsetKeyReplyKey.Status = "0";
            merWxsetKeyReplyKey.Merid = OPStaticVar.MerID;
            return SqlMap.Insert("InsertWxsetKeyReplyKey", merWxsetKeyReplyKey);
        }

        /// <summary>
        /// 修改关键字回复
        /// </summary>
        /// <param name="merWxsetKeyReplyKey">对象</param>
        public object UpdateWxsetKeyReplyKey(MerWxsetKeyReplyKey merWxsetKeyReplyKey)
        {
            // The object is passed unchanged, with no scope or status stamped, so the caller
            // supplies every field.
            return SqlMap.Update("UpdateWxsetKeyReplyKey", merWxsetKeyReplyKey);
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="arcode">关键字Code</param>
        public object DeleteWxsetKeyReplyKey(string arcode)
        {
            MerWxsetKeyReplyKey merWxsetKeyReplyKey = new MerWxsetKeyReplyKey();
            merWxsetKeyReplyKey.Clientuniquekey = OPStaticVar.UniqueKey;
            // Status "1" and Arcode are sent through SqlMap.Delete, unlike
            // DeleteWxsetKeyReplyKeyByCode, which uses an update.
            merWxsetKeyReplyKey.Status = "1";
            merWxsetKeyReplyKey.Arcode = arcode;
            merWxsetKeyReplyKey.Merid = OPStaticVar.MerID;
            return SqlMap.Delete("DeleteWxsetKeyReplyKey", merWxsetKeyReplyKey);
        }

        /// <summary>
        /// 根据Code删除
        /// </summary>
        public object DeleteWxsetKeyReplyKeyByCode(string code)
        {
            MerWxsetKeyReplyKey merWxsetKeyReplyKey = new MerWxsetKeyReplyKey();
            merWxsetKeyReplyKey.Clientuniquekey = OPStaticVar.UniqueKey;
            merWxsetKeyReplyKey.Status = "1";
            merWxsetKeyReplyKey.Code = code;
            merWxsetKeyReplyKey.Merid = OPStaticVar.MerID;
            // Removal by Code sends Status "1" through SqlMap.Update, not SqlMap.Delete.
            return SqlMap.Update("DeleteWxsetKeyReplyKeyByCode", merWxsetKeyReplyKey);
        }
    }
}
