// Stand-in for DevComponents DotNetBar: only the members this project uses.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Validator
{
    public class Highlighter : Component
    {
        public Control ContainerControl { get; set; }
    }
}
