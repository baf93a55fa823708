/*
 * Writes and reads staff commission settings through the SQL map. The insert takes Merid from the
 * caller's object, while both list queries force Merid to the current OPStaticVar.MerID.
 */
using System.Collections.Generic;
using TalmeNo.Models;

namespace TalmeNo.Common.DB.Service
{
   public class MerStaffComsionService : BaseService
    {
       /// <summary>
        /// 添加提成设置
       /// </summary>
       /// <param name="msc"></param>
       /// <returns></returns>
         public object addMerStaffCommion(MerStaffCommision msc)
        {
            // Only the client key is stamped here. Merid is not filled in, so it is whatever the
            // caller's object carries.
            msc.Clientuniquekey = Util.OPStaticVar.UniqueKey;
            return SqlMap.Insert("InsertMerStaffCommison", msc);
     
        }

        /// <summary>
        /// 获取员工提成列表
        /// </summary>
        /// <returns></returns>
        public IList<MerStaffCommision> merCardCommionList()
        {
            // Lists every commission row for the current merchant without paging.
            MerStaffCommision msc = new MerStaffCommision();
            msc.Merid = Util.OPStaticVar.MerID;
            return SqlMap.QueryForList<MerStaffCommision>("GetMerStaffCommisonList",msc);
        }

        /// <summary>
        /// Uses the same merchant scoping as merCardCommionList, adds staffsCode as Staff_id, and
        /// runs the GetMerStaffCommisonList2 statement.
        /// </summary>
        public IList<MerStaffCommision> merCardCommionListBycode(string staffsCode)
        {
            MerStaffCommision msc = new MerStaffCommision();
            msc.Merid = Util.OPStaticVar.MerID;
            msc.Staff_id = staffsCode;
            return SqlMap.QueryForList<MerStaffCommision>("GetMerStaffCommisonList2", msc);
        }
    }
}
