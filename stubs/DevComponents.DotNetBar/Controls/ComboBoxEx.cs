// Stand-in for DevComponents DotNetBar: only the members this project uses.
using System;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class ComboBoxEx : ComboBox
    {
        public eDotNetBarStyle Style { get; set; }
        public string WatermarkText { get; set; }

        /// <summary>
        /// DotNetBar draws its owner-drawn items itself; here the value is kept and the items are
        /// drawn as a plain ComboBox draws them (the forms set OwnerDrawFixed and handle no DrawItem).
        /// </summary>
        public new DrawMode DrawMode { get; set; }

        /// <summary>
        /// On .NET, setting ValueMember raises SelectedValueChanged (the selected value changes from
        /// the item to its member); Mono's ComboBox does not. The forms bind DataSource, DisplayMember,
        /// ValueMember in that order and load the next list (city, district) from that event.
        /// </summary>
        protected override void OnValueMemberChanged(EventArgs e)
        {
            base.OnValueMemberChanged(e);
            OnSelectedValueChanged(e);
        }
    }

    // Constants rather than an enum, so that they can be given to ComboBox.DropDownStyle.
    public static class ComboBoxExStyle
    {
        public const ComboBoxStyle DropDownList = ComboBoxStyle.DropDownList;
    }
}
