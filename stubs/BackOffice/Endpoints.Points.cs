// Stand-in for the maker's back office: the points endpoints (gifts, gift categories, points exchange).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace BackOffice
{
    public static partial class Endpoints
    {
        /// <summary>
        /// 礼品表 giftinfo（MergiftInfo）、礼品类别表 giftsort（MerGiftSort）、兑换记录表 creditinfo（MerCreditInfo）
        /// </summary>
        private const string GiftTable = "giftinfo", GiftSortTable = "giftsort", ExchangeTable = "creditinfo";

        static partial void RegisterPoints(BackOfficeServer server)
        {
            RecordStore store = server.Store;

            //商户的礼品类别
            server.Register("dataSynchronization/queryShopAllGif.do", r => store.List(GiftSortTable, r, "merid"));

            //商户的礼品（可按类别），按类别排列：积分兑换的礼品树按类别分组
            server.Register("dataSynchronization/getStoreAllGif.do", r =>
            {
                List<Dictionary<string, string>> gifts = store.Table(GiftTable);
                List<Dictionary<string, string>> ordered = gifts.OrderBy(g => g.Get("sortcode"), StringComparer.Ordinal).ToList();
                gifts.Clear();
                gifts.AddRange(ordered);
                return store.List(GiftTable, r, "merid", "sortcode");
            });

            //按礼品编码查礼品
            server.Register("dataSynchronization/queryGiftidinfo.do", r => store.Get(GiftTable, r, "merid", "giftid"));

            //新建礼品：编码重复回 048，名称重复回 034
            server.Register("dataSynchronization/saveMerGiftInfo.do", r =>
            {
                if (store.Find(GiftTable, r, "merid", "giftname") != null && store.Find(GiftTable, r, "merid", "giftid") == null)
                {
                    return Reply.Fail("034");
                }
                r["adddate"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                return store.Save(GiftTable, r, "048", "merid", "giftid");
            });

            //修改礼品（按编码）：名称与别的礼品重复回 034
            server.Register("dataSynchronization/updateMerGiftInfo.do", r =>
            {
                Dictionary<string, string> same = store.Find(GiftTable, r, "merid", "giftname");
                if (same != null && same.Get("giftid") != r.Get("giftid"))
                {
                    return Reply.Fail("034");
                }
                return store.Edit(GiftTable, r, "merid", "giftid");
            });

            //积分兑换一种礼品：credit 为这一行所用积分，amount 为份数；扣会员积分与礼品库存，
            //记兑换记录与积分变动，回会员剩余积分。积分不足 032，库存不足 033
            server.Register("dataSynchronization/giftExchange.do", r =>
            {
                Dictionary<string, string> byCode = Row.New();
                byCode["username"] = r.Get("membercode");
                Dictionary<string, string> member = Members.Find(store, byCode);
                Dictionary<string, string> gift = store.Find(GiftTable, r, "merid", "giftid");
                if (member == null || gift == null)
                {
                    return Reply.Fail("022");
                }
                double credit = Members.Amount(r, "credit");
                double amount = Members.Amount(r, "amount");
                if (Members.Amount(gift, "amount") < amount)
                {
                    return Reply.Fail("033");
                }
                if (Members.Amount(member, "sumscore") < credit)
                {
                    return Reply.Fail("032");
                }
                Members.Add(member, "sumscore", -credit);
                gift["amount"] = (Members.Amount(gift, "amount") - amount).ToString(CultureInfo.InvariantCulture);
                string now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                r["adddate"] = now;
                store.Save(ExchangeTable, r, null);
                Dictionary<string, string> moved = Row.New();
                moved["merid"] = r.Get("merid");
                moved["membercode"] = member.Get("username");
                moved["membername"] = member.Get("truename");
                moved["consumetype"] = "积分兑换";
                moved["credit"] = (-credit).ToString(CultureInfo.InvariantCulture);
                moved["note"] = "兑换礼品【" + r.Get("giftname") + "】" + r.Get("amount") + "份";
                moved["operateman"] = r.Get("creator");
                moved["adddate"] = now;
                store.Table("transaction").Add(moved);
                Reply reply = Reply.Ok();
                reply.Fields["sumscore"] = member.Get("sumscore");
                return reply;
            });
        }
    }
}
