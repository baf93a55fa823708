using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TalmeNo.Common.DB.Service;
using TalmeNo.Common.Util;
using TalmeNo.Models;
using DevComponents.DotNetBar;

namespace TalmeNo.OPForm
{
    /// <summary>
    /// 会员信息扩展：扩展字段列表
    /// </summary>
    public partial class MemberInfoExtendList : Office2007Form
    {
        public MemberInfoExtendList()
        {
            InitializeComponent();
        }

        private void MemberInfoExtendList_Load(object sender, EventArgs e)
        {
            InitList();
        }

        /// <summary>
        /// 加载扩展字段，每行的 Tag 为其字段信息
        /// </summary>
        public void InitList()
        {
            // Clears first because this runs again after every add, edit, delete and refresh;
            // without it rows would repeat.
            this.lvFieldList.Items.Clear();
            IList<MerMemberExtentField> list = new MerMemberExtentFieldService().GetMerMemberExtentField();
            for (int i = 0; i < list.Count; i++)
            {
                MerMemberExtentField field = list[i];
                // The select list column shows content only when Enableselect is "0"; stored
                // content is hidden otherwise.
                ListViewItem item = new ListViewItem(new string[] { field.Names, field.Type, field.Length.ToString(),
                    "0".Equals(field.Enableselect) ? field.Selectcontent : "", field.Notes }, -1);
                // Edit and delete read the field back from this Tag, so every row needs one.
                item.Tag = field;
                this.lvFieldList.Items.Add(item);
            }
        }

        //新增
        private void tsbAdd_Click(object sender, EventArgs e)
        {
            new MemberInfoExtendAdd(this).ShowDialog();
        }

        //修改
        private void tsbEdit_Click(object sender, EventArgs e)
        {
            // Also runs on a double click in the list.
            if (this.lvFieldList.SelectedItems.Count == 0)
            {
                MessageBox.Show("请选择要修改的扩展字段！", OPStaticVar.TipTitle);
                return;
            }
            new MemberInfoExtendAdd(this, (MerMemberExtentField)this.lvFieldList.SelectedItems[0].Tag).ShowDialog();
        }

        //删除
        private void tsbDelete_Click(object sender, EventArgs e)
        {
            if (this.lvFieldList.SelectedItems.Count == 0)
            {
                MessageBox.Show("请选择要删除的扩展字段！", OPStaticVar.TipTitle);
                return;
            }
            MerMemberExtentField field = (MerMemberExtentField)this.lvFieldList.SelectedItems[0].Tag;
            if (MessageBox.Show("确定删除扩展字段[" + field.Names + "]吗？", OPStaticVar.TipTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // Deletes by Code, not by name, then reloads.
                new MerMemberExtentFieldService().DeleteMerMemberExtentField(field.Code, "1");
                InitList();
            }
        }

        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            InitList();
        }
    }
}
