using System.Windows.Forms;

namespace TalmeNo.Common.Control
{
    /// <summary>
    /// 素材库中的单图文（可修改、删除）
    /// WeChatConfig fills it and hooks its buttons through Controls by index, so the order of the
    /// child controls is fixed: [0] 摘要, [1] 删除, [2] 修改, [3] 消息编码（不显示）, [4] 标题, [5] 封面图片.
    /// </summary>
    public partial class EditComplexMsg : UserControl
    {
        public EditComplexMsg()
        {
            InitializeComponent();
        }
    }
}
