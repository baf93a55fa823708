/*
 * A DotNetBar text box whose constructor and whose text-change and validation overrides only pass
 * through to the base class, so it behaves exactly like TextBoxX.
 */
using System.ComponentModel;
using System;
using System.Windows.Forms;
namespace TalmeNo.Common.Control
{
    /// <summary>
    /// 自定义TextBox
    /// </summary>
    public class TextBoxNew : DevComponents.DotNetBar.Controls.TextBoxX
    {
        public TextBoxNew()
            : base()
        { }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
        }

        protected override void OnValidating(CancelEventArgs e) /*数据验证*/
        {
            base.OnValidating(e);
        }

        protected override void OnValidated(EventArgs e) /*数据验证*/
        {
            base.OnValidated(e);
        }
    }
}
