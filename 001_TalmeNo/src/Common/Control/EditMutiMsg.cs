using System.Windows.Forms;

namespace TalmeNo.Common.Control
{
    /// <summary>
    /// 素材库中多图文下方的修改、删除按钮
    /// WeChatConfig hooks its buttons through Controls by index, so the order of the child controls is
    /// fixed: [0] 删除, [1] 修改.
    /// </summary>
    public partial class EditMutiMsg : UserControl
    {
        public EditMutiMsg()
        {
            InitializeComponent();
        }
    }
}
