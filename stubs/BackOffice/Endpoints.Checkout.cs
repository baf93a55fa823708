// Stand-in for the maker's back office: the checkout endpoints (products, categories and packages
// the checkout reads, orders made, held and paid at the counter, the WeChat orders of a member).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace BackOffice
{
    public static partial class Endpoints
    {
        /// <summary>
        /// 表：consumingsort（MerConsumingSort）、product（MerProductInfo）、package（MerPa）、
        /// parelatedprinfo（MerPaRelatedPrInfo，套餐内商品）由商户资料放入；
        /// order（MerOrder，status 0 未付 / 1 已付 / 2 挂单，laiyuan wwz 为微网站订单）、consume（MerConsumingRecord）、transaction
        /// </summary>
        static partial void RegisterCheckout(BackOfficeServer server)
        {
            RecordStore store = server.Store;

            //消费类别、类别下的商品、套餐
            server.Register("online/getConsumingSortByStorecode.do", r => MerchantList(store, "consumingsort", r));
            server.Register("online/getProductBySortcode.do", r => MerchantList(store, "product", r, "sortid", "isonshelves"));
            server.Register("online/getPackageByStorecode.do", r => MerchantList(store, "package", r));
            server.Register("online/getPackageByPAName.do", r =>
            {
                Dictionary<string, string> pa = MerchantRows(store, "package", r).FirstOrDefault(row => row.Get("packagename") == r.Get("packagename"));
                return pa == null ? Reply.Fail("022") : Reply.Of(pa);
            });
            server.Register("online/getProductListByPAcode.do", r => MerchantList(store, "parelatedprinfo", r, "packagecode"));

            //按编码或名称找商品：proid 为编码；proname 为编码或名称（名称含输入即可）；要上架的（加入购物车）时不含已删除的；找不到回 022
            server.Register("online/getProductByCodeOrName.do", r =>
            {
                string proid = r.Get("proid"), name = r.Get("proname");
                List<Dictionary<string, string>> rows = MerchantRows(store, "product", r)
                    .Where(row => proid == string.Empty || row.Get("proid") == proid)
                    .Where(row => name == string.Empty || row.Get("proid") == name || row.Get("proname").Contains(name))
                    .Where(row => r.Get("isonshelves") == string.Empty || row.Get("isonshelves") == r.Get("isonshelves") && row.Get("status") != "1")
                    .ToList();
                return rows.Count == 0 ? Reply.Fail("022") : RecordStore.Page(rows, r);
            });

            //下单：新建订单（同号未付订单、挂单或微网站订单则改写），明细在 orderdetailstr；计库存时检查库存，不足回 072
            server.Register("online/makeOrderForCash.do", r =>
            {
                List<Dictionary<string, string>> lines = Row.Items(r.Get("orderdetailstr"));
                if (r.Get("hasinventory") == "0")
                {
                    foreach (Dictionary<string, string> line in lines)
                    {
                        Dictionary<string, string> product = MerchantRows(store, "product", r).FirstOrDefault(p => p.Get("proname") == line.Get("proname"));
                        if (product != null && product.Get("isserviceproduct") != "0" && product.Get("currentamount") != string.Empty
                            && Members.Amount(product, "currentamount") < Members.Amount(line, "amount"))
                        {
                            Reply stock = Reply.Fail("072");
                            stock.Fields["proid"] = product.Get("proid");
                            stock.Fields["proname"] = product.Get("proname");
                            return stock;
                        }
                    }
                }
                return SaveOrder(store, r, lines, null);
            });

            //挂单：订单状态 2，备注 theyshow；回会员卡余额
            server.Register("online/savaLockOrder.do", r => SaveOrder(store, r, Row.Items(r.Get("orderdetailstr")), "2"));

            //挂单数与挂单列表；带 orderid 时先把该挂单改为请求的状态（取单）
            server.Register("online/GetLockOrderCount.do", r =>
            {
                if (r.Get("orderid") != string.Empty)
                {
                    Dictionary<string, string> held = store.Find("order", r, "merid", "orderid");
                    if (held == null || held.Get("status") != "2")
                    {
                        return Reply.Fail("022");
                    }
                    held["status"] = r.Get("status");
                }
                List<Dictionary<string, string>> rows = store.Table("order")
                    .Where(row => row.Get("merid") == r.Get("merid") && row.Get("status") == "2")
                    .Select(Row.Copy).ToList();
                Reply reply = Reply.Of(rows, rows.Count);
                reply.Fields["num"] = rows.Count.ToString();
                return reply;
            });

            //结账：订单已付，储值卡扣款、积分增减，记一条 transaction，计库存的商品减库存
            server.Register("online/payOrderForCash.do", r => PayOrder(store, r));

            //会员的微网站订单（未完成的）
            server.Register("weixinorder/getOrderByMC.do", r =>
            {
                List<Dictionary<string, string>> rows = store.Table("order")
                    .Where(row => row.Get("merid") == r.Get("merid") && r.Get("username") != string.Empty && row.Get("membercode") == r.Get("username"))
                    .Where(row => row.Get("laiyuan") == "wwz" && row.Get("status") != "1")
                    .Select(Row.Copy).ToList();
                return rows.Count == 0 ? Reply.Fail("022") : Reply.Of(rows, rows.Count);
            });

            //订单明细；originalamount 为订单的原价（手改了收款金额时才有），refundableamount 为未退金额
            server.Register("online/getMerConsumByOrderid.do", r =>
            {
                Dictionary<string, string> order = store.Find("order", r, "merid", "orderid");
                if (order == null)
                {
                    return Reply.Fail("022");
                }
                List<Dictionary<string, string>> lines = store.Table("consume")
                    .Where(row => row.Get("merid") == r.Get("merid") && row.Get("orderid") == r.Get("orderid"))
                    .Select(Row.Copy).ToList();
                Reply reply = Reply.Of(lines, lines.Count);
                reply.Fields["originalamount"] = order.Get("originalamount");
                reply.Fields["refundableamount"] = order.Get("refundableamount") == string.Empty ? order.Get("orderamount") : order.Get("refundableamount");
                return reply;
            });
        }

        /// <summary>
        /// 本商户的记录；记录带 storecode 时只给该店
        /// </summary>
        private static IEnumerable<Dictionary<string, string>> MerchantRows(RecordStore store, string table, Dictionary<string, string> request)
        {
            return store.Table(table).Where(row => row.Get("merid") == request.Get("merid")
                && (row.Get("storecode") == string.Empty || request.Get("storecode") == string.Empty || row.Get("storecode") == request.Get("storecode")));
        }

        /// <summary>
        /// 本商户的列表，不含已删除的（status 1）
        /// </summary>
        private static Reply MerchantList(RecordStore store, string table, Dictionary<string, string> request, params string[] filters)
        {
            return RecordStore.Page(MerchantRows(store, table, request)
                .Where(row => row.Get("status") != "1")
                .Where(row => filters.All(f => request.Get(f) == string.Empty || row.Get(f) == request.Get(f)))
                .ToList(), request);
        }

        /// <summary>
        /// 保存订单与明细；同号订单已付时回 028。status 为 null 时用请求中的状态
        /// </summary>
        private static Reply SaveOrder(RecordStore store, Dictionary<string, string> request, List<Dictionary<string, string>> lines, string status)
        {
            if (request.Get("orderid") == string.Empty)
            {
                return Reply.Fail("65");
            }
            Dictionary<string, string> order = store.Find("order", request, "merid", "orderid");
            if (order != null && order.Get("status") == "1")
            {
                return Reply.Fail("028");
            }
            if (order == null)
            {
                store.Save("order", request, "028", "merid", "orderid");
                order = store.Find("order", request, "merid", "orderid");
                order["adddate"] = Row.Now();
                if (order.Get("clientuniquekey") == string.Empty)
                {
                    order["clientuniquekey"] = Terminal(request);
                }
            }
            else
            {
                store.Edit("order", request, "merid", "orderid");
            }
            order.Remove("orderdetailstr");
            order["status"] = status ?? request.Get("status");
            Dictionary<string, string> member = OrderMember(store, order, request);
            if (member != null)
            {
                order["truename"] = member.Get("truename");
            }
            if (lines.Count > 0 || request.Get("orderdetailstr") != string.Empty)
            {
                store.Table("consume").RemoveAll(row => row.Get("merid") == order.Get("merid") && row.Get("orderid") == order.Get("orderid"));
                foreach (Dictionary<string, string> line in lines)
                {
                    line["merid"] = order.Get("merid");
                    line["orderid"] = order.Get("orderid");
                    line["adddate"] = order.Get("adddate");
                    store.Table("consume").Add(line);
                }
            }
            Reply reply = Reply.Ok();
            reply.Fields["orderid"] = order.Get("orderid");
            reply.Fields["szbalance"] = member == null ? string.Empty : member.Get("szbalance");
            return reply;
        }

        /// <summary>
        /// 发请求的终端：商户号+店面号+终端号（即终端的 UniqueKey），记在它所下的订单上，随数据同步带到其本地订单
        /// </summary>
        private static string Terminal(Dictionary<string, string> request)
        {
            return request.Get("merid") + request.Get("storecode") + request.Get("sztermid");
        }

        /// <summary>
        /// 订单的会员：按订单会员编号（"0" 为散客），否则按请求的卡磁道、卡号
        /// </summary>
        private static Dictionary<string, string> OrderMember(RecordStore store, Dictionary<string, string> order, Dictionary<string, string> request)
        {
            Dictionary<string, string> key = Row.New();
            key["merid"] = order.Get("merid");
            if (order.Get("membercode") != string.Empty && order.Get("membercode") != "0")
            {
                key["username"] = order.Get("membercode");
            }
            else
            {
                key["cardtrk2"] = request.Get("szcardtrk2");
                key["cardno"] = request.Get("szcardno");
            }
            return Members.Find(store, key);
        }

        private static Reply PayOrder(RecordStore store, Dictionary<string, string> request)
        {
            Dictionary<string, string> order = store.Find("order", request, "merid", "orderid");
            if (order == null)
            {
                return Reply.Fail("022");
            }
            if (order.Get("status") == "1")
            {
                return Reply.Fail("028");
            }
            Dictionary<string, string> member = OrderMember(store, order, request);
            double card = Members.Amount(request, "cardamount");
            double scorePaid = Members.Amount(request, "scorepayscore");
            double credit = Members.Amount(request, "ordercredit");
            if (member == null && (card > 0 || scorePaid > 0))
            {
                return Reply.Fail("14");
            }
            if (member != null && card > 0)
            {
                Reply refused = Payments.CheckCard(member, request.Get("szpasswd"));
                if (refused != null)
                {
                    return refused;
                }
                if (Members.Amount(member, "szbalance") < card)
                {
                    return Reply.Fail("51");
                }
            }
            if (member != null && Members.Amount(member, "sumscore") < scorePaid)
            {
                return Reply.Fail("032");
            }

            //付款只记付款所定的（各付款方式、可退金额与积分等），订单金额、优惠仍是下单时的
            foreach (KeyValuePair<string, string> f in request)
            {
                if (!Row.IsHeader(f.Key) && f.Value != string.Empty && !new[] { "szpasswd", "orderamount", "discountamount", "originalamount" }.Contains(f.Key))
                {
                    order[f.Key] = f.Value;
                }
            }
            order["status"] = "1";
            order["modifydate"] = Row.Now();

            //计库存的商品减库存
            foreach (Dictionary<string, string> line in store.Table("consume").Where(row => row.Get("merid") == order.Get("merid") && row.Get("orderid") == order.Get("orderid")))
            {
                Dictionary<string, string> product = MerchantRows(store, "product", order).FirstOrDefault(p => p.Get("proname") == line.Get("proname"));
                if (product != null && product.Get("currentamount") != string.Empty)
                {
                    product["currentamount"] = ((int)(Members.Amount(product, "currentamount") - Members.Amount(line, "amount"))).ToString();
                }
            }

            string rrn = (store.Table("transaction").Count + 1).ToString("000000000000");
            Reply reply = Reply.Ok();
            if (member != null)
            {
                Members.Add(member, "szbalance", -card);
                Members.Add(member, "sumscore", credit - scorePaid);
                Members.Add(member, "totalscore", credit);
                reply.Fields["szbalance"] = member.Get("szbalance");
                reply.Fields["sumscore"] = member.Get("sumscore");
            }
            //消费记录：散客也记一条
            Dictionary<string, string> tr = Row.New();
            tr["orderid"] = order.Get("orderid");
            tr["merid"] = order.Get("merid");
            tr["membercode"] = member == null ? "0" : member.Get("username");
            tr["membername"] = member == null ? "散客" : member.Get("truename");
            tr["truename"] = tr["membername"];
            tr["consumetype"] = "消费";
            tr["amount"] = order.Get("orderamount");
            tr["money"] = card.ToString("0.00", CultureInfo.InvariantCulture);
            tr["credit"] = (credit - scorePaid).ToString("0.00", CultureInfo.InvariantCulture);
            foreach (string f in new[] { "cardamount", "cashamount", "bankamount", "checkamount", "scoreamount", "otheramount", "alipayamount", "refundableamount", "refundablecredit", "creator", "storecode", "note" })
            {
                tr[f] = order.Get(f);
            }
            tr["operateman"] = order.Get("creator");
            tr["adddate"] = order.Get("modifydate");
            store.Table("transaction").Add(tr);
            reply.Fields["orderid"] = order.Get("orderid");
            reply.Fields["szrrn"] = rrn;
            reply.Fields["szinvoice"] = rrn.Substring(6);
            reply.Fields["sexpire"] = member == null ? string.Empty : member.Get("endvalid");
            return reply;
        }
    }
}
