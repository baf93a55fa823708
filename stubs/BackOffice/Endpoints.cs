// Stand-in for the maker's back office: the table of endpoints it answers.
using System;
using System.Collections.Generic;
using System.Linq;

namespace BackOffice
{
    /// <summary>
    /// 接口登记表。数据接口按如下方式逐个登记到通用存储，例如：
    /// server.Register("dataSynchronization/saveMerMemberInfo.do", r => store.Save("member", r, "021", "merid", "mobile"));
    /// </summary>
    public static partial class Endpoints
    {
        public static void RegisterAll(BackOfficeServer server)
        {
            RecordStore store = server.Store;

            //设备授权：授权服务器不发放授权，一律回"授权码不存在"
            server.Register("queryauthorizes/queryAuthorize.do", r => Reply.Fail("062"));

            //角色权限：返回上传时间晚于请求 uploaddate 的权限行，rolecodestr 为涉及的角色
            server.Register("dataSynchronization/getRolePromissionByUploaddate.do", r => RolePromissions(store, r));

            //各业务区的接口，见 Endpoints.*.cs
            RegisterMembers(server);
            RegisterCards(server);
            RegisterPayment(server);
            RegisterCheckout(server);
            RegisterCounts(server);
            RegisterPoints(server);
            RegisterOrders(server);
            RegisterCardProduction(server);
            RegisterProducts(server);
            RegisterShop(server);
            RegisterWeChat(server);
            RegisterStock(server);
            RegisterReports(server);
            RegisterUpdater(server);
        }

        static partial void RegisterMembers(BackOfficeServer server);
        static partial void RegisterCards(BackOfficeServer server);
        static partial void RegisterPayment(BackOfficeServer server);
        static partial void RegisterCheckout(BackOfficeServer server);
        static partial void RegisterCounts(BackOfficeServer server);
        static partial void RegisterPoints(BackOfficeServer server);
        static partial void RegisterOrders(BackOfficeServer server);
        static partial void RegisterCardProduction(BackOfficeServer server);
        static partial void RegisterProducts(BackOfficeServer server);
        static partial void RegisterShop(BackOfficeServer server);
        static partial void RegisterWeChat(BackOfficeServer server);
        static partial void RegisterStock(BackOfficeServer server);
        static partial void RegisterReports(BackOfficeServer server);
        static partial void RegisterUpdater(BackOfficeServer server);

        private static Reply RolePromissions(RecordStore store, Dictionary<string, string> request)
        {
            DateTime since;
            DateTime.TryParse(request.Get("uploaddate"), out since);
            List<Dictionary<string, string>> rows = store.Table("rolepromission")
                .Where(row => row.Get("merid") == request.Get("merid"))
                .Where(row =>
                {
                    DateTime uploaded;
                    return !DateTime.TryParse(row.Get("uploaddate"), out uploaded) || uploaded > since;
                })
                .Select(Row.Copy)
                .ToList();
            Reply reply = Reply.Of(rows, rows.Count);
            reply.Fields["rolecodestr"] = string.Join(",", rows.Select(row => row.Get("rolecode")).Distinct());
            return reply;
        }
    }
}
