// Stand-in for DevComponents DotNetBar: only the members this project uses.
using System;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class ComboBoxEx : ComboBox
    {
        public eDotNetBarStyle Style { get; set; }
        public string WatermarkText { get; set; }

        /// <summary>
        /// On .NET a list that is not owner-drawn (DrawMode.Normal) has rows of its font's height,
        /// whatever ItemHeight the designer gives; Mono honours ItemHeight and leaves a row lower
        /// than the font blank. So only owner-drawn boxes take the designer's height.
        /// </summary>
        public new int ItemHeight
        {
            get { return base.ItemHeight; }
            set
            {
                if (DrawMode != DrawMode.Normal)
                {
                    base.ItemHeight = value;
                }
            }
        }

        /// <summary>
        /// Owner-drawn (DrawMode.OwnerDraw*) the control draws its items itself: the item's text.
        /// </summary>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
            {
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font, e.Bounds, e.ForeColor, TextFormatFlags.VerticalCenter);
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }

        /// <summary>
        /// On .NET, setting ValueMember raises SelectedValueChanged (the selected value changes from
        /// the item to its member); Mono's ComboBox does not. The forms bind DataSource, DisplayMember,
        /// ValueMember in that order and load the next list (city, district) from that event.
        /// </summary>
        protected override void OnValueMemberChanged(EventArgs e)
        {
            base.OnValueMemberChanged(e);
            OnSelectedValueChanged(e);
        }
    }

    // Constants rather than an enum, so that they can be given to ComboBox.DropDownStyle.
    public static class ComboBoxExStyle
    {
        public const ComboBoxStyle DropDownList = ComboBoxStyle.DropDownList;
    }
}
