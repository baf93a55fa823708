/*
 * Manages merchant operator accounts, their links to storefronts, and role permission data, with
 * each method running one named statement through SqlMap. Nearly every method writes
 * OPStaticVar.MerID into the parameter object first. That object is either built fresh or is the
 * caller's own, which stays modified afterwards. Inserts keep a caller-supplied Clientuniquekey
 * and fall back to OPStaticVar.UniqueKey only when it is null or empty. Paged lists take skip and
 * max values, and the count methods take the same filter so page totals can be worked out.
 */
using System.Collections;
using System.Data.SqlClient;
using System;
using System.Collections.Generic;
using TalmeNo.Common.DB;
using TalmeNo.Common.Util;
using TalmeNo.Models;

namespace TalmeNo.Common.DB.Service
{
    public class MerUserInfoServices : BaseService
    {
        /// <summary>
        /// 添加用户信息。
        /// </summary>
        public Object InsertMerUserInfo(MerUserInfo merUserInfo)
        {
            // Merid is always replaced, but Clientuniquekey only when it is null or empty. An
            // empty key becomes OPStaticVar.UniqueKey, while a non-empty key is kept.
            merUserInfo.Merid = OPStaticVar.MerID;
            if (string.IsNullOrEmpty(merUserInfo.Clientuniquekey))
            {
                merUserInfo.Clientuniquekey = OPStaticVar.UniqueKey;
            }

            return SqlMap.Insert("InsertMerUserInfo", merUserInfo);
        }

        /// <summary>
        /// Matches InsertMerUserInfo step for step but runs the InsertMerUserInfoINIT statement.
        /// </summary>
        public Object InsertMerUserInfoINIT(MerUserInfo merUserInfo)
        {
            merUserInfo.Merid = OPStaticVar.MerID;
            if (string.IsNullOrEmpty(merUserInfo.Clientuniquekey))
            {
                merUserInfo.Clientuniquekey = OPStaticVar.UniqueKey;
            }

            return SqlMap.Insert("InsertMerUserInfoINIT", merUserInfo);
        }

        /// <summary>
        /// 修改密码
        /// </summary>
        public int UpdateMerUserInfoPassword(MerUserInfo meruserinfo)
        {
            // The caller's object is scoped to the current merchant before the update.
            meruserinfo.Merid = OPStaticVar.MerID;
            return SqlMap.Update("UpdateMerUserInfoPassword", meruserinfo);
        }

        /// <summary>
        /// 获取UserInfo
        /// </summary>
        public MerUserInfo GetMerUserInfoByUP(string username)
        {
            // The filter holds only the username and Merid; no other field is set on the parameter
            // object.
            MerUserInfo userinfo = new MerUserInfo();
            userinfo.Merid = OPStaticVar.MerID;
            userinfo.Username = username;
            return (MerUserInfo)SqlMap.QueryForObject<MerUserInfo>("GetMerUserInfoByUP", userinfo);
        }

        public IList<MerUserInfo> GetUserInfoListByUsername(string rolecode, int skip, int max)
        {
            MerUserInfo userInfo = new MerUserInfo();
            userInfo.Rolecode = rolecode;
            // Reads OPStaticVar.LoginUserInfo.Username, so a login user must already be set or
            // this line throws. The list is filtered by the logged-in user's name, not by an
            // argument.
            userInfo.Username = OPStaticVar.LoginUserInfo.Username;
            userInfo.Merid = OPStaticVar.MerID;
            return SqlMap.QueryForList<MerUserInfo>("GetUserInfoListByUsername", userInfo, skip, max);
        }

        /// <summary>
        /// Sets the same three filter values as GetUserInfoListByUsername, so the count matches
        /// that list.
        /// </summary>
        public Object GetUserInfoListByUsernameCount(string rolecode)
        {
            MerUserInfo userInfo = new MerUserInfo();
            userInfo.Username = OPStaticVar.LoginUserInfo.Username;
            userInfo.Merid = OPStaticVar.MerID;
            userInfo.Rolecode = rolecode;
            return SqlMap.QueryForObject("GetUserInfoListByUsernameCount", userInfo);
        }

        /// <summary>
        /// Looks up by numeric Id, still limited to the current merchant through Merid.
        /// </summary>
        public MerUserInfo GetIdMerUserInfo(int id)
        {
            MerUserInfo userInfo = new MerUserInfo();
            userInfo.Id = id;
            userInfo.Merid = OPStaticVar.MerID;
            return (MerUserInfo)SqlMap.QueryForObject<MerUserInfo>("GetIdMerUserInfo", userInfo);
        }

        public Object GetMerUserInfoRecordsCount(string rolecode)
        {
            MerUserInfo userInfo = new MerUserInfo();
            userInfo.Merid = OPStaticVar.MerID;
            // The string "-1" is sent as an empty role code and other codes pass through: "-1"
            // becomes "", "02" stays "02". GetMerUserInfoRecords below passes rolecode through
            // without this mapping.
            if (rolecode == "-1")
            {
                userInfo.Rolecode = "";
            }
            else
            {
                userInfo.Rolecode = rolecode;
            }
            return SqlMap.QueryForObject("GetMerUserInfoRecordsCount", userInfo);
        }

        public IList<MerUserInfo> GetMerUserInfoRecords(string rolecode, int skip, int max)
        {
            MerUserInfo userInfo = new MerUserInfo();
            userInfo.Merid = OPStaticVar.MerID;
            userInfo.Rolecode = rolecode;
            // skip and max are passed straight through. For example, skip 30 and max 15 return up
            // to 15 rows after the first 30.
            return SqlMap.QueryForList<MerUserInfo>("GetMerUserInfoRecords", userInfo, skip, max);
        }

        /// <summary>
        /// 删除商户用户信息。
        /// </summary>
        public int DeleteMerUserInfo(MerUserInfo meruserinfo)
        {
            meruserinfo.Merid = OPStaticVar.MerID;
            // Runs through SqlMap.Delete, unlike the member service's delete, which runs an update
            // statement.
            return SqlMap.Delete("DeleteMerUserInfo", meruserinfo);
        }

        /// <summary>
        /// 修改商户用户信息。
        /// </summary>
        public int UpdateMerUserInfo(MerUserInfo meruserinfo)
        {
            meruserinfo.Merid = OPStaticVar.MerID;
            return SqlMap.Update("UpdateMerUserInfo", meruserinfo);
        }

        /// <summary>
        /// 修改商户用户信息。
        /// </summary>
        public int UpdateMerUserInfoFirst(MerUserInfo meruserinfo)
        {
            meruserinfo.Merid = OPStaticVar.MerID;
            // Same shape as UpdateMerUserInfo but runs the UpdateMerUserInfoFirst statement.
            return SqlMap.Update("UpdateMerUserInfoFirst", meruserinfo);
        }

        /// <summary>
        /// 查询用户登录。
        /// </summary>
        public IList<MerUserInfo> GetUserInfoByUsername(MerUserInfo userInfo)
        {
            userInfo.Merid = OPStaticVar.MerID;
            // Always fetches the first page: skip 0 and at most OPStaticVar.RecordsNumPerPage
            // rows. GetUserInfoByUsernameCount returns the full total for the same filter.
            return SqlMap.QueryForList<MerUserInfo>("GetUserInfoByUsername", userInfo, 0, OPStaticVar.RecordsNumPerPage);
        }

        public Object GetUserInfoByUsernameCount(MerUserInfo userInfo)
        {
            userInfo.Merid = OPStaticVar.MerID;
            return SqlMap.QueryForObject("GetUserInfoByUsernameCount", userInfo);
        }
        /// <summary>
        /// 根据username查询用户登录及角色。
        /// </summary>
        public MerUserInfo GetUserByUsername(MerUserInfo userInfo)
        {
            userInfo.Merid = OPStaticVar.MerID;
            return (MerUserInfo)SqlMap.QueryForObject<MerUserInfo>("GetUserByUsername", userInfo);
        }
        /// <summary>
        /// 根据Rolecode查询动作事件。
        /// </summary>
        public IList<MerActionEvent> GetEventListByRolecode(string rolecode)
        {
            // The parameter object carries only Rolecode and Merid, and the resulting rows are
            // mapped to MerActionEvent.
            MerRolePromission rolePromission = new MerRolePromission();
            rolePromission.Rolecode = rolecode;
            rolePromission.Merid = OPStaticVar.MerID;
            return SqlMap.QueryForList<MerActionEvent>("GetEventListByRolecode", rolePromission);
        }

        /// <summary>
        /// 锁定用户和激活用户
        /// </summary>
        public MerUserInfo ActiveOrLockUser(MerUserInfo userInfo)
        {
            userInfo.Merid = OPStaticVar.MerID;
            // Runs through QueryForObject, so the caller gets back a mapped MerUserInfo row, not
            // an affected-row count.
            return (MerUserInfo)SqlMap.QueryForObject<MerUserInfo>("ActiveOrLockUser", userInfo);
        }

        /// <summary>
        /// 增加用户绑定门店。
        /// </summary>
        public Object InsertUserStorefront(MerUserLinkStorefront userLinkStorefront)
        {
            userLinkStorefront.Merid = OPStaticVar.MerID;
            // Same key rule as the user inserts: a caller-supplied Clientuniquekey is kept, and a
            // null or empty one is filled from OPStaticVar.UniqueKey.
            if (string.IsNullOrEmpty(userLinkStorefront.Clientuniquekey))
            {
                userLinkStorefront.Clientuniquekey = OPStaticVar.UniqueKey;
            }
            return SqlMap.Insert("InsertUserStorefront", userLinkStorefront);
        }
        /// <summary>
        /// 增加用户绑定门店。-初始化
        /// </summary>
        public Object InsertUserStorefrontINIT(MerUserLinkStorefront userLinkStorefront)
        {
            // Matches InsertUserStorefront apart from the statement it runs.
            userLinkStorefront.Merid = OPStaticVar.MerID;
            if (string.IsNullOrEmpty(userLinkStorefront.Clientuniquekey))
            {
                userLinkStorefront.Clientuniquekey = OPStaticVar.UniqueKey;
            }
            return SqlMap.Insert("InsertUserStorefrontINIT", userLinkStorefront);
        }
        /// <summary>
        /// 根据Username查询用户绑定门店。
        /// </summary>
        public IList<MerUserLinkStorefront> SelectUserStorefrontByUsername(MerUserLinkStorefront userLinkStorefront)
        {
            userLinkStorefront.Merid = OPStaticVar.MerID;
            return SqlMap.QueryForList<MerUserLinkStorefront>("SelectUserStorefrontByUsername", userLinkStorefront);
        }

        /// <summary>
        /// 根据saleroomcode查询用户绑定门店。
        /// </summary>
        public IList<MerUserLinkStorefront> GetUserStorefrontByStorecode(MerUserLinkStorefront userLinkStorefront)
        {
            // A null argument returns an empty list instead of throwing. In the other methods
            // here, a null argument fails when Merid is written.
            if (userLinkStorefront == null)
            {
                return new List<MerUserLinkStorefront>();
            }
            userLinkStorefront.Merid = OPStaticVar.MerID;
            return SqlMap.QueryForList<MerUserLinkStorefront>("GetUserStorefrontByStorecode", userLinkStorefront);
        }

        /// <summary>
        /// 删除用户信息关联门店。
        /// </summary>
        public int DeleteUserLinkStorefront(MerUserLinkStorefront meruserinfo)
        {
            meruserinfo.Merid = OPStaticVar.MerID;
            // Runs through Delete, scoped to the current merchant by the Merid written just
            // before.
            return SqlMap.Delete("DeleteUserLinkStorefront", meruserinfo);
        }
        /// <summary>
        /// 根据角色代码查询用户信息。
        /// </summary>
        public IList<MerUserInfo> GetUserInfoByRolecode(MerUserInfo meruserinfo)
        {
            meruserinfo.Merid = OPStaticVar.MerID;
            return SqlMap.QueryForList<MerUserInfo>("GetUserInfoByRolecode", meruserinfo);
        }

        public IList<MerUserInfo> GetUserInfoByStorecode(MerUserInfo meruserinfo)
        {
            meruserinfo.Merid = OPStaticVar.MerID;
            return SqlMap.QueryForList<MerUserInfo>("GetUserInfoByStorecode", meruserinfo);
        }


        public IList<MerUserInfo> GetUserInfoByTimeSpan(string sql)
        {
            // The string is passed unchanged as the parameter object, and no Merid is applied.
            return SqlMap.QueryForList<MerUserInfo>("GetUserInfoByTimeSpan", sql);
        }

        /// <summary>
        /// 修改系统权限callbill类型及其他权限
        /// </summary>
        public int UpdatePromissionMerid()
        {
            // This update and the next two each send a fresh object holding only Merid. Their
            // statements receive the current merchant id and nothing else.
            MerPromission t_MerPromission = new MerPromission();
            t_MerPromission.Merid = OPStaticVar.MerID;
            return SqlMap.Update("UpdatePromissionMerid", t_MerPromission);
        }
        /// <summary>
        /// 修改包含事件权限
        /// </summary>
        public int UpdatePromissionEventMerid()
        {
            MerPromissionEvent t_MerPromissionEvent = new MerPromissionEvent();
            t_MerPromissionEvent.Merid = OPStaticVar.MerID;
            return SqlMap.Update("UpdatePromissionEventMerid", t_MerPromissionEvent);
        }

        /// <summary>
        /// 修改角色权限所用动作事件
        /// </summary>
        public int UpdateRolePromissionMerid()
        {
            MerActionEvent t_MerPromissionEvent = new MerActionEvent();
            t_MerPromissionEvent.Merid = OPStaticVar.MerID;
            return SqlMap.Update("UpdateRolePromissionMerid", t_MerPromissionEvent);
        }

        /// <summary>
        /// 获取UK为非空字符的品牌。
        /// </summary>
        public MerUserInfo GetNotNullLickeyInfo()
        {
            // Both the merchant id and the client key come from OPStaticVar, so the result depends
            // only on that shared state, not on any argument.
            MerUserInfo userInfo = new MerUserInfo();
            userInfo.Merid = OPStaticVar.MerID;
            userInfo.Clientuniquekey = OPStaticVar.UniqueKey;
            return (MerUserInfo)SqlMap.QueryForObject<MerUserInfo>("GetNotNullLickeyInfo", userInfo);
        }
    }
}
