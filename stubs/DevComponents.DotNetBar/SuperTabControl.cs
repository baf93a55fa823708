// Stand-in for DevComponents DotNetBar: only the members this project uses.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class SuperTabItem : BaseItem
    {
        private Control attachedControl;

        public Control AttachedControl
        {
            get { return attachedControl; }
            set { attachedControl = value; OnChanged(); }
        }

        public bool GlobalItem { get; set; }
    }

    public class SuperTabControlPanel : Panel
    {
        public SuperTabItem TabItem { get; set; }
    }

    /// <summary>
    /// The close and menu boxes are only held here and never appear on the strip, unlike DotNetBar,
    /// which shows them at the end of the tab strip.
    /// </summary>
    public class SuperTabControlBox : BaseItem
    {
        private readonly BaseItem closeBox = new BaseItem();
        private readonly BaseItem menuBox = new BaseItem();

        public BaseItem CloseBox
        {
            get { return closeBox; }
        }

        public BaseItem MenuBox
        {
            get { return menuBox; }
        }
    }

    public class SuperTabStripSelectedTabChangedEventArgs : EventArgs
    {
    }

    public class SuperTabStripTabItemCloseEventArgs : EventArgs
    {
        private readonly BaseItem tab;

        internal SuperTabStripTabItemCloseEventArgs(BaseItem tab)
        {
            this.tab = tab;
        }

        public BaseItem Tab
        {
            get { return tab; }
        }

        public bool Cancel { get; set; }
    }

    /// <summary>
    /// Tabs with a strip of clickable headers on top and, below it, the attached control of the
    /// selected tab. With CloseButtonOnTabsVisible each header has a close button, which raises
    /// TabItemClose and closes the tab unless the handler cancels.
    /// </summary>
    public class SuperTabControl : Control, ISupportInitialize
    {
        private const int StripHeight = 28;
        private const int CloseButtonWidth = 20;

        private readonly SubItemsCollection tabs;
        private readonly SuperTabControlBox controlBox = new SuperTabControlBox();
        private readonly Panel strip;
        private readonly Dictionary<BaseItem, Button[]> headers = new Dictionary<BaseItem, Button[]>();
        private SuperTabItem selectedTab;
        private bool initializing;

        public SuperTabControl()
        {
            tabs = new SubItemsCollection(TabsChanged);
            strip = new Panel();
            strip.BackColor = SystemColors.ControlDark;
            strip.Layout += StripLayout;
            Controls.Add(strip);
        }

        public bool CloseButtonOnTabsVisible { get; set; }
        /// <summary>
        /// Only stored. Headers here cannot be dragged to reorder, while DotNetBar lets the user
        /// drag tabs when this is set.
        /// </summary>
        public bool ReorderTabsEnabled { get; set; }
        public Font SelectedTabFont { get; set; }
        public Font TabFont { get; set; }
        /// <summary>
        /// Only stored. The strip always looks the same here, while DotNetBar draws the tabs by
        /// this style.
        /// </summary>
        public eSuperTabStyle TabStyle { get; set; }

        public SubItemsCollection Tabs
        {
            get { return tabs; }
        }

        public SuperTabControlBox ControlBox
        {
            get { return controlBox; }
        }

        public SuperTabItem SelectedTab
        {
            get { return selectedTab; }
            set
            {
                if (value == selectedTab || (value != null && tabs.IndexOf(value) < 0))
                {
                    return;
                }
                selectedTab = value;
                RefreshView();
                if (SelectedTabChanged != null)
                {
                    SelectedTabChanged(this, new SuperTabStripSelectedTabChangedEventArgs());
                }
            }
        }

        public int SelectedTabIndex
        {
            get { return selectedTab == null ? -1 : tabs.IndexOf(selectedTab); }
            set
            {
                if (value >= 0 && value < tabs.Count)
                {
                    SelectedTab = tabs[value] as SuperTabItem;
                }
            }
        }

        public event EventHandler<SuperTabStripSelectedTabChangedEventArgs> SelectedTabChanged;

        public event EventHandler<SuperTabStripTabItemCloseEventArgs> TabItemClose;

        public SuperTabItem CreateTab(string text)
        {
            SuperTabItem tab = new SuperTabItem();
            tab.Text = text;
            SuperTabControlPanel panel = new SuperTabControlPanel();
            panel.Dock = DockStyle.Fill;
            panel.TabItem = tab;
            tab.AttachedControl = panel;
            tabs.Add(tab);
            return tab;
        }

        public void CloseTab(SuperTabItem tab)
        {
            int index = tabs.IndexOf(tab);
            if (index < 0)
            {
                return;
            }
            if (tab == selectedTab)
            {
                // The tab to the left takes the selection, or the next one when it was the first.
                int next = index > 0 ? index - 1 : index + 1;
                SelectedTab = next < tabs.Count ? tabs[next] as SuperTabItem : null;
            }
            tabs.Remove(tab);
            Button[] views;
            if (headers.TryGetValue(tab, out views))
            {
                headers.Remove(tab);
                foreach (Button view in views)
                {
                    view.Dispose();
                }
            }
            if (tab.AttachedControl != null)
            {
                Controls.Remove(tab.AttachedControl);
                tab.AttachedControl.Dispose();
            }
        }

        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
            RefreshView();
        }

        private void TabsChanged()
        {
            if (selectedTab != null && tabs.IndexOf(selectedTab) < 0)
            {
                selectedTab = null;
            }
            if (selectedTab == null && tabs.Count > 0)
            {
                SelectedTab = tabs[0] as SuperTabItem;
            }
            RefreshView();
        }

        private void RefreshView()
        {
            if (initializing)
            {
                return;
            }
            SuspendLayout();
            strip.SuspendLayout();
            strip.Controls.Clear();
            foreach (BaseItem item in tabs)
            {
                SuperTabItem tab = item as SuperTabItem;
                if (tab == null)
                {
                    continue;
                }
                Button[] views = GetHeader(tab);
                strip.Controls.Add(views[0]);
                if (CloseButtonOnTabsVisible)
                {
                    strip.Controls.Add(views[1]);
                }
                Control panel = tab.AttachedControl;
                if (panel != null)
                {
                    if (panel.Parent != this)
                    {
                        Controls.Add(panel);
                    }
                    panel.Visible = tab == selectedTab;
                }
            }
            strip.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
            strip.PerformLayout();
            Invalidate(true);
        }

        private Button[] GetHeader(SuperTabItem tab)
        {
            Button[] views;
            if (!headers.TryGetValue(tab, out views))
            {
                Button header = new Button();
                header.FlatStyle = FlatStyle.Flat;
                header.TabStop = false;
                header.Tag = tab;
                header.Click += HeaderClick;
                Button close = new Button();
                close.FlatStyle = FlatStyle.Flat;
                close.TabStop = false;
                close.Text = "×";
                close.Tag = tab;
                close.Click += CloseClick;
                views = new Button[] { header, close };
                headers.Add(tab, views);
            }
            bool selected = tab == selectedTab;
            Font font = selected ? SelectedTabFont : TabFont;
            views[0].Name = tab.Name;
            views[0].Text = tab.Text;
            views[0].Font = font ?? Font;
            views[0].BackColor = selected ? SystemColors.Window : SystemColors.Control;
            views[1].Name = tab.Name + "_Close";
            views[1].BackColor = views[0].BackColor;
            return views;
        }

        private void HeaderClick(object sender, EventArgs e)
        {
            SelectedTab = (SuperTabItem)((Control)sender).Tag;
        }

        private void CloseClick(object sender, EventArgs e)
        {
            SuperTabItem tab = (SuperTabItem)((Control)sender).Tag;
            SuperTabStripTabItemCloseEventArgs args = new SuperTabStripTabItemCloseEventArgs(tab);
            if (TabItemClose != null)
            {
                TabItemClose(this, args);
            }
            if (!args.Cancel)
            {
                CloseTab(tab);
            }
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            // The strip on top, every attached control in the space below it.
            int width = ClientSize.Width;
            int height = Math.Max(0, ClientSize.Height - StripHeight);
            strip.SetBounds(0, 0, width, StripHeight);
            foreach (Control control in Controls)
            {
                if (control != strip)
                {
                    control.SetBounds(0, StripHeight, width, height);
                }
            }
        }

        private void StripLayout(object sender, LayoutEventArgs e)
        {
            int x = 2;
            foreach (Control control in strip.Controls)
            {
                bool isClose = headers[(BaseItem)control.Tag][1] == control;
                int width = isClose ? CloseButtonWidth : TextRenderer.MeasureText(control.Text ?? "", control.Font).Width + 16;
                control.SetBounds(x, 2, width, StripHeight - 2);
                x += width + (isClose ? 4 : 0);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                foreach (Button[] views in headers.Values)
                {
                    foreach (Button view in views)
                    {
                        view.Dispose();
                    }
                }
                headers.Clear();
            }
            base.Dispose(disposing);
        }
    }
}
