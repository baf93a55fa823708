/*
 * Shows a merchant's users in a paged list filtered by role, and lets an operator add, edit, stop,
 * restart, delete and search them. The left tree is filled from the server's role list. Choosing a
 * node stores its key in nodeName, which loadUserList sends with the pager's current page number
 * to fetch one page of users plus the total count. The shared fields recordsCount and pageTotal
 * drive the pager summary text and the bounds checked by the next, previous, first and last
 * handlers; when searchFlag is set, those handlers redisplay userinfoList instead of querying.
 * Most action handlers first pass the form name and their own method name to PromissionValidate,
 * then read the chosen row's id, status text and user name from sub-items 0, 1 and 2, and either
 * open UserAdd, call the local user service, or post a status change and patch the row in place.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TalmeNo.Common.Util;
using TalmeNo.Models;
using TalmeNo.Common.DB.Service;
using TalmeNo.Common.Control;

namespace TalmeNo.OPForm
{
    public partial class UserList : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// 根据条件分页查询全部记录
        /// </summary>
        public static MerUserInfo meruserinfo = null;

        /// <summary>
        /// Total number of matching users; it is set from the server's totalnumber field, from a
        /// search count, or to 0 when a page comes back empty, and is used with RecordsNumPerPage
        /// to derive pageTotal.
        /// </summary>
        public int recordsCount = 0;
        /// <summary>
        /// Number of pages, the ceiling of recordsCount over RecordsNumPerPage; for example, 45
        /// users at 20 per page gives 2.25, rounded up to 3. The next-page handler will not move
        /// past it.
        /// </summary>
        public int pageTotal = 0;
        /// <summary>
        /// When true, the pager handlers redisplay userinfoList with recordsCount instead of asking
        /// the server for another page; the refresh button sets it back to false.
        /// </summary>
        bool searchFlag = false;
        /// <summary>
        /// List shown by the second loadUserList overload while searchFlag is set; every pager
        /// click redraws it whole.
        /// </summary>
        IList<MerUserInfo> userinfoList = null;
        /// <summary>
        /// Supplies PromissionValidate, the permission check that the guarded handlers run before
        /// doing anything.
        /// </summary>
        OPCommon opcommon = OPCommon.CreateInstance();

        /// <summary>
        /// Key of the chosen role node; "-1" is the root "全部" node and is sent to the server as an
        /// empty role code.
        /// </summary>
        string nodeName = "-1";

        public UserList()
        {
            InitializeComponent();
            this.CenterToParent();
            // Stop and restart stay disabled until a row is selected and its status text can
            // decide which one applies.
            this.tsbActive.Enabled = false;
            this.tsbLock.Enabled = false;
            // The pager's child controls are addressed by position: 0 next, 1 previous, 2 first
            // and 5 last are buttons, 3 holds the summary text, and 4 holds the current page
            // number as text, which the handlers below parse with Convert.ToInt32.
            ucPager1.Controls[0].Click += new EventHandler(UserList_Next_Click);//下一页
            ucPager1.Controls[1].Click += new EventHandler(UserList_Previous_Click);//上一页
            ucPager1.Controls[2].Click += new EventHandler(UserList_First_Click);//首页

            ucPager1.Controls[5].Click += new EventHandler(UserList_End_Click);//末页

            // Seeds the summary from the local user service before Load runs; UserList_Load then
            // calls loadUserList, which replaces both numbers with the server's total.
            recordsCount = Convert.ToInt32(new MerUserInfoServices().GetMerUserInfoRecordsCount("-1"));
            pageTotal = Convert.ToInt32(Math.Ceiling(((decimal)recordsCount / OPStaticVar.RecordsNumPerPage)));

            ucPager1.Controls[3].Text = "共" + recordsCount + "条记录，每页" + OPStaticVar.RecordsNumPerPage + "条,共" + pageTotal + "页";

        }

        #region


        private void UserList_Previous_Click(object sender, EventArgs e)
        {
            // Steps back one page but never below 1: on page 3 the box becomes 2, while on page 1
            // goto_page is 0, so the box stays 1 and page 1 is reloaded. Non-numeric text in the
            // box makes Convert.ToInt32 throw.
            int goto_page = Convert.ToInt32(ucPager1.Controls[4].Text) - 1;
            if (goto_page > 0)
            {
                ucPager1.Controls[4].Text = goto_page.ToString();
            }
            // skip is the number of rows before the page, e.g. page 2 at 20 per page gives 20; the
            // server query itself reads the page box.
            int skip = OPStaticVar.RecordsNumPerPage * (Convert.ToInt32(ucPager1.Controls[4].Text) - 1);
            if (searchFlag)
            {
                loadUserList(userinfoList, recordsCount);
            }
            else
            {
                loadUserList(nodeName, skip);
            }
        }

        private void UserList_Next_Click(object sender, EventArgs e)
        {
            int goto_page = Convert.ToInt32(ucPager1.Controls[4].Text);
            // Moves forward only while the current page is below pageTotal; on the last page, or
            // when pageTotal is 0, the click does nothing.
            if (goto_page < pageTotal)
            {
                ucPager1.Controls[4].Text = (goto_page + 1).ToString();

                int skip = OPStaticVar.RecordsNumPerPage * (Convert.ToInt32(ucPager1.Controls[4].Text) - 1);
                if (searchFlag)
                {
                    loadUserList(userinfoList, recordsCount);
                }
                else
                {
                    loadUserList(nodeName, skip);
                }
            }
        }

        /// <summary>
        /// 首页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UserList_First_Click(object sender, EventArgs e)
        {
            // The page box is reset first because loadUserList sends that text as the current
            // page.
            ucPager1.Controls[4].Text = "1";
            if (searchFlag)
            {
                loadUserList(userinfoList, recordsCount);
            }
            else
            {
                loadUserList(nodeName, 0);
            }
        }

        /// <summary>
        /// 末页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UserList_End_Click(object sender, EventArgs e)
        {
            // Offset of the last page's first row, e.g. 3 pages at 20 per page gives 40; the page
            // box is set to pageTotal because the request reads it.
            int skip = (pageTotal - 1) * OPStaticVar.RecordsNumPerPage;
            ucPager1.Controls[4].Text = pageTotal.ToString();
            if (searchFlag)
            {
                loadUserList(userinfoList, recordsCount);
            }
            else
            {
                loadUserList(nodeName, skip);
            }
        }

        #endregion

        /// <summary>
        /// 加载用户树
        /// </summary>
        private void loadUserTree()
        {
            // Clearing rebuilds the tree from scratch, so repeated refreshes do not stack roles.
            tvUserList.Nodes.Clear();
            TreeNode newRootNode = new TreeNode();
            // The root is keyed "-1" so that selecting it sets nodeName back to the all-roles
            // value.
            newRootNode = tvUserList.Nodes.Add("-1", "全部");
            string url = OPStaticVar.ServiceOnlineUrl + "dataSynchronization/getAllRoleList.do";


            MerRole merrole = new MerRole();

            // The role request is scoped to the current merchant and the logged-in user's store.
            merrole.Merid = OPStaticVar.MerID;
            merrole.Storecode = OPStaticVar.LoginUserInfo.Storecode;

            string response = HttpHelper.SendPostHttpRequest<MerRole>(url, merrole);

            IList<MerRole> roleinfoList = null;
            // A null parse result returns early and leaves only the root node; otherwise the
            // parsed result's "list" entry holds the roles.
            if (XmlHelper.GetInstance().TurnXmlToList<MerRole>(response) != null)
            {
                roleinfoList = (IList<MerRole>)XmlHelper.GetInstance().TurnXmlToList<MerRole>(response)["list"];
            }
            else
            {
                return;
            }

            for (int i = 0; i < roleinfoList.Count; i++)
            {
                MerRole merrole2 = (MerRole)roleinfoList[i];
                // Each role becomes a child keyed by its Rolecode, which tvUserList_AfterSelect
                // copies into nodeName.
                newRootNode.Nodes.Add(merrole2.Rolecode, merrole2.Rolename);
            }
            // Expanding shows every role without a click on the root.
            tvUserList.ExpandAll();
        }

        /// <summary>
        /// 根据auroleid加载相应的用户列表
        /// </summary>
        public void loadUserList(string strRoleid, int skip)
        {
            // Clearing first means an empty or failed response leaves the list empty rather than
            // showing the previous page.
            lvUserList.Items.Clear();
            lvUserList.View = View.Details;

            IList<MerUserInfo> merUserInfos = null;
            MerUserInfo meruserinfo = new MerUserInfo();
            meruserinfo.Merid = OPStaticVar.MerID;
            meruserinfo.Storecode = OPStaticVar.LoginUserInfo.Storecode;
            // The request takes the role from nodeName and the page number from the pager's page
            // box; strRoleid and skip are not read here.
            meruserinfo.Rolecode = (nodeName == "-1" ? "" : nodeName);
            meruserinfo.Currentpage = ucPager1.Controls[4].Text;
            // Skipnumber carries the page size, not a row offset.
            meruserinfo.Skipnumber = OPStaticVar.RecordsNumPerPage.ToString();

            string url = OPStaticVar.ServiceOnlineUrl + "dataSynchronization/getAllUserList.do";
            string response = HttpHelper.SendPostHttpRequest<MerUserInfo>(url, meruserinfo);
            if (XmlHelper.GetInstance().TurnXmlToList<MerUserInfo>(response) != null)
            {
                merUserInfos = (IList<MerUserInfo>)XmlHelper.GetInstance().TurnXmlToList<MerUserInfo>(response)["list"];
                // totalnumber is the count of all matching users, not just this page, so it drives
                // pageTotal.
                recordsCount = Convert.ToInt32(XmlHelper.GetInstance().TurnXmlToList<MerUserInfo>(response)["totalnumber"]);
            }

            // A missing or empty list zeroes both counters and the summary and returns, leaving
            // the list view empty.
            if (merUserInfos == null || merUserInfos.Count == 0)
            {
                lvUserList.Items.Clear();
                this.recordsCount = 0;
                this.pageTotal = 0;
                ucPager1.Controls[3].Text = "共" + this.recordsCount + "条记录，每页" + OPStaticVar.RecordsNumPerPage + "条,共" + this.pageTotal + "页";
                return;
            }
            // With 45 users in total at 20 per page, decimal division gives 2.25 and Math.Ceiling
            // makes 3 pages; RecordsNumPerPage must be non-zero.
            pageTotal = Convert.ToInt32(Math.Ceiling(((decimal)recordsCount / OPStaticVar.RecordsNumPerPage)));
            ucPager1.Controls[3].Text = "共" + this.recordsCount + "条记录，每页" + OPStaticVar.RecordsNumPerPage + "条,共" + this.pageTotal + "页";

            for (int i = 0; i < merUserInfos.Count; i++)
            {
                MerUserInfo merUserInfo = (MerUserInfo)merUserInfos[i];

                string status = "";
                // Status "1" is shown as stopped and any other value as normal; the same test
                // picks image 13 (user_remove.png) or image 12 (user.png).
                if (merUserInfo.Status == "1")
                {
                    status = "停用";
                }
                else
                {
                    status = "正常";
                }
                // Column order is id, status, user name, real name, role, mobile and store name;
                // the handlers read the id, status text and user name back from sub-items 0, 1 and
                // 2.
                ListViewItem item = new ListViewItem(new string[] { Convert.ToString(merUserInfo.Id), 
                    status, merUserInfo.Username, merUserInfo.Truename, merUserInfo.RoleName, merUserInfo.Mobile, merUserInfo.Storename });

                //设置图片
                item.ImageIndex = (merUserInfo.Status == "1" ? 13 : 12);//1-停用 0-正常
                lvUserList.Items.Add(item);

            }
        }

        /// <summary>
        /// 加载用户列表
        /// </summary>
        public void loadUserList(IList<MerUserInfo> userinfos, int count)
        {
            // Shows the whole given list at once with no slicing; count only sets the totals and
            // page count in the summary.
            lvUserList.Items.Clear();
            lvUserList.View = View.Details;

            string status = "";

            recordsCount = count;
            pageTotal = Convert.ToInt32(Math.Ceiling(((decimal)recordsCount / OPStaticVar.RecordsNumPerPage)));
            ucPager1.Controls[3].Text = "共" + this.recordsCount + "条记录，每页" + OPStaticVar.RecordsNumPerPage + "条,共" + this.pageTotal + "页";

            // userinfos must not be null, since its Count is read on entry to the loop.
            for (int i = 0; i < userinfos.Count; i++)
            {
                MerUserInfo meruserinfo = (MerUserInfo)userinfos[i];

                string storename = "";

                MerStorefront storefront = new MerStorefrontService().GetStorefrontByCode(meruserinfo.Storecode);
                if (storefront != null)
                {
                    storename = storefront.Storename;
                }

                if (meruserinfo.Status == "1")
                {
                    status = "停用";
                }
                else
                {
                    status = "正常";
                }

                ListViewItem item = new ListViewItem(new string[] { Convert.ToString(meruserinfo.Id), 
                    status, meruserinfo.Username, meruserinfo.Truename, meruserinfo.RoleName, meruserinfo.Mobile, meruserinfo.Storename });

                //设置图片
                item.ImageIndex = (meruserinfo.Status == "1" ? 13 : 12);//1-停用 0-正常
                lvUserList.Items.Add(item);


            }
        }

        /// <summary>
        /// 初始化此窗体
        /// </summary>
        public void Form_Load()
        {
            // The tree is rebuilt before the list is loaded; the list request uses the current
            // nodeName and page box, which this method does not reset.
            loadUserTree();
            loadUserList(nodeName, 0);
        }

        /// <summary>
        /// 清空用户列表
        /// </summary>
        public void Form_Clear()
        {
            // Only the rows are removed; the tree, counters and summary text keep their values.
            lvUserList.Items.Clear();
        }

        private void tsbNewUser_Click(object sender, EventArgs e)
        {
            // PromissionValidate receives the form name and this handler's own method name through
            // reflection, so renaming the handler changes the permission being checked.
            if (!opcommon.PromissionValidate(this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name))
            {
                return;
            }
            // The chosen tree node's key, a role code or "-1", is passed to UserAdd; with no node
            // selected, "0" is passed.
            if (this.tvUserList.SelectedNode != null)
            {
                UserAdd editUser = new UserAdd(this, this.tvUserList.SelectedNode.Name);
                editUser.ShowDialog();
            }
            else
            {
                UserAdd editUser = new UserAdd(this, "0");
                editUser.ShowDialog();
            }
        }

        private void tsbEditUser_Click(object sender, EventArgs e)
        {
            if (!opcommon.PromissionValidate(this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name))
            {
                return;
            }
            EditUser();
        }

        private void EditUser()
        {
            // Editing needs exactly one selected row; several rows show one message and no
            // selection shows another.
            if (this.lvUserList.SelectedIndices != null && this.lvUserList.SelectedIndices.Count > 0)
            {
                if (this.lvUserList.SelectedIndices.Count > 1)
                {
                    MessageBox.Show(@"只能选择单条数据编辑！！", OPStaticVar.TipTitle);
                    return;
                }

                ListView.SelectedIndexCollection lvsic = this.lvUserList.SelectedIndices;
                string status = this.lvUserList.Items[lvsic[0]].SubItems[0].Text;
                // The user name from sub-item 2 is what identifies the user to the server lookup.
                string username = this.lvUserList.Items[lvsic[0]].SubItems[2].Text;

                //1、查询是否存在该用户
                MerUserInfoServices merService = new MerUserInfoServices();
                MerUserInfo arg = new MerUserInfo();
                arg.Username = username;
                arg.Merid = OPStaticVar.MerID;
                string url = OPStaticVar.ServiceOnlineUrl + "dataSynchronization/getUserinfoByUsername.do";

                // Fetches the current server record, so the checks below use its status and role
                // rather than the row text.
                string response = HttpHelper.SendPostHttpRequest<MerUserInfo>(url, arg);

                MerUserInfo merUserInfo = XmlHelper.GetInstance().TurnXmlToClass<MerUserInfo>(response, com.etnetera.EncodeType.HASH);

                // Flag "00" means the lookup succeeded; after that, only users with status "0" and
                // a role code other than "admin" open in UserAdd, which receives the fetched
                // record.
                if (merUserInfo != null && merUserInfo.Flag == "00")
                {
                    if (merUserInfo.Status == "0")
                    {
                        if (merUserInfo.Rolecode != "admin")
                        {
                            UserAdd editUser = new UserAdd(this, merUserInfo);
                            editUser.ShowDialog();
                        }
                        else
                        {
                            MessageBox.Show(@"管理员不允许编辑！", OPStaticVar.TipTitle);
                        }

                    }
                    else
                    {
                        MessageBox.Show(@"已停用的用户不允许编辑！", OPStaticVar.TipTitle);
                    }

                }
                else
                {
                    MessageBox.Show(@"不存在该用户！", OPStaticVar.TipTitle);
                }
            }
            else
            {
                MessageBox.Show(@"请选择要编辑的用户！", OPStaticVar.TipTitle);
            }
        }

        private void lvUserList_DoubleClick(object sender, EventArgs e)
        {
            // Double-click runs the permission check under its own method name, then follows the
            // same edit path as the toolbar button.
            if (!opcommon.PromissionValidate(this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name))
            {
                return;
            }
            EditUser();
        }

        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            if (!opcommon.PromissionValidate(this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name))
            {
                return;
            }
            // Deletion needs a selected row and an OK on the confirmation; only the first selected
            // row is deleted.
            if (this.lvUserList.SelectedIndices.Count > 0)
            {
                DialogResult dr = MessageBox.Show("确认删除该条吗？", OPStaticVar.TipTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (dr == DialogResult.OK)
                {
                    string id = "";
                    if (this.lvUserList.SelectedIndices != null && this.lvUserList.SelectedIndices.Count > 0)
                    {
                        ListView.SelectedIndexCollection lvsic = this.lvUserList.SelectedIndices;
                        id = this.lvUserList.Items[lvsic[0]].SubItems[0].Text;

                        MerUserInfoServices merUserInfoService = new MerUserInfoServices();
                        // The row's id from sub-item 0 is parsed with int.Parse, which throws on
                        // non-numeric text, and the user is looked up through the local service
                        // before deletion.
                        MerUserInfo merUserInfo2 = merUserInfoService.GetIdMerUserInfo(int.Parse(id));

                        if (merUserInfo2 != null && !"".Equals(merUserInfo2))
                        {
                            MerUserInfo arg = new MerUserInfo();
                            arg.Id = int.Parse(id);
                            // Only Id is set on the argument passed to DeleteMerUserInfo.
                            merUserInfoService.DeleteMerUserInfo(arg);


                            MessageBox.Show(@"删除成功！！", OPStaticVar.TipTitle);
                            //重新加载用户列表
                            Form_Load();
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show(@"请选择有删除的用户!", OPStaticVar.TipTitle);
            }
        }

        private void UserList_Load(object sender, EventArgs e)
        {
            // The tree and the first list load run on Load, after the constructor has wired the
            // pager and seeded the summary.
            Form_Load();
        }

        private void tvUserList_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // nodeName and the page box are set before loading because loadUserList sends both,
            // so the new role starts at its first page.
            this.nodeName = e.Node.Name;
            ucPager1.Controls[4].Text = "1";
            loadUserList(e.Node.Name, 0);
        }

        private void tsbUnlock_Click(object sender, EventArgs e)
        {
            if (!opcommon.PromissionValidate(this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name))
            {
                return;
            }
            // Only the first selected row is restarted.
            if (this.lvUserList.SelectedIndices != null && this.lvUserList.SelectedIndices.Count > 0)
            {
                string id = "";
                ListView.SelectedIndexCollection lvsic = this.lvUserList.SelectedIndices;

                ListViewItem item = lvUserList.Items[lvsic[0]];
                id = item.SubItems[0].Text;
                string username = item.SubItems[2].Text;

                MerUserInfo arg = new MerUserInfo();
                arg.Id = Convert.ToInt32(id);
                // Status "0" is posted to the same endpoint the stop handler uses; only the status
                // value differs.
                arg.Status = "0";
                arg.Merid = OPStaticVar.MerID;

                arg.Username = username;

                string url = OPStaticVar.ServiceOnlineUrl + "dataSynchronization/deleteUserinfo.do";
                string response = HttpHelper.SendPostHttpRequest<MerUserInfo>(url, arg);

                // A null result is reported as a network failure; Flag "00" is success, and any
                // other flag is turned into a message by GetHttpResponseTips.
                MerEncriptInfo result = XmlHelper.GetInstance().TurnXmlToClass<MerEncriptInfo>(response, com.etnetera.EncodeType.HASH);
                if (result != null)
                {
                    if (result.Flag == "00")
                    {
                        // On success the row is patched in place with image 12 and the normal
                        // text, and the buttons flip so only stop is enabled; no reload happens.
                        item.ImageIndex = 12;
                        item.SubItems[1].Text = "正常";

                        this.tsbActive.Enabled = false;
                        this.tsbLock.Enabled = true;
                    }
                    else
                    {
                        MessageBox.Show(@"解锁失败，" + OPCommon.CreateInstance().GetHttpResponseTips(result.Flag), OPStaticVar.TipTitle);
                    }
                }
                else
                {
                    MessageBox.Show(@"网络异常，请检查你的网络设备！", OPStaticVar.TipTitle);
                }
            }
            else
            {
                MessageBox.Show(@"请选择要解锁的用户！", OPStaticVar.TipTitle);
            }
        }

        private void tsbLock_Click(object sender, EventArgs e)
        {
            if (!opcommon.PromissionValidate(this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name))
            {
                return;
            }
            string id = "";
            if (this.lvUserList.SelectedIndices != null && this.lvUserList.SelectedIndices.Count > 0)
            {
                ListView.SelectedIndexCollection lvsic = this.lvUserList.SelectedIndices;

                ListViewItem item = lvUserList.Items[lvsic[0]];
                id = item.SubItems[0].Text;
                string username = item.SubItems[2].Text;

                MerUserInfo arg = new MerUserInfo();
                arg.Id = Convert.ToInt32(id);
                // Status "1" marks the user as stopped; the rest of the request matches the
                // restart handler's.
                arg.Status = "1";
                arg.Merid = OPStaticVar.MerID;

                arg.Username = username;

                string url = OPStaticVar.ServiceOnlineUrl + "dataSynchronization/deleteUserinfo.do";
                string response = HttpHelper.SendPostHttpRequest<MerUserInfo>(url, arg);

                MerEncriptInfo result = XmlHelper.GetInstance().TurnXmlToClass<MerEncriptInfo>(response, com.etnetera.EncodeType.HASH);
                if (result != null)
                {
                    if (result.Flag == "00")
                    {
                        // Success patches the row to image 13 and the stopped text, and leaves
                        // only restart enabled.
                        item.ImageIndex = 13;
                        item.SubItems[1].Text = "停用";

                        this.tsbActive.Enabled = true;
                        this.tsbLock.Enabled = false;
                    }
                    else
                    {
                        MessageBox.Show(@"停用失败，" + OPCommon.CreateInstance().GetHttpResponseTips(result.Flag), OPStaticVar.TipTitle);
                    }
                }
                else
                {
                    MessageBox.Show(@"网络异常，请检查你的网络设备！", OPStaticVar.TipTitle);
                }
            }
            else
            {
                MessageBox.Show(@"请选择要停用的用户!", OPStaticVar.TipTitle);
            }
        }

        /// <summary>
        /// 调用查询窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // The search dialog receives this form and is shown modally, so this form waits until
            // it closes.
            UserSearch srt = new UserSearch(this);
            srt.ShowDialog();
        }

        private void lvUserList_Click(object sender, EventArgs e)
        {
            // Reads the status text from sub-item 1 and the user name from sub-item 2; the user
            // named "admin" disables edit, stop and restart.
            if (this.lvUserList.SelectedIndices.Count > 0)
            {
                string id = "";
                if (this.lvUserList.SelectedIndices != null && this.lvUserList.SelectedIndices.Count > 0)
                {
                    ListView.SelectedIndexCollection lvsic = this.lvUserList.SelectedIndices;
                    id = this.lvUserList.Items[lvsic[0]].SubItems[1].Text;
                    string username = this.lvUserList.Items[lvsic[0]].SubItems[2].Text;
                    if (username == "admin")
                    {
                        toolStripButton2.Enabled = false;
                        tsbActive.Enabled = false;
                        tsbLock.Enabled = false;
                    }
                    else
                    {
                        toolStripButton2.Enabled = true;
                        // For other users, edit is enabled and stop or restart is enabled to match
                        // the status; the opposite button keeps its current state.
                        if (id == "正常")
                        {
                            this.tsbLock.Enabled = true;
                        }
                        else
                        {
                            this.tsbActive.Enabled = true;
                        }
                    }
                }
            }
        }

        private void toolStripLabel3_Click(object sender, EventArgs e)
        {
            // Refresh rebuilds the role tree, reloads the list for the stored nodeName and the
            // current page box, then leaves search mode.
            loadUserTree();
            loadUserList(nodeName, 0);
            searchFlag = false;
        }


        private void toolStripLabel1_Click(object sender, EventArgs e)
        {
            if (this.lvUserList.SelectedIndices.Count > 0)
            {
                string id = "";
                if (this.lvUserList.SelectedIndices != null && this.lvUserList.SelectedIndices.Count > 0)
                {
                    ListView.SelectedIndexCollection lvsic = this.lvUserList.SelectedIndices;
                    // Only the first selected row's id is used; int.Parse throws if sub-item 0 is
                    // not an integer.
                    id = this.lvUserList.Items[lvsic[0]].SubItems[0].Text;

                    MerUserInfoServices merUserInfoService = new MerUserInfoServices();
                    MerUserInfo merUserInfo2 = merUserInfoService.GetIdMerUserInfo(int.Parse(id));

                    if (merUserInfo2 != null)
                    {
                        return;
                    }
                }
            }
            else
            {
                MessageBox.Show(@"请选择要修改密码的用户", OPStaticVar.TipTitle);
            }
        }

        private void lvUserList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // When the selection becomes empty this handler changes nothing, so the buttons keep
            // the state they had for the last selected row.
            if (this.lvUserList.SelectedIndices != null && this.lvUserList.SelectedIndices.Count > 0)
            {
                ListView.SelectedIndexCollection lvsic = this.lvUserList.SelectedIndices;
                ListViewItem item = lvUserList.Items[lvsic[0]];
                string status = item.SubItems[1].Text;
                string username = item.SubItems[2].Text;
                toolStripButton2.Enabled = true;

                // Stop and restart are mutually exclusive: a row shown as normal enables stop
                // only, and any other status text enables restart only.
                this.tsbActive.Enabled = (status != "正常");
                this.tsbLock.Enabled = (status == "正常");

            }
        }
    }
}
