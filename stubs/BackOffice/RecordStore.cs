// Stand-in for the maker's back office: the in-memory records behind the *.do endpoints.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace BackOffice
{
    /// <summary>
    /// 一条记录：字段名（不分大小写）→ 值
    /// </summary>
    public static class Row
    {
        /// <summary>
        /// 报文头与分页字段，不存入记录
        /// </summary>
        private static readonly string[] HeaderFields = { "sztermid", "szmerchid", "tradedte", "attestation", "szposcond", "szinvoice", "currentpage", "skipnumber" };

        public static Dictionary<string, string> New()
        {
            return new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        }

        public static Dictionary<string, string> Copy(Dictionary<string, string> source)
        {
            return new Dictionary<string, string>(source, StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>
        /// 解析请求明文 &lt;xml&gt;&lt;field&gt;value&lt;/field&gt;…&lt;/xml&gt;
        /// </summary>
        public static Dictionary<string, string> Parse(string xml)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            Dictionary<string, string> record = New();
            foreach (XmlNode node in doc.DocumentElement.ChildNodes)
            {
                if (node.NodeType == XmlNodeType.Element)
                {
                    record[node.Name] = node.InnerText;
                }
            }
            return record;
        }

        /// <summary>
        /// 明细串 &lt;xml&gt;&lt;item&gt;字段…&lt;/item&gt;…&lt;/xml&gt; 的各行；空串为没有行
        /// </summary>
        public static List<Dictionary<string, string>> Items(string xml)
        {
            List<Dictionary<string, string>> items = new List<Dictionary<string, string>>();
            if (xml == string.Empty)
            {
                return items;
            }
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            foreach (XmlNode node in doc.DocumentElement.ChildNodes)
            {
                if (node.NodeType == XmlNodeType.Element)
                {
                    items.Add(Parse(node.OuterXml));
                }
            }
            return items;
        }

        /// <summary>
        /// 记录里的时间：yyyy-MM-dd HH:mm:ss
        /// </summary>
        public static string Now()
        {
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }

        public static string Get(this Dictionary<string, string> record, string field)
        {
            string value;
            return record.TryGetValue(field, out value) ? value ?? string.Empty : string.Empty;
        }

        public static bool IsHeader(string field)
        {
            return HeaderFields.Contains(field.ToLowerInvariant());
        }
    }

    /// <summary>
    /// 内存表：按调用方送来的键字段保存、修改、删除、查询、分页列表
    /// </summary>
    public class RecordStore
    {
        private readonly Dictionary<string, List<Dictionary<string, string>>> tables = new Dictionary<string, List<Dictionary<string, string>>>();
        private int nextId;

        public List<Dictionary<string, string>> Table(string name)
        {
            List<Dictionary<string, string>> rows;
            if (!tables.TryGetValue(name, out rows))
            {
                rows = new List<Dictionary<string, string>>();
                tables[name] = rows;
            }
            return rows;
        }

        /// <summary>
        /// 键字段相同的记录（键值全空时视为找不到）
        /// </summary>
        public Dictionary<string, string> Find(string table, Dictionary<string, string> request, params string[] keys)
        {
            if (keys.All(k => request.Get(k) == string.Empty))
            {
                return null;
            }
            return Table(table).FirstOrDefault(row => keys.All(k => row.Get(k) == request.Get(k)));
        }

        /// <summary>
        /// 新增；键重复时回 duplicateFlag
        /// </summary>
        public Reply Save(string table, Dictionary<string, string> request, string duplicateFlag, params string[] keys)
        {
            if (Find(table, request, keys) != null)
            {
                return Reply.Fail(duplicateFlag);
            }
            Dictionary<string, string> row = Row.New();
            foreach (KeyValuePair<string, string> f in request)
            {
                if (!Row.IsHeader(f.Key))
                {
                    row[f.Key] = f.Value;
                }
            }
            row["id"] = (++nextId).ToString();
            Table(table).Add(row);
            return Reply.Ok();
        }

        /// <summary>
        /// 修改：只覆盖请求中非空的字段；找不到回 022
        /// </summary>
        public Reply Edit(string table, Dictionary<string, string> request, params string[] keys)
        {
            Dictionary<string, string> row = Find(table, request, keys);
            if (row == null)
            {
                return Reply.Fail("022");
            }
            foreach (KeyValuePair<string, string> f in request)
            {
                if (!Row.IsHeader(f.Key) && f.Key != "id" && f.Value != string.Empty)
                {
                    row[f.Key] = f.Value;
                }
            }
            return Reply.Ok();
        }

        /// <summary>
        /// 删除；找不到回 022
        /// </summary>
        public Reply Delete(string table, Dictionary<string, string> request, params string[] keys)
        {
            Dictionary<string, string> row = Find(table, request, keys);
            if (row == null)
            {
                return Reply.Fail("022");
            }
            Table(table).Remove(row);
            return Reply.Ok();
        }

        /// <summary>
        /// 查询一条；找不到回 022
        /// </summary>
        public Reply Get(string table, Dictionary<string, string> request, params string[] keys)
        {
            Dictionary<string, string> row = Find(table, request, keys);
            return row == null ? Reply.Fail("022") : Reply.Of(row);
        }

        /// <summary>
        /// 列表：按请求中非空的过滤字段筛选，totalnumber 为筛选后总数，
        /// 按 currentpage（从 1 起）与 skipnumber（每页条数）分页
        /// </summary>
        public Reply List(string table, Dictionary<string, string> request, params string[] filters)
        {
            return Page(Table(table)
                .Where(row => filters.All(f => request.Get(f) == string.Empty || row.Get(f) == request.Get(f)))
                .ToList(), request);
        }

        /// <summary>
        /// 按 currentpage（从 1 起）与 skipnumber（每页条数）取一页；totalnumber 为全部条数
        /// </summary>
        public static Reply Page(List<Dictionary<string, string>> rows, Dictionary<string, string> request)
        {
            int page, size;
            List<Dictionary<string, string>> shown = rows;
            if (int.TryParse(request.Get("skipnumber"), out size) && size > 0)
            {
                if (!int.TryParse(request.Get("currentpage"), out page) || page < 1)
                {
                    page = 1;
                }
                shown = rows.Skip((page - 1) * size).Take(size).ToList();
            }
            return Reply.Of(shown.Select(Row.Copy).ToList(), rows.Count);
        }
    }
}
