/*
 * A DotNetBar text box that clears its whole content when it holds any character from a fixed
 * punctuation set. The check runs on every text change, again while validating, and once more
 * after validation.
 */
using System.ComponentModel;
using System;
namespace TalmeNo.Common.Control
{
    /// <summary>
    /// 自定义TextBox
    /// </summary>
    public class TextBoxEx : DevComponents.DotNetBar.Controls.TextBoxX
    {
        public TextBoxEx()
            : base()
        { }

        protected override void OnTextChanged(EventArgs e)
        {
            // Inside the character class "\/" is an escaped slash, so a backslash does not trigger
            // the reset; a single listed character anywhere clears all the text, not only that
            // character.
            string errString = @"[。~!#$%^+*&\/|<>{}()';=]";
            System.Text.RegularExpressions.Regex matchReg = new System.Text.RegularExpressions.Regex(errString);

            if (matchReg.IsMatch(this.Text))//检查值是否包含[。~!#$%^+*&\/|<>{}()';=]中的任意一种
            {
                // Clearing changes Text again, but the empty string matches nothing, so a further
                // pass leaves it empty.
                this.Text = "";//有一种则重置为“”
            }

            base.OnTextChanged(e);
        }

        protected override void OnValidating(CancelEventArgs e) /*数据验证*/
        {
            // Same pattern and rule as in OnTextChanged; if one copy is edited without the others,
            // the three checks will disagree.
            string errString = @"[。~!#$%^+*&\/|<>{}()';=]";
            System.Text.RegularExpressions.Regex matchReg = new System.Text.RegularExpressions.Regex(errString);

            if (matchReg.IsMatch(this.Text))//检查值是否包含[。~!#$%^+*&\/|<>{}()';=]中的任意一种
            {
                this.Text = "";//有一种则重置为“”
            }

            base.OnValidating(e);
        }

        protected override void OnValidated(EventArgs e) /*数据验证*/
        {
            string errString = @"[。~!#$%^+*&\/|<>{}()';=]";
            System.Text.RegularExpressions.Regex matchReg = new System.Text.RegularExpressions.Regex(errString);

            if (matchReg.IsMatch(this.Text))//检查值是否包含[。~!#$%^+*&\/|<>{}()';=]中的任意一种
            {
                this.Text = "";//有一种则重置为“”
            }

            base.OnValidated(e);
        }
    }
}
