// Stand-in for the maker's back office: the member accounts that the member, card, checkout, count,
// points and refund endpoints share.
using System.Collections.Generic;
using System.Globalization;

namespace BackOffice
{
    /// <summary>
    /// 会员账户：表 member，一行一个会员，字段为 Mermemberinfo 的属性名（小写）：
    /// username 会员编号，cardno 卡号，cardtrk2 二磁道，mobile 手机，szbalance 卡余额，sumscore 积分，status（1 锁定）
    /// </summary>
    public static class Members
    {
        public const string Table = "member";

        /// <summary>
        /// 按请求中第一个非空的 username、cardno、mobile、cardtrk2 找会员；都为空或找不到时为 null
        /// </summary>
        public static Dictionary<string, string> Find(RecordStore store, Dictionary<string, string> request)
        {
            foreach (string key in new[] { "username", "cardno", "mobile", "cardtrk2" })
            {
                if (request.Get(key) != string.Empty)
                {
                    return store.Find(Table, request, key);
                }
            }
            return null;
        }

        /// <summary>
        /// 字段的金额值，空为 0
        /// </summary>
        public static double Amount(Dictionary<string, string> row, string field)
        {
            double value;
            return double.TryParse(row.Get(field), NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : 0;
        }

        /// <summary>
        /// 金额字段加上 delta（可为负），保留两位
        /// </summary>
        public static void Add(Dictionary<string, string> row, string field, double delta)
        {
            row[field] = (Amount(row, field) + delta).ToString("0.00", CultureInfo.InvariantCulture);
        }
    }
}
