// Stand-in for the maker's back office: the WeChat set-up of the SOAP Monitor service (public account,
// auto replies, keywords, messages, custom menu, micro-site template and the template/function catalogues).
using System;
using System.Collections.Generic;
using System.Linq;

namespace BackOffice
{
    public static partial class Endpoints
    {
        /// <summary>
        /// 各表的行（写入的参数与查询下发的行同此顺序，null 为客户端不读的位置）。
        /// 公众号（表 wxsetpublicroad，每个商户店面一行）
        /// </summary>
        private static readonly string[] PublicRoadRow = { "id", "code", "merid", "storecode", "prtype", "prwxorgid", "prwxcode", "appid", "appsecret", "accesstoken", "url", "token", "iswxverified", "canwxpay", "adddate", "modifydate", "uploaddate", "clientuniquekey", "extent1", "extent2", "extent3", "status" };

        /// <summary>
        /// 自动回复（表 wxsetautoreply）：artype 0 关注回复，1 消息回复，2 关键词规则
        /// </summary>
        private static readonly string[] AutoReplyRow = { "id", "code", "merid", "prsetcode", "artype", "rulename", "armsgtype", "msgcode", "adddate", "modifydate", "uploaddate", "clientuniquekey", "extent1", "extent2", "extent3", "status" };

        /// <summary>
        /// 规则的关键词（表 wxsetkeyreplykey）
        /// </summary>
        private static readonly string[] KeyReplyKeyRow = { "id", "code", "merid", "prsetcode", "arcode", "keycode", "exactmatch", "adddate", "modifydate", "uploaddate", "clientuniquekey", "extent1", "extent2", "extent3", "status" };

        /// <summary>
        /// 文本消息（表 wxsetmessage）
        /// </summary>
        private static readonly string[] MessageRow = { "id", "code", "merid", "prsetcode", "typecode", "msgtype", "content", "mediaid", "thumbmediaid", "mediaurl", "hqmediaurl", "title", "description", "adddate", "modifydate", "uploaddate", "clientuniquekey", "extent1", "extent2", "extent3", "status" };

        /// <summary>
        /// 消息类型（表 wxsetmessagetype）
        /// </summary>
        private static readonly string[] MessageTypeRow = { "id", "code", "merid", "prsetcode", "msgtype", "typename", "description", "order", "adddate", "modifydate", "uploaddate", "clientuniquekey", "extent1", "extent2", "extent3", "status" };

        /// <summary>
        /// 单图文（表 wxsetcomplexmessage）
        /// </summary>
        private static readonly string[] ComplexMessageRow = { "id", "code", "merid", "prsetcode", "typecode", "msgtype", "title", "author", "summary", "description", "content", "picurl", "url", "showpic", "adddate", "modifydate", "uploaddate", "clientuniquekey", "extent1", "extent2", "extent3", "status" };

        /// <summary>
        /// 单图文分类、多图文分类（表 wxsetcomplexmessagetype、wxsetmultmessagetype）
        /// </summary>
        private static readonly string[] MessageSortRow = { "id", "code", "merid", "prsetcode", "typename", "description", "order", "adddate", "modifydate", "uploaddate", "clientuniquekey", "extent1", "extent2", "extent3", "status" };

        /// <summary>
        /// 多图文的各篇（表 wxsetmultmessage，同一多图文的各篇 code 相同）
        /// </summary>
        private static readonly string[] MultMessageRow = { "id", "code", "merid", "prsetcode", "typecode", "msgtype", "submsgcode", "order", "adddate", "modifydate", "uploaddate", "clientuniquekey", "extent1", "extent2", "extent3", "status" };

        /// <summary>
        /// 自定义菜单（表 wxsetcustommenu）
        /// </summary>
        private static readonly string[] CustomMenuRow = { "id", "code", "merid", "prsetcode", "parentcode", "order", "title", "functiontype", "menukey", "functioncode", "adddate", "modifydate", "uploaddate", "clientuniquekey", "extent1", "extent2", "extent3", "status" };

        /// <summary>
        /// 公众号选用的微网站模板（表 wxsetwstemplate，每个公众号一行）
        /// </summary>
        private static readonly string[] WstemplateRow = { "id", "code", "merid", "prsetcode", "templatecode", "adddate", "modifydate", "uploaddate", "clientuniquekey", "extent1", "extent2", "extent3", "status" };

        /// <summary>
        /// 微网站模板库（表 wxsetwstemplatelib）：picture 为 pictureurl 所指图片的 base64 内容
        /// </summary>
        private static readonly string[] WstemplateLibRow = { "id", "code", "name", "description", "order", null, "extent1", "extent3", "status", "pictureurl", "typecode", null, null, null, "uploaddate", "picture" };

        /// <summary>
        /// 模板功能库（表 wxsetwstfunctionlib）：extent2 为 0 关键词回复可选、1 菜单可选
        /// </summary>
        private static readonly string[] FunctionLibRow = { "id", "code", "templatecode", "title", "description", null, "extent1", "extent2", "extent3", "status", null, null, null, "uploaddate" };

        static partial void RegisterWeChat(BackOfficeServer server)
        {
            RecordStore store = server.Store;

            //公众号：商户号、店面 → 该店面绑定的公众号
            server.RegisterSoap("Monitor", "queryMER_WXSET_PUBLICROAD", a => SoapRows(Live(store, "wxsetpublicroad").Where(r => r.Get("merid") == a[0] && r.Get("storecode") == a[1]), PublicRoadRow));
            //原始 ID 是否已有绑定：无 → 00；有 → "1,绑定的店面数,公众号编码,商户号"
            server.RegisterSoap("Monitor", "queryMicroLetterIsBinding", a =>
            {
                List<Dictionary<string, string>> bound = Live(store, "wxsetpublicroad").Where(r => r.Get("prwxorgid") == a[2]).ToList();
                return bound.Count == 0 ? "00" : "1," + bound.Count + "," + bound[0].Get("code") + "," + bound[0].Get("merid");
            });
            //绑定公众号：每个商户店面一个
            server.RegisterSoap("Monitor", "MER_WXSET_PUBLICROAD", a => SaveSoapRow(store, "wxsetpublicroad", PublicRoadRow, a, "merid", "storecode"));

            //各设置写入：按商户号与编码保存或修改（状态 1 为已删除）
            server.RegisterSoap("Monitor", "MER_WXSET_AUTOREPLY", a => SaveAutoReply(store, a));
            server.RegisterSoap("Monitor", "MER_WXSET_KEYREPLYKEY", a => SaveSoapRow(store, "wxsetkeyreplykey", KeyReplyKeyRow, a, "merid", "code"));
            server.RegisterSoap("Monitor", "MER_WXSET_MESSAGE", a => SaveSoapRow(store, "wxsetmessage", MessageRow, a, "merid", "code"));
            server.RegisterSoap("Monitor", "MER_WXSET_COMPLEXMESSAGE", a => SaveSoapRow(store, "wxsetcomplexmessage", ComplexMessageRow, a, "merid", "code"));
            server.RegisterSoap("Monitor", "MER_WXSET_CUSTOMMENU", a => SaveSoapRow(store, "wxsetcustommenu", CustomMenuRow, a, "merid", "code"));
            //多图文的一篇：按商户号、编码与所含单图文保存或修改（修改时被替换的篇状态为 1）
            server.RegisterSoap("Monitor", "MER_WXSET_MULTMESSAGE", a => SaveSoapRow(store, "wxsetmultmessage", MultMessageRow, a, "merid", "code", "submsgcode"));
            //选用模板：公众号原来的模板由新选的替换
            server.RegisterSoap("Monitor", "MER_WXSET_WSTEMPLATE", a =>
            {
                store.Table("wxsetwstemplate").RemoveAll(r => r.Get("merid") == a[2] && r.Get("prsetcode") == a[3]);
                return SaveSoapRow(store, "wxsetwstemplate", WstemplateRow, a, "merid", "code");
            });
            //删除规则的关键词：商户号，公众号编码，规则编码
            server.RegisterSoap("Monitor", "MER_WXSET_KEYREPLYKEYDELETE", a =>
            {
                store.Table("wxsetkeyreplykey").RemoveAll(r => r.Get("merid") == a[0] && r.Get("prsetcode") == a[1] && r.Get("arcode") == a[2]);
                return "00";
            });
            //删除公众号的全部菜单（发布前重传）：公众号编码，商户号
            server.RegisterSoap("Monitor", "MER_WXSET_CUSTOMMENUDELETE", a =>
            {
                store.Table("wxsetcustommenu").RemoveAll(r => r.Get("prsetcode") == a[0] && r.Get("merid") == a[1]);
                return "00";
            });
            //发布菜单：原始 ID 所绑定公众号的现有菜单成为其已发布菜单（表 wxsetmenupublish）；0 为成功
            server.RegisterSoap("Monitor", "managerMenu", a => PublishMenu(store, a[0]));

            //各设置查询：商户号，公众号编码 → 现有的行
            QueryRows(server, "queryMER_WXSET_AUTOREPLY", "wxsetautoreply", AutoReplyRow);
            QueryRows(server, "queryMER_WXSET_KEYREPLYKEY", "wxsetkeyreplykey", KeyReplyKeyRow);
            QueryRows(server, "queryMER_WXSET_MESSAGE", "wxsetmessage", MessageRow);
            QueryRows(server, "queryMER_WXSET_MESSAGETYPE", "wxsetmessagetype", MessageTypeRow);
            QueryRows(server, "queryMER_WXSET_COMPLEXMESSAGE", "wxsetcomplexmessage", ComplexMessageRow);
            QueryRows(server, "queryMER_WXSET_COMPLEXMESSAGETYPE", "wxsetcomplexmessagetype", MessageSortRow);
            QueryRows(server, "queryMER_WXSET_MULTMESSAGE", "wxsetmultmessage", MultMessageRow);
            QueryRows(server, "queryMER_WXSET_MULTMESSAGETYPE", "wxsetmultmessagetype", MessageSortRow);
            QueryRows(server, "queryMER_WXSET_CUSTOMMENU", "wxsetcustommenu", CustomMenuRow);
            QueryRows(server, "queryMER_WXSET_WSTEMPLATE", "wxsetwstemplate", WstemplateRow);

            //模板库、功能库：下发上传时间晚于参数的行（参数为空时全部）
            server.RegisterSoap("Monitor", "MER_WXSET_WSTEMPLATELIB_DOWNLOAD", a => SoapRows(store.Table("wxsetwstemplatelib").Where(r => UploadedAfter(r, a[0])), WstemplateLibRow));
            server.RegisterSoap("Monitor", "MER_WXSET_WSTFUNCTIONLIB_DOWNLOAD", a => SoapRows(store.Table("wxsetwstfunctionlib").Where(r => UploadedAfter(r, a[0])), FunctionLibRow));
        }

        private static IEnumerable<Dictionary<string, string>> Live(RecordStore store, string table)
        {
            return store.Table(table).Where(r => r.Get("status") == "0");
        }

        private static void QueryRows(BackOfficeServer server, string method, string table, string[] layout)
        {
            server.RegisterSoap("Monitor", method, a => SoapRows(Live(server.Store, table).Where(r => r.Get("merid") == a[0] && r.Get("prsetcode") == a[1]), layout));
        }

        /// <summary>
        /// 按位置取参数为一行，键相同的行被改写，否则新增；编码为空回 06
        /// </summary>
        private static string SaveSoapRow(RecordStore store, string table, string[] layout, string[] args, params string[] keys)
        {
            Dictionary<string, string> request = Row.New();
            for (int i = 0; i < layout.Length && i < args.Length; i++)
            {
                if (layout[i] != null && layout[i] != "id")
                {
                    request[layout[i]] = args[i];
                }
            }
            if (request.Get("code") == string.Empty)
            {
                return "06";
            }
            request["uploaddate"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            Dictionary<string, string> row = store.Find(table, request, keys);
            if (row == null)
            {
                store.Save(table, request, "00", keys);
            }
            else
            {
                foreach (KeyValuePair<string, string> f in request)
                {
                    row[f.Key] = f.Value;
                }
            }
            return "00";
        }

        /// <summary>
        /// 关注回复与消息回复每个公众号只有一条有效：新的一条使同类的旧回复失效
        /// </summary>
        private static string SaveAutoReply(RecordStore store, string[] args)
        {
            string result = SaveSoapRow(store, "wxsetautoreply", AutoReplyRow, args, "merid", "code");
            if (result == "00" && args[15] == "0" && (args[4] == "0" || args[4] == "1"))
            {
                foreach (Dictionary<string, string> old in Live(store, "wxsetautoreply").Where(r => r.Get("merid") == args[2] && r.Get("prsetcode") == args[3] && r.Get("artype") == args[4] && r.Get("code") != args[1]))
                {
                    old["status"] = "1";
                }
            }
            return result;
        }

        /// <summary>
        /// 010 原始 ID 未绑定公众号，01 该公众号没有菜单
        /// </summary>
        private static string PublishMenu(RecordStore store, string prwxorgid)
        {
            Dictionary<string, string> road = Live(store, "wxsetpublicroad").FirstOrDefault(r => r.Get("prwxorgid") == prwxorgid);
            if (road == null)
            {
                return "010";
            }
            List<Dictionary<string, string>> menu = Live(store, "wxsetcustommenu").Where(r => r.Get("merid") == road.Get("merid") && r.Get("prsetcode") == road.Get("code")).ToList();
            if (menu.Count == 0)
            {
                return "01";
            }
            List<Dictionary<string, string>> published = store.Table("wxsetmenupublish");
            published.RemoveAll(r => r.Get("prwxorgid") == prwxorgid);
            foreach (Dictionary<string, string> item in menu)
            {
                Dictionary<string, string> copy = Row.Copy(item);
                copy["prwxorgid"] = prwxorgid;
                published.Add(copy);
            }
            return "0";
        }
    }
}
