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
    }
}
