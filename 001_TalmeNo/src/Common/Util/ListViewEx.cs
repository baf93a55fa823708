/*
 * Adds in-place cell editing to a DotNetBar list view. Two hidden child editors, a text box and a
 * combo box, are moved over a clicked cell and filled with its text; every change is written
 * straight back into the sub-item. The first column is edited with the combo box and other columns
 * with the text box. Editable columns come from a comma-separated list of column numbers held as
 * strings, and every editing path checks it against the sub-item's index in the first selected
 * row. Scrolling hides both editors, and text-box edits also raise UserControlValueChanged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TalmeNo.Common.Control;
using System.Collections.Generic;

namespace TalmeNo.Common.Util
{
    public class ListViewEx : DevComponents.DotNetBar.Controls.ListViewEx
    {
        TextBox m_tb;
        ComboBox m_cb;

        /// <summary>
        /// Column numbers are kept as text and lookups compare strings, so "2" matches column 2 but
        /// "02" or " 2" does not. Null means no column is editable.
        /// </summary>
        private string[] _editColumnNos;//可编辑列的列号

        /// <summary>
        /// 获取或设置可编辑的列序号（使用逗号分隔）
        /// </summary>
        public string AllowEditColumnNo
        {
            get
            {
                if (_editColumnNos != null)
                {
                    return string.Join(",", _editColumnNos);
                }
                else
                {
                    return string.Empty;
                }
            }
            set
            {
                // A null value throws here. If any non-empty entry fails to parse as an integer,
                // the whole list is dropped, so "1,x" leaves no editable column. Empty entries, as
                // in "1,,3", are kept and match nothing.
                _editColumnNos = value.Split(',');
                int ret;
                foreach (string s in _editColumnNos)
                {
                    if (!string.IsNullOrEmpty(s) && !int.TryParse(s, out ret))
                    {
                        _editColumnNos = null;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// 结合界面呈现，重新显示界面
        /// </summary>
        /// <param name="item"></param>
        /// <param name="subIndex"></param>
        public void SetSubItemEdited(ListViewItem item, int subIndex)
        {
            // Column and bounds checks happen here, and EditItem checks again against the first
            // selected row, so the item must also be that row for the editor to open.
            if (_editColumnNos == null || Array.IndexOf(_editColumnNos, subIndex.ToString()) == -1)
            {
                return;
            }
            if (item == null || subIndex < 0 || subIndex >= item.SubItems.Count)
            {
                return;
            }
            ListViewItem.ListViewSubItem subItem = item.SubItems[subIndex] as ListViewItem.ListViewSubItem;

            EditItem(subItem);
        }

        public ListViewEx()
        {
            #region 第一个文本框
            m_tb = new TextBox();
            // Multiline lets the text box be sized to the cell's full height rather than its
            // single-line automatic height.
            m_tb.Multiline = true;
            m_tb.Visible = false;
            #endregion

            #region 是否需要
            m_cb = new ComboBox();
            m_cb.Visible = false;
            #endregion

            //启动表格
            GridLines = true;
            FullRowSelect = true;

            // As child controls, the editors are positioned in the list's client coordinates,
            // which is also what sub-item bounds are given in.
            Controls.Add(m_tb);
            Controls.Add(m_cb);
        }

        void EditItem(ListViewItem.ListViewSubItem subItem)
        {
            // The column is found from the sub-item's position in the first selected row. A
            // sub-item from any other row gives -1, which is never in the list.
            if (SelectedItems.Count <= 0 || _editColumnNos == null || Array.IndexOf(_editColumnNos, SelectedItems[0].SubItems.IndexOf(subItem).ToString()) == -1)
            {
                return;
            }

            Rectangle rt = subItem.Bounds;
            m_tb.Bounds = rt;
            m_tb.BringToFront();
            m_tb.Text = subItem.Text;

            m_tb.Leave += new EventHandler(tb_Leave);
            m_tb.TextChanged += new EventHandler(m_tb_TextChanged);
            m_tb.Visible = true;
            // Tag records which sub-item the TextChanged handler writes to.
            m_tb.Tag = subItem;
            m_tb.Select();
        }


        void EditItem(ListViewItem.ListViewSubItem subItem, Rectangle rt)
        {
            if (SelectedItems.Count <= 0 || _editColumnNos == null || Array.IndexOf(_editColumnNos, SelectedItems[0].SubItems.IndexOf(subItem).ToString()) == -1)
            {
                return;
            }

            Rectangle qx = rt;
            m_cb.Bounds = qx;
            m_cb.BringToFront();
            m_cb.Items.Add(subItem.Text);
            m_cb.Text = subItem.Text;
            m_cb.Leave += new EventHandler(lstb_Leave);
            m_cb.TextChanged += new EventHandler(m_lstb_TextChanged);
            m_cb.Visible = true;
            m_cb.Tag = subItem;
            m_cb.Select();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2 && SelectedItems.Count > 0)
            {
                ListViewItem item = SelectedItems[0];
                // Sub-item 0's Bounds spans the whole row. So the combo box rectangle is built
                // from the row's left and top, with only the first column's width and two pixels
                // less than the row height.
                EditItem(item.SubItems[0], new Rectangle(item.Bounds.Left, item.Bounds.Top, Columns[0].Width, item.Bounds.Height - 2));
            }
            base.OnKeyDown(e);
        }

        protected override void OnClick(EventArgs e)
        {
            // Click events carry no position, so the cursor's screen position is converted to
            // client coordinates for the hit test.
            Point pt = PointToClient(Cursor.Position);

            //显示编辑控件
            ListViewItem.ListViewSubItem subItem = HitTest(pt).SubItem;
            ListViewItem item = HitTest(pt).Item;
            if (subItem != null)
            {
                // A click on the first column opens the combo box; any other column opens the text
                // box.
                if (item.SubItems[0].Equals(subItem))
                {
                    EditItem(subItem, new Rectangle(item.Bounds.Left, item.Bounds.Top, Columns[0].Width, item.Bounds.Height - 2));
                }
                else
                {
                    EditItem(subItem);
                }
            }
            base.OnClick(e);
        }

        protected override void WndProc(ref Message m)
        {
            // 276 and 277 are WM_HSCROLL and WM_VSCROLL. The editors are hidden on scroll
            // because they would no longer sit over their cells.
            if (m.Msg == 277 || m.Msg == 276)
            {
                m_tb.Visible = false;
                m_cb.Visible = false;
            }
            base.WndProc(ref m);
        }

        protected override void OnColumnWidthChanging(ColumnWidthChangingEventArgs e)
        {
            ColumnHeader columnHeader = Columns[e.ColumnIndex];
            // Columns of zero width and the first column cannot be resized.
            if (columnHeader.Width == 0)
            {
                e.Cancel = true;
            }
            if (columnHeader.Index == 0)
            {
                e.Cancel = true;
            }
            // NewWidth is then pinned to the current width for every column, including columns
            // whose change was not cancelled.
            e.NewWidth = Columns[e.ColumnIndex].Width;
            base.OnColumnWidthChanging(e);
        }

        void tb_Leave(object sender, EventArgs e)
        {
            // Unhooking TextChanged stops later changes to the hidden text box from writing into
            // the sub-item it last edited.
            m_tb.TextChanged -= new EventHandler(m_tb_TextChanged);
            (sender as TextBox).Visible = false;


        }

        #region 添加一个时间为编辑好之后  个性化扩展
        EventHandler valueChangedHandler;

        /// <summary>
        /// 编辑文本框的内容改变时发生
        /// </summary>
        public event EventHandler UserControlValueChanged
        {
            add
            {
                EventHandler handler;
                EventHandler current = valueChangedHandler;
                do
                {
                    handler = current;
                    EventHandler handler2 = (EventHandler)System.Delegate.Combine(handler, value);
                    // CompareExchange installs the combined delegate only if no other thread
                    // changed the field since it was read. Otherwise the loop retries with the
                    // newer value, so concurrent subscriptions are not lost.
                    current = System.Threading.Interlocked.CompareExchange(ref valueChangedHandler, handler2, handler);
                } while (current != handler);
            }
            remove
            {
                EventHandler handler;
                EventHandler current = valueChangedHandler;
                do
                {
                    handler = current;
                    // Same retry loop for removal, so a concurrent add or remove is not
                    // overwritten.
                    EventHandler handler2 = (EventHandler)System.Delegate.Remove(handler, value);
                    current = System.Threading.Interlocked.CompareExchange(ref valueChangedHandler, handler2, handler);
                } while (current != handler);
            }
        }
        #endregion

        #region 文本框的TextChanged事件
        void m_tb_TextChanged(object sender, EventArgs e)
        {
            // The sub-item is updated on every keystroke, so there is no separate commit step and
            // the cell always matches the box.
            if ((sender as TextBox).Tag is ListViewItem.ListViewSubItem)
            {
                (m_tb.Tag as ListViewItem.ListViewSubItem).Text = m_tb.Text;
                TextBox tt = (sender as TextBox);
                if (valueChangedHandler != null)
                {
                    // Only text-box edits raise this event; combo-box edits update the sub-item
                    // without raising anything.
                    valueChangedHandler(this, new TextChangeEventArgs(tt.Text));
                }
            }
        }
        #endregion


        void lstb_Leave(object sender, EventArgs e)
        {
            // Stops combo edits from reaching the sub-item once focus leaves, and hides the combo
            // box.
            m_cb.TextChanged -= new EventHandler(m_lstb_TextChanged);
            m_cb.Visible = false;
        }

        void m_lstb_TextChanged(object sender, EventArgs e)
        {
            // Tag holds the sub-item chosen when the combo box was opened, and each text change is
            // copied into it.
            if ((sender as ComboBox).Tag is ListViewItem.ListViewSubItem)
            {
                (m_cb.Tag as ListViewItem.ListViewSubItem).Text = m_cb.Text;
            }
        }
    }
}
