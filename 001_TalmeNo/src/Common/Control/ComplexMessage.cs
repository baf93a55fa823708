using System.Windows.Forms;

namespace TalmeNo.Common.Control
{
    /// <summary>
    /// 单图文消息
    /// SelectPictureAndWords and WeChatConfig fill it through Controls by index, so the order of the
    /// child controls is fixed: [0] 消息框（其中 [0] 消息编码（不显示）, [1] 摘要, [2] 标题, [3] 封面图片）.
    /// </summary>
    public partial class ComplexMessage : UserControl
    {
        public ComplexMessage()
        {
            InitializeComponent();
        }
    }
}
