using System.Text;
using System.Text.RegularExpressions;

namespace TalmeNo.Common.Util
{
    /// <summary>
    /// 金额转中文大写，如 123.45 → 壹佰贰拾叁元肆角伍分，100 → 壹佰元整
    /// </summary>
    public class ConvertNumToChinese
    {
        private static readonly string[] Digits = { "零", "壹", "贰", "叁", "肆", "伍", "陆", "柒", "捌", "玖" };
        private static readonly string[] Units = { "", "拾", "佰", "仟" };
        private static readonly string[] Groups = { "", "万", "亿", "万亿" };

        /// <summary>
        /// 转换金额；不是正数字或为0时返回提示文字（调用窗体按提示文字判断金额是否有效）
        /// </summary>
        /// <param name="str">金额，如 "123.45"</param>
        /// <returns>中文大写金额或提示</returns>
        public string ConvertSum(string str)
        {
            str = str == null ? string.Empty : str.Trim();
            //只能是数字，可带小数
            if (!Regex.IsMatch(str, @"^[0-9]+(\.[0-9]+)?$"))
            {
                return "输入的不是正数字！";
            }
            string[] parts = str.Split('.');
            string integer = parts[0].TrimStart('0');
            string fraction = (parts.Length > 1 ? parts[1] : string.Empty).PadRight(2, '0');
            int jiao = fraction[0] - '0';
            int fen = fraction[1] - '0';
            if (integer.Length == 0 && jiao == 0 && fen == 0)
            {
                return "输入金额必须大于0！";
            }
            if (integer.Length > 16)
            {
                return "输入的金额太大！";
            }

            StringBuilder sb = new StringBuilder();
            //整数部分：每四位一组（万、亿），组内和组间的连续零只读一个“零”
            bool zero = false;
            for (int i = 0; i < integer.Length; i++)
            {
                int pos = integer.Length - 1 - i;
                int d = integer[i] - '0';
                if (d == 0)
                {
                    zero = true;
                }
                else
                {
                    if (zero && sb.Length > 0)
                    {
                        sb.Append(Digits[0]);
                    }
                    zero = false;
                    sb.Append(Digits[d]).Append(Units[pos % 4]);
                }
                if (pos % 4 == 0 && pos > 0 && integer.Substring(System.Math.Max(0, i - 3), System.Math.Min(4, i + 1)).TrimStart('0').Length > 0)
                {
                    sb.Append(Groups[pos / 4]);
                }
            }
            if (sb.Length > 0)
            {
                sb.Append("元");
            }

            //小数部分：角、分；无角有分时补“零”
            if (jiao == 0 && fen == 0)
            {
                sb.Append("整");
            }
            else
            {
                if (jiao > 0)
                {
                    sb.Append(Digits[jiao]).Append("角");
                }
                else if (sb.Length > 0)
                {
                    sb.Append(Digits[0]);
                }
                if (fen > 0)
                {
                    sb.Append(Digits[fen]).Append("分");
                }
            }
            return sb.ToString();
        }
    }
}
