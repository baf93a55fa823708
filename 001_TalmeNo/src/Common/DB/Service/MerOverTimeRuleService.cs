/*
 * Stores overtime rules and finds them by charge id for the current merchant. The queries and the
 * delete set Merid from OPStaticVar, while the insert stamps only the client key. Lookups return
 * lists, so one charge id may match several rules. merOverTimeRule1 also sends a duration.
 */
using System.Collections.Generic;
using TalmeNo.Models;
using TalmeNo.Common.Util;

namespace TalmeNo.Common.DB.Service
{
    /// <summary>
    /// 加班规则表
    /// </summary>
    public class MerOverTimeRuleService : BaseService
    {
        /// <summary>
        /// 新增加班规则表信息
        /// </summary>
        /// <param name="msc"></param>
        /// <returns></returns>
        public object addMerOverTimeRule(MerOverTimeRule msc)
        {
            // Merid is not set here, so it must come in on msc.
            msc.Clientuniquekey = OPStaticVar.UniqueKey;
            return SqlMap.Insert("InsertMerOverTimeRule", msc);
        }

        /// <summary>
        /// 查询所有加班规则表信息
        /// </summary>
        /// <returns></returns>
        public IList<MerOverTimeRule> merOverTimeRuleList()
        {
            MerOverTimeRule msc = new MerOverTimeRule();
            msc.Merid = OPStaticVar.MerID;

            return SqlMap.QueryForList<MerOverTimeRule>("GetMerOverTimeRuleList", msc);
        }

        /// <summary>
        /// 根据计费编号获取加班规则
        /// </summary>
        /// <param name="chargeid"></param>
        /// <returns></returns>
        public IList<MerOverTimeRule> merOverTimeRule(string chargeid)
        {
            MerOverTimeRule msc = new MerOverTimeRule();
            msc.Merid = OPStaticVar.MerID;
            msc.Chargeid = chargeid;
            // Here the key is Chargeid within the current merchant, and the result is a list.
            return SqlMap.QueryForList<MerOverTimeRule>("GetMerOverTimeRuleByChcode", msc);
        }

        /// <summary>
        /// 删除加班规则
        /// </summary>
        /// <param name="msc"></param>
        /// <returns></returns>
        public object deleteMerOverTimeRule(MerOverTimeRule msc)
        {
            // Delete runs through Update with Merid forced to the current merchant; the other keys
            // come from msc.
            msc.Merid = OPStaticVar.MerID;
            return SqlMap.Update("DeleteMerOverTimeRule", msc);
        }

        /// <summary>
        /// 根据计费编号和时长获取加班规则
        /// </summary>
        /// <param name="chargeid"></param>
        /// <param name="dd"></param>
        /// <returns></returns>
        public IList<MerOverTimeRule> merOverTimeRule1(string chargeid, double dd)
        {
            MerOverTimeRule msc = new MerOverTimeRule();
            msc.Merid = OPStaticVar.MerID;
            msc.Chargeid = chargeid;
            // The duration is passed as a double in Time2, for example 1.5. Which rules it selects
            // is decided by the statement.
            msc.Time2 = dd;
            return SqlMap.QueryForList<MerOverTimeRule>("GetMerOverTimeRuleByChcode1", msc);
        }
    }
}
