// Stand-in for DevComponents DotNetBar: only the members this project uses.
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class ComboBoxEx : ComboBox
    {
        public eDotNetBarStyle Style { get; set; }
        public string WatermarkText { get; set; }
    }

    // Constants rather than an enum, so that they can be given to ComboBox.DropDownStyle.
    public static class ComboBoxExStyle
    {
        public const ComboBoxStyle DropDownList = ComboBoxStyle.DropDownList;
    }
}
