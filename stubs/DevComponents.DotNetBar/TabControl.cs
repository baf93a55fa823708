// Stand-in for DevComponents DotNetBar: only the members this project uses.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// A tab of DotNetBar's own tab control; as an item, a change of it redraws the control.
    /// </summary>
    public class TabItem : BaseItem
    {
        private TabControlPanel attachedControl;

        public TabItem(IContainer container)
        {
            if (container != null)
            {
                container.Add(this);
            }
        }

        public TabControlPanel AttachedControl
        {
            get { return attachedControl; }
            set { attachedControl = value; OnChanged(); }
        }

        public bool CloseButtonVisible { get; set; }
    }

    public class TabControlPanel : Panel
    {
        private readonly ItemStyle style = new ItemStyle();

        public TabItem TabItem { get; set; }

        public ItemStyle Style
        {
            get { return style; }
        }
    }

    public class TabStripTabChangingEventArgs : EventArgs
    {
        internal TabStripTabChangingEventArgs(TabItem oldTab, TabItem newTab)
        {
            OldTab = oldTab;
            NewTab = newTab;
        }

        public TabItem OldTab { get; private set; }
        public TabItem NewTab { get; private set; }
        public bool Cancel { get; set; }
    }

    public static class TabStrip
    {
        public delegate void SelectedTabIndexChangingEventHandler(object sender, TabStripTabChangingEventArgs e);
    }

    /// <summary>
    /// DotNetBar's own tab control: a row of tab headers on top and the attached panel of the
    /// selected tab below it.
    /// </summary>
    public class TabControl : Control
    {
        private const int StripHeight = 26;

        private readonly SubItemsCollection tabs;
        private readonly TabColorScheme colorScheme = new TabColorScheme();
        private readonly Panel strip;
        private readonly Dictionary<TabItem, Button> headers = new Dictionary<TabItem, Button>();
        private int selectedTabIndex = -1;

        public TabControl()
        {
            tabs = new SubItemsCollection(RefreshView);
            strip = new Panel();
            strip.Layout += StripLayout;
            Controls.Add(strip);
        }

        /// <summary>
        /// These flags and TabLayoutType are only stored. This stub neither draws close buttons on
        /// tabs nor lets tabs be dragged into a new order. DotNetBar does both when they are set.
        /// </summary>
        public bool CanReorderTabs { get; set; }
        public bool CloseButtonOnTabsAlwaysDisplayed { get; set; }
        public bool CloseButtonOnTabsVisible { get; set; }
        public Font SelectedTabFont { get; set; }
        public eTabLayoutType TabLayoutType { get; set; }

        /// <summary>
        /// Nothing here reads the scheme; headers take system colours. This differs from DotNetBar,
        /// which paints its tabs from this scheme.
        /// </summary>
        public TabColorScheme ColorScheme
        {
            get { return colorScheme; }
        }

        public SubItemsCollection Tabs
        {
            get { return tabs; }
        }

        public int SelectedTabIndex
        {
            get { return selectedTabIndex; }
            set
            {
                if (value == selectedTabIndex)
                {
                    return;
                }
                // An index given before the tabs are added is kept and used once they are there.
                if (value < 0 || value >= tabs.Count)
                {
                    selectedTabIndex = value;
                    return;
                }
                TabItem oldTab = selectedTabIndex >= 0 && selectedTabIndex < tabs.Count ? (TabItem)tabs[selectedTabIndex] : null;
                TabStripTabChangingEventArgs args = new TabStripTabChangingEventArgs(oldTab, (TabItem)tabs[value]);
                if (SelectedTabIndexChanging != null)
                {
                    SelectedTabIndexChanging(this, args);
                }
                if (args.Cancel)
                {
                    return;
                }
                selectedTabIndex = value;
                RefreshView();
                if (SelectedTabIndexChanged != null)
                {
                    SelectedTabIndexChanged(this, EventArgs.Empty);
                }
            }
        }

        public event TabStrip.SelectedTabIndexChangingEventHandler SelectedTabIndexChanging;

        public event EventHandler SelectedTabIndexChanged;

        private void RefreshView()
        {
            if (tabs.Count > 0 && (selectedTabIndex < 0 || selectedTabIndex >= tabs.Count))
            {
                selectedTabIndex = 0;
            }
            SuspendLayout();
            strip.SuspendLayout();
            strip.Controls.Clear();
            for (int i = 0; i < tabs.Count; i++)
            {
                TabItem tab = (TabItem)tabs[i];
                bool selected = i == selectedTabIndex;
                Button header;
                if (!headers.TryGetValue(tab, out header))
                {
                    header = new Button();
                    header.FlatStyle = FlatStyle.Flat;
                    header.TabStop = false;
                    header.Tag = tab;
                    header.Click += HeaderClick;
                    headers.Add(tab, header);
                }
                header.Name = tab.Name;
                header.Text = tab.Text;
                header.Font = selected && SelectedTabFont != null ? SelectedTabFont : Font;
                header.BackColor = selected ? SystemColors.Window : SystemColors.Control;
                strip.Controls.Add(header);
                Control panel = tab.AttachedControl;
                if (panel != null)
                {
                    if (panel.Parent != this)
                    {
                        Controls.Add(panel);
                    }
                    panel.Visible = selected;
                }
            }
            strip.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
            strip.PerformLayout();
            Invalidate(true);
        }

        private void HeaderClick(object sender, EventArgs e)
        {
            SelectedTabIndex = tabs.IndexOf((TabItem)((Control)sender).Tag);
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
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
                int width = TextRenderer.MeasureText(control.Text ?? "", control.Font).Width + 16;
                control.SetBounds(x, 2, width, StripHeight - 2);
                x += width;
            }
        }
    }
}
