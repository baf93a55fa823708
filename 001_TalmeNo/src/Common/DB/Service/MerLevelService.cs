/*
 * Maintains a merchant's member levels and finds which level a points figure falls in. The insert
 * methods keep a client unique key the caller already set and fill it from OPStaticVar only when
 * it is null or empty. Lookups, the two score queries and delete set Merid from OPStaticVar, while
 * UpdateMerMeberLevel passes its argument unchanged. Deletion goes through a state-update
 * statement.
 */
using System.Collections.Generic;
using System.Collections;
using System.Data.SqlClient;
using TalmeNo.Models;
using TalmeNo.Common.Util;

namespace TalmeNo.Common.DB.Service
{
    /// <summary>
    /// 商家端会员等级信息服务类
    /// </summary>
    public class MerLevelService : BaseService
    {
        /// <summary>
        /// 新增会员等级信息
        /// </summary>
        /// <param name="merMeberLevel"></param>
        /// <returns></returns>
        public object InsertMerMeberLevel(MerMemberLevel merMeberLevel)
        {
            // Only a null or "" key is replaced with the current one. Merid is not set here, so it
            // must come in on merMeberLevel.
            if (string.IsNullOrEmpty(merMeberLevel.Clientuniquekey))
            {
                merMeberLevel.Clientuniquekey = OPStaticVar.UniqueKey;
            }
            return SqlMap.Insert("InsertMerMemberLevel", merMeberLevel);
        }

        /// <summary>
        /// 新增初始会员等级信息
        /// </summary>
        /// <param name="merMeberLevel"></param>
        /// <returns></returns>
        public object InsertMerMeberLevelInit(MerMemberLevel merMeberLevel)
        {
            // This applies the same key rule as InsertMerMeberLevel but uses the separate
            // initial-level insert statement.
            if (string.IsNullOrEmpty(merMeberLevel.Clientuniquekey))
            {
                merMeberLevel.Clientuniquekey = OPStaticVar.UniqueKey;
            }
            return SqlMap.Insert("InsertMerMemberLevelInit", merMeberLevel);
        }
        /// <summary>
        /// 修改会员等级信息
        /// </summary>
        /// <param name="merMeberLevel"></param>
        /// <returns></returns>
        public int UpdateMerMeberLevel(MerMemberLevel merMeberLevel)
        {
            // Neither Merid nor the key is filled in, so the caller's object alone decides which
            // row changes.
            return SqlMap.Update("UpdateMerMeberLevel", merMeberLevel);
        }

        /// <summary>
        /// 删除会员等级信息
        /// </summary>
        /// <param name="merMeberLevel"></param>
        /// <returns></returns>
        public int DeleteMerMeberLevel(MerMemberLevel merMeberLevel)
        {
            // Removal is a state update: UpdateMerMeberLevelState handles the row, with the
            // current merchant id forced on.
            merMeberLevel.Merid = OPStaticVar.MerID;
            return SqlMap.Update("UpdateMerMeberLevelState", merMeberLevel);
        }

        /// <summary>
        /// 根据Code获得会员等级信息
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public MerMemberLevel GetIdMerMeberLevel(string code)
        {
            MerMemberLevel merMember = new MerMemberLevel();
            merMember.Merid = OPStaticVar.MerID;
            merMember.Levelcode = code;
            // The lookup key is Levelcode, scoped to the current merchant.
            return SqlMap.QueryForObject<MerMemberLevel>("GetMerMemberLevelById", merMember);
        }

        /// <summary>
        /// 查询会员等级
        /// </summary>
        /// <param name="code"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        public MerMemberLevel GetIdMerMeberLevel1(string code, string name)
        {
            MerMemberLevel merMember = new MerMemberLevel();
            merMember.Merid = OPStaticVar.MerID;
            merMember.Levelcode = code;
            merMember.Levelname = name;
            // Both the code and the name go on one object scoped to the merchant, and the
            // statement uses them together.
            return SqlMap.QueryForObject<MerMemberLevel>("GetMerMemberLevelById1", merMember);
        }

        /// <summary>
        /// 获取商家端会员等级信息列表
        /// </summary>
        /// <returns></returns>
        public IList<MerMemberLevel> GetMerMeberLevelRecords()
        {
            MerMemberLevel merMember = new MerMemberLevel();
            merMember.Merid = OPStaticVar.MerID;
            return SqlMap.QueryForList<MerMemberLevel>("GetMerMemberLevelList", merMember);
        }

        /// <summary>
        /// 通过有效级别的最大积分和最小积分之间的积分级别，获得会员级别
        /// 主要用于确定会员积分在其级别最大和最小值之间。
        /// 关联条件为:两个最大值，两个最小值，时间 
        /// 根据积分表名确定积分属于累积积分还是正常积分，然后分别对应最大最小积分范围内的有效级别
        /// </summary>
        /// <param name="merMeberLevel"></param>
        /// <returns></returns>
        public MerMemberLevel GetMemberLevelByScore(MerMemberLevel merMeberLevel)
        {
            // Only Merid is forced here. The score, table and date fields used to pick the level
            // must already be set by the caller.
            merMeberLevel.Merid = OPStaticVar.MerID;
            return SqlMap.QueryForObject<MerMemberLevel>("GetMemberLevelByScore", merMeberLevel);
        }

        /// <summary>
        /// 通过有效级别的最大总积分和最小总积分之间的积分级别，获得会员级别
        /// 主要用于确定会员积分在其级别最大和最小值之间。
        /// 关联条件为:两个最大值，两个最小值，时间 
        /// 根据积分表名确定积分属于累积积分还是正常积分，然后分别对应最大最小积分范围内的有效级别
        /// </summary>
        /// <param name="merMeberLevel"></param>
        /// <returns></returns>
        public MerMemberLevel GetMemberLevelByTotalScore(MerMemberLevel merMeberLevel)
        {
            merMeberLevel.Merid = OPStaticVar.MerID;
            // This differs from GetMemberLevelByScore only in the statement it runs; the caller's
            // object is prepared the same way.
            return SqlMap.QueryForObject<MerMemberLevel>("GetMemberLevelByTotalScore", merMeberLevel);
        }
    }
}
