// Stand-in for the maker's back office: the count endpoints (add counts, deduct counts) and the timed
// consumption endpoints (check in, charging and overtime rules, check out).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml;

namespace BackOffice
{
    /// <summary>
    /// 表（字段为模型属性名小写）：staffcount 增次单（MerStaffCount），countitems 会员的计次项目（MerCountItems，
    /// 另存 membercode），counthistory 扣次记录（MerCountHistory），timehistory 计时记录（MerTimeHistory，
    /// state 0 在场、1 已出场），chargingrule 计费规则（MerChargingRule，按 proid），overtimerule 超时规则
    /// （MerOverTimeRule，按 chargeid = 计费规则的 chcode）。计费与超时规则由商户（测试）自己放入
    /// </summary>
    public static partial class Endpoints
    {
        static partial void RegisterCounts(BackOfficeServer server)
        {
            RecordStore store = server.Store;

            //增加计次：计库存时先查库存（不足回 072），付款（储值卡、积分）并把各项目的次数记到会员名下
            server.Register("online/countAdd.do", r => Counts.CountAdd(store, r));

            //会员可用的计次项目
            server.Register("online/queryCountItems.do", r =>
            {
                List<Dictionary<string, string>> rows = store.Table("countitems")
                    .Where(row => row.Get("merid") == r.Get("merid") && row.Get("membercode") == r.Get("membercode"))
                    .Where(row => Members.Amount(row, "remaincount") > 0)
                    .Select(Row.Copy).ToList();
                return Reply.Of(rows, rows.Count);
            });

            //扣次：一批项目全部够扣才扣
            server.Register("online/countConsume.do", r => Counts.CountConsume(store, r));

            //一张增次单的项目（消费明细）
            server.Register("online/getCountProduct.do", r =>
            {
                List<Dictionary<string, string>> rows = store.Table("countitems")
                    .Where(row => row.Get("merid") == r.Get("merid") && row.Get("countcode") == r.Get("countcode"))
                    .Select(item =>
                    {
                        Dictionary<string, string> row = Row.Copy(item);
                        Dictionary<string, string> product = Counts.Product(store, item.Get("proid"));
                        row["proretailprice"] = product == null ? string.Empty : product.Get("proretailprice");
                        return row;
                    }).ToList();
                return Reply.Of(rows, rows.Count);
            });

            //在场会员：membercode 为空时列出全部在场的，否则按会员编号、卡号或手机找该会员的
            server.Register("online/getTimeHistoryByMember.do", r =>
            {
                string membercode = r.Get("membercode");
                if (membercode != string.Empty)
                {
                    Dictionary<string, string> member = store.Table(Members.Table).FirstOrDefault(m =>
                        m.Get("username") == membercode || m.Get("cardno") == membercode || m.Get("mobile") == membercode);
                    membercode = member == null ? membercode : member.Get("username");
                }
                List<Dictionary<string, string>> rows = store.Table("timehistory")
                    .Where(h => h.Get("merid") == r.Get("merid") && h.Get("state") == "0")
                    .Where(h => membercode == string.Empty || h.Get("membercode") == membercode)
                    .Select(h => Counts.TimeHistoryRow(store, h)).ToList();
                if (rows.Count == 0 && membercode != string.Empty)
                {
                    return Reply.Fail("022");
                }
                return Reply.Of(rows, rows.Count);
            });

            //进场：记下进场时间
            server.Register("online/saveTimeHistory.do", r =>
            {
                r["starttime"] = Row.Now();
                r["adddate"] = r["starttime"];
                return store.Save("timehistory", r, "028", "merid", "hcode");
            });

            //产品的计费规则
            server.Register("online/getMerChargingRuleByProid.do", r => store.Get("chargingrule", r, "merid", "proid"));

            //计费规则的超时规则，按 time1 从小到大
            server.Register("online/getMerOverTimeRuleByChcode.do", r =>
            {
                List<Dictionary<string, string>> rows = store.Table("overtimerule")
                    .Where(row => row.Get("merid") == r.Get("merid") && row.Get("chargeid") == r.Get("chargeid"))
                    .OrderBy(row => Members.Amount(row, "time1"))
                    .Select(Row.Copy).ToList();
                return Reply.Of(rows, rows.Count);
            });

            //出场结账：付款（储值卡、积分）并结束计时记录
            server.Register("online/updateMerTimeHistory.do", r => Counts.TimeCheckOut(store, r));

            //一次计时消费的记录（消费明细）
            server.Register("online/getTimeHistorybyHcode.do", r =>
            {
                List<Dictionary<string, string>> rows = store.Table("timehistory")
                    .Where(h => h.Get("merid") == r.Get("merid") && h.Get("hcode") == r.Get("hcode"))
                    .Select(h => Counts.TimeHistoryRow(store, h)).ToList();
                return Reply.Of(rows, rows.Count);
            });
        }

        /// <summary>
        /// 计次与计时接口的实现
        /// </summary>
        private static class Counts
        {
            private static int rrn;

            public static Reply CountAdd(RecordStore store, Dictionary<string, string> r)
            {
                Dictionary<string, string> member = store.Find(Members.Table, new Dictionary<string, string> { { "username", r.Get("membercode") } }, "username");
                if (member == null)
                {
                    return Reply.Fail("022");
                }
                List<Dictionary<string, string>> items = Row.Items(r.Get("countitemstr"));
                if (r.Get("hasinventory") == "0")
                {
                    foreach (Dictionary<string, string> item in items)
                    {
                        Dictionary<string, string> product = Product(store, item.Get("proid"));
                        if (product != null && product.Get("isserviceproduct") != "0" && product.Get("currentamount") != string.Empty
                            && Members.Amount(product, "currentamount") < Members.Amount(item, "rechargecount"))
                        {
                            return Reply.Fail("072");
                        }
                    }
                }
                Reply refused = Pay(member, r, Members.Amount(r, "cardamount"), Members.Amount(r, "scorepayscore"));
                if (refused != null)
                {
                    return refused;
                }
                Members.Add(member, "szbalance", -Members.Amount(r, "cardamount"));
                Members.Add(member, "sumscore", Members.Amount(r, "countcredit") - Members.Amount(r, "scorepayscore"));

                string now = Row.Now();
                foreach (Dictionary<string, string> item in items)
                {
                    Dictionary<string, string> product = Product(store, item.Get("proid"));
                    item["merid"] = r.Get("merid");
                    item["membercode"] = r.Get("membercode");
                    item["storecode"] = r.Get("storecode");
                    item["proname"] = product == null ? item.Get("proid") : product.Get("proname");
                    item["adddate"] = now;
                    store.Save("countitems", item, "028", "countitemcode");
                }
                r.Remove("countitemstr");
                r.Remove("szpasswd");
                r["adddate"] = now;
                store.Save("staffcount", r, "028", "merid", "countcode");
                Transaction(store, member, r, r.Get("countcode"), "增加计次", Members.Amount(r, "czcash"), Members.Amount(r, "countcredit"), r.Get("cztype"), r.Get("creator"));
                return Paid(member, r);
            }

            public static Reply CountConsume(RecordStore store, Dictionary<string, string> r)
            {
                List<Dictionary<string, string>> histories = Row.Items(r.Get("countitemstr"));
                foreach (Dictionary<string, string> h in histories)
                {
                    Dictionary<string, string> item = store.Find("countitems", h, "countitemcode");
                    if (item == null)
                    {
                        return Reply.Fail("022");
                    }
                    if (Members.Amount(h, "count") > Members.Amount(item, "remaincount"))
                    {
                        return Reply.Fail("20");
                    }
                }
                foreach (Dictionary<string, string> h in histories)
                {
                    Dictionary<string, string> item = store.Find("countitems", h, "countitemcode");
                    item["remaincount"] = ((int)(Members.Amount(item, "remaincount") - Members.Amount(h, "count"))).ToString();
                    h["adddate"] = Row.Now();
                    store.Save("counthistory", h, "028", "recordid");
                }
                return Reply.Ok();
            }

            public static Reply TimeCheckOut(RecordStore store, Dictionary<string, string> r)
            {
                Dictionary<string, string> history = store.Find("timehistory", r, "merid", "hcode");
                if (history == null || history.Get("state") != "0")
                {
                    return Reply.Fail("022");
                }
                Dictionary<string, string> member = store.Find(Members.Table, new Dictionary<string, string> { { "username", history.Get("membercode") } }, "username");
                if (member == null)
                {
                    return Reply.Fail("022");
                }
                Reply refused = Pay(member, r, Members.Amount(r, "cardamount"), Members.Amount(r, "scorepayscore"));
                if (refused != null)
                {
                    return refused;
                }
                Members.Add(member, "szbalance", -Members.Amount(r, "cardamount"));
                Members.Add(member, "sumscore", Members.Amount(r, "timecredit") - Members.Amount(r, "scorepayscore"));

                r.Remove("sumscore");
                r.Remove("szpasswd");
                r["endtime"] = Row.Now();
                r["state"] = "1";
                store.Edit("timehistory", r, "merid", "hcode");
                string payment = string.Join(" + ", new[] { "cardamount:储值卡支付", "cashamount:现金支付", "bankamount:银行卡支付", "checkamount:支票支付", "hongbaoamount:红包支付", "scoreamount:积分支付", "otheramount:其他方式支付" }
                    .Where(p => Members.Amount(r, p.Split(':')[0]) != 0).Select(p => p.Split(':')[1]));
                Transaction(store, member, r, r.Get("hcode"), "计时消费", Members.Amount(r, "sumcash"), Members.Amount(r, "timecredit"), payment, history.Get("usercode"));
                return Paid(member, r);
            }

            /// <summary>
            /// 储值卡与积分付款的检查：锁定 19，卡密码错 55（szrrn 剩余次数，5 次锁卡），余额不足 51，积分不足 032；
            /// 可以付款时为 null
            /// </summary>
            private static Reply Pay(Dictionary<string, string> member, Dictionary<string, string> r, double cardAmount, double score)
            {
                if (cardAmount > 0)
                {
                    if (member.Get("status") == "1")
                    {
                        return Reply.Fail("19");
                    }
                    if (member.Get("password") != string.Empty && member.Get("password") != r.Get("szpasswd"))
                    {
                        int mistakes = (int)Members.Amount(member, "mistaketimes") + 1;
                        member["mistaketimes"] = mistakes.ToString();
                        if (mistakes >= 5)
                        {
                            member["status"] = "1";
                        }
                        Reply wrong = Reply.Fail("55");
                        wrong.Fields["szrrn"] = Math.Max(0, 5 - mistakes).ToString();
                        wrong.Fields["szbalance"] = mistakes.ToString();
                        wrong.Fields["mistaketimes"] = mistakes.ToString();
                        return wrong;
                    }
                    member["mistaketimes"] = "0";
                    if (cardAmount > Members.Amount(member, "szbalance") + 0.000001)
                    {
                        return Reply.Fail("51");
                    }
                }
                if (score > Members.Amount(member, "sumscore") + 0.000001)
                {
                    return Reply.Fail("032");
                }
                return null;
            }

            /// <summary>
            /// 付款成功的应答：付款后的卡余额与积分、参考号、请求带来的流水号
            /// </summary>
            private static Reply Paid(Dictionary<string, string> member, Dictionary<string, string> r)
            {
                Reply reply = Reply.Ok();
                reply.Fields["szbalance"] = member.Get("szbalance");
                reply.Fields["sumscore"] = member.Get("sumscore");
                reply.Fields["szrrn"] = (++rrn).ToString("D12");
                reply.Fields["szinvoice"] = r.Get("szinvoice");
                return reply;
            }

            private static void Transaction(RecordStore store, Dictionary<string, string> member, Dictionary<string, string> r, string orderid, string consumetype, double amount, double credit, string payment, string operateman)
            {
                Dictionary<string, string> t = Row.New();
                t["orderid"] = orderid;
                t["consumetype"] = consumetype;
                t["amount"] = amount.ToString("0.00", CultureInfo.InvariantCulture);
                t["money"] = t["amount"];
                t["credit"] = credit.ToString("0.00", CultureInfo.InvariantCulture);
                foreach (string field in new[] { "cardamount", "cashamount", "bankamount", "checkamount", "scoreamount", "otheramount" })
                {
                    t[field] = Members.Amount(r, field).ToString("0.00", CultureInfo.InvariantCulture);
                }
                t["payment"] = payment;
                t["merid"] = r.Get("merid");
                t["storecode"] = r.Get("storecode");
                t["memberid"] = member.Get("id");
                t["membercode"] = member.Get("username");
                t["membername"] = member.Get("username");
                t["truename"] = member.Get("truename");
                t["memberlevelname"] = member.Get("levelname");
                t["operateman"] = operateman;
                t["username"] = operateman;
                t["creator"] = operateman;
                t["note"] = r.Get("note");
                t["adddate"] = Row.Now();
                store.Save("transaction", t, "028", "orderid", "consumetype");
            }

            /// <summary>
            /// 计时记录加上会员（mid、username、truename）、产品名与计费规则（proretailprice、billingcycle）
            /// </summary>
            public static Dictionary<string, string> TimeHistoryRow(RecordStore store, Dictionary<string, string> h)
            {
                Dictionary<string, string> row = Row.Copy(h);
                Dictionary<string, string> member = store.Find(Members.Table, new Dictionary<string, string> { { "username", h.Get("membercode") } }, "username");
                if (member != null)
                {
                    row["mid"] = member.Get("id");
                    row["username"] = member.Get("username");
                    row["truename"] = member.Get("truename");
                }
                Dictionary<string, string> product = Product(store, h.Get("proid"));
                row["proname"] = product == null ? h.Get("proid") : product.Get("proname");
                Dictionary<string, string> rule = store.Table("chargingrule").FirstOrDefault(c => c.Get("merid") == h.Get("merid") && c.Get("proid") == h.Get("proid"));
                if (rule != null)
                {
                    row["proretailprice"] = rule.Get("proretailprice");
                    row["billingcycle"] = rule.Get("billingcycle");
                }
                return row;
            }

            public static Dictionary<string, string> Product(RecordStore store, string proid)
            {
                return store.Table("product").FirstOrDefault(p => p.Get("proid") == proid && proid != string.Empty);
            }
        }
    }
}
