using System;
using System.Windows.Forms;

namespace TalmeNo.Common.Control
{
    /// <summary>
    /// 卡样模板
    /// SelectCardTemplate fills it through Controls by index, so the order of the child controls is
    /// fixed: [0] 模板编码（不显示）, [1] 模板说明, [2] 模板名称, [3] 卡样图片.
    /// A double click on any part of it is a double click on the whole template.
    /// </summary>
    public partial class CardTemplate : UserControl
    {
        public CardTemplate()
        {
            InitializeComponent();
        }

        private void Part_DoubleClick(object sender, EventArgs e)
        {
            this.OnDoubleClick(e);
        }
    }
}
