// Stand-in for DevComponents DotNetBar: only the members this project uses.
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class ListViewEx : ListView
    {
        private readonly ElementStyle border = new ElementStyle();

        public ElementStyle Border
        {
            get { return border; }
        }
    }
}
