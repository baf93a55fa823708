// Stand-in for the maker's back office: card production (card templates, card applications) and the
// card stock query of the AuthorizeService.
using System;
using System.Collections.Generic;
using System.Linq;

namespace BackOffice
{
    public static partial class Endpoints
    {
        /// <summary>
        /// SOAP 下发行（字段以逗号连接，行以 | 连接）各位置的字段名，为客户端按位置读取的顺序；null 为客户端不读的位置。
        /// 卡样模板（表 cardtemplatelib）：forepicture、backpicture 为正反面图片的 base64 内容
        /// </summary>
        private static readonly string[] CardTemplateRow = { "id", "code", "typecode", "name", "description", "forepictureurl", "backpictureurl", "level", "order", "adddate", null, "uploaddate", "extent3", "status", null, null, "forepicture", "backpicture" };

        /// <summary>
        /// 模板分类（表 wxsetwstemplatetype）
        /// </summary>
        private static readonly string[] TemplateTypeRow = { "id", "code", "typename", "description", "order", "adddate", null, null, "status", "extent1", "extent2", "extent3", null, "uploaddate" };

        /// <summary>
        /// 制卡申请（表 cardapply）：MER_CARD_APPLY_CMS 的参数与 MER_CARD_APPLY_DOWNLOAD 的行同此顺序
        /// </summary>
        private static readonly string[] CardApplyRow = { "id", "code", "merid", "cardcode", "name", "type", "quantity", "quota", "merchantabb", "logourl", "description", "usercode", "verifystatus", "verifier", "verifydate", "completedate", "note", "adddate", "modifydate", "uploaddate", "clientuniquekey", "extent1", "extent2", "extent3", "status", "forepictureurl", "backpictureurl" };

        static partial void RegisterCardProduction(BackOfficeServer server)
        {
            RecordStore store = server.Store;

            //卡样模板、模板分类：下发上传时间晚于参数的行（参数为空时全部）
            server.RegisterSoap("Monitor", "MER_CARD_TEMPLATELIB_DOWNLOAD", a => SoapRows(store.Table("cardtemplatelib").Where(r => UploadedAfter(r, a[0])), CardTemplateRow));
            server.RegisterSoap("Monitor", "MER_WXSET_WSTEMPLATETYPE_DOWNLOAD", a => SoapRows(store.Table("wxsetwstemplatetype").Where(r => UploadedAfter(r, a[0])), TemplateTypeRow));

            //制卡申请：收到即为审核中；同商户同编码再次提交时覆盖原申请，重新审核
            server.RegisterSoap("Monitor", "MER_CARD_APPLY_CMS", a => SaveCardApply(store, a));
            //商户的申请单及审核结果：商户号，上次同步的上传时间
            server.RegisterSoap("Monitor", "MER_CARD_APPLY_DOWNLOAD", a => SoapRows(store.Table("cardapply").Where(r => r.Get("merid") == a[0] && UploadedAfter(r, a[1])), CardApplyRow));

            //卡段查询：商户号，店面，起始卡号，终止卡号 → "卡号,状态|…"
            server.RegisterSoap("AuthorizeService", "CardStat", a => CardStat(store, a[0], a[2], a[3]));
            //公众号原始 ID 是否已绑定在其他商户：原始 ID，商户号
            server.RegisterSoap("AuthorizeService", "MER_WXSET_PUBLICROAD", a => store.Table("wxsetpublicroad").Any(r => r.Get("prwxorgid") == a[0] && r.Get("merid") != a[1]) ? "true" : "false");
        }

        private static bool UploadedAfter(Dictionary<string, string> row, string since)
        {
            DateTime from, uploaded;
            return !DateTime.TryParse(since, out from) || !DateTime.TryParse(row.Get("uploaddate"), out uploaded) || uploaded > from;
        }

        /// <summary>
        /// 没有行时回 "01"（无此数据）
        /// </summary>
        private static string SoapRows(IEnumerable<Dictionary<string, string>> rows, string[] layout)
        {
            List<string> lines = rows.Select(row => string.Join(",", layout.Select(f => f == null ? string.Empty : row.Get(f)))).ToList();
            return lines.Count == 0 ? "01" : string.Join("|", lines);
        }

        private static string SaveCardApply(RecordStore store, string[] args)
        {
            Dictionary<string, string> request = Row.New();
            for (int i = 0; i < CardApplyRow.Length && i < args.Length; i++)
            {
                request[CardApplyRow[i]] = args[i];
            }
            if (request.Get("code") == string.Empty)
            {
                return "06";
            }
            request["verifystatus"] = "1";
            request["verifier"] = request["verifydate"] = request["note"] = string.Empty;
            request["uploaddate"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            Dictionary<string, string> apply = store.Find("cardapply", request, "merid", "code");
            if (apply == null)
            {
                store.Save("cardapply", request, "021", "merid", "code");
            }
            else
            {
                foreach (KeyValuePair<string, string> f in request.Where(f => f.Key != "id"))
                {
                    apply[f.Key] = f.Value;
                }
            }
            return "00";
        }

        /// <summary>
        /// 商户已制好的卡（表 cardstoragedetails：merid、cardno、status）中卡段内的卡；
        /// 07 起始卡号不存在，08 终止卡号不存在，09 卡段不存在
        /// </summary>
        private static string CardStat(RecordStore store, string merid, string startcardno, string endcardno)
        {
            List<Dictionary<string, string>> cards = store.Table("cardstoragedetails").Where(r => r.Get("merid") == merid).ToList();
            if (!cards.Any(r => r.Get("cardno") == startcardno))
            {
                return "07";
            }
            if (!cards.Any(r => r.Get("cardno") == endcardno))
            {
                return "08";
            }
            if (CompareCardno(startcardno, endcardno) > 0)
            {
                return "09";
            }
            return string.Join("|", cards
                .Where(r => CompareCardno(r.Get("cardno"), startcardno) >= 0 && CompareCardno(r.Get("cardno"), endcardno) <= 0)
                .OrderBy(r => r.Get("cardno").Length).ThenBy(r => r.Get("cardno"), StringComparer.Ordinal)
                .Select(r => r.Get("cardno") + "," + r.Get("status")));
        }

        /// <summary>
        /// 卡号按数值比较（位数多者大，位数相同逐位比较）
        /// </summary>
        private static int CompareCardno(string a, string b)
        {
            return a.Length != b.Length ? a.Length.CompareTo(b.Length) : string.CompareOrdinal(a, b);
        }
    }
}
