// Stand-in for DevComponents DotNetBar: only the members this project uses.
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class ComboBoxEx : ComboBox
    {
        public eDotNetBarStyle Style { get; set; }
        public string WatermarkText { get; set; }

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
    }

    // Constants rather than an enum, so that they can be given to ComboBox.DropDownStyle.
    public static class ComboBoxExStyle
    {
        public const ComboBoxStyle DropDownList = ComboBoxStyle.DropDownList;
    }
}
