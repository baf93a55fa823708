// Stand-in for the maker's back office: the report endpoint (income, member details, recharge records),
// computed from the orders, recharges, balance movements and members the other endpoints keep.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace BackOffice
{
    public static partial class Endpoints
    {
        static partial void RegisterReports(BackOfficeServer server)
        {
            RecordStore store = server.Store;

            //报表：typemthod income 收入统计、generalStatistics 会员明细、rechargeReport 会员充值记录；
            //本商户的记录（请求带 storecode 时只给该店），分页，totalnumber 为总数
            server.Register("unionfb/report/baseReport.do", r =>
            {
                switch (r.Get("typemthod"))
                {
                    case "income":
                        return RecordStore.Page(ReportsArea.Income(store, r), r);
                    case "generalStatistics":
                        return RecordStore.Page(ReportsArea.MemberDetails(store, r), r);
                    case "rechargeReport":
                        return RecordStore.Page(ReportsArea.Recharges(store, r), r);
                    default:
                        return Reply.Fail("65");
                }
            });
        }

        /// <summary>
        /// 报表的计算（各区的 Endpoints 是同一个类，辅助方法放在这里以免重名）
        /// </summary>
        private static class ReportsArea
        {
            /// <summary>
            /// 收入：已付订单（status 1）、会员充值（recharge），以及不属于订单和充值而收了钱的余额变动（如开卡），新的在前。
            /// 实收为各付款方式之和；支票、支付宝、红包计入其他支付
            /// </summary>
            internal static List<Dictionary<string, string>> Income(RecordStore store, Dictionary<string, string> request)
            {
                List<Dictionary<string, string>> rows = new List<Dictionary<string, string>>();
                List<Dictionary<string, string>> orders = MerchantRows(store, "order", request).ToList();
                List<Dictionary<string, string>> recharges = MerchantRows(store, "recharge", request).ToList();
                foreach (Dictionary<string, string> order in orders.Where(o => o.Get("status") == "1"))
                {
                    Dictionary<string, string> row = IncomeRow(store, order, OrdersArea.ConsumeType(order),
                        Members.Amount(order, "orderamount"), Members.Amount(order, "cashamount"), Members.Amount(order, "cardamount"), Members.Amount(order, "bankamount"),
                        Members.Amount(order, "scoreamount"), Sum(order, "otheramount", "checkamount", "alipayamount", "hongbaoamount"));
                    row["ordercode"] = order.Get("orderid");
                    row["username"] = order.Get("creator");
                    row["adddate"] = order.Get("modifydate") != string.Empty ? order.Get("modifydate") : order.Get("adddate");
                    if (order.Get("paytype") != string.Empty)
                    {
                        row["paytype"] = order.Get("paytype");
                    }
                    rows.Add(row);
                }
                foreach (Dictionary<string, string> recharge in recharges)
                {
                    Dictionary<string, string> row = IncomeRow(store, recharge, "会员充值", Members.Amount(recharge, "rechargeamount"),
                        Members.Amount(recharge, "cashpay"), 0, Members.Amount(recharge, "bankpay"), 0, Sum(recharge, "otherpay", "checkpay"));
                    row["ordercode"] = recharge.Get("rechargecode");
                    row["username"] = recharge.Get("username");
                    rows.Add(row);
                }
                foreach (Dictionary<string, string> moved in MerchantRows(store, "transaction", request))
                {
                    string code = moved.Get("orderid");
                    double paid = Sum(moved, "cashamount", "cardamount", "bankamount", "otheramount", "checkamount");
                    if (paid <= 0 || orders.Any(o => o.Get("orderid") == code) || recharges.Any(c => c.Get("rechargecode") == code))
                    {
                        continue;
                    }
                    Dictionary<string, string> row = IncomeRow(store, moved, moved.Get("consumetype"), Members.Amount(moved, "money"),
                        Members.Amount(moved, "cashamount"), Members.Amount(moved, "cardamount"), Members.Amount(moved, "bankamount"), 0, Sum(moved, "otheramount", "checkamount"));
                    row["ordercode"] = code;
                    row["username"] = moved.Get("operateman") != string.Empty ? moved.Get("operateman") : moved.Get("creator");
                    rows.Add(row);
                }
                return Newest(rows);
            }

            /// <summary>
            /// 会员明细：本商户的会员，带级别名称与登记店面（会员登记时的 storre）
            /// </summary>
            internal static List<Dictionary<string, string>> MemberDetails(RecordStore store, Dictionary<string, string> request)
            {
                return MerchantRows(store, Members.Table, request).Select(member =>
                {
                    Dictionary<string, string> row = WithLevel(store, member);
                    row["storecode"] = member.Get("storre");
                    row["storename"] = StoreName(store, row);
                    return row;
                }).ToList();
            }

            /// <summary>
            /// 充值记录：带会员姓名、级别、充值店面；实收为现金、银行卡、支票、其他之和，新的在前
            /// </summary>
            internal static List<Dictionary<string, string>> Recharges(RecordStore store, Dictionary<string, string> request)
            {
                return Newest(MerchantRows(store, "recharge", request).Select(recharge =>
                {
                    Dictionary<string, string> row = Row.Copy(recharge);
                    Dictionary<string, string> member = Member(store, recharge);
                    row["truename"] = member == null ? string.Empty : member.Get("truename");
                    row["levelname"] = member == null ? string.Empty : member.Get("levelname");
                    row["storename"] = StoreName(store, recharge);
                    double cash = Members.Amount(recharge, "cashpay"), bank = Members.Amount(recharge, "bankpay"), other = Sum(recharge, "otherpay", "checkpay");
                    row["actualamount"] = Money(cash + bank + other);
                    if (recharge.Get("paytype") == string.Empty)
                    {
                        row["paytype"] = PayNames(0, cash, bank, 0, other);
                    }
                    return row;
                }).ToList());
            }

            private static Dictionary<string, string> IncomeRow(RecordStore store, Dictionary<string, string> record, string source, double orderamount,
                double cash, double card, double bank, double score, double other)
            {
                Dictionary<string, string> row = Row.New();
                Dictionary<string, string> member = Member(store, record);
                row["merid"] = record.Get("merid");
                row["storecode"] = record.Get("storecode");
                row["storename"] = StoreName(store, record);
                row["membercode"] = member == null ? string.Empty : member.Get("username");
                row["truename"] = member == null ? string.Empty : member.Get("truename");
                row["levelname"] = member == null ? string.Empty : member.Get("levelname");
                row["sources"] = source;
                row["paytype"] = PayNames(card, cash, bank, score, other);
                row["orderamount"] = Money(orderamount);
                row["actualamount"] = Money(cash + card + bank + score + other);
                row["cashamount"] = Money(cash);
                row["cardamount"] = Money(card);
                row["bankamount"] = Money(bank);
                row["scoreamount"] = Money(score);
                row["otheramount"] = Money(other);
                row["adddate"] = record.Get("adddate");
                row["note"] = record.Get("note");
                return row;
            }

            /// <summary>
            /// 记录的会员（按 membercode，"0" 为散客），带级别名称；找不到为 null
            /// </summary>
            private static Dictionary<string, string> Member(RecordStore store, Dictionary<string, string> record)
            {
                string code = record.Get("membercode");
                Dictionary<string, string> member = code == string.Empty || code == "0" ? null
                    : store.Table(Members.Table).FirstOrDefault(m => m.Get("merid") == record.Get("merid") && m.Get("username") == code);
                return member == null ? null : WithLevel(store, member);
            }

            /// <summary>
            /// 店面名称：商户的店面表 storefront（MerStorefront）中该 storecode 的 storename
            /// </summary>
            internal static string StoreName(RecordStore store, Dictionary<string, string> record)
            {
                Dictionary<string, string> shop = store.Table("storefront")
                    .FirstOrDefault(s => s.Get("merid") == record.Get("merid") && s.Get("storecode") == record.Get("storecode") && s.Get("storecode") != string.Empty);
                return shop == null ? record.Get("storename") : shop.Get("storename");
            }

            /// <summary>
            /// 结账方式：金额不为 0 的付款方式，以 + 连接
            /// </summary>
            private static string PayNames(double card, double cash, double bank, double score, double other)
            {
                List<string> names = new List<string>();
                if (card != 0) names.Add("储值卡支付");
                if (cash != 0) names.Add("现金支付");
                if (bank != 0) names.Add("银行卡支付");
                if (score != 0) names.Add("积分支付");
                if (other != 0) names.Add("其他方式支付");
                return string.Join("+", names);
            }

            private static double Sum(Dictionary<string, string> record, params string[] fields)
            {
                return fields.Sum(f => Members.Amount(record, f));
            }

            private static string Money(double value)
            {
                return value.ToString("0.00", CultureInfo.InvariantCulture);
            }

            private static List<Dictionary<string, string>> Newest(List<Dictionary<string, string>> rows)
            {
                return rows.OrderByDescending(row => row.Get("adddate"), StringComparer.Ordinal).ToList();
            }
        }
    }
}
