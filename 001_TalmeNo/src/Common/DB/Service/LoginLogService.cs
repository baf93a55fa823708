/*
 * Inserts a login log record after stamping it with the client unique key from OPStaticVar,
 * replacing any key the caller set, and returns what SqlMap.Insert returns.
 */
using TalmeNo.Models;
using TalmeNo.Common.Util;

namespace TalmeNo.Common.DB.Service
{
    public class LoginLogService : BaseService
    {
        public object InsertLogin_log(LoginLogInfo loginLogInfo)
        {
            loginLogInfo.Clientuniquekey = OPStaticVar.UniqueKey;
            return SqlMap.Insert("InsertLoginLog", loginLogInfo);
        }
    }
}
