// Stand-in for DevComponents DotNetBar: only the members this project uses.
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class CheckBoxX : CheckBox
    {
        private readonly ElementStyle backgroundStyle = new ElementStyle();

        public ElementStyle BackgroundStyle
        {
            get { return backgroundStyle; }
        }

        public eDotNetBarStyle Style { get; set; }
    }
}
