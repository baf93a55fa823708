// Stand-in for the maker's back office: the reply shape XmlHelper.TurnXmlToClass / TurnXmlToList read.
using System.Collections.Generic;
using System.Text;
using System.Security;

namespace BackOffice
{
    /// <summary>
    /// 应答：&lt;xml&gt;&lt;flag/&gt;[&lt;totalnumber/&gt;] 字段… [&lt;replylist&gt;&lt;item&gt;…&lt;/item&gt;&lt;/replylist&gt;]&lt;/xml&gt;，
    /// 字段名小写，无 xml 声明（客户端取 FirstChild/LastChild 为根）
    /// </summary>
    public class Reply
    {
        public string Flag = "00";
        public Dictionary<string, string> Fields = Row.New();
        public List<Dictionary<string, string>> List;
        public int? Total;
        /// <summary>
        /// 不为 null 时原样作为应答（不加密），如 updatePreorder.do 的 "1"
        /// </summary>
        public string Plain;

        /// <summary>
        /// 字段值以此开头时原样写出（内嵌的 xml 明细，客户端按 InnerXml 读取）
        /// </summary>
        private const string RawMark = "\u0001";

        public static Reply Ok()
        {
            return new Reply();
        }

        public static Reply Fail(string flag)
        {
            return new Reply { Flag = flag };
        }

        public static Reply PlainText(string text)
        {
            return new Reply { Plain = text };
        }

        public static string Raw(string xml)
        {
            return RawMark + xml;
        }

        public static Reply Of(Dictionary<string, string> record)
        {
            return new Reply { Fields = Row.Copy(record) };
        }

        public static Reply Of(List<Dictionary<string, string>> list, int total)
        {
            return new Reply { List = list, Total = total };
        }

        public string ToXml()
        {
            StringBuilder sb = new StringBuilder("<xml>");
            Append(sb, "flag", Flag);
            if (Total.HasValue)
            {
                Append(sb, "totalnumber", Total.Value.ToString());
            }
            foreach (KeyValuePair<string, string> f in Fields)
            {
                if (f.Key != "flag")
                {
                    Append(sb, f.Key, f.Value);
                }
            }
            if (List != null)
            {
                sb.Append("<replylist>");
                foreach (Dictionary<string, string> item in List)
                {
                    sb.Append("<item>");
                    foreach (KeyValuePair<string, string> f in item)
                    {
                        Append(sb, f.Key, f.Value);
                    }
                    sb.Append("</item>");
                }
                sb.Append("</replylist>");
            }
            return sb.Append("</xml>").ToString();
        }

        private static void Append(StringBuilder sb, string name, string value)
        {
            sb.Append('<').Append(name.ToLowerInvariant()).Append('>')
              .Append(value != null && value.StartsWith(RawMark) ? value.Substring(RawMark.Length) : SecurityElement.Escape(value ?? string.Empty))
              .Append("</").Append(name.ToLowerInvariant()).Append('>');
        }
    }
}
