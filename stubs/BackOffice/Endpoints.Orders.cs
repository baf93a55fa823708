// Stand-in for the maker's back office: consumption records, refunds and returns, online orders,
// reservations, online payment notices and the advert download.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Xml;

namespace BackOffice
{
    /// <summary>
    /// 表：order（MerOrder，键 orderid；线上订单带 laiyuan，状态 7 待审核、6 已确认、8 配送中、9 已送达、1 已完成；
    /// 退货单状态 3，originalorder 为原订单），consume（订单明细），transaction（余额、积分变动），
    /// user（MerUserInfo，licensekey 为退款授权码的 MD5），preorder（MerPreOrder），salereturn（MerSaleReturn），
    /// alipaynotify（GetNoNotifyOrderListResponse，notifystatus 1 已通知），payinfo（MerPayInfo，ispush 1 已推送），
    /// guanggao（MerWxsetGuangGao，picture 为图片 base64）
    /// </summary>
    public static partial class Endpoints
    {
        static partial void RegisterOrders(BackOfficeServer server)
        {
            RecordStore store = server.Store;

            //消费记录：订单与不属于订单的余额/积分变动，附会员姓名、级别，按时间倒序分页
            server.Register("dataSynchronization/getConsumRecordListForSearch.do", r => OrdersArea.ConsumRecords(store, r));

            //订单信息：orderids 为逗号分隔的订单号，附会员、支付方式与明细（prostr）
            server.Register("online/getMerOrderInfo.do", r => OrdersArea.OrderInfos(store, r));

            //退款授权：本店设了退款授权码（licensekey）的用户
            server.Register("online/getNotNullCodeUser.do", r =>
            {
                Dictionary<string, string> user = store.Table("user").FirstOrDefault(row => row.Get("merid") == r.Get("merid")
                    && (row.Get("storecode") == string.Empty || row.Get("storecode") == r.Get("storecode"))
                    && row.Get("licensekey") != string.Empty);
                return user == null ? Reply.Fail("022") : Reply.Of(user);
            });

            //可退货订单：该会员（散客为 0）在本店已完成、尚有可退金额的消费订单
            server.Register("online/getCanRefundMerOrderByMemberCode.do", r => OrdersArea.RefundableOrders(store, r));

            //是否储值卡支付：payment 为 card 或 cash
            server.Register("dataSynchronization/isCardpay.do", r =>
            {
                Dictionary<string, string> order = OrdersArea.FindOrder(store, r);
                if (order == null)
                {
                    return Reply.Fail("022");
                }
                Reply reply = Reply.Ok();
                reply.Fields["payment"] = Members.Amount(order, "cardamount") > 0 ? "card" : "cash";
                return reply;
            });

            //退货退款：储值部分退回卡内，积分按退货比例退回、扣回，记退货单与变动记录
            server.Register("dataSynchronization/returnofthegoods.do", r => OrdersArea.ReturnGoods(store, r));

            //商品退货单（进销存）
            server.Register("supplychain/newMerSaleReturn.do", r => store.Save("salereturn", r, "028", "merid", "srcode"));

            //线上订单列表（可按订单号、手机、来源、状态、下单日期筛选）与状态
            server.Register("online/getAllUnconfirmedOrder.do", r => OrdersArea.OnlineOrders(store, r));
            server.Register("online/updateOrderStatus.do", r =>
            {
                Dictionary<string, string> order = store.Find("order", r, "merid", "orderid");
                if (order == null)
                {
                    return Reply.Fail("022");
                }
                order["status"] = r.Get("status");
                return Reply.Ok();
            });
            server.Register("online/getUnconfirmedOrderCount.do", r => OrdersArea.Count(store.Table("order").Count(row => row.Get("merid") == r.Get("merid")
                && row.Get("storecode") == r.Get("storecode") && row.Get("laiyuan") != string.Empty && row.Get("status") == "7")));

            //预约
            server.Register("online/getPreorderList.do", r => store.List("preorder", r, "merid", "reservationstore"));
            server.Register("online/getPreorderByCode.do", r => store.Get("preorder", r, "merid", "code"));
            server.Register("online/updatePreorder.do", r => OrdersArea.UpdatePreorder(store, r));
            server.Register("online/getUnauditedPreorderCount.do", r => OrdersArea.Count(store.Table("preorder").Count(row => row.Get("merid") == r.Get("merid")
                && row.Get("reservationstore") == r.Get("reservationstore") && row.Get("status") == "0")));

            //支付宝到账通知：未通知的列表，通知后标记
            server.Register("alipay/GetNoNotifyOrderList.do", r => Reply.Of(store.Table("alipaynotify")
                .Where(row => row.Get("merid") == r.Get("merid") && row.Get("storecode") == r.Get("storecode") && row.Get("notifystatus") != "1")
                .Select(Row.Copy).ToList(), 0));
            server.Register("alipay/UpdateNotityStatus.do", r => OrdersArea.Mark(store, "alipaynotify", r, "notifystatus"));

            //微信到账：未推送的列表（没有时回 022），推送后标记
            server.Register("tenpay/getUnpushedTenpayOrder.do", r =>
            {
                List<Dictionary<string, string>> rows = store.Table("payinfo")
                    .Where(row => row.Get("merid") == r.Get("merid") && row.Get("ispush") != "1").Select(Row.Copy).ToList();
                return rows.Count == 0 ? Reply.Fail("022") : Reply.Of(rows, rows.Count);
            });
            server.Register("tenpay/updatePayinfoPushState.do", r => OrdersArea.Mark(store, "payinfo", r, "ispush"));

            //广告下载：上传时间晚于 in0 的广告，一条一行（|），字段以逗号分隔；没有时回 01
            server.RegisterSoap("Monitor", "MER_WXSET_GUANGGAO_DOWNLOAD", args => OrdersArea.Adverts(store, args.Length > 0 ? args[0] : string.Empty));
        }

        /// <summary>
        /// 本区的辅助方法（放在嵌套类里，免与其他业务区的同名方法冲突）
        /// </summary>
        private static class OrdersArea
        {
            internal static readonly Dictionary<string, string> OrderStatusNames = new Dictionary<string, string>
            {
                { "7", "待审核" }, { "6", "已确认" }, { "8", "配送中" }, { "9", "已送达" }, { "1", "已完成" }
            };

            internal static string Money(double value)
            {
                return value.ToString("0.00", CultureInfo.InvariantCulture);
            }

            internal static Reply Count(int count)
            {
                Reply reply = Reply.Ok();
                reply.Fields["count"] = count.ToString();
                return reply;
            }

            /// <summary>
            /// 本商户的订单：按 orderid，快速退款只送 hangaoorderid（填的也是订单号）
            /// </summary>
            internal static Dictionary<string, string> FindOrder(RecordStore store, Dictionary<string, string> request)
            {
                string orderid = request.Get("orderid") != string.Empty ? request.Get("orderid") : request.Get("hangaoorderid");
                return orderid == string.Empty ? null
                    : store.Table("order").FirstOrDefault(row => row.Get("merid") == request.Get("merid") && row.Get("orderid") == orderid);
            }

            internal static Dictionary<string, string> MemberOf(RecordStore store, Dictionary<string, string> row)
            {
                string code = row.Get("membercode");
                return code == string.Empty || code == "0" ? null
                    : store.Table(Members.Table).FirstOrDefault(m => m.Get("username") == code);
            }

            internal static string LevelName(RecordStore store, Dictionary<string, string> member)
            {
                if (member == null || member.Get("levelname") != string.Empty)
                {
                    return member == null ? string.Empty : member.Get("levelname");
                }
                Dictionary<string, string> level = store.Table("memberlevel").FirstOrDefault(l => l.Get("levelcode") != string.Empty
                    && (l.Get("levelcode") == member.Get("levelcode") || l.Get("levelcode") == member.Get("memberlevelid")));
                return level == null ? string.Empty : level.Get("levelname");
            }

            /// <summary>
            /// 未退部分：没有 refundableamount 的订单按订单金额
            /// </summary>
            internal static double Refundable(Dictionary<string, string> order)
            {
                return order.Get("refundableamount") == string.Empty ? Members.Amount(order, "orderamount") : Members.Amount(order, "refundableamount");
            }

            /// <summary>
            /// 支付方式：按储值卡、现金、银行卡、支票、积分、支付宝、微信、其他的顺序取第一个有金额的
            /// </summary>
            internal static string PayMethod(Dictionary<string, string> order)
            {
                string[][] methods =
                {
                    new[] { "cardamount", "储值卡支付" }, new[] { "cashamount", "现金支付" }, new[] { "bankamount", "银行卡支付" },
                    new[] { "checkamount", "支票支付" }, new[] { "scoreamount", "积分支付" }, new[] { "alipayamount", "支付宝支付" },
                    new[] { "tenpayamount", "微信支付" }, new[] { "otheramount", "其他方式支付" }
                };
                string[] method = methods.FirstOrDefault(m => Members.Amount(order, m[0]) != 0);
                return method == null ? string.Empty : method[1];
            }

            /// <summary>
            /// 消费类型：订单自带的，否则退货单（status 3）为消费退货，其余为消费收银
            /// </summary>
            internal static string ConsumeType(Dictionary<string, string> order)
            {
                return order.Get("consumetype") != string.Empty ? order.Get("consumetype") : order.Get("status") == "3" ? "消费退货" : "消费收银";
            }

            internal static Reply ConsumRecords(RecordStore store, Dictionary<string, string> request)
            {
                Func<Dictionary<string, string>, bool> mine = row => row.Get("merid") == request.Get("merid")
                    && (request.Get("storecode") == string.Empty || row.Get("storecode") == request.Get("storecode"));
                List<Dictionary<string, string>> orders = store.Table("order").Where(mine).ToList();
                List<Dictionary<string, string>> records = new List<Dictionary<string, string>>();
                foreach (Dictionary<string, string> order in orders)
                {
                    Dictionary<string, string> record = Row.New();
                    foreach (string field in new[] { "orderid", "originalorder", "refundablecredit", "cardamount", "cashamount", "bankamount",
                        "checkamount", "scoreamount", "alipayamount", "tenpayamount", "otheramount", "adddate" })
                    {
                        record[field] = order.Get(field);
                    }
                    record["weixinamount"] = order.Get("tenpayamount");
                    record["storename"] = ReportsArea.StoreName(store, order);
                    record["consumetype"] = ConsumeType(order);
                    record["amount"] = order.Get("orderamount");
                    record["refundableamount"] = Money(Refundable(order));
                    record["username"] = order.Get("creator");
                    record["membername"] = order.Get("membercode") == "0" ? string.Empty : order.Get("membercode");
                    records.Add(record);
                }
                foreach (Dictionary<string, string> change in store.Table("transaction").Where(mine))
                {
                    if (!orders.Any(o => o.Get("orderid") == change.Get("orderid")))
                    {
                        Dictionary<string, string> record = Row.Copy(change);
                        record["membername"] = change.Get("membercode") == "0" ? string.Empty : change.Get("membercode");
                        records.Add(record);
                    }
                }
                foreach (Dictionary<string, string> record in records)
                {
                    Dictionary<string, string> member = MemberOf(store, new Dictionary<string, string> { { "membercode", record.Get("membername") } });
                    record["truename"] = member == null ? "散客" : member.Get("truename");
                    record["memberlevelname"] = LevelName(store, member);
                }
                return RecordStore.Page(records.OrderByDescending(row => row.Get("adddate"), StringComparer.Ordinal).ToList(), request);
            }

            internal static Reply OrderInfos(RecordStore store, Dictionary<string, string> request)
            {
                List<Dictionary<string, string>> infos = new List<Dictionary<string, string>>();
                foreach (string orderid in request.Get("orderids").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    Dictionary<string, string> order = store.Table("order").FirstOrDefault(row => row.Get("merid") == request.Get("merid") && row.Get("orderid") == orderid);
                    if (order == null)
                    {
                        continue;
                    }
                    Dictionary<string, string> member = MemberOf(store, order);
                    List<Dictionary<string, string>> lines = store.Table("consume").Where(row => row.Get("orderid") == orderid).ToList();
                    StringBuilder prostr = new StringBuilder("<xml><flag>00</flag><replylist>");
                    foreach (Dictionary<string, string> line in lines)
                    {
                        prostr.Append("<item>");
                        foreach (string field in new[] { "proid", "proname", "price", "discountfactor", "amount", "prefreightamount" })
                        {
                            prostr.Append('<').Append(field).Append('>').Append(System.Security.SecurityElement.Escape(line.Get(field))).Append("</").Append(field).Append('>');
                        }
                        prostr.Append("</item>");
                    }
                    prostr.Append("</replylist></xml>");

                    Dictionary<string, string> info = Row.New();
                    foreach (string field in new[] { "orderid", "orderamount", "originalorder", "refundablecredit", "cardamount", "cashamount", "bankamount",
                        "scoreamount", "alipayamount", "otheramount", "tenpayamount", "adddate", "alipayaccount", "tablenum" })
                    {
                        info[field] = order.Get(field);
                    }
                    info["consumetype"] = ConsumeType(order);
                    info["storename"] = ReportsArea.StoreName(store, order);
                    info["refundableamount"] = Money(Refundable(order));
                    info["ordercredit"] = order.Get("ordercredit");
                    info["alipaytradestatus"] = order.Get("alipaystatus");
                    info["paymethod"] = PayMethod(order);
                    info["amount"] = lines.Sum(line => Members.Amount(line, "amount")).ToString(CultureInfo.InvariantCulture);
                    info["truename"] = order.Get("creator");
                    info["numbercode"] = member == null ? string.Empty : member.Get("username");
                    info["numbername"] = member == null ? string.Empty : member.Get("truename");
                    info["memberlevelname"] = LevelName(store, member);
                    info["availablecredit"] = member == null ? string.Empty : member.Get("sumscore");
                    info["surplusvalue"] = member == null ? string.Empty : member.Get("szbalance");
                    info["addmt"] = member == null ? string.Empty : member.Get("szbalance");
                    info["prostr"] = Reply.Raw(prostr.ToString());
                    infos.Add(info);
                }
                return Reply.Of(infos, infos.Count);
            }

            internal static Reply RefundableOrders(RecordStore store, Dictionary<string, string> request)
            {
                string membercode = request.Get("membercode") == string.Empty ? "0" : request.Get("membercode");
                DateTime day;
                bool byDay = DateTime.TryParse(request.Get("adddate"), out day);
                List<Dictionary<string, string>> rows = store.Table("order")
                    .Where(row => row.Get("merid") == request.Get("merid") && row.Get("storecode") == request.Get("storecode"))
                    .Where(row => (row.Get("membercode") == string.Empty ? "0" : row.Get("membercode")) == membercode)
                    .Where(row => row.Get("status") == "1" && row.Get("originalorder") == string.Empty && Refundable(row) > 0)
                    .Where(row => request.Get("orderid") == string.Empty || row.Get("orderid").Contains(request.Get("orderid")))
                    .Where(row => !byDay || row.Get("adddate").StartsWith(day.ToString("yyyy-MM-dd")))
                    .OrderByDescending(row => row.Get("adddate"), StringComparer.Ordinal)
                    .Select(row =>
                    {
                        Dictionary<string, string> copy = Row.Copy(row);
                        copy["refundableamount"] = Money(Refundable(row));
                        copy["paytype"] = row.Get("paytype") != string.Empty ? row.Get("paytype") : PayMethod(row);
                        copy["szposconds"] = row.Get("szposconds") != string.Empty ? row.Get("szposconds") : "crm";
                        return copy;
                    })
                    .ToList();
                return RecordStore.Page(rows, request);
            }

            internal static Reply ReturnGoods(RecordStore store, Dictionary<string, string> request)
            {
                Dictionary<string, string> order = FindOrder(store, request);
                if (order == null)
                {
                    return Reply.Fail("022");
                }
                double money;
                double refundable = Refundable(order);
                if (!double.TryParse(request.Get("szmoney"), NumberStyles.Float, CultureInfo.InvariantCulture, out money) || money <= 0 || money > refundable + 0.005)
                {
                    return Reply.Fail("027");
                }

                //储值部分退回下单会员的卡：卡号须与原订单会员相符，卡有密码时须正确（连错 5 次锁卡）
                Dictionary<string, string> member = MemberOf(store, order);
                double cardPart = 0;
                if (Members.Amount(order, "cardamount") > 0)
                {
                    if (member == null)
                    {
                        return Reply.Fail("022");
                    }
                    if (request.Get("szcardno") != string.Empty && request.Get("szcardno") != member.Get("cardno"))
                    {
                        return Reply.Fail("100");
                    }
                    if (member.Get("status") == "1")
                    {
                        return Reply.Fail("19");
                    }
                    if (member.Get("password") != string.Empty && request.Get("szpasswd") != member.Get("password"))
                    {
                        int mistakes = (int)Members.Amount(member, "mistaketimes") + 1;
                        member["mistaketimes"] = mistakes.ToString();
                        if (mistakes >= 5)
                        {
                            member["status"] = "1";
                        }
                        Reply wrong = Reply.Fail("55");
                        wrong.Fields["mistaketimes"] = mistakes.ToString();
                        wrong.Fields["residuedegree"] = Math.Max(0, 5 - mistakes).ToString();
                        return wrong;
                    }
                    member["mistaketimes"] = "0";
                    double returnedToCard = store.Table("order").Where(row => row.Get("originalorder") == order.Get("orderid")).Sum(row => Members.Amount(row, "cardamount"));
                    cardPart = Math.Max(0, Math.Min(money, Members.Amount(order, "cardamount") - returnedToCard));
                }

                //积分：付款所用的可退积分按本次占未退金额的比例退回，本单所得积分按本次占原可退金额的比例扣回
                double refunded = store.Table("order").Where(row => row.Get("originalorder") == order.Get("orderid")).Sum(row => Members.Amount(row, "orderamount"));
                double creditBack = Members.Amount(order, "refundablecredit") * money / refundable;
                double creditTaken = Members.Amount(order, "ordercredit") * money / (refundable + refunded);
                if (member != null)
                {
                    Members.Add(member, "szbalance", cardPart);
                    Members.Add(member, "sumscore", creditBack - creditTaken);
                    Members.Add(member, "totalscore", -creditTaken);
                }
                order["refundableamount"] = Money(refundable - money);
                Members.Add(order, "refundablecredit", -creditBack);

                Dictionary<string, string> refund = Row.New();
                refund["orderid"] = Guid.NewGuid().ToString("N");

                //明细：orderdetailstr 为各商品退货后剩余的数量；退回的数量记在退货单下
                if (request.Get("orderdetailstr") != string.Empty)
                {
                    XmlDocument details = new XmlDocument();
                    details.LoadXml(request.Get("orderdetailstr"));
                    foreach (XmlNode item in details.DocumentElement.ChildNodes)
                    {
                        string proid = item["proid"] == null ? string.Empty : item["proid"].InnerText;
                        foreach (Dictionary<string, string> line in store.Table("consume").Where(row => row.Get("orderid") == order.Get("orderid") && row.Get("proid") == proid).ToList())
                        {
                            double left;
                            if (item["amount"] == null || !double.TryParse(item["amount"].InnerText, NumberStyles.Float, CultureInfo.InvariantCulture, out left))
                            {
                                left = Members.Amount(line, "amount");
                            }
                            if (left < Members.Amount(line, "amount"))
                            {
                                Dictionary<string, string> back = Row.Copy(line);
                                back["orderid"] = refund["orderid"];
                                back.Remove("code");
                                back["amount"] = (Members.Amount(line, "amount") - left).ToString(CultureInfo.InvariantCulture);
                                back["status"] = "1";
                                store.Table("consume").Add(back);
                            }
                            line["amount"] = left.ToString(CultureInfo.InvariantCulture);
                            line["status"] = left == 0 ? "1" : "0";
                        }
                    }
                }

                refund["originalorder"] = order.Get("orderid");
                refund["merid"] = order.Get("merid");
                refund["membercode"] = order.Get("membercode");
                refund["storecode"] = request.Get("storecode");
                refund["storename"] = order.Get("storename");
                refund["clientuniquekey"] = Terminal(request);
                refund["creator"] = request.Get("creator");
                refund["consumetype"] = "消费退货";
                refund["status"] = "3";
                refund["orderamount"] = Money(money);
                refund["refundableamount"] = Money(0);
                refund["cardamount"] = Money(cardPart);
                refund["cashamount"] = Money(money - cardPart);
                refund["adddate"] = Row.Now();
                store.Table("order").Add(refund);
                if (member != null && (cardPart != 0 || creditBack != creditTaken))
                {
                    Dictionary<string, string> change = Row.Copy(refund);
                    change["amount"] = refund["orderamount"];
                    change["credit"] = Money(creditBack - creditTaken);
                    store.Table("transaction").Add(change);
                }

                Reply reply = Reply.Ok();
                reply.Fields["szbalance"] = member == null ? Money(0) : member.Get("szbalance");
                reply.Fields["sumscore"] = member == null ? Money(0) : member.Get("sumscore");
                reply.Fields["refundablecredit"] = Money(creditTaken - creditBack);
                reply.Fields["strorder"] = refund["orderid"];
                reply.Fields["slocaldate"] = DateTime.Now.ToString("yyyyMMdd");
                reply.Fields["slocaltime"] = DateTime.Now.ToString("HHmmss");
                reply.Fields["szinvoice"] = request.Get("szinvoice");
                reply.Fields["szrrn"] = refund["orderid"].Substring(0, 12);
                return reply;
            }

            internal static Reply OnlineOrders(RecordStore store, Dictionary<string, string> request)
            {
                DateTime start, end;
                bool byDate = DateTime.TryParse(request.Get("starttime"), out start) & DateTime.TryParse(request.Get("endtime"), out end);
                List<Dictionary<string, string>> rows = new List<Dictionary<string, string>>();
                foreach (Dictionary<string, string> order in store.Table("order")
                    .Where(row => row.Get("merid") == request.Get("merid") && row.Get("storecode") == request.Get("storecode") && row.Get("laiyuan") != string.Empty)
                    .OrderByDescending(row => row.Get("adddate"), StringComparer.Ordinal))
                {
                    Dictionary<string, string> member = MemberOf(store, order);
                    Dictionary<string, string> copy = Row.Copy(order);
                    if (member != null)
                    {
                        copy["truename"] = member.Get("truename");
                        copy["mobile"] = order.Get("mobile") != string.Empty ? order.Get("mobile") : member.Get("mobile");
                    }
                    DateTime added;
                    if ((request.Get("orderid") != string.Empty && order.Get("orderid") != request.Get("orderid"))
                        || (request.Get("mobile") != string.Empty && copy.Get("mobile") != request.Get("mobile"))
                        || (request.Get("laiyuan") != string.Empty && order.Get("laiyuan") != request.Get("laiyuan"))
                        || (request.Get("status") != string.Empty && order.Get("status") != request.Get("status"))
                        || (byDate && (!DateTime.TryParse(order.Get("adddate"), out added) || added.Date < start.Date || added.Date > end.Date)))
                    {
                        continue;
                    }
                    string name;
                    copy["status"] = OrderStatusNames.TryGetValue(order.Get("status"), out name) ? name : order.Get("status");
                    if (copy.Get("amount") == string.Empty)
                    {
                        copy["amount"] = store.Table("consume").Where(line => line.Get("orderid") == order.Get("orderid"))
                            .Sum(line => Members.Amount(line, "amount")).ToString(CultureInfo.InvariantCulture);
                    }
                    rows.Add(copy);
                }
                return RecordStore.Page(rows, request);
            }

            /// <summary>
            /// 审核预约：应答为明文 1（成功）或 0
            /// </summary>
            internal static Reply UpdatePreorder(RecordStore store, Dictionary<string, string> request)
            {
                Dictionary<string, string> preorder = store.Find("preorder", request, "merid", "code");
                if (preorder == null)
                {
                    return Reply.PlainText("0");
                }
                preorder["status"] = request.Get("status");
                preorder["note"] = request.Get("note");
                if (request.Get("membercode") != string.Empty)
                {
                    preorder["membercode"] = request.Get("membercode");
                }
                preorder["verifystore"] = request.Get("reservationstore");
                preorder["verifystorename"] = preorder.Get("reservationstorename");
                preorder["verifydate"] = Row.Now();
                return Reply.PlainText("1");
            }

            /// <summary>
            /// orderids 中的订单（逗号分隔）标记为已通知/已推送
            /// </summary>
            internal static Reply Mark(RecordStore store, string table, Dictionary<string, string> request, string field)
            {
                string[] ids = request.Get("orderids").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                foreach (Dictionary<string, string> row in store.Table(table).Where(row => row.Get("merid") == request.Get("merid") && ids.Contains(row.Get("orderid"))))
                {
                    row[field] = "1";
                }
                return Reply.Ok();
            }

            /// <summary>
            /// 广告一行：0 orgid,1 code,2 titlte,3 description,4 merid,5 adddate,6 status,7-9 extent1-3,10 pictureurl,
            /// 11 图片 base64,12 rorder,13 content,14 flag,15 modifydate,16 gtype,17 uploaddate
            /// </summary>
            internal static string Adverts(RecordStore store, string since)
            {
                string[] fields = { "orgid", "code", "titlte", "description", "merid", "adddate", "status", "extent1", "extent2", "extent3",
                    "pictureurl", "picture", "rorder", "content", "flag", "modifydate", "gtype", "uploaddate" };
                List<string> lines = store.Table("guanggao")
                    .Where(row => since == string.Empty || string.CompareOrdinal(row.Get("uploaddate"), since) > 0)
                    .Select(row => string.Join(",", fields.Select(f => row.Get(f))))
                    .ToList();
                return lines.Count == 0 ? "01" : string.Join("|", lines);
            }
        }
    }
}
