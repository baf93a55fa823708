using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using TalmeNo.Common.Util;

namespace TalmeNo.OPForm
{
    /// <summary>
    /// 新建图文分类：mode 0 为单图文分类，1 为多图文分类
    /// </summary>
    public partial class NewComplexMsgType : Office2007Form
    {
        public NewComplexMsgType()
        {
            InitializeComponent();
            this.CenterToScreen();
        }

        /// <summary>
        /// 输入分类名称、排序号和说明，确定时返回 true
        /// </summary>
        public static bool ShowDialog(int mode, out string name, out int sort, out string desc)
        {
            // Out values must be set on every path, so on cancel the caller gets empty strings and
            // 0.
            name = desc = "";
            sort = 0;
            NewComplexMsgType form = new NewComplexMsgType();
            form.Text = mode == 0 ? "新建单图文分类" : "新建多图文分类";
            if (form.ShowDialog() != DialogResult.OK)
            {
                return false;
            }
            name = form.txtName.Text.Trim();
            // A blank sort number means 0; MaxLength 5 keeps it at most 99999, well within int.
            sort = string.IsNullOrEmpty(form.txtSort.Text.Trim()) ? 0 : int.Parse(form.txtSort.Text.Trim());
            desc = form.txtDescription.Text.Trim();
            return true;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Whitespace-only names are rejected, matching the Trim in ShowDialog; returning
            // without setting DialogResult keeps the dialog open.
            if (string.IsNullOrEmpty(txtName.Text.Trim()))
            {
                MessageBox.Show("分类名称不能为空！", OPStaticVar.TipTitle);
                return;
            }
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
