// Stand-in for DevComponents DotNetBar: only the members this project uses.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class ButtonX : Button
    {
        public eButtonColor ColorTable { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public string Tooltip { get; set; }
        public eButtonTextAlignment TextAlignment { get; set; }
        public bool FocusCuesEnabled { get; set; }
        public ShapeDescriptor Shape { get; set; }
        public int ImageTextSpacing { get; set; }

        public Color TextColor
        {
            get { return ForeColor; }
            set { ForeColor = value; }
        }

        /// <summary>
        /// Mono's button leaves its text out where a line is higher than the button less 4 pixels a
        /// side (the 23-pixel buttons of the 10.5-point forms); DotNetBar's draws it, clipped.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (TextRenderer.MeasureText(Text, Font).Height > Height - 8)
            {
                TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
            }
        }
    }
}
