// Stand-in for the maker's back office: the updater's version service and update download, and
// the data sync's upload and download (DataSynHelper).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using ICSharpCode.SharpZipLib.Zip;

namespace BackOffice
{
    /// <summary>
    /// 更新：表 updateversion（version 版本号，sql 升级 SQL）与 updatefile（file 相对路径，content 内容 base64，
    /// downloads 被下载次数），由 PublishUpdate 发布，没有发布时 compareVersion 回 "0"。
    /// 数据同步：表 datasyn 一行一条上传的记录（clientid 上传终端，merid，type 类名，row 记录的 xml），
    /// datasynclient 记各终端已取到第几条（delivered）
    /// </summary>
    public static partial class Endpoints
    {
        static partial void RegisterUpdater(BackOfficeServer server)
        {
            RecordStore store = server.Store;

            //版本查询：版本号#…#更新包地址#…#升级SQL（无 SQL 为 "null"），客户端只读第 0、2、4 段
            Func<string[], string> compareVersion = args =>
            {
                Dictionary<string, string> update = store.Table("updateversion").LastOrDefault();
                if (update == null)
                {
                    return "0";
                }
                string sql = update.Get("sql") == string.Empty ? "null" : update.Get("sql");
                return update.Get("version") + "##http://127.0.0.1:" + server.Port + "/update/##" + sql;
            };
            server.RegisterSoap("sms", "compareVersion", compareVersion);
            server.RegisterSoap("Monitor", "compareVersion", compareVersion);

            //更新包：清单 AutoupdateService.xml 与清单中的各文件
            server.RegisterRaw("update", (path, body) =>
            {
                string name = path.Substring("update/".Length);
                if (name == "AutoupdateService.xml")
                {
                    StringBuilder list = new StringBuilder("<?xml version=\"1.0\" encoding=\"utf-8\"?><AutoUpdater><Version>");
                    list.Append(SecurityElement.Escape(store.Table("updateversion").Select(v => v.Get("version")).LastOrDefault())).Append("</Version><Files>");
                    foreach (Dictionary<string, string> file in store.Table("updatefile"))
                    {
                        list.Append("<File Name=\"").Append(SecurityElement.Escape(file.Get("file"))).Append("\" />");
                    }
                    return Encoding.UTF8.GetBytes(list.Append("</Files></AutoUpdater>").ToString());
                }
                Dictionary<string, string> found = store.Table("updatefile").FirstOrDefault(f => f.Get("file") == Uri.UnescapeDataString(name));
                if (found == null)
                {
                    return null;
                }
                found["downloads"] = (found.Get("downloads") == string.Empty ? 1 : int.Parse(found.Get("downloads")) + 1).ToString();
                return found.Get("content") == string.Empty ? null : Convert.FromBase64String(found.Get("content"));
            });

            //数据同步：上传（multipart，一个 zip）与下载（requestContent），同一地址
            server.RegisterRaw("datasyn", (path, body) =>
            {
                string text = Encoding.UTF8.GetString(body);
                return text.StartsWith("filename:") ? DownloadSyn(store, text) : UploadSyn(store, body, text);
            });
        }

        /// <summary>
        /// 发布一个更新（替换之前发布的）：版本号、升级 SQL（可空）、文件（相对路径 → 内容）
        /// </summary>
        public static void PublishUpdate(RecordStore store, string version, string sql, IDictionary<string, byte[]> files)
        {
            store.Table("updateversion").Clear();
            store.Table("updatefile").Clear();
            Dictionary<string, string> update = Row.New();
            update["version"] = version;
            update["sql"] = sql ?? string.Empty;
            store.Table("updateversion").Add(update);
            foreach (KeyValuePair<string, byte[]> file in files)
            {
                Dictionary<string, string> row = Row.New();
                row["file"] = file.Key;
                row["content"] = Convert.ToBase64String(file.Value);
                store.Table("updatefile").Add(row);
            }
        }

        /// <summary>
        /// 把目录中的文件（含子目录）发布为更新，版本号取其中 zenrorel.exe 的文件版本；
        /// 目录中的 update.sql 不是更新的文件，而是升级 SQL（以 ; 分隔的语句）
        /// </summary>
        public static void PublishUpdate(RecordStore store, string folder)
        {
            folder = Path.GetFullPath(folder);
            string sql = Path.Combine(folder, "update.sql");
            Dictionary<string, byte[]> files = new Dictionary<string, byte[]>();
            foreach (string file in Directory.GetFiles(folder, "*", SearchOption.AllDirectories).Where(f => f != sql))
            {
                files[file.Substring(folder.Length).TrimStart(Path.DirectorySeparatorChar).Replace(Path.DirectorySeparatorChar, '/')] = File.ReadAllBytes(file);
            }
            PublishUpdate(store, FileVersionInfo.GetVersionInfo(Path.Combine(folder, "zenrorel.exe")).FileVersion, File.Exists(sql) ? File.ReadAllText(sql).Trim() : null, files);
        }

        /// <summary>
        /// 上传：分隔行、Content-Disposition（filename 为 终端唯一码_类名_序号.zip）、空行之后是 zip，
        /// 其中 &lt;类名大写S&gt; 下一行一条记录；应答 &lt;Result&gt;&lt;status&gt;00&lt;/status&gt;&lt;/Result&gt;
        /// </summary>
        private static byte[] UploadSyn(RecordStore store, byte[] body, string text)
        {
            int start = text.IndexOf("\r\n\r\n") + 4;
            string[] name = Regex.Match(text, "filename=\"([^\"]*)\"").Groups[1].Value.Split('_');
            string client = string.Join("_", name, 0, name.Length - 2);
            using (ZipInputStream zip = new ZipInputStream(new MemoryStream(body, start, body.Length - start)))
            {
                while (zip.GetNextEntry() != null)
                {
                    XmlDocument doc = new XmlDocument();
                    doc.LoadXml(new StreamReader(zip).ReadToEnd());
                    foreach (XmlElement record in doc.DocumentElement.ChildNodes.OfType<XmlElement>())
                    {
                        Dictionary<string, string> row = Row.New();
                        row["clientid"] = client;
                        row["merid"] = record["MERID"] == null ? string.Empty : record["MERID"].InnerText;
                        row["type"] = name[name.Length - 2];
                        row["row"] = record.OuterXml;
                        store.Table("datasyn").Add(row);
                    }
                }
            }
            return Encoding.UTF8.GetBytes("<Result><status>00</status></Result>");
        }

        /// <summary>
        /// 下载：同商户其他终端上传而本终端还没取过的记录（all 为 1 时全部），按类名写成
        /// 终端唯一码/类名.xml（GB2312）打进 zip；应答为 一行说明、空行、zip、26 字节结束分隔
        /// </summary>
        private static byte[] DownloadSyn(RecordStore store, string text)
        {
            string merid = Regex.Match(text, "<merid>(.*?)</merid>").Groups[1].Value;
            string client = Regex.Match(text, "<clientid>(.*?)</clientid>").Groups[1].Value;
            Dictionary<string, string> mark = store.Table("datasynclient").FirstOrDefault(c => c.Get("clientid") == client);
            if (mark == null)
            {
                mark = Row.New();
                mark["clientid"] = client;
                store.Table("datasynclient").Add(mark);
            }
            List<Dictionary<string, string>> rows = store.Table("datasyn");
            int from = Regex.Match(text, "<all>(.*?)</all>").Groups[1].Value == "1" || mark.Get("delivered") == string.Empty ? 0 : int.Parse(mark.Get("delivered"));
            List<Dictionary<string, string>> fresh = rows.Skip(from).Where(r => r.Get("merid") == merid && r.Get("clientid") != client).ToList();
            mark["delivered"] = rows.Count.ToString();

            MemoryStream answer = new MemoryStream();
            byte[] head = Encoding.ASCII.GetBytes("filename:" + client + ".zip\r\n\r\n");
            answer.Write(head, 0, head.Length);
            using (ZipOutputStream zip = new ZipOutputStream(answer) { IsStreamOwner = false })
            {
                foreach (IGrouping<string, Dictionary<string, string>> type in fresh.GroupBy(r => r.Get("type")))
                {
                    byte[] xml = Encoding.GetEncoding("gb2312").GetBytes("<?xml version=\"1.0\" encoding=\"gb2312\"?><" + type.Key.ToUpper() + "S>"
                        + string.Concat(type.Select(r => r.Get("row"))) + "</" + type.Key.ToUpper() + "S>");
                    zip.PutNextEntry(new ZipEntry(client + "/" + type.Key + ".xml"));
                    zip.Write(xml, 0, xml.Length);
                }
            }
            byte[] end = Encoding.ASCII.GetBytes("\r\n--" + DateTime.Now.ToString("yyyyMMddHHmmssfff").PadRight(20, '-') + "--");
            answer.Write(end, 0, end.Length);
            return answer.ToArray();
        }
    }
}
