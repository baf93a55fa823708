using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TalmeNo.Common.DB.Service;
using TalmeNo.Common.Log;
using TalmeNo.Common.Util;
using TalmeNo.Models;

namespace TalmeNo.OPForm
{
    /// <summary>
    /// 员工列表：左边是职位（添加、删除），右边分页列出员工，新建、修改（选中一行后在下方修改）、删除
    /// Paging state lives in the page bar's text box (Controls[4]), the 1-based current page.
    /// </summary>
    public partial class StaffList : DevComponents.DotNetBar.Office2007Form
    {
        public int recordsCount = 0;
        public int pageTotal = 0;
        /// <summary>
        /// 当前职位编码，空为所有职位
        /// </summary>
        private string _postid = "";
        /// <summary>
        /// 正在修改的员工；为 null 时保存即新建
        /// </summary>
        private MerStaff _staff = null;

        public StaffList()
        {
            InitializeComponent();
            // The page bar's child controls are used by index: 0 next, 1 previous, 2 first, 5 end,
            // 3 the summary text and 4 the 1-based current page. Reordering the bar's controls
            // breaks paging.
            pageBar1.Controls[0].Click += new EventHandler(StaffList_Next_Click);
            pageBar1.Controls[1].Click += new EventHandler(StaffList_Previous_Click);
            pageBar1.Controls[2].Click += new EventHandler(StaffList_First_Click);
            pageBar1.Controls[5].Click += new EventHandler(StaffList_End_Click);
        }

        private void StaffList_Load(object sender, EventArgs e)
        {
            InitPostTree();
            InitStaffList("", 0);
        }

        /// <summary>
        /// 加载职位树和员工的职位选项
        /// </summary>
        public void InitPostTree()
        {
            tvPostList.Nodes.Clear();
            cbbPost.Items.Clear();
            // The root node's name is empty, so selecting it lists every post. It has no Tag,
            // which is how deleting a post tells it apart.
            TreeNode root = tvPostList.Nodes.Add("", "所有职位");
            IList<MerStaffPost> list = new MerStaffPostService().getMerStaffPost();
            foreach (MerStaffPost post in list)
            {
                root.Nodes.Add(post.Postcode, post.Postname).Tag = post;
                cbbPost.Items.Add(new OptionKeyValue(post.Postcode, post.Postname));
            }
            cbbPost.DisplayMember = "Value";
            cbbPost.ValueMember = "Key";
            tvPostList.ExpandAll();
        }

        /// <summary>
        /// 加载某职位的员工，skip 为跳过的记录数
        /// </summary>
        public void InitStaffList(string postid, int skip)
        {
            _postid = postid;
            MerStaffService services = new MerStaffService();
            IList<MerStaff> list = services.GetAllStaffList(postid, skip);
            recordsCount = Convert.ToInt32(services.GetAllStaffListCount(postid));
            // Rounds up, e.g. 23 records at 10 per page make 3 pages. Zero records make 0 pages.
            pageTotal = Convert.ToInt32(Math.Ceiling((double)recordsCount / (double)OPStaticVar.RecordsNumPerPage));
            pageBar1.Controls[3].Text = "共" + recordsCount + "条记录，每页" + OPStaticVar.RecordsNumPerPage + "条,共" + pageTotal + "页";
            lvStaffList.BeginUpdate();
            try
            {
                lvStaffList.Items.Clear();
                foreach (MerStaff staff in list)
                {
                    ListViewItem item = new ListViewItem(new string[] { "", staff.Username, staff.Truename, staff.Postname, staff.Mobile, staff.Note });
                    item.Tag = staff;
                    lvStaffList.Items.Add(item);
                }
            }
            finally
            {
                lvStaffList.EndUpdate();
            }
            // Leaves the editor in new mode, because the selected row and its Tag are gone after
            // the reload.
            clearEdit();
        }

        private void clearEdit()
        {
            _staff = null;
            txtUsername.Text = "";
            txtUsername.ReadOnly = false;
            txtTruename.Text = "";
            txtMobile.Text = "";
            txtNote.Text = "";
            // Reset first so that a post with no match leaves nothing selected, and saving then
            // asks for a post.
            cbbPost.SelectedIndex = -1;
            for (int i = 0; i < cbbPost.Items.Count; i++)
            {
                if (((OptionKeyValue)cbbPost.Items[i]).Key == _postid)
                {
                    cbbPost.SelectedIndex = i;
                }
            }
        }

        private void tvPostList_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Reset to page 1 before loading, since the new post may have fewer pages.
            pageBar1.Controls[4].Text = "1";
            InitStaffList(e.Node.Name, 0);
        }

        private void lvStaffList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvStaffList.SelectedItems.Count > 0)
            {
                _staff = (MerStaff)lvStaffList.SelectedItems[0].Tag;
                txtUsername.Text = _staff.Username;
                // Username is not copied back on update, so it is read-only while editing.
                txtUsername.ReadOnly = true;
                txtTruename.Text = _staff.Truename;
                txtMobile.Text = _staff.Mobile;
                txtNote.Text = _staff.Note;
                cbbPost.SelectedIndex = -1;
                for (int i = 0; i < cbbPost.Items.Count; i++)
                {
                    if (((OptionKeyValue)cbbPost.Items[i]).Key == _staff.Staff_post_id)
                    {
                        cbbPost.SelectedIndex = i;
                    }
                }
            }
        }

        private void StaffList_Previous_Click(Object sender, EventArgs e)
        {
            // On page 1 the page stays 1 and the first page is simply reloaded.
            int page = Convert.ToInt32(pageBar1.Controls[4].Text) - 1;
            if (page > 0)
            {
                pageBar1.Controls[4].Text = page.ToString();
            }
            InitStaffList(_postid, OPStaticVar.RecordsNumPerPage * (Convert.ToInt32(pageBar1.Controls[4].Text) - 1));
        }

        private void StaffList_Next_Click(Object sender, EventArgs e)
        {
            // The page is 1-based, so skipping page × per-page reaches the next page. For example,
            // page 2 at 10 per page skips 20 and shows page 3. The last page does not reload.
            int page = Convert.ToInt32(pageBar1.Controls[4].Text);
            if (page < pageTotal)
            {
                pageBar1.Controls[4].Text = (page + 1).ToString();
                InitStaffList(_postid, OPStaticVar.RecordsNumPerPage * page);
            }
        }

        private void StaffList_First_Click(Object sender, EventArgs e)
        {
            pageBar1.Controls[4].Text = "1";
            InitStaffList(_postid, 0);
        }

        private void StaffList_End_Click(Object sender, EventArgs e)
        {
            // With no records pageTotal is 0, and this does nothing.
            if (pageTotal > 0)
            {
                pageBar1.Controls[4].Text = pageTotal.ToString();
                InitStaffList(_postid, (pageTotal - 1) * OPStaticVar.RecordsNumPerPage);
            }
        }

        private void tsbNew_Click(object sender, EventArgs e)
        {
            // Clearing the selection raises SelectedIndexChanged with no items, which changes
            // nothing, so clearEdit is what switches to new mode.
            lvStaffList.SelectedItems.Clear();
            clearEdit();
            txtUsername.Focus();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtUsername.Text.Trim()) || string.IsNullOrEmpty(txtTruename.Text.Trim()) || cbbPost.SelectedItem == null)
            {
                MessageBox.Show("必要信息不可为空！", OPStaticVar.TipTitle);
                return;
            }
            MerStaffService services = new MerStaffService();
            try
            {
                // An existing staff is the row's Tag object, edited in place. The list is reloaded
                // only after a successful save.
                MerStaff staff = _staff;
                if (staff == null)
                {
                    // The duplicate check runs only when creating.
                    if (services.getMerStaffByUserAndTrue(txtUsername.Text.Trim()) != null)
                    {
                        MessageBox.Show("员工编号已存在！", OPStaticVar.TipTitle);
                        return;
                    }
                    staff = new MerStaff();
                    staff.Merid = OPStaticVar.MerID;
                    staff.Username = txtUsername.Text.Trim();
                    staff.StoreCode = OPStaticVar.LoginUserInfo.Storecode;
                    staff.Status = "0";
                }
                staff.Truename = txtTruename.Text.Trim();
                staff.Staff_post_id = ((OptionKeyValue)cbbPost.SelectedItem).Key;
                staff.Mobile = txtMobile.Text.Trim();
                staff.Note = txtNote.Text.Trim();
                // Tests _staff, not staff, because staff is never null by this point.
                if (_staff == null)
                {
                    services.addMerStaff(staff);
                }
                else
                {
                    services.updateMerStaff(staff);
                }
                MessageBox.Show("保存成功！", OPStaticVar.TipTitle);
                // Reloads the current page, which also returns the editor to new mode.
                InitStaffList(_postid, OPStaticVar.RecordsNumPerPage * (Convert.ToInt32(pageBar1.Controls[4].Text) - 1));
            }
            catch (Exception ex)
            {
                cErrLog.WriteLog("保存员工失败：" + ex.ToString());
                MessageBox.Show("保存失败！", OPStaticVar.TipTitle);
            }
        }

        private void tsbDelete_Click(object sender, EventArgs e)
        {
            if (lvStaffList.SelectedItems.Count == 0)
            {
                MessageBox.Show("请选择要删除的员工！", OPStaticVar.TipTitle);
                return;
            }
            if (MessageBox.Show("确认删除该条吗？", OPStaticVar.TipTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
            {
                new MerStaffService().deleteMerStaff((MerStaff)lvStaffList.SelectedItems[0].Tag);
                // Goes back to page 1, since the current page may no longer exist after a delete.
                pageBar1.Controls[4].Text = "1";
                InitStaffList(_postid, 0);
            }
        }

        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            InitPostTree();
            pageBar1.Controls[4].Text = "1";
            InitStaffList("", 0);
        }

        /// <summary>
        /// 添加职位
        /// </summary>
        private void tsbNewPost_Click(object sender, EventArgs e)
        {
            string postName = tstxtPostName.Text.Trim();
            if (postName == "")
            {
                MessageBox.Show("职位名称不能为空！", OPStaticVar.TipTitle);
                return;
            }
            MerStaffPostService services = new MerStaffPostService();
            try
            {
                MerStaffPost post = new MerStaffPost();
                post.Merid = OPStaticVar.MerID;
                post.Postcode = OPCommon.CreateInstance().GetUniqueCode();
                post.Postname = postName;
                // New posts are appended, e.g. with 3 posts the new one gets order 3.
                post.Postorder = services.getMerStaffPost().Count;
                post.Status = "0";
                services.insertMerStaffPost(post);
                tstxtPostName.Text = "";
                InitPostTree();
                // The post combo was rebuilt, so the editor is reset to match it.
                clearEdit();
            }
            catch (Exception ex)
            {
                cErrLog.WriteLog("添加职位失败：" + ex.ToString());
                MessageBox.Show("保存失败！", OPStaticVar.TipTitle);
            }
        }

        /// <summary>
        /// 删除职位
        /// </summary>
        private void tsbDeletePost_Click(object sender, EventArgs e)
        {
            if (tvPostList.SelectedNode == null || tvPostList.SelectedNode.Tag == null)
            {
                MessageBox.Show("请选择要删除的职位！", OPStaticVar.TipTitle);
                return;
            }
            if (MessageBox.Show("确认删除该条吗？", OPStaticVar.TipTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
            {
                new MerStaffPostService().deleteMerStaffPost((MerStaffPost)tvPostList.SelectedNode.Tag);
                // The selected post is gone, so all posts are listed again from page 1.
                InitPostTree();
                pageBar1.Controls[4].Text = "1";
                InitStaffList("", 0);
            }
        }
    }
}
