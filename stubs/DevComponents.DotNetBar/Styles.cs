// Stand-in for DevComponents DotNetBar: only the members this project uses.
// The style objects only keep what is set on them; nothing is drawn from them.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class ElementStyle
    {
        public string Class { get; set; }
        public eCornerType CornerType { get; set; }
        public Color BackColor { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public eStyleBorderType BorderLeft { get; set; }
        public eStyleBorderType BorderRight { get; set; }
    }

    public class ColorEx
    {
        public Color Color { get; set; }
    }

    public class ItemStyle
    {
        private readonly ColorEx backColor1 = new ColorEx();
        private readonly ColorEx backColor2 = new ColorEx();
        private readonly ColorEx borderColor = new ColorEx();

        public ColorEx BackColor1
        {
            get { return backColor1; }
        }

        public ColorEx BackColor2
        {
            get { return backColor2; }
        }

        public ColorEx BorderColor
        {
            get { return borderColor; }
        }

        public eBorderType Border { get; set; }
        public eBorderSide BorderSide { get; set; }
        public int GradientAngle { get; set; }
    }

    public class TabColorScheme
    {
        public Color DefaultTextColor { get; set; }
        public Color TabItemHotText { get; set; }
        public Color TabItemSelectedText { get; set; }
        public Color TabItemText { get; set; }
    }

    public abstract class ShapeDescriptor
    {
    }

    public class RoundRectangleShapeDescriptor : ShapeDescriptor
    {
        public RoundRectangleShapeDescriptor()
        {
        }

        // The corner shape is not drawn by this stand-in.
        public RoundRectangleShapeDescriptor(eCornerType cornerType, int cornerDiameter)
        {
        }
    }

    public class ButtonCustomLayout
    {
        public Control Control { get; set; }
    }
}
