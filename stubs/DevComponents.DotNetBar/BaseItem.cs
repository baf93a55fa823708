// Stand-in for DevComponents DotNetBar: only the members this project uses.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// An item shown by a container control (SideBar, SuperTabControl, TabControl). A change of an
    /// item, or of its sub-items, is reported to the collection holding it so the container can
    /// redraw.
    /// </summary>
    public class BaseItem : Component
    {
        private readonly SubItemsCollection subItems;
        private string name;
        private string text;
        private string tooltip;

        public BaseItem()
        {
            subItems = new SubItemsCollection(OnChanged);
        }

        public string Name
        {
            get { return name; }
            set { name = value; OnChanged(); }
        }

        public string Text
        {
            get { return text; }
            set { text = value; OnChanged(); }
        }

        public string Tooltip
        {
            get { return tooltip; }
            set { tooltip = value; OnChanged(); }
        }

        public SubItemsCollection SubItems
        {
            get { return subItems; }
        }

        public event EventHandler Click;

        internal event EventHandler Changed;

        internal void RaiseClick()
        {
            if (Click != null)
            {
                Click(this, EventArgs.Empty);
            }
        }

        protected void OnChanged()
        {
            if (Changed != null)
            {
                Changed(this, EventArgs.Empty);
            }
        }
    }

    public class SubItemsCollection : CollectionBase
    {
        private readonly Action changed;

        internal SubItemsCollection(Action changed)
        {
            this.changed = changed;
        }

        public BaseItem this[int index]
        {
            get { return (BaseItem)List[index]; }
        }

        public int Add(BaseItem item)
        {
            return List.Add(item);
        }

        public void AddRange(BaseItem[] items)
        {
            foreach (BaseItem item in items)
            {
                List.Add(item);
            }
        }

        internal int IndexOf(BaseItem item)
        {
            return List.IndexOf(item);
        }

        internal void Remove(BaseItem item)
        {
            List.Remove(item);
        }

        protected override void OnValidate(object value)
        {
            if (!(value is BaseItem))
            {
                throw new ArgumentException("Only BaseItem objects can be added.");
            }
        }

        protected override void OnInsertComplete(int index, object value)
        {
            ((BaseItem)value).Changed += ItemChanged;
            changed();
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            ((BaseItem)value).Changed -= ItemChanged;
            changed();
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            ((BaseItem)oldValue).Changed -= ItemChanged;
            ((BaseItem)newValue).Changed += ItemChanged;
            changed();
        }

        protected override void OnClear()
        {
            foreach (BaseItem item in InnerList)
            {
                item.Changed -= ItemChanged;
            }
        }

        protected override void OnClearComplete()
        {
            changed();
        }

        private void ItemChanged(object sender, EventArgs e)
        {
            changed();
        }
    }

    public class ButtonItem : BaseItem
    {
        private Image image;

        public ButtonItem(string name)
        {
            Name = name;
        }

        /// <summary>
        /// Only stored. The button here always shows its image before the text, unlike DotNetBar,
        /// where this style chooses what the button shows.
        /// </summary>
        public eButtonStyle ButtonStyle { get; set; }

        public Image Image
        {
            get { return image; }
            set { image = value; OnChanged(); }
        }
    }

    public class ControlContainerItem : BaseItem
    {
        public bool AllowItemResize { get; set; }
        public eMenuVisibility MenuVisibility { get; set; }
    }
}
