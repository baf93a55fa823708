// Stand-in for the maker's back office: the payment endpoints (pay methods, card balance, card trading
// and recharge, order amount and online-pay results, Alipay/WeChat pay, coupons, red packet balance).
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using TalmeNo.Common.Util;

namespace BackOffice
{
    public static partial class Endpoints
    {
        static partial void RegisterPayment(BackOfficeServer server)
        {
            RecordStore store = server.Store;

            //商户的支付方式：表 paymethod（merid, method, description），str 为 "method,description|…"；
            //是否可手工改金额取表 merchant 中该商户的 cancustomfee
            server.Register("online/GetPayMethodList.do", r =>
            {
                Reply reply = Reply.Ok();
                reply.Fields["flags"] = "00";
                reply.Fields["str"] = string.Join("|", Payments.PayMethods(store, r).Select(m => m.Get("method") + "," + m.Get("description")));
                Dictionary<string, string> merchant = store.Find("merchant", r, "merid");
                reply.Fields["cancustomfee"] = merchant == null ? string.Empty : merchant.Get("cancustomfee");
                return reply;
            });

            //是否开通微信支付：商户的支付方式中有微信扫码或微信条码
            server.Register("online/queryWeiXin.do", r =>
                Payments.PayMethods(store, r).Any(m => m.Get("method").StartsWith("ten", StringComparison.OrdinalIgnoreCase)) ? Reply.Ok() : Reply.Fail("022"));

            //储值卡余额与积分：按会员编号、卡号、手机或二磁道找会员
            server.Register("online/getBalanceByCardtrk2.do", r =>
            {
                Dictionary<string, string> member = Members.Find(store, r);
                if (member == null)
                {
                    return Reply.Fail("022");
                }
                Reply reply = Reply.Ok();
                reply.Fields["szbalance"] = member.Get("szbalance");
                reply.Fields["sumscore"] = member.Get("sumscore");
                return reply;
            });

            //与中心交易：funtype recharge 为会员充值，其余为订单结账（储值卡部分从卡余额扣）
            server.Register("dataSynchronization/jkandCtrading.do", r => r.Get("funtype") == "recharge" ? Payments.Recharge(store, r) : Payments.Consume(store, r));

            //修改订单金额（抹零、优惠券）
            server.Register("online/updateOrderByOrderid.do", r =>
            {
                Dictionary<string, string> order = store.Table("order").FirstOrDefault(o => o.Get("orderid") == r.Get("orderids"));
                if (order == null)
                {
                    return Reply.Fail("022");
                }
                Payments.Copy(r, order, "orderamount", "discountamount", "typeflag");
                return Reply.Ok();
            });

            //支付宝/微信支付结果写回订单（status 1 为已付）；可退金额为收银台给的实付金额，到账通知不给时为到账金额
            server.Register("online/alipayOrder.do", r =>
            {
                Dictionary<string, string> order = store.Find("order", r, "orderid");
                if (order == null)
                {
                    return Reply.Fail("022");
                }
                Payments.Copy(r, order, "alipayamount", "alipayaccount", "alipaystatus", "ordercredit", "refundablecredit", "status");
                order["refundableamount"] = Members.Amount(r, "refundableamount") > 0 ? r.Get("refundableamount") : r.Get("alipayamount");
                return Reply.Ok();
            });

            //支付宝(zfb)/微信(wx)：预下单、条码付、查询、关单，记在表 payrequest（orderid, paymethod, tradestate）。
            //买家付款不在这里发生：交易一律未付，只有测试自己把 tradestate 改成 TRADE_SUCCESS 才算已付
            server.Register("online/payEntry.do", r => Payments.PayEntry(store, r), true);

            //优惠券：表 coupon（merid, membercode, randomcode, couponname, reductionmoney, deductioncondition, failuredate, couponstate 1 已用）
            server.Register("yuefucrm/getCouponList.do", r =>
            {
                List<Dictionary<string, string>> coupons = store.Table("coupon")
                    .Where(c => c.Get("merid") == r.Get("merid") && c.Get("membercode") == r.Get("membercode") && c.Get("couponstate") != "1")
                    .Select(Row.Copy).ToList();
                return Reply.Of(coupons, coupons.Count);
            });
            server.Register("yuefucrm/getCouponDetail.do", r =>
            {
                Dictionary<string, string> coupon = store.Find("coupon", r, "merid", "randomcode");
                return coupon == null || coupon.Get("membercode") != r.Get("membercode") ? Reply.Fail("022") : Reply.Of(coupon);
            });
            //核销：已用过的回 085
            server.Register("yuefucrm/editUserCoupon.do", r =>
            {
                Dictionary<string, string> coupon = store.Find("coupon", r, "merid", "randomcode");
                if (coupon == null)
                {
                    return Reply.Fail("022");
                }
                if (coupon.Get("couponstate") == "1")
                {
                    return Reply.Fail("085");
                }
                coupon["couponstate"] = "1";
                Payments.Copy(r, coupon, "orderid", "creator");
                return Reply.Ok();
            });

            //红包：SET_BALANCE(商户号, 店铺号, 会员编号, 本次使用的红包金额)，从会员红包余额 hongbao 中扣除
            server.RegisterSoap("Monitor", "SET_BALANCE", a =>
            {
                Dictionary<string, string> member = store.Table(Members.Table).FirstOrDefault(m => m.Get("username") == a[2]);
                if (member == null)
                {
                    return "022";
                }
                Members.Add(member, "hongbao", -Payments.Amount(a[3]));
                return "00";
            });
        }

        /// <summary>
        /// 收银的后台处理（各区的 Endpoints 是同一个类，辅助方法放在这里以免重名）
        /// </summary>
        private static class Payments
        {
            internal static IEnumerable<Dictionary<string, string>> PayMethods(RecordStore store, Dictionary<string, string> request)
            {
                return store.Table("paymethod").Where(m => m.Get("merid") == request.Get("merid"));
            }

            /// <summary>
            /// 订单结账：订单须存在；储值卡部分核对卡状态、密码（连错 5 次锁卡）和余额后扣款，会员按等级积分比例得积分；
            /// 订单记为已付（status 1）并记各付款方式金额、可退金额（实付）与本单积分；动了卡余额或积分时记一条 transaction
            /// </summary>
            internal static Reply Consume(RecordStore store, Dictionary<string, string> request)
            {
                Dictionary<string, string> order = store.Find("order", request, "orderid");
                if (order == null)
                {
                    return Reply.Fail("022");
                }
                Dictionary<string, string> member = CardMember(store, request);
                double card = Members.Amount(request, "cardamount");
                if (card > 0)
                {
                    if (member == null)
                    {
                        return Reply.Fail("14");
                    }
                    Reply refused = CheckCard(member, request.Get("szpasswd"));
                    if (refused != null)
                    {
                        return refused;
                    }
                    if (Members.Amount(member, "szbalance") < card)
                    {
                        return Reply.Fail("51");
                    }
                    Members.Add(member, "szbalance", -card);
                }
                double credit = 0;
                if (member != null)
                {
                    credit = Math.Round(Amount(request.Get("szmoney")) * Members.Amount(WithLevel(store, member), "credit"), 2);
                    Members.Add(member, "sumscore", credit);
                    Members.Add(member, "totalscore", credit);
                }
                if (card > 0 || credit > 0)
                {
                    Transaction(store, request, member, "消费", card, credit);
                }
                Copy(request, order, "szmoney", "cashamount", "cardamount", "bankamount", "bankcardno", "checkamount", "otheramount", "note", "creator");
                order["status"] = "1";
                order["refundableamount"] = request.Get("szmoney");
                order["ordercredit"] = credit.ToString(CultureInfo.InvariantCulture);
                return Trading(request, member);
            }

            /// <summary>
            /// 会员充值：充值金额与赠送金额记入卡余额，记一条 recharge（实收 actualamount 为充值金额）和一条 transaction
            /// </summary>
            internal static Reply Recharge(RecordStore store, Dictionary<string, string> request)
            {
                Dictionary<string, string> member = CardMember(store, request);
                if (member == null)
                {
                    return Reply.Fail("14");
                }
                if (member.Get("status") == "1")
                {
                    return Reply.Fail("19");
                }
                Reply saved = store.Save("recharge", request, "028", "rechargecode");
                if (saved.Flag != "00")
                {
                    return saved;
                }
                double amount = Members.Amount(request, "rechargeamount") + Members.Amount(request, "givingamount");
                Members.Add(member, "szbalance", amount);
                Dictionary<string, string> recharge = store.Find("recharge", request, "rechargecode");
                recharge["status"] = "1";
                recharge["actualamount"] = recharge.Get("rechargeamount");
                recharge["adddate"] = Row.Now();
                Transaction(store, request, member, "充值", amount, 0);
                return Trading(request, member);
            }

            /// <summary>
            /// 交易卡的会员：依次按二磁道、卡号、会员编号找
            /// </summary>
            private static Dictionary<string, string> CardMember(RecordStore store, Dictionary<string, string> request)
            {
                string[][] keys = { new[] { "szcardtrk2", "cardtrk2" }, new[] { "szcardno", "cardno" }, new[] { "membercode", "username" }, new[] { "username", "username" } };
                foreach (string[] key in keys)
                {
                    string value = request.Get(key[0]);
                    if (value != string.Empty && value != "0")
                    {
                        return store.Table(Members.Table).FirstOrDefault(m => m.Get(key[1]) == value);
                    }
                }
                return null;
            }

            /// <summary>
            /// 锁定的卡回 19；卡有密码而密码不符时回 55（szbalance 已错次数，szrrn 剩余次数），错满 5 次锁卡
            /// </summary>
            internal static Reply CheckCard(Dictionary<string, string> member, string password)
            {
                if (member.Get("status") == "1")
                {
                    return Reply.Fail("19");
                }
                if (member.Get("password") == string.Empty || member.Get("password") == password)
                {
                    member["mistaketimes"] = "0";
                    return null;
                }
                int mistakes = (int)Members.Amount(member, "mistaketimes") + 1;
                member["mistaketimes"] = mistakes.ToString();
                if (mistakes >= 5)
                {
                    member["status"] = "1";
                }
                Reply reply = Reply.Fail("55");
                reply.Fields["szbalance"] = mistakes.ToString();
                reply.Fields["szrrn"] = Math.Max(0, 5 - mistakes).ToString();
                return reply;
            }

            private static void Transaction(RecordStore store, Dictionary<string, string> request, Dictionary<string, string> member, string type, double amount, double credit)
            {
                Dictionary<string, string> row = Row.New();
                row["merid"] = request.Get("merid");
                row["orderid"] = request.Get("orderid") != string.Empty ? request.Get("orderid") : request.Get("rechargecode");
                row["membercode"] = member.Get("username");
                row["consumetype"] = type;
                row["money"] = request.Get("szmoney");
                row["amount"] = amount.ToString("0.00", CultureInfo.InvariantCulture);
                row["credit"] = credit.ToString("0.00", CultureInfo.InvariantCulture);
                Copy(request, row, "cashamount", "cardamount", "bankamount", "checkamount", "otheramount", "storecode", "creator", "operateman");
                row["adddate"] = Row.Now();
                store.Table("transaction").Add(row);
            }

            /// <summary>
            /// 交易应答：余额、流水号（请求的 szinvoice）、参考号、交易日期时间
            /// </summary>
            private static Reply Trading(Dictionary<string, string> request, Dictionary<string, string> member)
            {
                DateTime now = DateTime.Now;
                Reply reply = Reply.Ok();
                reply.Fields["szbalance"] = member == null ? string.Empty : member.Get("szbalance");
                reply.Fields["sumscore"] = member == null ? string.Empty : member.Get("sumscore");
                reply.Fields["szinvoice"] = request.Get("szinvoice");
                reply.Fields["szrrn"] = now.ToString("yyMMddHHmmss");
                reply.Fields["slocaldate"] = now.ToString("yyyy-MM-dd");
                reply.Fields["slocaltime"] = now.ToString("HH:mm:ss");
                reply.Fields["sexpire"] = member == null ? string.Empty : member.Get("endvalid");
                return reply;
            }

            /// <summary>
            /// payEntry：prepay 预下单（回二维码图片地址）、micropay 条码付、prepayquery/orderquery 查询、closeorder 关单
            /// </summary>
            internal static Reply PayEntry(RecordStore store, Dictionary<string, string> request)
            {
                Dictionary<string, string> pay = store.Find("payrequest", request, "orderid", "paymethod");
                string fun = request.Get("funname");
                if (fun == "prepay" || fun == "micropay")
                {
                    if (pay == null)
                    {
                        pay = Row.New();
                        store.Table("payrequest").Add(pay);
                    }
                    Copy(request, pay, "merid", "orderid", "paymethod", "totalfee", "authno", "subject", "body");
                    pay["tradestate"] = fun == "prepay" ? "NOTPAY" : "USERPAYING";
                    Reply reply = Reply.Ok();
                    if (fun == "prepay")
                    {
                        reply.Fields["codeurl"] = QRCodeImage(pay);
                    }
                    return reply;
                }
                if (pay == null)
                {
                    return Reply.Fail(fun == "prepayquery" || fun == "orderquery" || fun == "closeorder" ? "022" : "65");
                }
                if (fun == "closeorder")
                {
                    pay["tradestate"] = "CLOSED";
                    return Reply.Ok();
                }
                if (fun == "prepayquery")
                {
                    Dictionary<string, string> state = Row.New();
                    state["tradestate"] = pay.Get("tradestate");
                    return Reply.Of(new List<Dictionary<string, string>> { state }, 1);
                }
                if (fun == "orderquery")
                {
                    Reply reply = Reply.Ok();
                    reply.Fields["tradestate"] = pay.Get("tradestate");
                    return reply;
                }
                return Reply.Fail("65");
            }

            /// <summary>
            /// 付款二维码：内容为本单的支付信息，图片写到临时目录，回其 file 地址（收银台的图片框和打印从这里读）
            /// </summary>
            private static string QRCodeImage(Dictionary<string, string> pay)
            {
                string file = Path.Combine(Path.GetTempPath(), "backoffice-pay-" + pay.Get("paymethod") + "-" + pay.Get("orderid") + ".png");
                using (System.Drawing.Image image = QRCodeHandler.CreateQRCode("paymethod=" + pay.Get("paymethod") + "&orderid=" + pay.Get("orderid") + "&totalfee=" + pay.Get("totalfee")))
                {
                    image.Save(file, ImageFormat.Png);
                }
                return new Uri(file).AbsoluteUri;
            }

            internal static void Copy(Dictionary<string, string> from, Dictionary<string, string> to, params string[] fields)
            {
                foreach (string field in fields)
                {
                    to[field] = from.Get(field);
                }
            }

            internal static double Amount(string text)
            {
                double value;
                return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : 0;
            }
        }
    }
}
