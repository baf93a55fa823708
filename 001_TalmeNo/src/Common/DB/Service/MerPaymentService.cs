/*
 * Inserts merchant payment records and fetches one by order, first overwriting the merchant id
 * (and on insert the client unique key) on the caller's object from OPStaticVar.
 */
using TalmeNo.Models; using TalmeNo.Common.Util;

namespace TalmeNo.Common.DB.Service
{
    public class MerPaymentService : BaseService
    {

        public object InsertPayment(MerPayment mp)        
        {
            mp.Merid=OPStaticVar.MerID;
            mp.Clientuniquekey=OPStaticVar.UniqueKey;
            return SqlMap.Insert("InsertPayment", mp);
        }


        public MerPayment GetMerPaymentInfoByOrderID(MerPayment payment)
        {
            payment.Merid = OPStaticVar.MerID;
            return SqlMap.QueryForObject<MerPayment>("GetMerPaymentInfoByOrderID", payment);
        }
    }
}
