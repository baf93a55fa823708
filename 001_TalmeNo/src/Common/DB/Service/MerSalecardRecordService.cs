/*
 * Records card sales and totals them through named mapped statements for the current merchant.
 */
namespace TalmeNo.Common.DB.Service
{
    using TalmeNo.Common.Util;
    using TalmeNo.Models;

    public class MerSalecardRecordService : BaseService
    {
        /// <summary>
        /// Only Clientuniquekey is stamped here, so Merid and Storecode come from the caller. The
        /// sum below takes all three values from OPStaticVar instead.
        /// </summary>
        public object InserSalecardRecord(MerSalecardRecord salecardRecord)
        {
            salecardRecord.Clientuniquekey = OPStaticVar.UniqueKey;
            return base.SqlMap.Insert("InserSalecardRecord", salecardRecord);
        }

        public object GetSalecardamountSum()
        {
            MerSalecardRecord parameterObject = new MerSalecardRecord();
            parameterObject.Merid = OPStaticVar.MerID;
            parameterObject.Clientuniquekey = OPStaticVar.UniqueKey;
            parameterObject.Storecode = OPStaticVar.LoginUserInfo.Storecode;
            return base.SqlMap.QueryForObject("GetSalecardamountSum", parameterObject);
        }
    }
}
