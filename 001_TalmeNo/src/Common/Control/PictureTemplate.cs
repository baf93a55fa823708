using System.Windows.Forms;

namespace TalmeNo.Common.Control
{
    /// <summary>
    /// 微网站模板
    /// SelectTemplate fills it through Controls by index, so the order of the child controls is fixed:
    /// [0] 模板信息（其中 [0] 模板编码（不显示）, [1] 模板说明, [2] 模板名称）, [1] 模板图片.
    /// </summary>
    public partial class PictureTemplate : UserControl
    {
        public PictureTemplate()
        {
            InitializeComponent();
        }
    }
}
