// Stand-in for DevComponents DotNetBar: only the members this project uses.
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class Office2007Form : Form
    {
        public bool EnableGlass { get; set; }
    }
}
