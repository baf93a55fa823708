using System;
using System.Windows.Forms;
using TalmeNo.Common.DB.Service;
using TalmeNo.Common.Util;
using TalmeNo.Models;
using DevComponents.DotNetBar;

namespace TalmeNo.OPForm
{
    /// <summary>
    /// 新增或修改会员扩展字段。新字段占用 mer_member_extendinfo 中第一个未被占用的扩展列（Extend1…Extend30，
    /// 与会员界面的 30 个扩展输入框对应），字段删除后其列不再分配
    /// </summary>
    public partial class MemberInfoExtendAdd : Office2007Form
    {
        private MemberInfoExtendList _list;
        /// <summary>
        /// 修改时为被修改的字段，新增时为 null
        /// </summary>
        private MerMemberExtentField _field;

        public MemberInfoExtendAdd(MemberInfoExtendList list)
        {
            InitializeComponent();
            this.CenterToParent();
            _list = list;
            cbbType.SelectedIndex = 0;
            cbbSelecttype.SelectedIndex = 0;
        }

        /// <summary>
        /// Chains to the list constructor, so the combo defaults are set first and then replaced by
        /// the edited field's values.
        /// </summary>
        public MemberInfoExtendAdd(MemberInfoExtendList list, MerMemberExtentField field)
            : this(list)
        {
            _field = field;
            this.Text = "修改扩展字段";
            txtNames.Text = field.Names;
            cbbType.Text = field.Type;
            txtLength.Text = field.Length.ToString();
            // Enableselect 与 Selecttype 的 "0" 分别为启用选择列表、可输入
            chbEnableselect.Checked = "0".Equals(field.Enableselect);
            cbbSelecttype.SelectedIndex = "0".Equals(field.Selecttype) ? 0 : 1;
            txtList.Text = field.Selectcontent;
            txtNotes.Text = field.Notes;
        }

        //设置选择列表
        private void btnList_Click(object sender, EventArgs e)
        {
            new SelectExtendContentForList(this, txtList.Text).ShowDialog();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtNames.Text.Trim()) || string.IsNullOrEmpty(txtLength.Text.Trim()))
            {
                MessageBox.Show("必要信息不可为空！", OPStaticVar.TipTitle);
                return;
            }
            if (chbEnableselect.Checked && string.IsNullOrEmpty(txtList.Text.Trim()))
            {
                MessageBox.Show("请设置选择列表！", OPStaticVar.TipTitle);
                return;
            }
            MerMemberExtentFieldService service = new MerMemberExtentFieldService();
            MerMemberExtentField same = service.GetMerMemberExtentFieldByName(txtNames.Text.Trim());
            // A name match is a conflict unless it is the field being edited (same Code), so
            // saving an edit without renaming passes.
            if (same != null && (_field == null || same.Code != _field.Code))
            {
                MessageBox.Show("字段名称已存在！", OPStaticVar.TipTitle);
                return;
            }
            MerMemberExtentField field = _field ?? new MerMemberExtentField();
            field.Names = txtNames.Text.Trim();
            field.Type = cbbType.Text;
            field.Length = int.Parse(txtLength.Text.Trim());
            // These mappings must stay the inverse of the constructor's reading: checked, and the
            // first select type, are stored as "0".
            field.Enableselect = chbEnableselect.Checked ? "0" : "1";
            field.Selecttype = cbbSelecttype.SelectedIndex == 0 ? "0" : "1";
            field.Selectcontent = txtList.Text.Trim();
            field.Notes = txtNotes.Text.Trim();
            if (_field != null)
            {
                service.UpdateMerMemberExtentField(field);
            }
            else
            {
                // Takes the first free column and stops there; with Extend1 and Extend2 taken,
                // Extend3 is assigned. Edits never reach this, so a field keeps its column.
                for (int i = 1; i <= 30 && field.Field == null; i++)
                {
                    if (service.GetMemberExtendInfoByField("Extend" + i) == null)
                    {
                        field.Field = "Extend" + i;
                    }
                }
                // With all 30 columns taken nothing is saved and the dialog stays open.
                if (field.Field == null)
                {
                    MessageBox.Show("扩展字段已满，不能再新增！", OPStaticVar.TipTitle);
                    return;
                }
                field.Code = OPCommon.CreateInstance().GetUniqueCode();
                service.InsertMerMemberExtentField(field);
            }
            // Reload the owning list before closing so the saved field shows.
            _list.InitList();
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
