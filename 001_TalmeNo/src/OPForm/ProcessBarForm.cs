/*
 * Small progress window that worker threads update through SetTextMessage, which marshals onto the
 * UI thread and hides the form once the position reaches the bar's maximum.
 */
using System;
using System.Windows.Forms;
using TalmeNo.Common.Util;
using DevComponents.DotNetBar;

namespace TalmeNo.OPForm
{
    public partial class ProcessBarForm : Office2007Form
    {
        public ProcessBarForm()
        {
            InitializeComponent();
            CenterToScreen();
        }
        delegate void SetPos(string tips, int ipos);

        /// <summary>
        /// Below pgbr.Maximum (500 as designed) the value is shown; for example 499 displays, while
        /// 500 or more hides the window. DoEvents lets the label repaint during long UI-thread
        /// work.
        /// </summary>
        public void SetTextMessage(string tips, int ipos)
        {
            if (this.InvokeRequired)
            {
                SetPos setpos = new SetPos(SetTextMessage);
                this.Invoke(setpos, new object[] { tips, ipos });

            }
            else
            {
                this.TopMost = true;
                this.lblTips.Text = tips;
                if (ipos < pgbr.Maximum)
                {
                    pgbr.Value = Convert.ToInt32(ipos);
                    this.Visible = true;
                }
                else
                {
                    this.Visible = false;
                }
                Application.DoEvents();
            }
        }
    }
}
