/*
 * A ToolStrip that takes keyboard focus when a mouse click activates it, before the normal message
 * handling runs. It also owns a component container that InitializeComponent creates in the
 * constructor and that is disposed along with the strip.
 */
using System.Windows.Forms;
using System.ComponentModel;

namespace TalmeNo.Common.Control
{
    /// <summary>
    /// 自定义ToolStrip
    /// </summary>
    public class ToolStripEx : ToolStrip
    {
        #region 构造函数

        public ToolStripEx()
        {
            InitializeComponent();
        }
        #endregion

        #region 消息处理

        /// <summary>
        /// 鼠标激活时获取焦点
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            // 0x21 is WM_MOUSEACTIVATE, sent when a mouse button is pressed over an inactive
            // window; focus is taken only if the strip can hold it and lacks it, and the message
            // then still goes to the base handler.
            if (m.Msg == (int)0x21/*WM_MOUSEACTIVATE*/)
            {
                if (this.CanFocus && !this.Focused)
                    this.Focus();
            }
            base.WndProc(ref m);
        }


        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            // components is null only if InitializeComponent has not run.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
        #endregion
    }
}
