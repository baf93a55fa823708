// Stand-in for DevComponents DotNetBar: only the members this project uses.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class SideBarPanelItem : BaseItem
    {
        private Image image;

        public SideBarPanelItem(string name)
        {
            Name = name;
        }

        public Image Image
        {
            get { return image; }
            set { image = value; OnChanged(); }
        }
    }

    /// <summary>
    /// A stack of panels: one header button per panel, and under the header of the expanded
    /// panel the buttons of its items. Clicking a header expands that panel; clicking an item
    /// button raises the item's Click with the item as sender.
    /// </summary>
    public class SideBar : Control
    {
        private const int HeaderHeight = 30;

        private readonly SubItemsCollection panels;
        private readonly ItemArea itemArea;
        private readonly ToolTip toolTip = new ToolTip();
        private readonly Dictionary<BaseItem, Button> views = new Dictionary<BaseItem, Button>();
        private SideBarPanelItem expandedPanel;

        public SideBar()
        {
            panels = new SubItemsCollection(RefreshView);
            itemArea = new ItemArea();
            itemArea.AutoScroll = true;
            itemArea.BackColor = SystemColors.Window;
            Controls.Add(itemArea);
        }

        /// <summary>
        /// Appearance, BorderStyle and Style are only stored. Nothing in this stub reads them,
        /// whereas DotNetBar changes the bar's look by them.
        /// </summary>
        public eSideBarAppearance Appearance { get; set; }
        public eBorderType BorderStyle { get; set; }
        public eDotNetBarStyle Style { get; set; }

        public SubItemsCollection Panels
        {
            get { return panels; }
        }

        public SideBarPanelItem ExpandedPanel
        {
            get { return expandedPanel; }
            set
            {
                expandedPanel = value;
                RefreshView();
            }
        }

        private void RefreshView()
        {
            // With no panel chosen the first one is shown open.
            if (expandedPanel != null && panels.IndexOf(expandedPanel) < 0)
            {
                expandedPanel = null;
            }
            if (expandedPanel == null)
            {
                foreach (BaseItem item in panels)
                {
                    expandedPanel = item as SideBarPanelItem;
                    if (expandedPanel != null)
                    {
                        break;
                    }
                }
            }

            SuspendLayout();
            itemArea.SuspendLayout();
            Controls.Clear();
            foreach (BaseItem item in panels)
            {
                Controls.Add(GetView(item));
            }
            Controls.Add(itemArea);
            itemArea.Controls.Clear();
            if (expandedPanel != null)
            {
                foreach (BaseItem item in expandedPanel.SubItems)
                {
                    itemArea.Controls.Add(GetView(item));
                }
            }
            itemArea.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
            itemArea.PerformLayout();
            Invalidate(true);
        }

        private Button GetView(BaseItem item)
        {
            Button button;
            if (!views.TryGetValue(item, out button))
            {
                button = new Button();
                button.FlatStyle = FlatStyle.Flat;
                button.FlatAppearance.BorderSize = 0;
                button.TextImageRelation = TextImageRelation.ImageBeforeText;
                button.ImageAlign = ContentAlignment.MiddleLeft;
                button.TextAlign = ContentAlignment.MiddleLeft;
                button.TabStop = false;
                button.Tag = item;
                button.Click += ViewClick;
                if (item is SideBarPanelItem)
                {
                    button.Font = new Font(Font, FontStyle.Bold);
                    button.BackColor = SystemColors.Control;
                }
                views.Add(item, button);
            }
            Image image = null;
            if (item is ButtonItem)
            {
                image = ((ButtonItem)item).Image;
            }
            else if (item is SideBarPanelItem)
            {
                image = ((SideBarPanelItem)item).Image;
            }
            button.Name = item.Name;
            button.Text = item.Text;
            button.Image = image;
            button.Height = image == null ? 32 : Math.Max(32, image.Height + 8);
            toolTip.SetToolTip(button, item.Tooltip);
            return button;
        }

        private void ViewClick(object sender, EventArgs e)
        {
            BaseItem item = (BaseItem)((Control)sender).Tag;
            if (item is SideBarPanelItem)
            {
                ExpandedPanel = (SideBarPanelItem)item;
            }
            else
            {
                item.RaiseClick();
            }
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            // Headers up to the expanded one at the top, the item area under it, the remaining
            // headers at the bottom.
            int width = ClientSize.Width;
            int expandedIndex = expandedPanel == null ? panels.Count - 1 : panels.IndexOf(expandedPanel);
            int areaHeight = Math.Max(0, ClientSize.Height - panels.Count * HeaderHeight);
            int y = 0;
            for (int i = 0; i < panels.Count; i++)
            {
                views[panels[i]].SetBounds(0, y, width, HeaderHeight);
                y += HeaderHeight;
                if (i == expandedIndex)
                {
                    itemArea.SetBounds(0, y, width, areaHeight);
                    y += areaHeight;
                }
            }
            if (panels.Count == 0)
            {
                itemArea.SetBounds(0, 0, width, ClientSize.Height);
            }
        }

        /// <summary>
        /// The buttons of the expanded panel one under the other, as wide as the area less a
        /// scroll bar when they need one. They are placed before the panel's own layout, where
        /// Mono works out the scroll bars from where they are.
        /// </summary>
        private class ItemArea : Panel
        {
            protected override void OnLayout(LayoutEventArgs levent)
            {
                int total = 0;
                foreach (Control control in Controls)
                {
                    total += control.Height;
                }
                int y = AutoScrollPosition.Y;
                int width = ClientSize.Width - (total > ClientSize.Height ? SystemInformation.VerticalScrollBarWidth : 0);
                foreach (Control control in Controls)
                {
                    control.SetBounds(0, y, width, control.Height);
                    y += control.Height;
                }
                base.OnLayout(levent);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                foreach (Button button in views.Values)
                {
                    button.Dispose();
                }
                views.Clear();
                toolTip.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
