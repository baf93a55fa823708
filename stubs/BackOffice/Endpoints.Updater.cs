// Stand-in for the maker's back office: the updater's version service and update download, and
// the data sync's upload and download (DataSynHelper).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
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
    /// 数据同步：后台记着的类型（SynRecords）上传后落到其记录表中，与各接口所写的是同一份；其余类型在表 datasyn
    /// 一行一条上传的记录（clientid 上传终端，merid，type 类名，row 记录的 xml），datasynclient 记各终端已取到第几条
    /// （delivered），datasynsent 记各终端已有的记录内容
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
        /// 后台自己也记着的同步类型：类名 → 表、键字段（商户内唯一，多个以逗号分隔）、与模型属性名不同的字段（属性=字段）
        /// </summary>
        private static readonly Dictionary<string, string[]> SynRecords = new Dictionary<string, string[]>
        {
            { "Mermemberinfo", new[] { Members.Table, "username" } },
            { "MerMemberLevel", new[] { "memberlevel", "levelcode" } },
            { "MerOrder", new[] { "order", "orderid" } },
            { "MerConsumingRecord", new[] { "consume", "code" } },
            { "MerPayment", new[] { "transaction", "orderid", "card=cardamount", "cash=cashamount", "bank=bankamount", "other=otheramount" } },
            { "MerMemberRecharge", new[] { "recharge", "rechargecode" } },
            { "MerStaffCount", new[] { "staffcount", "countcode" } },
            { "MerCountItems", new[] { "countitems", "countitemcode" } },
            { "MerCountHistory", new[] { "counthistory", "recordid" } },
            { "MerTimeHistory", new[] { "timehistory", "hcode" } },
            { "MerChargingRule", new[] { "chargingrule", "chcode" } },
            { "MerOverTimeRule", new[] { "overtimerule", "chargeid,time1" } },
            { "MerUserInfo", new[] { "user", "username" } },
            { "MerStorefront", new[] { "storefront", "storecode" } },
            { "MerGiftSort", new[] { GiftSortTable, "sortcode" } },
            { "MergiftInfo", new[] { GiftTable, "giftid" } },
            { "MerConsumingSort", new[] { "consumingsort", "sortcode" } },
            { "MerProductInfo", new[] { "product", "proid" } },
            { "MerPa", new[] { "package", "packagecode" } },
            { "MerPaRelatedPrInfo", new[] { "parelatedprinfo", "packagecode,productcode" } }
        };

        /// <summary>
        /// 上传：分隔行、Content-Disposition（filename 为 终端唯一码_类名_序号.zip）、空行之后是 zip，
        /// 其中 &lt;类名大写S&gt; 下一行一条记录；后台记着的类型落到其表中（同键的改写非空字段，否则新增），
        /// 以所带的内容算作上传的终端已有，其余类型留给同商户的其他终端取。应答 &lt;Result&gt;&lt;status&gt;00&lt;/status&gt;&lt;/Result&gt;
        /// </summary>
        private static byte[] UploadSyn(RecordStore store, byte[] body, string text)
        {
            int start = text.IndexOf("\r\n\r\n") + 4;
            string[] name = Regex.Match(text, "filename=\"([^\"]*)\"").Groups[1].Value.Split('_');
            string client = string.Join("_", name, 0, name.Length - 2);
            string type = name[name.Length - 2];
            string[] kept;
            SynRecords.TryGetValue(type, out kept);
            using (ZipInputStream zip = new ZipInputStream(new MemoryStream(body, start, body.Length - start)))
            {
                while (zip.GetNextEntry() != null)
                {
                    XmlDocument doc = new XmlDocument();
                    doc.LoadXml(new StreamReader(zip).ReadToEnd());
                    foreach (XmlElement record in doc.DocumentElement.ChildNodes.OfType<XmlElement>())
                    {
                        Dictionary<string, string> row = Row.New();
                        if (kept != null)
                        {
                            foreach (PropertyInfo p in SynProperties(type).Where(p => record[p.Name.ToUpper()] != null))
                            {
                                DateTime date;
                                string value = record[p.Name.ToUpper()].InnerText;
                                row[Field(kept, p.Name)] = p.PropertyType == typeof(DateTime) && DateTime.TryParse(value, out date) ? date.ToString("yyyy-MM-dd HH:mm:ss") : value;
                            }
                            string[] keys = SynKeys(kept, row);
                            if (store.Edit(kept[0], row, keys).Flag != "00")
                            {
                                store.Save(kept[0], row.Where(f => f.Value != string.Empty).ToDictionary(f => f.Key, f => f.Value, StringComparer.OrdinalIgnoreCase), null, keys);
                            }
                            Sent(store, client, type, kept, row)["row"] = SynEntity(type, kept, row);
                            continue;
                        }
                        row["clientid"] = client;
                        row["merid"] = record["MERID"] == null ? string.Empty : record["MERID"].InnerText;
                        row["type"] = type;
                        row["row"] = record.OuterXml;
                        store.Table("datasyn").Add(row);
                    }
                }
            }
            return Encoding.UTF8.GetBytes("<Result><status>00</status></Result>");
        }

        /// <summary>
        /// 下载：同商户其他终端上传而本终端还没取过的记录（all 为 1 时全部），加上后台记着的本商户记录中
        /// 还没按现在的内容发给本终端的（发过的为 SET，否则 ADD；店面只发终端自己的及其上级），按类名写成 终端唯一码/类名.xml（GB2312）打进 zip；
        /// 应答为 一行说明、空行、zip、26 字节结束分隔
        /// </summary>
        private static byte[] DownloadSyn(RecordStore store, string text)
        {
            string merid = Regex.Match(text, "<merid>(.*?)</merid>").Groups[1].Value;
            string client = Regex.Match(text, "<clientid>(.*?)</clientid>").Groups[1].Value;
            string storecode = Regex.Match(text, "<storecode>(.*?)</storecode>").Groups[1].Value;
            bool all = Regex.Match(text, "<all>(.*?)</all>").Groups[1].Value == "1";
            Dictionary<string, string> mark = store.Table("datasynclient").FirstOrDefault(c => c.Get("clientid") == client);
            if (mark == null)
            {
                mark = Row.New();
                mark["clientid"] = client;
                store.Table("datasynclient").Add(mark);
            }
            List<Dictionary<string, string>> rows = store.Table("datasyn");
            int from = all || mark.Get("delivered") == string.Empty ? 0 : int.Parse(mark.Get("delivered"));
            Dictionary<string, StringBuilder> files = new Dictionary<string, StringBuilder>();
            foreach (Dictionary<string, string> row in rows.Skip(from).Where(r => r.Get("merid") == merid && r.Get("clientid") != client))
            {
                SynFile(files, row.Get("type")).Append(row.Get("row"));
            }
            mark["delivered"] = rows.Count.ToString();
            //终端本地只有自己的店面及其上级店面（激活时写入的），终端按它们定自己的唯一码，所以别的店面不发给它
            string parent = store.Table("storefront").Where(s => s.Get("merid") == merid && s.Get("storecode") == storecode).Select(s => s.Get("parentid")).FirstOrDefault();
            foreach (KeyValuePair<string, string[]> kept in SynRecords)
            {
                HashSet<string> keys = new HashSet<string>();
                foreach (Dictionary<string, string> row in store.Table(kept.Value[0]).Where(r => r.Get("merid") == merid).ToList()
                    .Where(r => kept.Key != "MerStorefront" || r.Get("storecode") == storecode || r.Get("storecode") == parent))
                {
                    Dictionary<string, string> sent = Sent(store, client, kept.Key, kept.Value, row);
                    string entity = SynEntity(kept.Key, kept.Value, row);
                    if (keys.Add(sent.Get("key")) && (all || sent.Get("row") != entity))
                    {
                        SynFile(files, kept.Key).Append(entity).Append("<ACTION>").Append(sent.Get("row") == string.Empty ? "ADD" : "SET")
                            .Append("</ACTION></").Append(kept.Key.ToUpper()).Append('>');
                        sent["row"] = entity;
                    }
                }
            }

            MemoryStream answer = new MemoryStream();
            byte[] head = Encoding.ASCII.GetBytes("filename:" + client + ".zip\r\n\r\n");
            answer.Write(head, 0, head.Length);
            using (ZipOutputStream zip = new ZipOutputStream(answer) { IsStreamOwner = false })
            {
                foreach (KeyValuePair<string, StringBuilder> file in files)
                {
                    byte[] xml = Encoding.GetEncoding("gb2312").GetBytes("<?xml version=\"1.0\" encoding=\"gb2312\"?><" + file.Key.ToUpper() + "S>"
                        + file.Value + "</" + file.Key.ToUpper() + "S>");
                    zip.PutNextEntry(new ZipEntry(client + "/" + file.Key + ".xml"));
                    zip.Write(xml, 0, xml.Length);
                }
            }
            byte[] end = Encoding.ASCII.GetBytes("\r\n--" + DateTime.Now.ToString("yyyyMMddHHmmssfff").PadRight(20, '-') + "--");
            answer.Write(end, 0, end.Length);
            return answer.ToArray();
        }

        private static StringBuilder SynFile(Dictionary<string, StringBuilder> files, string type)
        {
            StringBuilder file;
            if (!files.TryGetValue(type, out file))
            {
                file = files[type] = new StringBuilder();
            }
            return file;
        }

        /// <summary>
        /// 同步的模型属性：不含 Id（各方各有自己的）与图片（byte[]，不随同步）
        /// </summary>
        private static IEnumerable<PropertyInfo> SynProperties(string type)
        {
            return typeof(TalmeNo.Models.MerOrder).Assembly.GetType("TalmeNo.Models." + type).GetProperties()
                .Where(p => !p.Name.Equals("id", StringComparison.OrdinalIgnoreCase) && p.PropertyType != typeof(byte[]));
        }

        /// <summary>
        /// 模型属性在后台记录中的字段名
        /// </summary>
        private static string Field(string[] kept, string property)
        {
            string renamed = kept.Skip(2).FirstOrDefault(f => f.StartsWith(property + "=", StringComparison.OrdinalIgnoreCase));
            return renamed == null ? property.ToLowerInvariant() : renamed.Substring(property.Length + 1);
        }

        /// <summary>
        /// 记录的键字段（连同 merid）；只有一个键字段而它为空时，先给记录一个编码
        /// </summary>
        private static string[] SynKeys(string[] kept, Dictionary<string, string> row)
        {
            string[] keys = kept[1].Split(',');
            if (keys.Length == 1 && row.Get(keys[0]) == string.Empty)
            {
                row[keys[0]] = Guid.NewGuid().ToString("N");
            }
            return keys.Concat(new[] { "merid" }).ToArray();
        }

        /// <summary>
        /// 发给终端的一条记录（不含 ACTION 与结束标签）：模型的各属性（大写），值取记录中能转成属性类型的非空字段。
        /// 上传的记录以它所带的内容算作该终端已有：落到表里后多出的字段（后台原有的）再发给它
        /// </summary>
        private static string SynEntity(string type, string[] kept, Dictionary<string, string> row)
        {
            StringBuilder entity = new StringBuilder("<").Append(type.ToUpper()).Append('>');
            foreach (PropertyInfo p in SynProperties(type))
            {
                string value = row.Get(Field(kept, p.Name));
                if (value != string.Empty && TypeDescriptor.GetConverter(p.PropertyType).IsValid(value))
                {
                    entity.Append('<').Append(p.Name.ToUpper()).Append('>').Append(SecurityElement.Escape(value)).Append("</").Append(p.Name.ToUpper()).Append('>');
                }
            }
            return entity.ToString();
        }

        /// <summary>
        /// 终端取到的一条记录的内容（表 datasynsent：clientid，type 类名，key 键值，row 最后发给它或由它上传的内容），没有时新建
        /// </summary>
        private static Dictionary<string, string> Sent(RecordStore store, string client, string type, string[] kept, Dictionary<string, string> row)
        {
            Dictionary<string, string> sent = Row.New();
            sent["clientid"] = client;
            sent["type"] = type;
            sent["key"] = string.Join(",", SynKeys(kept, row).Select(k => row.Get(k)));
            Dictionary<string, string> found = store.Find("datasynsent", sent, "clientid", "type", "key");
            if (found == null)
            {
                store.Table("datasynsent").Add(sent);
            }
            return found ?? sent;
        }
    }
}
