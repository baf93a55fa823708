/*
 * Inserts, updates and reads the business configuration of the current merchant and client, taking
 * Merid and Clientuniquekey from OPStaticVar in every call, so values the caller set on those two
 * fields are replaced.
 */
using TalmeNo.Models;
using TalmeNo.Common.Util;

namespace TalmeNo.Common.DB.Service
{
    public class MerBusinessConfigService : BaseService
    {
        public object InsertMerBusinessConfig(MerBusinessConfig mbc)
        {
            mbc.Merid = OPStaticVar.MerID;
            mbc.Clientuniquekey = OPStaticVar.UniqueKey;
            return SqlMap.Insert("InsertMerBusinessConfig", mbc);
        }

        public object UpdateMerBusinessConfig(MerBusinessConfig mbc)
        {
            mbc.Merid = OPStaticVar.MerID;
            mbc.Clientuniquekey = OPStaticVar.UniqueKey;
            return SqlMap.Update("UpdateMerBusinessConfig", mbc);
        }
        /// <summary>
        /// QueryForObject returns null when no configuration row matches the merchant and client
        /// key.
        /// </summary>
        public MerBusinessConfig GetMerBusinessConfig()
        {
            MerBusinessConfig mbc = new MerBusinessConfig();
            mbc.Merid = OPStaticVar.MerID;
            mbc.Clientuniquekey = OPStaticVar.UniqueKey;
            return SqlMap.QueryForObject<MerBusinessConfig>("GetMerBusinessConfig", mbc);
        }
    }
}
