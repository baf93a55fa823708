// Stand-in for the maker's back office: the shop set-up endpoints (stores, user accounts, roles and
// what each role may open).
using System;
using System.Collections.Generic;
using System.Linq;

namespace BackOffice
{
    public static partial class Endpoints
    {
        static partial void RegisterShop(BackOfficeServer server)
        {
            RecordStore store = server.Store;

            //店面：表 storefront（merid, storecode, storename, parentid 上级店面, status …）
            //本店及其下属分店
            server.Register("dataSynchronization/getStorefrontByCurrentStorecode.do", r =>
            {
                List<Dictionary<string, string>> rows = store.Table("storefront")
                    .Where(s => s.Get("merid") == r.Get("merid"))
                    .Where(s => s.Get("storecode") == r.Get("storecode") || s.Get("parentid") == r.Get("storecode"))
                    .Where(s => r.Get("status") == string.Empty || s.Get("status") == r.Get("status"))
                    .Select(Row.Copy).ToList();
                return Reply.Of(rows, rows.Count);
            });
            server.Register("dataSynchronization/getStorefrontByStorecode.do", r => store.Get("storefront", r, "merid", "storecode"));
            server.Register("dataSynchronization/editStorefront.do", r => store.Edit("storefront", r, "merid", "storecode"));
            server.Register("dataSynchronization/deleteStorefront.do", r => store.Delete("storefront", r, "merid", "storecode"));

            //用户：表 user（merid, username, password 为 MD5, truename, rolecode, storecode, status 1 停用 …）
            //列表按角色筛选，只列本店及下属分店的用户，附角色名称与店面名称，分页
            server.Register("dataSynchronization/getAllUserList.do", r =>
            {
                List<Dictionary<string, string>> rows = store.Table("user")
                    .Where(u => u.Get("merid") == r.Get("merid"))
                    .Where(u => r.Get("rolecode") == string.Empty || u.Get("rolecode") == r.Get("rolecode"))
                    .Where(u => Shop.InStore(store, u, r))
                    .Select(u => Shop.Named(store, u)).ToList();
                return RecordStore.Page(rows, r);
            });
            server.Register("dataSynchronization/getUserinfoByUsername.do", r => store.Get("user", r, "merid", "username"));
            server.Register("dataSynchronization/newUserinfo.do", r => store.Save("user", r, "038", "merid", "username"));
            server.Register("dataSynchronization/updateUserinfo.do", r => store.Edit("user", r, "merid", "username"));
            //启用/停用：status 0 启用，1 停用
            server.Register("dataSynchronization/deleteUserinfo.do", r => store.Edit("user", r, "merid", "username"));

            //角色：表 role（merid, rolecode, rolename, storecode, note）；角色能打开的功能与操作在表 rolepromission
            //（merid, rolecode, promissioncode, storecode, uploaddate），终端启动时按 uploaddate 同步
            server.Register("dataSynchronization/getAllRoleList.do", r =>
            {
                List<Dictionary<string, string>> rows = store.Table("role")
                    .Where(o => o.Get("merid") == r.Get("merid"))
                    .Where(o => o.Get("storecode") == string.Empty || o.Get("storecode") == r.Get("storecode"))
                    .Select(o => Shop.Named(store, o)).ToList();
                return Reply.Of(rows, rows.Count);
            });
            server.Register("dataSynchronization/getRoleByCode.do", r =>
            {
                Dictionary<string, string> role = store.Find("role", r, "merid", "rolecode");
                if (role == null)
                {
                    return Reply.Fail("022");
                }
                Reply reply = Reply.Of(role);
                reply.Fields["promissioncodestr"] = string.Join(",", Shop.Promissions(store, role).Select(p => p.Get("promissioncode")));
                return reply;
            });
            server.Register("dataSynchronization/newRole.do", r =>
            {
                if (store.Find("role", r, "merid", "rolename") != null && store.Find("role", r, "merid", "rolecode") == null)
                {
                    return Reply.Fail("040");
                }
                Reply reply = store.Save("role", r, "039", "merid", "rolecode");
                if (reply.Flag == "00")
                {
                    Shop.SetPromissions(store, r);
                }
                return reply;
            });
            server.Register("dataSynchronization/updateRole.do", r =>
            {
                Dictionary<string, string> named = store.Find("role", r, "merid", "rolename");
                if (named != null && named.Get("rolecode") != r.Get("rolecode"))
                {
                    return Reply.Fail("040");
                }
                Reply reply = store.Edit("role", r, "merid", "rolecode");
                if (reply.Flag == "00")
                {
                    Shop.SetPromissions(store, r);
                }
                return reply;
            });
            //删除角色：还有用户在用时回 041
            server.Register("dataSynchronization/deleteRole.do", r =>
            {
                if (store.Table("user").Any(u => u.Get("merid") == r.Get("merid") && u.Get("rolecode") == r.Get("rolecode")))
                {
                    return Reply.Fail("041");
                }
                Dictionary<string, string> role = store.Find("role", r, "merid", "rolecode");
                if (role == null)
                {
                    return Reply.Fail("022");
                }
                foreach (Dictionary<string, string> p in Shop.Promissions(store, role).ToList())
                {
                    store.Table("rolepromission").Remove(p);
                }
                store.Table("role").Remove(role);
                return Reply.Ok();
            });
        }

        /// <summary>
        /// 店面设置的后台处理（各区的 Endpoints 是同一个类，辅助方法放在这里以免重名）
        /// </summary>
        private static class Shop
        {
            /// <summary>
            /// 记录属于请求的店面或其下属分店
            /// </summary>
            internal static bool InStore(RecordStore store, Dictionary<string, string> row, Dictionary<string, string> request)
            {
                string code = row.Get("storecode");
                if (request.Get("storecode") == string.Empty || code == request.Get("storecode"))
                {
                    return true;
                }
                return store.Table("storefront").Any(s => s.Get("merid") == row.Get("merid") && s.Get("storecode") == code
                    && s.Get("parentid") == request.Get("storecode"));
            }

            /// <summary>
            /// 记录的副本，附上其角色名称与店面名称
            /// </summary>
            internal static Dictionary<string, string> Named(RecordStore store, Dictionary<string, string> row)
            {
                Dictionary<string, string> copy = Row.Copy(row);
                Dictionary<string, string> role = store.Table("role").FirstOrDefault(o => o.Get("merid") == row.Get("merid") && o.Get("rolecode") == row.Get("rolecode"));
                if (role != null)
                {
                    copy["rolename"] = role.Get("rolename");
                }
                Dictionary<string, string> shop = store.Table("storefront").FirstOrDefault(s => s.Get("merid") == row.Get("merid") && s.Get("storecode") == row.Get("storecode"));
                if (shop != null)
                {
                    copy["storename"] = shop.Get("storename");
                }
                return copy;
            }

            internal static IEnumerable<Dictionary<string, string>> Promissions(RecordStore store, Dictionary<string, string> role)
            {
                return store.Table("rolepromission").Where(p => p.Get("merid") == role.Get("merid") && p.Get("rolecode") == role.Get("rolecode"));
            }

            /// <summary>
            /// 角色的权限换成 promissioncodestr（逗号分隔）所列的编码，记上本次上传时间
            /// </summary>
            internal static void SetPromissions(RecordStore store, Dictionary<string, string> request)
            {
                foreach (Dictionary<string, string> p in Promissions(store, request).ToList())
                {
                    store.Table("rolepromission").Remove(p);
                }
                string now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                foreach (string code in request.Get("promissioncodestr").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    Dictionary<string, string> row = Row.New();
                    row["merid"] = request.Get("merid");
                    row["rolecode"] = request.Get("rolecode");
                    row["promissioncode"] = code;
                    row["storecode"] = request.Get("storecode");
                    row["uploaddate"] = now;
                    store.Table("rolepromission").Add(row);
                }
            }
        }
    }
}
