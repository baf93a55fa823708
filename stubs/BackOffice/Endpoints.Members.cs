// Stand-in for the maker's back office: the member endpoints.
using System.Collections.Generic;

namespace BackOffice
{
    public static partial class Endpoints
    {
        static partial void RegisterMembers(BackOfficeServer server)
        {
            RecordStore store = server.Store;

            //读会员：按会员编号、卡号、手机或二磁道找会员，回会员资料与卡余额、积分
            server.Register("dataSynchronization/membershipCardRead.do", r =>
            {
                Dictionary<string, string> member = Members.Find(store, r);
                return member == null ? Reply.Fail("022") : Reply.Of(member);
            });
        }
    }
}
