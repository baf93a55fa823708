using System.Collections.Generic;
using System.IO;
using System.Text;

namespace TalmeNo.Common.Util
{
    /// <summary>
    /// ini配置文件读写
    /// Reads and writes "key=value" lines under "[section]" headers, keeping every other line of
    /// the file as it is.
    /// </summary>
    public class IniFile
    {
        private string path;

        public IniFile(string path)
        {
            this.path = path;
        }

        public bool Existed()
        {
            return File.Exists(path);
        }

        /// <summary>
        /// 读取节点值，找不到时返回空字符串
        /// </summary>
        public string ReadValue(string section, string key)
        {
            if (!Existed())
            {
                return "";
            }
            string current = "";
            foreach (string line in File.ReadAllLines(path, Encoding.Default))
            {
                string text = line.Trim();
                if (text.StartsWith("[") && text.EndsWith("]"))
                {
                    current = text.Substring(1, text.Length - 2).Trim();
                }
                else if (current.Equals(section, System.StringComparison.OrdinalIgnoreCase) && text.Contains("="))
                {
                    string[] pair = text.Split(new char[] { '=' }, 2);
                    if (pair[0].Trim().Equals(key, System.StringComparison.OrdinalIgnoreCase))
                    {
                        return pair[1].Trim();
                    }
                }
            }
            return "";
        }

        /// <summary>
        /// 写入节点值，节点或文件不存在时新建
        /// </summary>
        public void WriteValue(string section, string key, string value)
        {
            List<string> lines = Existed() ? new List<string>(File.ReadAllLines(path, Encoding.Default)) : new List<string>();
            string current = "";
            int sectionEnd = -1;
            for (int i = 0; i < lines.Count; i++)
            {
                string text = lines[i].Trim();
                if (text.StartsWith("[") && text.EndsWith("]"))
                {
                    current = text.Substring(1, text.Length - 2).Trim();
                    if (current.Equals(section, System.StringComparison.OrdinalIgnoreCase))
                    {
                        sectionEnd = i + 1;
                    }
                }
                else if (current.Equals(section, System.StringComparison.OrdinalIgnoreCase))
                {
                    if (text.Contains("=") && text.Split('=')[0].Trim().Equals(key, System.StringComparison.OrdinalIgnoreCase))
                    {
                        lines[i] = key + "=" + value;
                        File.WriteAllLines(path, lines.ToArray(), Encoding.Default);
                        return;
                    }
                    if (text.Length > 0)
                    {
                        sectionEnd = i + 1;
                    }
                }
            }
            if (sectionEnd < 0)
            {
                lines.Add("[" + section + "]");
                sectionEnd = lines.Count;
            }
            lines.Insert(sectionEnd, key + "=" + value);
            File.WriteAllLines(path, lines.ToArray(), Encoding.Default);
        }
    }
}
