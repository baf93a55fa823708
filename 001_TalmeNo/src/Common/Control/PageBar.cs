using System.Windows.Forms;

namespace TalmeNo.Common.Control
{
    /// <summary>
    /// 列表分页栏
    /// The list forms page through their records themselves: they hook the buttons and read and
    /// write the texts through Controls by index, so the order of the child controls is fixed:
    /// [0] 下一页, [1] 上一页, [2] 首页, [3] 记录统计, [4] 当前页, [5] 尾页.
    /// </summary>
    public partial class PageBar : UserControl
    {
        public PageBar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 当前记录位置
        /// </summary>
        public int CurrentPos { get; set; }

        /// <summary>
        /// 跳过的记录数
        /// </summary>
        public int SkipCount { get; set; }

        /// <summary>
        /// 总记录数
        /// </summary>
        public int TotalSize { get; set; }

        /// <summary>
        /// 记录统计文字
        /// </summary>
        public string RecordsCount
        {
            get { return lblRecords.Text; }
            set { lblRecords.Text = value; }
        }
    }
}
