// Stand-in for DevComponents DotNetBar: only the members this project uses.
using System.Reflection;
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

        /// <summary>
        /// Mono starts editing an item's label on a press anywhere in a selected row, and its label
        /// editor takes the focus from the in-place cell editors; as on .NET, only a press on the
        /// label (column 0) starts it.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            ListViewItem item = GetItemAt(e.X, e.Y);
            if (LabelEdit && item != null && !item.GetBounds(ItemBoundsPortion.Label).Contains(e.Location))
            {
                LabelEdit = false;
                BeginInvoke((MethodInvoker)delegate { LabelEdit = true; });
            }
        }

        /// <summary>
        /// Mono draws the rows in an inner control over the whole list, which hides a control added
        /// to the list (the in-place cell editors); it goes into that inner control, whose
        /// coordinates are the list's, so it shows over the cell it is placed on. Mono also gives a
        /// control chosen with Select the keyboard only while its window holds it, which a dialog
        /// does not once a dialog it opened (the product picker) has closed; an editor entered takes it.
        /// </summary>
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            FieldInfo rows = typeof(ListView).GetField("item_control", BindingFlags.NonPublic | BindingFlags.Instance);
            if (rows != null)
            {
                ((Control)rows.GetValue(this)).Controls.Add(e.Control);
            }
            e.Control.Enter += delegate(object sender, System.EventArgs args) { ((Control)sender).Focus(); };
        }
    }
}
