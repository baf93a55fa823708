/*
 * A DotNetBar text box that keeps only digits. Key presses other than digits and backspace are
 * dropped unless Ctrl or Alt is held. On each text change, full-width characters are first turned
 * into their narrow forms, then every non-digit is removed, and the caret is moved to the end.
 */
using System;
namespace TalmeNo.Common.Control
{
    /// <summary>
    /// 自定义TextBox
    /// </summary>
    public class DigitalTextBoxEx : DevComponents.DotNetBar.Controls.TextBoxX
    {
        public DigitalTextBoxEx()
            : base()
        {
        }

        /// <summary>
        /// Set on each KeyDown and read by the following KeyPress, so Ctrl and Alt shortcuts such
        /// as pasting are not blocked at the key stage.
        /// </summary>
        bool ctrl_or_alt = false;
        protected override void OnKeyDown(System.Windows.Forms.KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Control || e.Alt) { this.ctrl_or_alt = true; } else { this.ctrl_or_alt = false; }
        }
        protected override void OnKeyPress(System.Windows.Forms.KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (this.ctrl_or_alt) { return; }
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// 文本框内融变更前处理
        /// 去除数字以外的无效输入
        /// </summary>
        /// <param name="e"></param>
        protected override void OnTextChanged(System.EventArgs e)
        {
            // Full-width digits become ordinary digits before filtering, so they survive; other
            // full-width symbols are narrowed and then removed.
            var newText = NarrowToSmall(this.Text);
            string old_txt = newText;
            string new_txt = "";
            foreach (char item in old_txt)
            {
                if (char.IsDigit(item))
                {
                    new_txt += item;
                }
            }

            // Text is written back in both branches, and the caret is then put after the last
            // character, so an edit in the middle leaves the caret at the end.
            if (old_txt != new_txt)
            {
                this.Text = NarrowToSmall(new_txt);
            }
            else
            {
                this.Text = newText;
            }


            base.SelectionStart = this.Text.Length;
            base.OnTextChanged(e);
        }

        /// <summary>
        /// 将文本中的全角字符转换为半角字符
        /// </summary>
        /// <param name="inputString">文本内容</param>
        public string NarrowToSmall(string inputString)
        {
            // Encoding.Unicode is UTF-16 little-endian, so ss[1] is the high byte; a char from
            // U+FF00 to U+FFFF becomes the char whose code is its low byte plus 32, e.g.
            // full-width '1' (U+FF11) gives 0x11 + 0x20 = 0x31, which is '1'.
            char[] arrInputChar = inputString.ToCharArray();
            for (int i = 0; i < arrInputChar.Length; i++)
            {
                byte[] ss = System.Text.Encoding.Unicode.GetBytes(arrInputChar, i, 1);
                if (ss.Length == 2 && ss[1] == 255)
                {
                    ss[0] = (byte)(ss[0] + 32);
                    ss[1] = 0;
                    arrInputChar[i] = System.Text.Encoding.Unicode.GetChars(ss)[0];
                }
            }
            string returnString = new string(arrInputChar);
            return returnString;
        }
    }
}
