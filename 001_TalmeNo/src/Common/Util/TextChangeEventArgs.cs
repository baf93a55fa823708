using System;

namespace TalmeNo.Common.Util
{
    /// <summary>
    /// 列表单元格编辑后的文本
    /// </summary>
    public class TextChangeEventArgs : EventArgs
    {
        public TextChangeEventArgs(string text)
        {
            Text = text;
        }

        public string Text { get; private set; }
    }
}
