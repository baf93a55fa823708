/*
 * Shows the merchant's members in a paged list that can be filtered by member level, and lets the
 * user view, lock, unlock, delete and bulk-import members. All data comes from HTTP POST calls to
 * OPStaticVar.ServiceOnlineUrl, with the XML replies turned into models by XmlHelper. The level
 * tree on the left sets nodeName, and getMerMeber loads one page for that level using the page
 * number held in the PageBar's text box. The paging handlers either reload from the server or,
 * once searchFlag is set, redraw memberInfoList through getMerMeber1. A split container under the
 * list hosts an embedded MemberInfoCommon form, and flag tracks whether that pane is expanded.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Collections;
using System.Reflection;
using System.Threading;
using System.Text.RegularExpressions;

using TalmeNo.Common.Util;
using TalmeNo.Common.Log;
using TalmeNo.Models;
using TalmeNo;
using TalmeNo.Common.DB.Service;
using DevComponents.DotNetBar;
namespace TalmeNo.OPForm
{
    public partial class MemberList : Office2007Form
    {
        /// <summary>
        /// True while the member-detail pane below the list is expanded. It is kept in step with
        /// the splitter by doShowMemberInfo.
        /// </summary>
        bool flag = false;
        /// <summary>
        /// Total number of matching records from the last load. It feeds the page count and the
        /// summary label.
        /// </summary>
        public int recordsCount;
        /// <summary>
        /// Number of pages, computed as the ceiling of recordsCount divided by
        /// OPStaticVar.RecordsNumPerPage, and 0 when nothing was returned.
        /// </summary>
        public int pageTotal;
        /// <summary>
        /// When true, the paging handlers redraw memberInfoList through getMerMeber1 instead of
        /// querying by level. The search button sets it and refresh clears it.
        /// </summary>
        bool searchFlag = false;
        /// <summary>
        /// Result list that the paging handlers pass to getMerMeber1 in search mode. getMerMeber1
        /// draws nothing while it is null.
        /// </summary>
        IList<Mermemberinfo> memberInfoList;
        /// <summary>
        /// Level code of the selected tree node, or "-1" for the all-levels root. getMerMeber sends
        /// "-1" as an empty level id.
        /// </summary>
        String nodeName = "-1";
        /// <summary>
        /// The PageBar's buttons are reached by child index: 0 next, 1 previous, 2 first and 5
        /// last. Elsewhere 3 is the summary label and 4 is the current-page box, so reordering
        /// PageBar's controls breaks all paging here.
        /// </summary>
        public MemberList()
        {
            InitializeComponent();
            // Builds the level tree before the first list load. The list itself stays empty until
            // a tree node is selected or refresh is pressed.
            getLevelName();
            //下一页按钮
            this.pageBar1.Controls[0].Click += new System.EventHandler(this.UserList_Next_Click);
            //上一页按钮
            this.pageBar1.Controls[1].Click += new System.EventHandler(this.UserList_Previous_Click);
            //首页按钮
            this.pageBar1.Controls[2].Click += new System.EventHandler(this.UserList_First_Click);
            //末页按钮
            this.pageBar1.Controls[5].Click += new System.EventHandler(this.UserList_End_Click);
        }
        //上一页
        private void UserList_Previous_Click(object sender, System.EventArgs e)
        {
            // Reads the page box and steps back one page. On page 1 this gives 0, so the box keeps
            // "1" and page 1 is simply reloaded.
            int currentpage = Convert.ToInt32(this.pageBar1.Controls[4].Text) - 1;
            if (currentpage > 0)
            {
                this.pageBar1.Controls[4].Text = currentpage.ToString();
            }
            // Example: with 20 per page and the box at "3", skip is 20 × 2 = 40. getMerMeber
            // builds its request from the box text, so the box must already hold the new page.
            int skip = OPStaticVar.RecordsNumPerPage * ((Convert.ToInt32(this.pageBar1.Controls[4].Text)) - 1);
            if (searchFlag)
            {
                getMerMeber1(memberInfoList, recordsCount);
            }
            else
            {
                getMerMeber(nodeName, skip);
            }


        }
        //下一页
        private void UserList_Next_Click(object sender, System.EventArgs e)
        {
            // The page is only advanced while it is below pageTotal, so on the last page nothing
            // is reloaded.
            int currentpage = Convert.ToInt32(this.pageBar1.Controls[4].Text);
            if (currentpage < pageTotal)
            {
                this.pageBar1.Controls[4].Text = (currentpage + 1).ToString();
                // Computed from the box after it was incremented. For example, moving from page 2
                // to 3 at 20 per page gives 40.
                int skip = OPStaticVar.RecordsNumPerPage * ((Convert.ToInt32(this.pageBar1.Controls[4].Text)) - 1);
                if (searchFlag)
                {
                    getMerMeber1(memberInfoList, recordsCount);
                }
                else
                {
                    getMerMeber(nodeName, skip);
                }
            }
        }
        //首页
        private void UserList_First_Click(object sender, System.EventArgs e)
        {
            // The box is reset first because getMerMeber reads the page number from it.
            this.pageBar1.Controls[4].Text = "1";
            if (searchFlag)
            {
                getMerMeber1(memberInfoList, recordsCount);
            }
            else
            {
                getMerMeber(nodeName, 0);
            }

        }
        //末页
        private void UserList_End_Click(object sender, System.EventArgs e)
        {
            // Example: pageTotal 5 at 20 per page gives skip 80, and the box is set to "5" before
            // the reload reads it.
            int skip = (pageTotal - 1) * OPStaticVar.RecordsNumPerPage;
            this.pageBar1.Controls[4].Text = this.pageTotal.ToString();
            if (searchFlag)
            {
                getMerMeber1(memberInfoList, recordsCount);
            }
            else
            {
                getMerMeber(nodeName, skip);
            }


        }
        /// <summary>
        /// Rebuilds the level tree. There is one root keyed "-1" and one child per level returned
        /// by the server, each keyed by Levelcode so that AfterSelect can use the node Name as the
        /// level id.
        /// </summary>
        public void getLevelName()
        {
            // Clearing first lets refresh call this again without duplicating nodes.
            this.tvMemberLevel.Nodes.Clear();
            TreeNode TreeNodeAll = new TreeNode();
            TreeNode tree = new TreeNode();
            // Nodes.Add(key, text) sets the node's Name to "-1". Import_Click uses both this key
            // and the text to recognise the root.
            TreeNodeAll = this.tvMemberLevel.Nodes.Add("-1", "全部级别");
            string url = OPStaticVar.ServiceOnlineUrl + "dataSynchronization/queryMerMemberLevelList.do";
            MerMemberLevel membLevnfo = new MerMemberLevel();
            membLevnfo.Merid = OPStaticVar.MerID;
            membLevnfo.Storecode = OPStaticVar.LoginUserInfo.Storecode;
            string xml = HttpHelper.SendPostHttpRequest<MerMemberLevel>(url, membLevnfo);
            XmlListResult levels = XmlHelper.GetInstance().TurnXmlToList<MerMemberLevel>(xml);
            // The parsed result is a keyed collection whose "list" entry holds the levels. A null
            // parse leaves list null.
            IList<MerMemberLevel> list = levels == null ? null : (IList<MerMemberLevel>)levels["list"];
            // If there are no levels, only the root is shown and the tree is not expanded.
            if (list == null || list.Count == 0)
            {
                return;
            }
            for (int i = 0; i < list.Count; i++)
            {
                MerMemberLevel memberLevel = (MerMemberLevel)list[i];
                tree = TreeNodeAll.Nodes.Add(memberLevel.Levelcode, memberLevel.Levelname);
                // Image 1 in imageList1 is the level icon. The root keeps the tree's default image
                // 0.
                tree.ImageIndex = 1;
                tree.SelectedImageIndex = 1;
            }
            TreeNodeAll.ExpandAll();

        }

        /// <summary>
        /// Loads one page of members for a level from memberLevelFilter.do. It sets recordsCount
        /// and pageTotal, updates the summary label, and redraws the list while keeping the
        /// previously selected member selected when that member is still on the page.
        /// </summary>
        public void getMerMeber(String memberLevelid, int skip)
        {
            //记录当前行的信息
            String currentMemberId = "";
            ListViewItem selectedItem = null;
            if (this.lveMemberList.SelectedIndices != null && this.lveMemberList.SelectedIndices.Count > 0)
            {
                // SubItems[0] holds the member Id, which is compared with each new row below to
                // restore the selection.
                currentMemberId = this.lveMemberList.Items[lveMemberList.SelectedIndices[0]].SubItems[0].Text;//行记录编号
            }

            String tem = "";
            Mermemberinfo membInfo = new Mermemberinfo();
            membInfo.Merid = OPStaticVar.MerID;
            // "-1" is the all-levels key, and it is sent as an empty level id.
            membInfo.Memberlevelid = memberLevelid == "-1" ? "" : memberLevelid;
            // The page requested is whatever the PageBar box shows, so callers set that box before
            // calling.
            membInfo.Currentpage = this.pageBar1.Controls[4].Text;
            // Skipnumber carries the page size, not an offset.
            membInfo.Skipnumber = OPStaticVar.RecordsNumPerPage.ToString();
            string url = OPStaticVar.ServiceOnlineUrl + "dataSynchronization/memberLevelFilter.do";
            string xml = HttpHelper.SendPostHttpRequest<Mermemberinfo>(url, membInfo);
            IList<Mermemberinfo> list = null;
            if (XmlHelper.GetInstance().TurnXmlToList<Mermemberinfo>(xml) != null)
            {
                // The reply is parsed once per access. "list" holds this page's rows and
                // "totalnumber" holds the count across all pages.
                list = (IList<Mermemberinfo>)XmlHelper.GetInstance().TurnXmlToList<Mermemberinfo>(xml)["list"];
                recordsCount = Convert.ToInt32(XmlHelper.GetInstance().TurnXmlToList<Mermemberinfo>(xml)["totalnumber"]);
            }
            // An empty or unparsable reply clears the list and zeroes both counters, so the paging
            // buttons see pageTotal 0.
            if (list == null || list.Count == 0)
            {
                this.lveMemberList.Items.Clear();
                recordsCount = 0;
                pageTotal = 0;
                this.pageBar1.Controls[3].Text = "共" + recordsCount + "条记录，每页" + OPStaticVar.RecordsNumPerPage + "条,共" + pageTotal + "页";
                return;
            }
            // Example: 45 records at 20 per page gives Math.Ceiling(2.25) = 3 pages.
            pageTotal = Convert.ToInt32(Math.Ceiling(((double)recordsCount) / ((double)OPStaticVar.RecordsNumPerPage)));
            this.pageBar1.Controls[3].Text = "共" + recordsCount + "条记录，每页" + OPStaticVar.RecordsNumPerPage + "条,共" + pageTotal + "页";
            // BeginUpdate is paired with EndUpdate in the finally block, so the list repaints even
            // if building a row throws.
            this.lveMemberList.BeginUpdate();  //数据更新，UI暂时挂起，直到EndUpdate绘制控件，可以有效避免闪烁并大大提高加载速度
            try
            {
                this.lveMemberList.Items.Clear();               
                this.lveMemberList.View = View.Details;
                // Turns off the check boxes that the designer enables, so rows are chosen by
                // selection only.
                this.lveMemberList.CheckBoxes = false;                
                for (int i = 0; i < list.Count; i++)
                {
                    Mermemberinfo membInfo2 = (Mermemberinfo)list[i];
                    MerStorefrontService storeFrontService = new MerStorefrontService();
                    storeFrontService.GetStorefrontByCode(OPStaticVar.LoginUserInfo.Storecode);
                    // In this path the balance column, which the designer sets to width 0, is
                    // filled with an empty string.
                    String cardBanlance = "";
                    // A Status of "0" is shown as normal. Every other value, including null, is
                    // shown as locked.
                    if ("0".Equals(membInfo2.Status))
                    {
                        tem = "正常";
                    }
                    else
                    {
                        tem = "锁定";
                    }
                    // The column order must match the designer's headers: Id, status, Username,
                    // Truename, mobile, level, score, balance, expiry, added date. Other methods
                    // read SubItems[1], [2] and [3] by these positions.
                    ListViewItem listItem = new ListViewItem(new String[] { 
                    Convert.ToString(membInfo2.Id),
                    tem,
                    membInfo2.Username, //用户名                    
                    membInfo2.Truename,  //姓名
                    membInfo2.Mobile, // 手机号码
                    membInfo2.Levelname, // 会员级别
                    membInfo2.Sumscore.ToString("0.00"), // 可用积分
                    cardBanlance, // 可用余额
                    membInfo2.Endvalid == DateTime.MinValue ? "永久" : membInfo2.Endvalid.ToString("yyyy-MM-dd"),
                    membInfo2.Adddate.ToString()
                    }, -1);
                    if ("0".Equals(membInfo2.Status))
                    {

                        // Icons 2 and 3 in imageList1 are the normal and locked member icons.
                        listItem.ImageIndex = 2;
                    }
                    else
                    {

                        listItem.ImageIndex = 3;
                    }
                    // Only the first row whose Id matches is remembered, and the matching stops
                    // once one is found.
                    if (!string.IsNullOrEmpty(currentMemberId) && selectedItem == null)
                    {
                        if (currentMemberId == Convert.ToString(membInfo2.Id))
                        {
                            selectedItem = listItem;
                        }
                    }
                    this.lveMemberList.Items.Add(listItem);
                }
            }
            finally
            {
                this.lveMemberList.EndUpdate();  //结束数据处理，UI界面一次性绘制。数据更新与EndUpdate结合使用，可以有效避免闪烁并大大提高加载速度

            }


            // The selection is restored after EndUpdate, once the rows are in the control.
            if (selectedItem != null)
            {
                //重新选中数据
                selectedItem.Selected = true;
            }
            //设置listview焦点
            if (this.lveMemberList.CanFocus)
            {
                this.lveMemberList.Focus();
            }

        }
        /// <summary>
        /// Redraws the list from a list the caller already has, with count as the total, instead of
        /// querying by level. Unlike getMerMeber, it looks up each member's card balance, formats
        /// dates with the default ToString, and does not restore the selection or move focus.
        /// </summary>
        public void getMerMeber1(IList<Mermemberinfo> listMem, int count)
        {
            // A null list leaves the list view, counters and label unchanged.
            if (listMem != null)
            {
                recordsCount = count;
                pageTotal = Convert.ToInt32(Math.Ceiling(((double)recordsCount) / ((double)OPStaticVar.RecordsNumPerPage)));
                this.pageBar1.Controls[3].Text = "共" + recordsCount + "条记录，每页" + OPStaticVar.RecordsNumPerPage + "条,共" + pageTotal + "页";
                String tem = "";
                this.lveMemberList.BeginUpdate();  //数据更新，UI暂时挂起，直到EndUpdate绘制控件，可以有效避免闪烁并大大提高加载速度
                try
                {
                    this.lveMemberList.Items.Clear();
                    this.lveMemberList.CheckBoxes = false;
                    this.lveMemberList.View = View.Details;
                    for (int i = 0; i < listMem.Count; i++)
                    {
                        Mermemberinfo membInfo = (Mermemberinfo)listMem[i];
                        // One balance lookup is made per row, keyed by the member's Cardtrk2
                        // value.
                        String cardBanlance = TalmeNo.Common.Util.OPCommon.QueryCardBanlace(membInfo.Cardtrk2);
                        if ("0".Equals(membInfo.Status))
                        {
                            tem = "正常";
                        }
                        else
                        {
                            tem = "锁定";
                        }
                        ListViewItem listItem = new ListViewItem(new String[] { 
                    Convert.ToString(membInfo.Id),
                    tem,
                    membInfo.Username, //用户名                    
                    membInfo.Truename,  //姓名
                    membInfo.Mobile, // 手机号码
                    membInfo.Levelname, // 会员级别
                    TalmeNo.Common.Util.OPCommon.Convert2String(membInfo.Sumscore), // 可用积分
                    cardBanlance, // 可用余额
                    membInfo.Endvalid == DateTime.MinValue ? "永久" : membInfo.Endvalid.ToString(),
                    membInfo.Adddate.ToString()
                    }, -1);
                        if ("0".Equals(membInfo.Status))
                        {

                            listItem.ImageIndex = 2;
                        }
                        else
                        {

                            listItem.ImageIndex = 3;
                        }
                        this.lveMemberList.Items.Add(listItem);
                    }
                }
                finally
                {
                    this.lveMemberList.EndUpdate();  //结束数据处理，UI界面一次性绘制。数据更新与EndUpdate结合使用，可以有效避免闪烁并大大提高加载速度

                }

            }
        }

        /// <summary>
        /// Loads the full record of the selected member from membershipCardRead.do and shows it in
        /// an embedded MemberInfoCommon form in the lower pane. Rows are identified by Username,
        /// which is taken from column 2.
        /// </summary>
        public void editMember()
        {

            if (this.lveMemberList.SelectedIndices != null && lveMemberList.SelectedIndices.Count > 0)
            {      
                ListView.SelectedIndexCollection indexs = this.lveMemberList.SelectedIndices;
                string username = this.lveMemberList.Items[indexs[0]].SubItems[2].Text;
                Mermemberinfo member = new Mermemberinfo();
                member.Username = username;
                member.Merid = OPStaticVar.MerID;
                String url = OPStaticVar.ServiceOnlineUrl + "dataSynchronization/membershipCardRead.do";                
                String xml = HttpHelper.SendPostHttpRequest(url, member);
                // A reply whose Flag is "00" is treated as success. Any other reply, or a failed
                // parse, leaves the pane unchanged without a message.
                member = XmlHelper.GetInstance().TurnXmlToClass<Mermemberinfo>(xml, com.etnetera.EncodeType.HASH);
                if (member != null && "00".Equals(member.Flag))
                {    
                    // The pane is expanded only if it is collapsed, so viewing another member
                    // keeps the current split.
                    if (!flag)
                    {
                        flag = true;
                        doShowMemberInfo(flag);
                    }


                    // Clears any previously embedded form first, so the pane only ever holds the
                    // latest one.
                    paMeb.Controls.Clear();
                    MemberInfoCommon fm = new MemberInfoCommon(member, this);
                    // A Form must have TopLevel false before it can be added to another control's
                    // Controls collection.
                    fm.TopLevel = false;
                    fm.FormBorderStyle = FormBorderStyle.None;
                    fm.Dock = DockStyle.Fill;
                    paMeb.Controls.Add(fm);
                    fm.Show();
                }
            
        }
            else
            {
                MessageBox.Show("请选择要查看的会员！", OPStaticVar.TipTitle);
            }
        }
        /// <summary>
        /// Collapses the detail pane and resets the toggle button text. It is public so that other
        /// forms holding this instance can call it.
        /// </summary>
        public void reSetPage()
        {
            flag = false;
            doShowMemberInfo(flag);
        }

        /// <summary>
        /// Sends a status change for the selected member to deleteMerMemberInfo.do. The status code
        /// also picks the prompt wording: "1" is lock, and any other code is worded as delete.
        /// </summary>
        public void deleteMember(String statusCode)
        {
            string tip = string.Empty;
            if ("1".Equals(statusCode))
            {
                tip = "锁定";
            }
            else
            {
                tip = "删除";
            }
            if (this.lveMemberList.SelectedIndices != null && lveMemberList.SelectedIndices.Count > 0)
            {
                ListView.SelectedIndexCollection indexs = this.lveMemberList.SelectedIndices;
                string stauts = this.lveMemberList.Items[indexs[0]].SubItems[1].Text;
                // Column 1 holds the status text written by getMerMeber. A row shown as locked is
                // refused for both lock and delete.
                if (stauts.Equals("锁定"))
                {
                    MessageBox.Show("该会员已经锁定！", OPStaticVar.TipTitle);
                    return;
                }
                // Column 3 is the member's real name, used only in the confirmation text.
                DialogResult d = MessageBox.Show("确定" + tip + "会员[" + this.lveMemberList.Items[indexs[0]].SubItems[3].Text + "]吗？", OPStaticVar.TipTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (d == DialogResult.OK)
                {
                    string username = this.lveMemberList.Items[indexs[0]].SubItems[2].Text;
                    String url = OPStaticVar.ServiceOnlineUrl + "dataSynchronization/deleteMerMemberInfo.do";
                    Mermemberinfo member = new Mermemberinfo();
                    member.Merid = OPStaticVar.MerID;
                    member.Username = username;
                    member.Status = statusCode;
                    String xml = HttpHelper.SendPostHttpRequest(url, member);
                    member = XmlHelper.GetInstance().TurnXmlToClass<Mermemberinfo>(xml, com.etnetera.EncodeType.HASH);
                    if (member != null && "00".Equals(member.Flag))
                    {
                        // On success the current level is reloaded. The page box is left
                        // unchanged, so the same page number is requested again.
                        getMerMeber(nodeName, 0);
                    }
                    else
                    {
                        MessageBox.Show(tip + "失败！", OPStaticVar.TipTitle);
                    }
                }
            }
            else
            {
                MessageBox.Show("请选择要" + tip + "的会员！", OPStaticVar.TipTitle);
            }
        }
        private void lveMemberList_DoubleClick(object sender, EventArgs e)
        {
            // The permission key is this form's Name plus the handler's own method name, so
            // renaming a handler changes which permission it checks.
            if (!TalmeNo.Common.Util.OPCommon.CreateInstance().PromissionValidate(Name, MethodBase.GetCurrentMethod().Name))
            {
                return;
            }
            // Double-clicking a row has the same effect as the view button, under its own
            // permission key.
            editMember();
        }
        private void tsbSearch_Click(object sender, EventArgs e)
        {
            // The flag is set before the modal search dialog opens and stays set even if the
            // dialog is cancelled, until refresh clears it.
            searchFlag = true;
            // The search form receives this instance.
            MemberSerch frm = new MemberSerch(this);
            frm.ShowDialog();
        }
        private void tsbView_Click(object sender, EventArgs e)
        {

            if (!TalmeNo.Common.Util.OPCommon.CreateInstance().PromissionValidate(Name, MethodBase.GetCurrentMethod().Name))
            {
                return;
            }
            editMember();
        }

        private void tsbDelete_Click(object sender, EventArgs e)
        {
            if (!TalmeNo.Common.Util.OPCommon.CreateInstance().PromissionValidate(Name, MethodBase.GetCurrentMethod().Name))
            {
                return;
            }
            // Code "2" goes through deleteMember, which words its prompts as delete for any code
            // other than "1".
            deleteMember("2");
        }

        private void tsbUnLock_Click(object sender, EventArgs e)
        {
            
            if (!TalmeNo.Common.Util.OPCommon.CreateInstance().PromissionValidate(Name, MethodBase.GetCurrentMethod().Name))
            {
                return;
            }
            // Unlocking uses the same endpoint as lock and delete, sending status "0", which
            // getMerMeber shows as normal.
            if (this.lveMemberList.SelectedIndices != null && lveMemberList.SelectedIndices.Count > 0)
            {
                ListView.SelectedIndexCollection indexs = this.lveMemberList.SelectedIndices;
                string stauts = this.lveMemberList.Items[indexs[0]].SubItems[1].Text;
                // A row already shown as normal is rejected before any request is made. Unlike
                // lock and delete, there is no confirmation dialog.
                if (stauts.Equals("正常"))
                {
                    MessageBox.Show("该会员未锁定，无需解锁！", OPStaticVar.TipTitle);
                    return;
                }
                string username = this.lveMemberList.Items[indexs[0]].SubItems[2].Text;
                String url = OPStaticVar.ServiceOnlineUrl + "dataSynchronization/deleteMerMemberInfo.do";
                Mermemberinfo member = new Mermemberinfo();
                member.Merid = OPStaticVar.MerID;
                member.Username = username;
                member.Status = "0";
                String xml = HttpHelper.SendPostHttpRequest(url, member);
                member = XmlHelper.GetInstance().TurnXmlToClass<Mermemberinfo>(xml, com.etnetera.EncodeType.HASH);
                if (member != null && "00".Equals(member.Flag))
                {
                    getMerMeber(nodeName, 0);
                }
                else
                {
                    MessageBox.Show("解锁失败！", OPStaticVar.TipTitle);
                }
            }
            else
            {
                MessageBox.Show("请选择要解锁的会员！", OPStaticVar.TipTitle);
            }

        }

        private void tsbLock_Click(object sender, EventArgs e)
        {

            if (!TalmeNo.Common.Util.OPCommon.CreateInstance().PromissionValidate(Name, MethodBase.GetCurrentMethod().Name))
            {
                return;
            }
            // Code "1" makes deleteMember word its prompts as lock.
            deleteMember("1");
        }

        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            // The list is reloaded before the tree is rebuilt. nodeName keeps its value, so the
            // same level is queried. Search mode is then switched off.
            getMerMeber(nodeName, 0);
            getLevelName();
            searchFlag = false;
        }

        private void tvMemberLevel_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // A null selection can occur, for example while the tree is being cleared, so it is
            // ignored.
            if (tvMemberLevel.SelectedNode == null || tvMemberLevel.SelectedNode.Text == null)
            {
                return;
            }
            // Selecting a level always starts at page 1. The box must be set before getMerMeber
            // reads it.
            this.pageBar1.Controls[4].Text = "1";
            // The root is recognised by its text. Every other node passes its Name, which holds
            // the Levelcode.
            if ("全部级别".Equals(tvMemberLevel.SelectedNode.Text))
            {
                nodeName = "-1";
                getMerMeber(nodeName, 0);
                return;
            }
            nodeName = tvMemberLevel.SelectedNode.Name;
            getMerMeber(nodeName, 0);
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // The toggle inverts flag, and doShowMemberInfo moves the splitter to match.
            flag = !flag;
            doShowMemberInfo(flag);
        }
        /// <summary>
        /// Moves the list/detail splitter. Showing gives the list one third of the height. Hiding
        /// leaves 30 pixels at the bottom for the 28-pixel show/hide button. The method also keeps
        /// flag and the button text in step.
        /// </summary>
        private void doShowMemberInfo(bool show)
        {
            if (show)
            {
                // Example: with the designer height of 587, the splitter moves to 195 when shown
                // and to 557 when hidden.
                spCntnrRight.SplitterDistance = spCntnrRight.Height / 3;
                flag = true;
                btnShow.Text = "隐藏";

            }
            else
            {
                spCntnrRight.SplitterDistance = (spCntnrRight.Height - 30);
                // If the container is shorter than 30 pixels, Height − 30 is negative, so the
                // splitter is placed at Height instead.
                if (spCntnrRight.SplitterDistance < 0)
                {
                    spCntnrRight.SplitterDistance = spCntnrRight.Height;
                }
                flag = false;
                btnShow.Text = "显示";
            }
        }

        private void spCntnrRight_SplitterMoved(object sender, SplitterEventArgs e)
        {
            // Repaints the button panel after the splitter is dragged, so the resized strip is
            // redrawn at once.
            pShow.Refresh();
        }

        //导入
        private void Import_Click(object sender, EventArgs e)
        {
            // Every failure inside the import, including file access and parsing, ends in the
            // catch block below with a message and a log entry.
            try
            {
                //检查是否已选择会员级别
                if (tvMemberLevel.SelectedNode == null ||
                    (tvMemberLevel.SelectedNode.Text.Equals("全部级别") && tvMemberLevel.SelectedNode.Name.Equals("-1")))
                {
                    MessageBox.Show("请在左侧级别列表中选择要导入的会员级别！");
                    return;
                }
                if (DialogResult.Yes != MessageBox.Show("确定批量导入级别名称为 【" + tvMemberLevel.SelectedNode.Text + "】 的会员吗？", OPStaticVar.TipTitle, MessageBoxButtons.YesNo))
                {
                    return;
                }
                //选择Excel
                OpenFileDialog openFileDialog1 = new OpenFileDialog();
                openFileDialog1.Filter = "Microsoft Office Excel 97-2003 工作表（*.xls）|*.xls";
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    string fileName = openFileDialog1.FileName;//选择的文件名
                    // The file is read into memory once. Each Excel call below gets its own
                    // MemoryStream because reading consumes the stream's position.
                    byte[] excelData = File.ReadAllBytes(fileName);
                    ImportFromExcel ife = new ImportFromExcel();
                    ife.Typemthod = "Member";//会员导入
                    // A sheet with no data is skipped silently, with no request and no message.
                    if (ExcelRender.HasData(new MemoryStream(excelData)))
                    {
                        int addCount = 0;
                        DataTable aTable = ExcelRender.RenderFromExcel(new MemoryStream(excelData), 0, 0);

                        //检查模板格式
                        string[] arr = {"会员姓名", "性别", "手机号码", "身份证号", "出生日期", "QQ", "电子邮箱","邮编", "详细地址", "备注" };
                        // Each header must be one of the ten template names, and any unknown
                        // column rejects the whole file. A missing template column is not caught
                        // here, but reading it by name below throws and ends in the catch.
                        for (int i = 0; i < aTable.Columns.Count; i++)
                        {
                            bool match = false;
                            string columnName = aTable.Columns[i].ToString();
                            foreach (string a in arr)
                            {
                                if (columnName.Equals(a))
                                {
                                    match = true;
                                }
                            }
                            if (!match)
                            {
                                MessageBox.Show("模板格式有误，请重新下载会员导入模板！", OPStaticVar.TipTitle);
                                return;
                            }
                        }

                        IList<Mermemberinfo> blist = new List<Mermemberinfo>();
                        #region 表格转实体
                        // Each row becomes one Mermemberinfo. An empty name or a bad birthday
                        // aborts the whole import before anything is sent, while an empty or
                        // invalid mobile only skips that row.
                        for (int i = 0; i < aTable.Rows.Count; i++)
                        {
                            Mermemberinfo memInfo = new Mermemberinfo();
                            memInfo.Merid = OPStaticVar.MerID;
                            memInfo.Storecode = OPStaticVar.LoginUserInfo.Storecode;
                            // Each imported member gets a generated username rather than one taken
                            // from the sheet.
                            memInfo.Username = TalmeNo.Common.Util.OPCommon.CreateInstance().GetUniqueCode2();
                            Thread.Sleep(1);
                            string trueName = aTable.Rows[i]["会员姓名"].ToString();
                            if (string.IsNullOrEmpty(trueName))
                            {
                                MessageBox.Show("会员姓名不可为空，行号: " + (i + 1), OPStaticVar.TipTitle);
                                return;
                            }
                            memInfo.Truename = trueName;
                            memInfo.Creator = OPStaticVar.LoginUserInfo.Username;

                            string mobile = aTable.Rows[i]["手机号码"].ToString();
                            if (string.IsNullOrEmpty(mobile))
                            {
                                MessageBox.Show("第 " + (i + 1) + " 条数据中手机号码为空！", OPStaticVar.TipTitle);
                                continue;
                            }
                            // An optional 0, 86 or 17951 prefix, then one of the listed
                            // three-digit prefixes, then eight digits. For example, "13812345678"
                            // passes and "12012345678" fails.
                            if (!Regex.IsMatch(mobile, "^(0|86|17951)?(13[0-9]|15[012356789]|18[0-9]|17[7]|14[57])[0-9]{8}$"))
                            {
                                MessageBox.Show("第 " + (i + 1) + " 条数据中手机号码格式错误！", OPStaticVar.TipTitle);
                                continue;
                            }
                            memInfo.Mobile = mobile;

                            string sex = aTable.Rows[i]["性别"].ToString();
                            // Only the exact text 男 maps to "0" and 女 maps to "1". Any other value
                            // leaves Sex unset.
                            if ("男".Equals(sex))
                            {
                                memInfo.Sex = "0";
                            }
                            else if ("女".Equals(sex))
                            {
                                memInfo.Sex = "1";
                            }
                            if (!string.IsNullOrEmpty(aTable.Rows[i]["身份证号"].ToString()))
                            {
                                memInfo.Identityno = aTable.Rows[i]["身份证号"].ToString();
                            }
                            // The selected node's Name is the level code, so every row gets the
                            // level chosen in the tree.
                            memInfo.Memberlevelid = tvMemberLevel.SelectedNode.Name;
                            if (!string.IsNullOrEmpty(aTable.Rows[i]["详细地址"].ToString()))
                            {
                                memInfo.Address = aTable.Rows[i]["详细地址"].ToString();
                            }
                            if (!string.IsNullOrEmpty(aTable.Rows[i]["备注"].ToString()))
                            {
                                memInfo.Note = aTable.Rows[i]["备注"].ToString();
                            }

                            string birthday = aTable.Rows[i]["出生日期"].ToString();
                            if (!string.IsNullOrEmpty(birthday))
                            {
                                DateTime tempDate = DateTime.MinValue;
                                // The date is matched exactly, so "1990/05/03" is accepted while
                                // "1990-05-03" or "1990/5/3" aborts the import. The original text,
                                // not the parsed date, is stored.
                                if (DateTime.TryParseExact(birthday, "yyyy/MM/dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out tempDate))
                                {
                                    memInfo.Birthday = birthday;
                                }
                                else
                                {
                                    MessageBox.Show("第 " + (i + 1) + " 行日期格式错误，请按照 yyyy/MM/dd 格式输入！", OPStaticVar.TipTitle);
                                    return;
                                }
                            }

                            if (!string.IsNullOrEmpty(aTable.Rows[i]["QQ"].ToString()))
                            {
                                memInfo.Qqnumber = aTable.Rows[i]["QQ"].ToString();
                            }
                            if (!string.IsNullOrEmpty(aTable.Rows[i]["电子邮箱"].ToString()))
                            {
                                memInfo.Email = aTable.Rows[i]["电子邮箱"].ToString();
                            }
                            if (!string.IsNullOrEmpty(aTable.Rows[i]["邮编"].ToString()))
                            {
                                memInfo.Postcode = aTable.Rows[i]["邮编"].ToString();
                            }

                            blist.Add(memInfo);
                            // addCount counts only rows that passed validation. It is the basis of
                            // the success count below.
                            addCount++;
                        }
                        if (blist != null)
                        {
                            // The whole batch is sent as one XML string inside a single
                            // ImportFromExcel request.
                            ife.Listforimport = XmlHelper.GetInstance().TurnEntityToXMLStr<Mermemberinfo>(blist);
                        }
                        #endregion
                        String url = OPStaticVar.ServiceOnlineUrl + "unionfb/Import/ImportExcel/setImportExcel.do";
                        //发送xml到服务端
                        String responesXml = TalmeNo.Common.Util.HttpHelper.SendPostHttpRequest<ImportFromExcel>(url, ife);
                        //对返回的响应进行解析
                        if (responesXml != null && XmlHelper.GetInstance().TurnXmlToClass<ImportFromExcel>(responesXml, com.etnetera.EncodeType.HASH) != null)
                        {
                            ImportFromExcel resInfo = XmlHelper.GetInstance().TurnXmlToClass<ImportFromExcel>(responesXml, com.etnetera.EncodeType.HASH);
                            // A Flag of "00" means the server processed the batch. Its Count is
                            // the number of rows rejected as duplicates.
                            if (resInfo.Flag == "00")
                            {
                                // After an import the list switches to all levels, though the tree
                                // selection itself does not change.
                                nodeName = "-1";
                                getMerMeber(nodeName, 0);
                                if (resInfo.Count != 0)
                                {
                                    // Example: 10 valid rows with Count 3 reports 7 imported, then
                                    // lists the three duplicate names from the reply's "list".
                                    MessageBox.Show("导入成功" + (addCount - resInfo.Count) + "条！", OPStaticVar.TipTitle);
                                    IList<Mermemberinfo> list = new List<Mermemberinfo>();
                                    list = (IList<Mermemberinfo>)XmlHelper.GetInstance().TurnXmlToList<Mermemberinfo>(responesXml)["list"];
                                    string realName = "";
                                    foreach (Mermemberinfo member in list)
                                    {
                                        realName = realName + "[" + member.Truename + "],";
                                    }
                                    MessageBox.Show("数据与系统原有数据重复，导入已撤销：\r\n" + realName, OPStaticVar.TipTitle);
                                    return;
                                }
                                else
                                {
                                    MessageBox.Show("导入成功" + addCount + "条数据！", OPStaticVar.TipTitle);
                                }
                            }
                        }
                        else
                        {
                            // Shown when the reply is null or cannot be parsed.
                            MessageBox.Show("服务器异常，数据导入失败！", OPStaticVar.TipTitle);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The message text is checked for the Chinese phrase for "used by another
                // process", which is raised when the Excel file is still open elsewhere.
                if (ex.Message.Contains("由另一进程使用"))
                {
                    MessageBox.Show("导入失败，导入前请先关闭您要导入的Excel模板文件！", OPStaticVar.TipTitle);
                }
                else
                {
                    MessageBox.Show("导入失败，数据格式有误！" + ex.ToString(), OPStaticVar.TipTitle);
                }
                // Only the stack trace is logged, not the message.
                cErrLog.WriteLog("------导入产品列表失败：" + ex.StackTrace.ToString());

            }
        }
        //导出
        private void Export_Click(object sender, EventArgs e)
        {
        }

        //下载会员导入模板
        private void mbDownload_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                // Only the default name and filter are set. The user can still pick any path.
                saveFileDialog1.FileName = "DemoCard_会员列表导入模板";//默认文件名
                saveFileDialog1.Filter = "Microsoft Office Excel 97-2003 工作表（*.xls）|*.xls"; ;//文件类型过滤
                saveFileDialog1.FilterIndex = 1;
                saveFileDialog1.RestoreDirectory = true;
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // The template is copied from member.xls in the application's startup folder
                    // rather than downloaded.
                    string sourcePath = System.Windows.Forms.Application.StartupPath + "\\member.xls";
                    FileInfo fi = new FileInfo(sourcePath);
                    if (fi.Exists)
                    {
                        FileInfo NewFile = new FileInfo(saveFileDialog1.FileName);
                        if (NewFile.Exists)
                        {
                            // FileInfo.CopyTo without an overwrite flag throws when the target
                            // exists, so an existing file is deleted first.
                            NewFile.Delete();//存在则删除
                        }
                        fi.CopyTo(saveFileDialog1.FileName);
                    }
                    else
                    {
                        MessageBox.Show("网络异常，请检查你的网络设备！", OPStaticVar.TipTitle);
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are only logged, and the user sees no message.
                cErrLog.WriteLog("下载产品导入模板失败：" + ex.ToString());
            }
        }

    }
}
