// Stand-in for DevComponents DotNetBar: only the members this project uses.
namespace DevComponents.Editors
{
    public class ComboItem
    {
        public string Text { get; set; }

        // A ComboBox shows its items through ToString.
        public override string ToString()
        {
            return Text;
        }
    }
}
