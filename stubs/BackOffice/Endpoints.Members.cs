// Stand-in for the maker's back office: the member endpoints.
using System;
using System.Collections.Generic;
using System.Linq;

namespace BackOffice
{
    public static partial class Endpoints
    {
        /// <summary>
        /// 会员资料中随会员级别带出的字段（MerMemberLevel 与 Mermemberinfo 同名的属性）
        /// </summary>
        private static readonly string[] LevelFields = { "levelname", "dicount", "credit", "firstvalue", "firstcredit", "sellcash" };

        /// <summary>
        /// 会员登记、修改时可改的资料字段
        /// </summary>
        private static readonly string[] ProfileFields = { "truename", "sex", "identityno", "mobile", "qqnumber", "address", "postcode", "email", "birthday", "province", "city", "district", "note" };

        static partial void RegisterMembers(BackOfficeServer server)
        {
            RecordStore store = server.Store;

            //读会员：按会员编号、卡号、手机或二磁道找会员，回会员资料与卡余额、积分、级别
            server.Register("dataSynchronization/membershipCardRead.do", r =>
            {
                Dictionary<string, string> member = Members.Find(store, r);
                return member == null ? Reply.Fail("022") : Reply.Of(WithLevel(store, member));
            });

            //会员登记：手机号已被本商户会员使用时回 021；卡余额从 0 起
            server.Register("dataSynchronization/saveMerMemberInfo.do", r =>
            {
                r["szbalance"] = "0.00";
                return MobileTaken(store, r) ? Reply.Fail("021") : store.Save(Members.Table, r, "038", "merid", "username");
            });

            //会员修改：改资料与级别（levelcode），手机号被其他会员使用时回 021
            server.Register("dataSynchronization/updateMerMemberInfo.do", r =>
            {
                Dictionary<string, string> member = store.Find(Members.Table, r, "merid", "username");
                if (member == null)
                {
                    return Reply.Fail("022");
                }
                if (MobileTaken(store, r))
                {
                    return Reply.Fail("021");
                }
                foreach (string field in ProfileFields)
                {
                    member[field] = r.Get(field);
                }
                member["memberlevelid"] = r.Get("levelcode");
                return Reply.Ok();
            });

            //锁定（status 1）、解锁（0）、删除（2）会员
            server.Register("dataSynchronization/deleteMerMemberInfo.do", r =>
            {
                if (r.Get("status") == "2")
                {
                    return store.Delete(Members.Table, r, "merid", "username");
                }
                Dictionary<string, string> member = store.Find(Members.Table, r, "merid", "username");
                if (member == null)
                {
                    return Reply.Fail("022");
                }
                member["status"] = r.Get("status");
                return Reply.Ok();
            });

            //会员列表：按级别（memberlevelid，空为全部）分页，带级别名称
            server.Register("dataSynchronization/memberLevelFilter.do", r =>
            {
                Reply reply = store.List(Members.Table, r, "merid", "memberlevelid");
                reply.List = reply.List.Select(member => WithLevel(store, member)).ToList();
                return reply;
            });

            //会员级别列表
            server.Register("dataSynchronization/queryMerMemberLevelList.do", r => store.List("memberlevel", r, "merid"));

            //会员的交易记录（余额、积分变动，由各业务接口写入 transaction）
            server.Register("dataSynchronization/getMerTransactionRecords.do", r => store.List("transaction", r, "merid", "membercode"));

            //会员的充值记录
            server.Register("dataSynchronization/getMemberRechargeRecords.do", r => store.List("recharge", r, "merid", "membercode"));

            //卡状态：00 正常，01 已挂失（会员记录的 cardstat，未设时为正常）
            server.Register("dataSynchronization/queryCardStat.do", r =>
            {
                //请求只带卡号（不带商户号）
                Dictionary<string, string> member = r.Get("szcardno") == string.Empty ? null
                    : store.Table(Members.Table).FirstOrDefault(row => row.Get("cardno") == r.Get("szcardno"));
                if (member == null)
                {
                    return Reply.Fail("022");
                }
                Reply reply = Reply.Ok();
                reply.Fields["cardstat"] = member.Get("cardstat") == string.Empty ? "00" : member.Get("cardstat");
                return reply;
            });

            //Excel 导入会员：手机号与本商户已有会员重复的行不导入，count 为其条数，列表为这些行
            server.Register("unionfb/Import/ImportExcel/setImportExcel.do", r =>
            {
                List<Dictionary<string, string>> duplicates = new List<Dictionary<string, string>>();
                foreach (Dictionary<string, string> row in Row.Items(r.Get("listforimport")))
                {
                    if (MobileTaken(store, row))
                    {
                        duplicates.Add(row);
                        continue;
                    }
                    row["status"] = "0";
                    row["szbalance"] = "0.00";
                    row["adddate"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    store.Save(Members.Table, row, "038", "merid", "username");
                }
                Reply reply = Reply.Of(duplicates, duplicates.Count);
                reply.Fields["count"] = duplicates.Count.ToString();
                return reply;
            });
        }

        /// <summary>
        /// 会员记录的副本，加上其级别（memberlevelid）的名称、折扣、积分比例、开卡金额等
        /// </summary>
        private static Dictionary<string, string> WithLevel(RecordStore store, Dictionary<string, string> member)
        {
            Dictionary<string, string> row = Row.Copy(member);
            Dictionary<string, string> level = store.Table("memberlevel")
                .FirstOrDefault(l => l.Get("merid") == member.Get("merid") && l.Get("levelcode") == member.Get("memberlevelid"));
            if (level != null)
            {
                foreach (string field in LevelFields)
                {
                    row[field] = level.Get(field);
                }
            }
            return row;
        }

        /// <summary>
        /// 请求中的手机号已属于本商户的另一会员
        /// </summary>
        private static bool MobileTaken(RecordStore store, Dictionary<string, string> request)
        {
            return request.Get("mobile") != string.Empty && store.Table(Members.Table).Any(row =>
                row.Get("merid") == request.Get("merid") && row.Get("mobile") == request.Get("mobile")
                && row.Get("username") != request.Get("username"));
        }
    }
}
