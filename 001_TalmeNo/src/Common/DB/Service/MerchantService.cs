/*
 * Inserts and updates merchant rows exactly as given, and reads one merchant through
 * GetMerchantOrderByDate with a null parameter, so that read has no filter values.
 */
using TalmeNo.Models;

namespace TalmeNo.Common.DB.Service
{
    public class MerchantService : BaseService
    {
        public object InsertMerchant(Merchant mer)
        {
            return SqlMap.Insert("InsertMerchant", mer);
        }

        public Merchant GetMerchantOrderByDate()
        {
            return SqlMap.QueryForObject<Merchant>("GetMerchantOrderByDate", null);
        }

        public object UpdateMerchant(Merchant m)
        {
            return SqlMap.Update("UpdateMerchant", m);
        }
    }
}
