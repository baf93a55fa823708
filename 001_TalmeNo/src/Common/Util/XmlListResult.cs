using System.Collections;

namespace TalmeNo.Common.Util
{
    /// <summary>
    /// XmlHelper.TurnXmlToList 的结果：键 list（List&lt;T&gt;）、totalnumber、rolecodestr。
    /// 是 Hashtable；索引器按 dynamic 取值，调用方可直接把 ["list"] 当 IList&lt;T&gt; 用
    /// </summary>
    public class XmlListResult : Hashtable
    {
        public new dynamic this[object key]
        {
            get { return base[key]; }
            set { base[key] = value; }
        }
    }
}
