using System;
using System.Windows.Forms;

namespace TalmeNo.Common.Control
{
    /// <summary>
    /// 多图文的其余各篇（小图）
    /// SelectPictureAndWords and WeChatConfig fill it through Controls by index, so the order of the
    /// child controls is fixed: [0] 消息编码（不显示）, [1] 图片, [2] 标题.
    /// A double click on any part of it is a double click on the whole message.
    /// </summary>
    public partial class SmallMessage : UserControl
    {
        public SmallMessage()
        {
            InitializeComponent();
        }

        private void Part_DoubleClick(object sender, EventArgs e)
        {
            this.OnDoubleClick(e);
        }
    }
}
