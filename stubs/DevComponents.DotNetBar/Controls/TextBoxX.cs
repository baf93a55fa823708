// Stand-in for DevComponents DotNetBar: only the members this project uses.
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class TextBoxX : TextBox
    {
        private readonly ElementStyle border = new ElementStyle();
        private readonly ButtonCustomLayout buttonCustomLayout = new ButtonCustomLayout();

        public ElementStyle Border
        {
            get { return border; }
        }

        /// <summary>
        /// The watermark is only stored and never drawn here, unlike DotNetBar, which shows it
        /// while the box is empty.
        /// </summary>
        public string WatermarkText { get; set; }
        public eButtonAlignment ButtonCustomAlign { get; set; }

        public ButtonCustomLayout ButtonCustomLayout
        {
            get { return buttonCustomLayout; }
        }
    }
}
