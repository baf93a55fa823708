/*
 * A DotNetBar text box that only accepts an unsigned decimal number, checked in two stages. First,
 * key presses other than digits, a period or backspace are dropped. Second, each text change
 * filters the text again, so pasted text keeps only digits and periods that still leave a number.
 * Key presses made with Ctrl or Alt held skip the key filter, which leaves the text-change pass as
 * the only check.
 */
using System;
namespace TalmeNo.Common.Control
{
    /// <summary>
    /// 自定义TextBox
    /// </summary>
    public class DecimalTextBoxEx : DevComponents.DotNetBar.Controls.TextBoxX
    {
        public DecimalTextBoxEx()
            : base()
        {
        }

        /// <summary>
        /// Set on each KeyDown and read by the KeyPress for the same key, so shortcuts such as
        /// Ctrl+V are not blocked at the key stage.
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
            // Char 46 is the period and 8 is backspace; a minus sign is rejected here and also
            // stripped in OnTextChanged.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)46 && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }

            // The period is tested as if typed at the end, whatever the caret position: if the
            // text parses now but not with a trailing period ("1.2" to "1.2."), it is blocked; if
            // neither parses, as with empty text, it is let through.
            if (e.KeyChar == (char)46)
            {
                float temp;
                bool ok_prev = false;
                bool ok_cur = false;
                ok_prev = float.TryParse(this.Text, out temp);
                ok_cur = float.TryParse(this.Text + e.KeyChar.ToString(), out temp);
                if (!ok_cur)
                {
                    e.Handled = ok_prev;
                }
            }

        }
        /// <summary>
        /// 文本框内融变更前处理
        /// 去除字母及类似 -1.. 中两个点 空格等无效输入
        /// </summary>
        /// <param name="e"></param>
        protected override void OnTextChanged(System.EventArgs e)
        {
            string old_txt = this.Text;
            string new_txt = "";

            // Rebuilds the text from digits plus each period that keeps the prefix so far
            // parsable, or that follows a prefix that did not parse; with '.' as decimal separator
            // "1.2." keeps the first period ("1." parses) and drops the second.
            foreach (char item in old_txt)
            {
                if (char.IsDigit(item))
                {
                    new_txt += item;
                    continue;
                }
                if (item == '.')
                {
                    bool ok_prev2 = false;
                    bool ok_cur2 = false;
                    float temp;
                    ok_prev2 = float.TryParse(new_txt, out temp);
                    ok_cur2 = float.TryParse(new_txt + item.ToString(), out temp);
                    if (ok_cur2 || (!ok_cur2 && !ok_prev2))
                    {
                        new_txt += item;
                    }
                }
            }

            // Text is reassigned only when a character was removed.
            if (old_txt != new_txt)
            {
                this.Text = new_txt;
            }


            base.OnTextChanged(e);
        }

    }
}
