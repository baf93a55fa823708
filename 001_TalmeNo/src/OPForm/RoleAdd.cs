using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using TalmeNo.Common.DB.Service;
using TalmeNo.Common.Util;
using TalmeNo.Models;

namespace TalmeNo.OPForm
{
    /// <summary>
    /// 新建/编辑 角色及其权限
    /// </summary>
    public partial class RoleAdd : Office2007Form
    {
        /// <summary>
        /// 角色列表
        /// </summary>
        private RoleList _fo;

        /// <summary>
        /// 被编辑的角色，新建时为空
        /// </summary>
        private MerRole _role;

        public RoleAdd(RoleList fo)
        {
            InitializeComponent();
            this.CenterToParent();
            _fo = fo;
            this.Text = "新建角色";
            initPromissionTree(null);
        }

        public RoleAdd(RoleList fo, MerRole role)
        {
            InitializeComponent();
            this.CenterToParent();
            _fo = fo;
            _role = role;
            this.Text = "编辑角色";
            txtRolecode.Text = role.Rolecode;
            txtRolecode.Enabled = false;
            txtRolename.Text = role.Rolename;
            txtNote.Text = role.Note;
            initPromissionTree(role.Promissioncodestr);
        }

        /// <summary>
        /// 加载权限树：功能组、功能及功能内的操作，勾选角色已有的权限
        /// </summary>
        /// <param name="codestr">角色已有的权限编码，逗号分隔</param>
        private void initPromissionTree(string codestr)
        {
            // A null list means a new role, so nothing starts checked.
            List<string> codes = new List<string>((codestr ?? "").Split(','));
            tvPromission.Nodes.Clear();
            MerPromissionService service = new MerPromissionService();
            MerPromission group = new MerPromission();
            group.Parentid = "0";
            foreach (MerPromission mp in service.GetAllPromissionByParentID(group))
            {
                // The node key is the permission or event code. collectCodes reads it back from
                // Name, so the two must stay in step.
                TreeNode groupNode = tvPromission.Nodes.Add(mp.Promissioncode, mp.Title);
                // Setting Checked here raises AfterCheck with an Unknown action, which the handler
                // ignores, so each node keeps its own saved state.
                groupNode.Checked = codes.Contains(mp.Promissioncode);
                MerPromission child = new MerPromission();
                child.Parentid = mp.Promissioncode;
                foreach (MerPromission sub in service.GetAllPromissionByParentID(child))
                {
                    TreeNode subNode = groupNode.Nodes.Add(sub.Promissioncode, sub.Title);
                    subNode.Checked = codes.Contains(sub.Promissioncode);
                    MerPromissionEvent pe = new MerPromissionEvent();
                    pe.Promissioncode = sub.Promissioncode;
                    foreach (MerPromissionEvent ev in service.GetEventByPromissioncode(pe))
                    {
                        TreeNode evNode = subNode.Nodes.Add(ev.Eventcode, ev.Note);
                        evNode.Checked = codes.Contains(ev.Eventcode);
                    }
                }
            }
            tvPromission.ExpandAll();
        }

        /// <summary>
        /// 勾选或取消一项时，其下各项随之勾选或取消
        /// </summary>
        private void tvPromission_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Changes made in code, including those from checkChildren, arrive as Unknown.
            // Skipping them avoids running the cascade again, since checkChildren already
            // recurses.
            if (e.Action == TreeViewAction.Unknown)
            {
                return;
            }
            checkChildren(e.Node);
        }

        private void checkChildren(TreeNode node)
        {
            foreach (TreeNode child in node.Nodes)
            {
                child.Checked = node.Checked;
                checkChildren(child);
            }
        }

        /// <summary>
        /// 收集权限编码：勾选的项，以及其下有勾选项的功能组与功能
        /// </summary>
        private bool collectCodes(TreeNodeCollection nodes, List<string> codes)
        {
            bool any = false;
            foreach (TreeNode node in nodes)
            {
                // The slot is taken before the children are visited, so a parent comes before its
                // descendants: group G with checked function F gives "G,F".
                int index = codes.Count;
                bool childChecked = collectCodes(node.Nodes, codes);
                // A group or function is kept when anything below it is checked, even if its own
                // box is clear.
                if (node.Checked || childChecked)
                {
                    codes.Insert(index, node.Name);
                    any = true;
                }
            }
            return any;
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtRolecode.Text.Trim()) || string.IsNullOrEmpty(txtRolename.Text.Trim()))
            {
                MessageBox.Show("必要信息不可为空！", OPStaticVar.TipTitle);
                return;
            }
            MerRole role = new MerRole();
            role.Merid = OPStaticVar.MerID;
            // Editing keeps the role's original store. Only a new role takes the logged-in user's
            // store.
            role.Storecode = _role == null ? OPStaticVar.LoginUserInfo.Storecode : _role.Storecode;
            role.Rolecode = txtRolecode.Text.Trim();
            role.Rolename = txtRolename.Text.Trim();
            role.Note = txtNote.Text.Trim();
            role.Status = "0";
            List<string> codes = new List<string>();
            collectCodes(tvPromission.Nodes, codes);
            role.Promissioncodestr = string.Join(",", codes.ToArray());

            string url = OPStaticVar.ServiceOnlineUrl + (_role == null ? "dataSynchronization/newRole.do" : "dataSynchronization/updateRole.do");
            string result = HttpHelper.SendPostHttpRequest<MerRole>(url, role);
            MerEncriptInfo merencriptinfo = XmlHelper.GetInstance().TurnXmlToClass<MerEncriptInfo>(result, com.etnetera.EncodeType.HASH);
            // A result that can't be parsed is reported as a network failure, not as a refusal by
            // the server.
            if (merencriptinfo != null)
            {
                if (merencriptinfo.Flag == "00")
                {
                    // Only flag "00" refreshes the list and closes the form. Any other flag leaves
                    // the form open for another try.
                    _fo.Form_Load();
                    Close();
                }
                else
                {
                    MessageBox.Show("保存失败，" + OPCommon.CreateInstance().GetHttpResponseTips(merencriptinfo.Flag), OPStaticVar.TipTitle);
                }
            }
            else
            {
                MessageBox.Show("网络异常，请检查你的网络设备！", OPStaticVar.TipTitle);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
