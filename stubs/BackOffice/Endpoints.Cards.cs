// Stand-in for the maker's back office: the card endpoints (card type, sell a card, bind and unbind,
// replace, report lost and find, cancel, PIN, the card's count items).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace BackOffice
{
    /// <summary>
    /// 卡库：表 cardstoragedetails，一行一张卡：merid，cardno 卡号，cardtrk2 二磁道，cardtype（0 面值卡，1 储值卡），
    /// context 面值卡售价，virtual（1 虚拟卡），status（07 待售，00 已售，2 已注销）。
    /// 会员的卡在会员行 member 上：cardno、cardtrk2、cardtype、cardstat（00 正常，01 挂失；有卡而空视为正常），
    /// password 卡密码（空为未设）
    /// </summary>
    public static partial class Endpoints
    {
        public const string Cards = "cardstoragedetails";

        static partial void RegisterCards(BackOfficeServer server)
        {
            RecordStore store = server.Store;

            //卡类型：储值卡或面值卡，面值卡带售价
            server.Register("dataSynchronization/queryWouldCardOrPreventCard.do", r =>
            {
                Dictionary<string, string> card = Card(store, r.Get("merid"), r.Get("szcardno"));
                if (card == null)
                {
                    return Reply.Fail("14");
                }
                Reply reply = Reply.Ok();
                reply.Fields["cardtype"] = card.Get("cardtype");
                reply.Fields["context"] = card.Get("context");
                return reply;
            });

            //售卡：刷的待售卡开给会员，首次储值进卡余额
            server.Register("dataSynchronization/salecard.do", r =>
            {
                Dictionary<string, string> member = Holder(store, r.Get("merid"), "username", r.Get("membercode"));
                Dictionary<string, string> card = Card(store, r.Get("merid"), r.Get("szcardno"));
                string flag = member == null ? "022" : member.Get("cardno") != "" ? "020" : card == null ? "14" : CardUsable(store, card, "07");
                return flag != "00" ? Reply.Fail(flag) : Sell(store, r, member, card, r.Get("recordid"), r.Get("szcardtrk2"));
            });

            //虚拟卡开卡：从卡库取一张待售的虚拟卡
            server.Register("dataSynchronization/autoSaleCard.do", r =>
            {
                Dictionary<string, string> member = Holder(store, r.Get("merid"), "username", r.Get("membercode"));
                if (member == null || member.Get("cardno") != "")
                {
                    return Reply.Fail(member == null ? "022" : "020");
                }
                Dictionary<string, string> card = store.Table(Cards).FirstOrDefault(c => c.Get("merid") == r.Get("merid") && c.Get("virtual") == "1" && c.Get("status") == "07");
                return card == null ? Reply.Fail("70") : Sell(store, r, member, card, "SC" + DateTime.Now.ToString("yyyyMMddHHmmssfff"), string.Empty);
            });

            //绑卡：把卡库中未绑会员、未注销的卡绑到没有卡的会员
            server.Register("dataSynchronization/bindCard.do", r =>
            {
                Dictionary<string, string> member = Holder(store, r.Get("merid"), "username", r.Get("username"));
                Dictionary<string, string> card = Card(store, r.Get("merid"), r.Get("cardno"));
                string flag = member == null ? "022" : member.Get("cardno") != "" ? "020" : card == null ? "14" : CardUsable(store, card, "07", "00");
                if (flag != "00")
                {
                    return Reply.Fail(flag);
                }
                Bind(member, card, r.Get("cardtrk2"));
                return Reply.Ok();
            });

            //解绑：会员须持有该卡，卡余额留在会员账户
            server.Register("dataSynchronization/removeBindCard.do", r =>
            {
                Dictionary<string, string> member = Holder(store, r.Get("merid"), "username", r.Get("username"));
                if (member == null || member.Get("cardno") != r.Get("cardno"))
                {
                    return Reply.Fail(member == null ? "022" : "043");
                }
                Unbind(member);
                return Reply.Ok();
            });

            //换卡：旧卡注销，会员换到一张待售的新卡（请求的 username 为客户端送来的旧卡号）
            server.Register("dataSynchronization/memBerInTheCard.do", r =>
            {
                Dictionary<string, string> member = Holder(store, r.Get("merid"), "cardno", r.Get("cardno"));
                Dictionary<string, string> card = Card(store, r.Get("merid"), r.Get("newcardno"));
                string flag = member == null ? "043" : card == null ? "023" : CardUsable(store, card, "07");
                if (flag != "00")
                {
                    return Reply.Fail(flag);
                }
                Dictionary<string, string> old = Card(store, r.Get("merid"), member.Get("cardno"));
                if (old != null)
                {
                    old["status"] = "2";
                }
                Bind(member, card, string.Empty);
                return Reply.Ok();
            });

            //挂失：正常的卡才能挂失
            server.Register("dataSynchronization/reportTheLossof.do", r =>
            {
                Dictionary<string, string> member = Members.Find(store, r);
                string flag = member == null ? "022" : member.Get("cardno") == "" ? "043" : CardStat(member) != "00" ? "042" : "00";
                if (flag == "00")
                {
                    member["cardstat"] = "01";
                }
                return new Reply { Flag = flag };
            });

            //解挂：挂失的卡凭卡密码恢复正常
            server.Register("dataSynchronization/relieveTheLossof.do", r =>
            {
                Dictionary<string, string> member = CardHolder(store, r);
                string flag = member == null ? "14" : CardStat(member) != "01" ? "030" : member.Get("password") != r.Get("szpasswd") ? "55" : "00";
                if (flag == "00")
                {
                    member["cardstat"] = "00";
                }
                return new Reply { Flag = flag };
            });

            //销卡：正常的卡凭卡密码注销，会员不再有卡，卡余额留在会员账户
            server.Register("dataSynchronization/logoffCard.do", r =>
            {
                Dictionary<string, string> member = CardHolder(store, r);
                string flag = member == null ? "14" : CardStat(member) != "00" ? "031" : member.Get("password") != r.Get("szpasswd") ? "55" : "00";
                if (flag == "00")
                {
                    Dictionary<string, string> card = Card(store, r.Get("merid"), member.Get("cardno"));
                    if (card != null)
                    {
                        card["status"] = "2";
                    }
                    Unbind(member);
                }
                return new Reply { Flag = flag };
            });

            //改卡密码：原密码须相符（未设密码时为空）
            server.Register("dataSynchronization/changeCardPwd.do", r =>
            {
                Dictionary<string, string> member = CardHolder(store, r);
                string flag = member == null ? "14" : member.Get("password") != r.Get("szpasswd") ? "047" : "00";
                if (flag == "00")
                {
                    member["password"] = r.Get("sznewpwd");
                }
                return new Reply { Flag = flag };
            });

            //消费前查询：卡上的计次项目，每项“产品编号#剩余次数$”（表 countitems 中该会员的行）
            server.Register("dataSynchronization/consumptionWouldQuery.do", r =>
            {
                Dictionary<string, string> member = CardHolder(store, r);
                if (member == null || CardStat(member) != "00")
                {
                    return Reply.Fail(member == null ? "14" : "56");
                }
                Reply reply = Reply.Ok();
                reply.Fields["sziteminfo"] = string.Concat(store.Table("countitems")
                    .Where(i => i.Get("merid") == r.Get("merid") && i.Get("membercode") == member.Get("username"))
                    .Select(i => i.Get("proid") + "#" + i.Get("remaincount") + "$"));
                return reply;
            });
        }

        private static Dictionary<string, string> Card(RecordStore store, string merid, string cardno)
        {
            return cardno == string.Empty ? null : store.Table(Cards).FirstOrDefault(c => c.Get("merid") == merid && c.Get("cardno") == cardno);
        }

        private static Dictionary<string, string> Holder(RecordStore store, string merid, string field, string value)
        {
            return value == string.Empty ? null : store.Table(Members.Table).FirstOrDefault(m => m.Get("merid") == merid && m.Get(field) == value);
        }

        /// <summary>
        /// 卡操作（MerChangePwd）的持卡会员：按卡号，没有卡号时按二磁道
        /// </summary>
        private static Dictionary<string, string> CardHolder(RecordStore store, Dictionary<string, string> request)
        {
            return request.Get("szcardno") != string.Empty
                ? Holder(store, request.Get("merid"), "cardno", request.Get("szcardno"))
                : Holder(store, request.Get("merid"), "cardtrk2", request.Get("szcardtrk2"));
        }

        private static string CardStat(Dictionary<string, string> member)
        {
            return member.Get("cardstat") == string.Empty ? "00" : member.Get("cardstat");
        }

        /// <summary>
        /// 卡可以开给会员：没有会员持有（否则 024），状态是给定之一（否则 023）
        /// </summary>
        private static string CardUsable(RecordStore store, Dictionary<string, string> card, params string[] states)
        {
            if (Holder(store, card.Get("merid"), "cardno", card.Get("cardno")) != null)
            {
                return "024";
            }
            return states.Contains(card.Get("status")) ? "00" : "023";
        }

        private static void Bind(Dictionary<string, string> member, Dictionary<string, string> card, string cardtrk2)
        {
            card["status"] = "00";
            member["cardno"] = card.Get("cardno");
            member["cardtrk2"] = cardtrk2 != string.Empty ? cardtrk2 : card.Get("cardtrk2");
            member["cardtype"] = card.Get("cardtype") == string.Empty ? "1" : card.Get("cardtype");
            member["cardstat"] = "00";
        }

        private static void Unbind(Dictionary<string, string> member)
        {
            foreach (string field in new[] { "cardno", "cardtrk2", "cardtype", "cardstat", "password" })
            {
                member[field] = string.Empty;
            }
        }

        /// <summary>
        /// 开卡：卡绑到会员，储值金额进卡余额，记一条交易与售卡记录，回余额与交易参考号
        /// </summary>
        private static Reply Sell(RecordStore store, Dictionary<string, string> request, Dictionary<string, string> member,
            Dictionary<string, string> card, string orderid, string cardtrk2)
        {
            DateTime now = DateTime.Now;
            card["saledate"] = now.ToString("yyyy-MM-dd HH:mm:ss");
            Bind(member, card, cardtrk2);
            double amount = Members.Amount(request, "rechargeamount");
            Members.Add(member, "szbalance", amount);

            Dictionary<string, string> record = Row.New();
            foreach (KeyValuePair<string, string> f in request)
            {
                if (!Row.IsHeader(f.Key))
                {
                    record[f.Key] = f.Value;
                }
            }
            record["recordid"] = orderid;
            record["szcardno"] = card.Get("cardno");
            record["adddate"] = now.ToString("yyyy-MM-dd HH:mm:ss");
            store.Table("salecardrecord").Add(record);

            Dictionary<string, string> transaction = Row.New();
            transaction["merid"] = member.Get("merid");
            transaction["orderid"] = orderid;
            transaction["membercode"] = member.Get("username");
            transaction["consumetype"] = "开卡";
            transaction["money"] = amount.ToString("0.00", CultureInfo.InvariantCulture);
            transaction["amount"] = transaction["money"];
            transaction["cashamount"] = request.Get("cashamount");
            transaction["bankamount"] = request.Get("bankamount");
            transaction["operateman"] = request.Get("operateman");
            transaction["adddate"] = record["adddate"];
            store.Table("transaction").Add(transaction);

            Reply reply = Reply.Ok();
            reply.Fields["szbalance"] = member.Get("szbalance");
            reply.Fields["szcardno"] = card.Get("cardno");
            reply.Fields["orderid"] = orderid;
            reply.Fields["szrrn"] = now.ToString("yyMMddHHmmss");
            reply.Fields["szinvoice"] = request.Get("szinvoice");
            reply.Fields["slocaldate"] = now.ToString("yyyy-MM-dd");
            reply.Fields["slocaltime"] = now.ToString("HH:mm:ss");
            reply.Fields["sexpire"] = member.Get("endvalid");
            return reply;
        }
    }
}
