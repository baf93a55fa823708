/*
 * Shows the current merchant's roles in a list view and lets the user create, edit, delete and
 * reload them through a remote service. Each request is an HTTP POST of a MerRole, and the XML
 * reply is parsed back into MerRole or MerEncriptInfo objects. Form_Load is the shared reload
 * path: it runs on form load, on refresh and after each successful deletion. The add, edit and
 * delete handlers first pass a permission check keyed by the form name and the handler's own
 * method name. Edit and delete read role and store codes from list columns that the designer sets
 * to zero width.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;
using TalmeNo.Common.Log;
using TalmeNo.Common.Util;
using TalmeNo.Models;
using DevComponents.DotNetBar;

namespace TalmeNo.OPForm
{
    public partial class RoleList : Office2007Form
    {
        /// <summary>
        /// 公共方法
        /// </summary>
        OPCommon opcommon = OPCommon.CreateInstance();
        public RoleList()
        {
            InitializeComponent();
            this.CenterToParent();
        }
        /// <summary>
        /// 窗体加载调用方法
        /// </summary>
        private void RoleList_Load(object sender, EventArgs e)
        {
            Form_Load();
        }

        /// <summary>
        /// Clearing the items first means calling this again replaces the rows instead of adding a
        /// second copy of them.
        /// </summary>
        public void Form_Load()
        {
            this.lvRoleList.Items.Clear();
            this.lvRoleList.View = View.Details;
            string url = OPStaticVar.ServiceOnlineUrl + "dataSynchronization/getAllRoleList.do";
            MerRole i = new MerRole();
            i.Merid = OPStaticVar.MerID;
            // The role query is scoped to the merchant id and the logged-in user's store code.
            i.Storecode = OPStaticVar.LoginUserInfo.Storecode;
            string responseStr = HttpHelper.SendPostHttpRequest<MerRole>(url, i);
            IList<MerRole> list = null;
            // If the reply cannot be parsed, the method returns early and the view stays empty,
            // because the old rows were already removed.
            if (XmlHelper.GetInstance().TurnXmlToList<MerRole>(responseStr) != null)
            {
                list =
                    (IList<MerRole>)XmlHelper.GetInstance().TurnXmlToList<MerRole>(responseStr)["list"];
            }
            else
            {
                return;
            }
            for (int j = 0; j < list.Count; j++)
            {
                MerRole rchoice = list[j];
                // A role with no store code is shown under the logged-in user's store name.
                if (rchoice.Storecode == null)
                {
                    rchoice.Storename = OPStaticVar.LoginUserInfo.Storename;
                }
                // Six sub-items fill the six columns in order. Sub-items 0 and 1 both hold the
                // role code, but column 0 has zero width. Sub-item 5, the store code, is also
                // zero-width. These hidden values are what edit and delete read back.
                ListViewItem lists = new ListViewItem(new String[] { Convert.ToString(rchoice.Rolecode), Convert.ToString(rchoice.Rolecode), rchoice.Rolename,rchoice.Storename,rchoice.Note, rchoice.Storecode }, -1);
                this.lvRoleList.Items.Add(lists);
            }
        }

        /// <summary>
        /// 角色新建
        /// </summary>
        private void addButton_Click(object sender, EventArgs e)
        {
            // The permission key is this form's Name together with "addButton_Click", so renaming
            // the handler changes which permission is checked.
            if (!this.opcommon.PromissionValidate(this.Name, MethodBase.GetCurrentMethod().Name))
            {
                return;
            }
            RoleAdd frm = new RoleAdd(this);
            frm.ShowDialog();
        }

        /// <summary>
        /// 角色编辑
        /// </summary>
        private void editButton_Click(object sender, EventArgs e)
        {
            if (!this.opcommon.PromissionValidate(this.Name, MethodBase.GetCurrentMethod().Name))
            {
                return;
            }

            // Only the first selected row is edited, even when several rows are selected.
            if (this.lvRoleList.SelectedIndices.Count > 0)
            {
                if (this.lvRoleList.SelectedIndices != null && this.lvRoleList.SelectedIndices.Count > 0)
                {

                    ListView.SelectedIndexCollection indexCollect = this.lvRoleList.SelectedIndices;

                    //角色编辑
                    MerRole rc = new MerRole();
                    // The role code comes from hidden sub-item 0, and the service returns the full
                    // role.
                    rc.Rolecode = lvRoleList.Items[indexCollect[0]].SubItems[0].Text;
                    rc.Merid = OPStaticVar.MerID;
                    rc.Storecode = OPStaticVar.LoginUserInfo.Storecode;
                    string url = OPStaticVar.ServiceOnlineUrl + "dataSynchronization/getRoleByCode.do";
                    string responseStr = HttpHelper.SendPostHttpRequest<MerRole>(url, rc);
                    MerRole chakan = XmlHelper.GetInstance().TurnXmlToClass<MerRole>(responseStr, com.etnetera.EncodeType.HASH);
                    // The dialog opens only when the reply parses and its Flag is "00". Any other
                    // result leaves the form unchanged and shows no message.
                    if (chakan!=null && chakan.Flag == "00")
                    {
                        RoleAdd frm = new RoleAdd(this, chakan);
                        frm.ShowDialog();
                    }
                }
                else
                {
                    MessageBox.Show("请选择要编辑的角色!", OPStaticVar.TipTitle);
                    return;
                }
            }
            else
            {
                MessageBox.Show("请选择要编辑的角色!", OPStaticVar.TipTitle);
            }

        }

        /// <summary>
        /// 角色删除
        /// </summary>
        private void deleteButton_Click(object sender, EventArgs e)
        {
            if (!this.opcommon.PromissionValidate(this.Name, MethodBase.GetCurrentMethod().Name))
            {
                return;
            }
            try
            {
                if (this.lvRoleList.SelectedIndices != null && this.lvRoleList.SelectedIndices.Count > 0)
                {
                    ListView.SelectedIndexCollection indexCollect = this.lvRoleList.SelectedIndices;

                    // The prompt names only the first selected role (visible sub-item 1), but
                    // every selected row is deleted.
                    DialogResult dr = MessageBox.Show("确认删除[" + this.lvRoleList.Items[indexCollect[0]].SubItems[1].Text + "]吗？", OPStaticVar.TipTitle,
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button1);
                    if (dr == DialogResult.OK)
                    {
                        // The selection is copied into an array first, because Form_Load clears
                        // Items after each successful delete and that would empty SelectedItems
                        // partway through the loop.
                        ListViewItem[] selectedItems = new ListViewItem[this.lvRoleList.SelectedItems.Count];
                        this.lvRoleList.SelectedItems.CopyTo(selectedItems, 0);
                        for (int i = 0; i < selectedItems.Length; i++)
                        {
                            TalmeNo.Models.MerRole rc = new MerRole();
                            rc.Rolecode = selectedItems[i].SubItems[0].Text;
                            rc.Merid = OPStaticVar.MerID;
                            // Unlike edit, delete sends the row's own store code from hidden
                            // sub-item 5 rather than the login user's.
                            rc.Storecode = selectedItems[i].SubItems[5].Text;
                            string url = OPStaticVar.ServiceOnlineUrl + "dataSynchronization/deleteRole.do";
                            string responseStr = HttpHelper.SendPostHttpRequest<MerRole>(url, rc);
                            MerEncriptInfo encriptInfo = XmlHelper.GetInstance().TurnXmlToClass<MerEncriptInfo>(responseStr, com.etnetera.EncodeType.HASH);
                            if (encriptInfo != null)
                            {
                                // Success reloads the list before the next role is deleted. A
                                // failure shows a message and skips the remaining selected roles.
                                if (encriptInfo.Flag == "00")
                                {
                                    Form_Load();
                                }
                                else
                                {
                                    MessageBox.Show("删除角色失败，" + OPCommon.CreateInstance().GetHttpResponseTips(encriptInfo.Flag), OPStaticVar.TipTitle);
                                    return;
                                }
                            }
                            else
                            {
                                MessageBox.Show("删除角色失败！", OPStaticVar.TipTitle);
                                return;
                            }
                        }
                    }
                }
                else
                {
                    MessageBox.Show("请选择要删除的角色!", OPStaticVar.TipTitle);
                }
            }
            catch (Exception ex)
            {
                // Exceptions are only written to the error log, and the user sees no message.
                cErrLog.WriteLog("删除角色失败：" + ex.ToString());
            }
        }

        private void lvRoleList_DoubleClick(object sender, EventArgs e)
        {
            // Every row except the first selected one is unchecked, and the selection is re-read
            // on each pass.
            for (int j = 0; j < this.lvRoleList.Items.Count; j++)
            {
                if (this.lvRoleList.SelectedIndices != null && this.lvRoleList.SelectedIndices.Count > 0)
                {

                    ListView.SelectedIndexCollection indexCollect = this.lvRoleList.SelectedIndices;
                    int ii = this.lvRoleList.Items[indexCollect[0]].Index;
                    if (j != ii)
                    {
                        this.lvRoleList.Items[j].Checked = false;
                    }
                }
            }


            // The null arguments are not used by editButton_Click. Its permission check still uses
            // the name "editButton_Click", so opening a role by double-click needs the same
            // permission as the edit button.
            editButton_Click(null, null);

        }

        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            Form_Load();
        }

    }
}
