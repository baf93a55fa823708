/*
 * Inserts and updates merchant client rows exactly as the caller filled them, and reads one client
 * row for the current merchant through a parameter that carries only OPStaticVar.MerID.
 */
using TalmeNo.Models;
using TalmeNo.Common.Util;

namespace TalmeNo.Common.DB.Service
{
    public class MerClientService : BaseService
    {
        public object InsertMerClient(MerClient mc)
        {
            return SqlMap.Insert("InsertMerClient", mc);
        }
        public object UpdateMerclient(MerClient mc)
        {
            return SqlMap.Update("UpdateMerclient", mc);
        }
        public MerClient GetMerClientByDateDESC()
        {
            MerClient mc = new MerClient();
            mc.Merid = OPStaticVar.MerID;
            return SqlMap.QueryForObject<MerClient>("GetMerClientByDateDESC", mc);

        }

    }
}
