// Stand-in for DevComponents DotNetBar: only the members this project uses.
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class ListViewEx : ListView
    {
        private readonly ElementStyle border = new ElementStyle();

        public ElementStyle Border
        {
            get { return border; }
        }

        /// <summary>
        /// Mono lays the column headers out blank when the rows come before the list is first shown
        /// (forms fill their lists in Load); one more layout once shown draws them.
        /// </summary>
        protected override void OnHandleCreated(System.EventArgs e)
        {
            base.OnHandleCreated(e);
            BeginInvoke((MethodInvoker)delegate
            {
                if (!IsDisposed)
                {
                    BeginUpdate();
                    EndUpdate();
                }
            });
        }
    }
}
