/*
 * Edits and publishes the custom menus of a WeChat public account, shows keyword auto-reply rules,
 * and manages image-text material categories, all inside one form. Selecting a menu node loads its
 * stored reply into the text box or the picture panel and clears addedFlag. The menu-type buttons
 * set addedFlag, and saveMenuFunction reads that flag, or falls back to the menu's stored
 * Functiontype, to decide which rows to write. The TextChanged handlers set the needSave flags,
 * and the BeforeSelect handlers read them to offer a save before the selection moves. The
 * AfterSelect handlers clear the flags again once loading is done. Publishing deletes the remote
 * menu, re-sends every local menu with its linked message, and then asks the server to build the
 * menu.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TalmeNo.Common;
using TalmeNo.Common.DB.Service;
using TalmeNo.Common.Util;
using TalmeNo.Models;

namespace TalmeNo.OPForm
{
    public partial class WeChatConfig : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// 保存菜单功能
        /// </summary>
        private bool saveMenuFunction()
        {

            // Either condition is enough to save: typed text in the text box, or at least one
            // control in the picture panel, such as a selected image-text item.
            if (!string.IsNullOrEmpty(txtMenuManage.Text) || plMenuManage.Controls.Count != 0)
            {
                if (tvCustomMenu.SelectedNode != null)
                {
                    // menu is a form field, so the record taken from the node's Tag is the same
                    // object that the branches below change and write back.
                    menu = (MerWxsetCustomMenu)tvCustomMenu.SelectedNode.Tag;
                }
                else
                {
                    MessageBox.Show("请先选择一个菜单！", OPStaticVar.TipTitle);
                    return false;
                }
                // AfterSelect empties addedFlag, so it is still empty here unless a type button
                // was clicked afterwards. A clicked button wins over the stored type. A stored
                // type outside the five codes leaves the flag empty, and the switch below then
                // takes its default text branch.
                if (string.IsNullOrEmpty(addedFlag))//如果字符串尚未赋值，则通过tag值来赋
                {
                    if (menu != null)
                    {
                        // The type codes are "0" text, "5" link, "11" single image-text, "12"
                        // multi image-text and "21" function item. Each maps to a flag with the
                        // suffix "4", which the save switch below reads.
                        switch (menu.Functiontype)
                        {
                            case "0":
                                addedFlag = "words4";
                                break;
                            case "5":
                                addedFlag = "link4";
                                break;
                            case "11":
                                addedFlag = "single4";
                                break;
                            case "12":
                                addedFlag = "many4";
                                break;
                            case "21":
                                addedFlag = "function4";
                                break;
                        }
                    }
                }
                // The text and link branches, and the default branch, first insert a new message
                // row and then point the menu at it. The image-text and function branches only
                // repoint the menu at a code that already exists.
                switch (addedFlag)
                {
                    case "words4": //添加文本回复消息
                        {
                            mwm.Content = txtMenuManage.Text;
                            mwm.Prsetcode = _prcode;
                            mwm.Msgtype = "0";
                            // The code is a 14-digit timestamp followed by the millisecond without
                            // zero padding. For example, 7 ms adds one digit and 250 ms adds
                            // three, so codes are 15 to 17 characters long.
                            mwm.Code = string.Format("{0:yyyyMMddHHmmss}", DateTime.Now) + DateTime.Now.Millisecond.ToString();
                            mearService.InsertWxsetMessage(mwm);

                            // The menu is linked to the message through the new code, so the
                            // insert has to come before the menu update.
                            menu.Functioncode = mwm.Code;
                            menu.Functiontype = "0";
                            menuService.UpdateWxsetCustomMenuByCode(menu);
                            MessageBox.Show("保存成功！", OPStaticVar.TipTitle);
                            break;
                        }
                    case "single4": //添加单图文回复消息
                        // The single image-text code is taken from lblMenuFunCode, the same label
                        // the function branch uses.
                        menu.Functioncode = lblMenuFunCode.Text;
                        menu.Functiontype = "11";
                        menuService.UpdateWxsetCustomMenuByCode(menu);
                        MessageBox.Show("保存成功！", OPStaticVar.TipTitle);
                        break;

                    case "many4": //添加多图文回复消息

                        // The multi image-text branch uses the form's code field, not the label.
                        menu.Functioncode = code;
                        menu.Functiontype = "12";
                        menuService.UpdateWxsetCustomMenuByCode(menu);
                        MessageBox.Show("保存成功！", OPStaticVar.TipTitle);
                        break;

                    case "function4":
                        menu.Functioncode = lblMenuFunCode.Text;
                        menu.Functiontype = "21";
                        menuService.UpdateWxsetCustomMenuByCode(menu);
                        MessageBox.Show("保存成功！", OPStaticVar.TipTitle);
                        break;
                    case "link4":
                        mwm.Content = txtMenuManage.Text;
                        mwm.Prsetcode = _prcode;
                        mwm.Msgtype = "0";
                        mwm.Code = string.Format("{0:yyyyMMddHHmmss}", DateTime.Now) + DateTime.Now.Millisecond.ToString();
                        mearService.InsertWxsetMessage(mwm);

                        menu.Functioncode = mwm.Code;
                        menu.Functiontype = "5";
                        // The link branch also stores the text box content in Extent1, besides the
                        // message row. Extent1 is sent as its own field when the menu is
                        // published.
                        menu.Extent1 = txtMenuManage.Text;
                        menuService.UpdateWxsetCustomMenuByCode(menu);
                        MessageBox.Show("保存成功！", OPStaticVar.TipTitle);
                        break;
                    // The default branch does exactly what "words4" does, so an unrecognised or
                    // empty flag is saved as a plain text reply.
                    default: //添加文本回复消息，如果用户没选择任何类型，则默认添加文本类型
                        mwm.Content = txtMenuManage.Text;
                        mwm.Prsetcode = _prcode;
                        mwm.Msgtype = "0";
                        mwm.Code = string.Format("{0:yyyyMMddHHmmss}", DateTime.Now) + DateTime.Now.Millisecond.ToString();
                        mearService.InsertWxsetMessage(mwm);

                        menu.Functioncode = mwm.Code;
                        menu.Functiontype = "0";
                        menuService.UpdateWxsetCustomMenuByCode(menu);
                        MessageBox.Show("保存成功！", OPStaticVar.TipTitle);
                        break;
                }
                // Clearing the flag stops tvCustomMenu_BeforeSelect from asking again for changes
                // that have just been saved.
                needSaveMenuFunction = false;

                return true;
            }
            else
            {
                MessageBox.Show("回复信息不可为空！", OPStaticVar.TipTitle);
                return false;
            }
        }

        /// <summary>
        /// Switches the editor to link mode. The save then goes to the "link4" branch and stores
        /// the typed text as the link.
        /// </summary>
        private void btnMenuLink_Click(object sender, EventArgs e)
        {
            addedFlag = "link4";
            plMenuManage.Visible = false;
            txtMenuManage.Visible = true;
            panelPicWords.Controls.Clear();
            refreshMenuFunctionBtns(btnMenuLink);
        }


        #region 自定义菜单About的控件

        /// <summary>
        /// Publishes the menu. It first deletes the remote menu, then uploads each local row, then
        /// calls managerMenu, so the server rebuilds the menu only from the current local rows.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {

            try
            {
                // The remote delete runs before any upload, so menus deleted locally do not
                // survive on the server.
                mon.MER_WXSET_CUSTOMMENUDELETE(_prcode, OPStaticVar.MerID, OPStaticVar.UniqueKey);

                #region 根据口令表信息同步微信公众平台的自定义菜单列表

                // Every local menu row is uploaded, whether it is a parent or a child. The
                // parent-child link travels in Parentcode.
                IList<MerWxsetCustomMenu> list = new MerWxsetCustomMenuService().LoadWxsetCustomMenuList();
                foreach (MerWxsetCustomMenu m in list)
                {
                    switch (m.Functiontype)
                    {
                        //当此菜单为普通文本回复或者是链接回复时需要添加消息
                        case "0":
                        // Text ("0") and link ("5") menus point at a message row. That message, when
                        // found, is sent before its menu. Types "11", "12" and "21" send only the menu row.
                        case "5":
                            // Only text and link menus own a message row. That row is uploaded
                            // ahead of its menu, and when no row matches the code, only the menu
                            // itself is sent.
                            MerWxsetMessage o = new MerWxsetAutoReplyService().GetWxsetMessageByCode(m.Functioncode);
                            if (o != null)
                                mon.MER_WXSET_MESSAGE((o.ID==0)?"0":o.ID.ToString(), o.Code, OPStaticVar.MerID, o.Prsetcode, o.Typecode, o.Msgtype, o.Content, o.Mediaid, o.Thumbmediaid, o.Mediaurl, o.Hqmediaurl, o.Title, o.Description, o.Adddate.ToString("yyyy-MM-dd HH:mm:ss"), "", "", OPStaticVar.UniqueKey, "", "", "", "0");
                            break;
                    }
                    // Adddate is sent in the form "yyyy-MM-dd HH:mm:ss". Three of the positional
                    // arguments are always empty strings.
                    mon.MER_WXSET_CUSTOMMENU((m.ID==0)?"0":m.ID.ToString(), m.Code, OPStaticVar.MerID, m.Prsetcode, m.Parentcode, m.Order.ToString(), m.Title, m.Functiontype, m.Menukey, m.Functioncode, m.Adddate.ToString("yyyy-MM-dd HH:mm:ss"), "", "", OPStaticVar.UniqueKey, m.Extent1, m.Extent2, m.Extent3, m.Status);
                }

                #endregion
                // The public account record supplies Prwxorgid, which tells managerMenu which
                // account to rebuild.
                MerWxsetPublicRoad r = mwprService.GetWxsetPublicRoadByStorecode();
                
                string result = mon.managerMenu(r.Prwxorgid);
                // Only the result string "0" counts as success. Any other returned value shows the
                // failure message.
                if (result == "0")
                {
                    MessageBox.Show("发布成功！", OPStaticVar.TipTitle);
                }
                else
                {
                    MessageBox.Show("发布失败！", OPStaticVar.TipTitle);
                }
            }
            catch (Exception ex)
            {
                // Any exception from the delete, the uploads or the publish stops the loop and
                // shows its full text. Rows already sent stay sent.
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Loads the selected menu's stored reply into the editor and highlights the matching type
        /// button.
        /// </summary>
        private void tvCustomMenu_AfterSelect(object sender, TreeViewEventArgs e)
        {

            if (tvCustomMenu.SelectedNode == null) return;
            try
            {
                // Resetting the flag makes a later save use the stored Functiontype unless a type
                // button is clicked first.
                addedFlag = "";

                MerWxsetCustomMenu m = (MerWxsetCustomMenu)tvCustomMenu.SelectedNode.Tag;
                // A menu that has at least one child gets its reply editor (Panel2) disabled, so
                // only leaf menus are given a function.
                MerWxsetCustomMenu contain = new MerWxsetCustomMenuService().GetWxSetCustomMenuByParentCode(m.Code);
                if (contain != null)
                {
                    splitContainer1.Panel2.Enabled = false;
                }
                else
                {
                    splitContainer1.Panel2.Enabled = true;
                }
                if (m != null)//如果取出记录不为空，则
                {
                    switch (m.Functiontype)
                    {
                        case "0":
                            {
                                MerWxsetMessage msg = new MerWxsetAutoReplyService().GetWxsetMessageByCode(m.Functioncode);
                                txtMenuManage.Visible = true;
                                plMenuManage.Visible = false;
                                if (msg != null)
                                {
                                    txtMenuManage.Text = msg.Content;
                                }
                                refreshMenuFunctionBtns(btnMenuWords);
                                break;
                            }
                        // The value 4 passed to the fill methods is used by this menu tab. The
                        // keyword-rule handler below passes 3 for its own panel.
                        case "11"://单图文
                            MerWxsetComplexMessage ccmType = new MerWxsetAutoReplyService().GetWxsetComplexMessageByCode(m.Functioncode);
                            txtMenuManage.Visible = false;
                            plMenuManage.Visible = true;

                            if (ccmType != null)
                            {
                                FillComplexMsg(ccmType, 4);
                            }
                            break;
                        case "12"://多图文
                            IList<MerWxsetMultMessage> mmm = new MerWxsetAutoReplyService().GetWxsetMultMessageByCode(m.Functioncode);
                            txtMenuManage.Visible = false;
                            plMenuManage.Visible = true;
                            // When the list is empty the panel is made visible but not filled.
                            if (mmm.Count > 0)
                            {
                                FillMutiMsgInfo(mmm, 4);
                            }
                            break;
                        case "21":
                            MerWxsetWstFunctionLib mwwl = new MerWxsetWstFunctionLibService().GetWxsetWstFunctionLibByCode(m.Functioncode);
                            txtMenuManage.Visible = true;
                            plMenuManage.Visible = false;
                            if (mwwl != null)
                            {
                                txtMenuManage.Text = "功能项为：【" + mwwl.Title + "】";
                            }
                            // The label keeps the function code so that a save under "function4"
                            // writes the same code back.
                            lblMenuFunCode.Text = m.Functioncode;
                            refreshMenuFunctionBtns(btnMenuFunc);
                            break;
                        case "5"://当此菜单为链接
                            MerWxsetMessage mw;
                            mw = new MerWxsetAutoReplyService().GetWxsetMessageByCode(m.Functioncode);
                            txtMenuManage.Visible = true;
                            plMenuManage.Visible = false;
                            if (mw != null)
                            {
                                txtMenuManage.Text = mw.Content;
                            }
                            refreshMenuFunctionBtns(btnMenuLink);
                            break;
                        // A type outside the known codes clears the text and the panel but leaves
                        // the visibility of both unchanged.
                        default:
                            txtMenuManage.Text = "";
                            plMenuManage.Controls.Clear();
                            refreshMenuFunctionBtns(btnMenuWords);
                            break;
                    }
                }
                else
                {
                    txtMenuManage.Text = "";
                    plMenuManage.Controls.Clear();
                    refreshMenuFunctionBtns(btnMenuWords);
                }
            }
            finally
            {
                // Setting txtMenuManage.Text above raises TextChanged, which marks the menu as
                // dirty. Resetting the flag here, even after an exception, makes a freshly loaded
                // menu count as unchanged.
                needSaveMenuFunction = false;
            }
        }

        #endregion

        #region 自动回复About的控件

        /// <summary>
        /// Shows the selected keyword rule: its keywords, its name and its reply content.
        /// </summary>
        private void tvRulelist_AfterSelect(object sender, TreeViewEventArgs e)
        {

            // Level-0 nodes are skipped, so only child nodes carry a rule in their Tag.
            if (tvRulelist.SelectedNode == null || tvRulelist.SelectedNode.Level == 0)
            {
                return;
            }
            try
            {
                MerWxsetAutoReply m = (MerWxsetAutoReply)tvRulelist.SelectedNode.Tag;
                addedFlag = "";

                IList<MerWxsetKeyReplyKey> keywords = new MerWxsetKeyReplyKeyService().GetWxsetKeyReplyKeyByARCode(m.Code);
                // listcount holds the keyword count of the rule that was loaded last.
                listcount = keywords.Count;
                lvKeywords.Items.Clear();
                for (int i = 0; i < keywords.Count; i++)//填入关键词
                {
                    MerWxsetKeyReplyKey mkrk = keywords[i];
                    // The columns are the key code, a 1-based row number, the keyword, and whether
                    // it must match exactly. Exactmatch "0" shows "是" (yes), anything else "否"
                    // (no). So the second keyword with Exactmatch "1" appears as row "2" with "否".
                    string[] strArray = new string[] { mkrk.Code, (i + 1).ToString(), mkrk.Keycode, (mkrk.Exactmatch == "0") ? "是" : "否" };
                    ListViewItem item = new ListViewItem(strArray);
                    lvKeywords.Items.Add(item);

                }

                //ruleName(规则名称)
                txtRulename.Text = m.Rulename;

                MerWxsetAutoReplyService mart = new MerWxsetAutoReplyService();
                // Uses the same type codes as the menus. A type with no case leaves the text box
                // and the panel as they were from the previous rule.
                switch (m.Armsgtype)
                {
                    case "0":
                        {
                            MerWxsetMessage mwm = mart.GetWxsetMessageByCode(m.Msgcode);
                            txtKeywordsAR.Visible = true;
                            plKeywords.Visible = false;
                            if (mwm != null)
                            {
                                txtKeywordsAR.Text = mwm.Content;
                            }
                            refreshKeyAutoReplyBtns(btnKeyWords);
                            break;
                        }

                    case "11"://单图文
                        {
                            MerWxsetComplexMessage ccmType = mart.GetWxsetComplexMessageByCode(m.Msgcode);
                            txtKeywordsAR.Visible = false;
                            plKeywords.Visible = true;

                            if (ccmType != null)
                            {
                                FillComplexMsg(ccmType, 3);
                            }
                            break;
                        }
                    case "12"://多图文
                        {
                            IList<MerWxsetMultMessage> mmm = mart.GetWxsetMultMessageByCode(m.Msgcode);
                            txtKeywordsAR.Visible = false;
                            plKeywords.Visible = true;
                            if (mmm.Count > 0)
                            {
                                FillMutiMsgInfo(mmm, 3);
                            }
                            break;
                        }

                    case "21":
                        MerWxsetWstFunctionLib mphfl = new MerWxsetWstFunctionLibService().GetWxsetWstFunctionLibByCode(m.Msgcode);
                        txtKeywordsAR.Visible = true;
                        plKeywords.Visible = false;
                        if (mphfl != null)
                        {
                            txtKeywordsAR.Text = "功能项为：" + mphfl.Title;
                        }
                        // The label keeps the function code so that a save of this rule can reuse
                        // it.
                        lblFunctioncode.Text = m.Msgcode;
                        refreshKeyAutoReplyBtns(btnFunc);
                        break;
                }
            }
            finally
            {
                // Clears the flag that setting txtKeywordsAR.Text above has raised, for the same
                // reason as in the menu handler.
                needSaveKeyAutoReply = false;
            }
        }

        #endregion

        #region 公共回复内容的素材About的控件和方法
        #region 单图文About的方法和控件
        /// <summary>
        /// Passing an empty string reloads the single image-text material controls.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            initComplexMsgControls("");
        }

        private void btnRefersh2_Click(object sender, EventArgs e)
        {
            //重新初始化界面控件
            initMaterialMutiMsg("");

        }


        #endregion

        private void btnADD_Click(object sender, EventArgs e)
        {
        }



        private void tsbDelete_Click(object sender, EventArgs e)
        {
        }

        private void tsbRefresh_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Mode 0 opens the category dialog for single image-text. Nothing is inserted unless the
        /// dialog returns true.
        /// </summary>
        private void btnAddSingleType_Click(object sender, EventArgs e)
        {
            //增加单图文类型
            string typename = "";
            int sortIndex = 0;
            string description = "";
            if (NewComplexMsgType.ShowDialog(0, out typename, out sortIndex, out description))
            {

                MerWxsetComplexMessageType mcmt = new MerWxsetComplexMessageType();
                mcmt.Typename = typename;
                mcmt.Description = description;
                mcmt.Order = sortIndex;
                // If the insert or the tree refresh throws, the exception is caught and nothing is
                // shown.
                try
                {
                    new MerWxsetAutoReplyService().InsertWxsetComplexMessageType(mcmt);
                    initComplexMsgTypeTree();
                }
                catch
                {
                }
            }
        }

        private void tsbAddMult_Click(object sender, EventArgs e)
        {
            //增加多图文类型
            string typename = "";
            int sortIndex = 0;
            string description = "";
            // Mode 1 opens the same dialog for multi image-text categories.
            if (NewComplexMsgType.ShowDialog(1, out typename, out sortIndex, out description))
            {
                MerWxsetMultMessageType mmmt = new MerWxsetMultMessageType();
                mmmt.Typename = typename;
                mmmt.Description = description;
                mmmt.Order = sortIndex;
                try
                {
                    new MerWxsetAutoReplyService().InsertWxsetMultMessageType(mmmt);
                    initMultMsgTypeTree();
                }
                catch
                {
                }
            }
        }

        private void tsbRefreshSingle_Click(object sender, EventArgs e)
        {
            initComplexMsgTypeTree();
        }

        private void tsbRefreshMult_Click(object sender, EventArgs e)
        {
            initMultMsgTypeTree();
        }

        /// <summary>
        /// A single image-text category is deleted only after the user confirms it and only when no
        /// message is filed under it.
        /// </summary>
        private void tsbDeleteSingleType_Click(object sender, EventArgs e)
        {
            if (tvComplexMsgType.SelectedNode == null)
            {
                MessageBox.Show("请先选择要删除的分类", OPStaticVar.TipTitle);
                return;
            }

            if (DialogResult.OK != MessageBox.Show("确定删除分类[" + tvComplexMsgType.SelectedNode.Text + "]吗？", OPStaticVar.TipTitle, MessageBoxButtons.OKCancel))
            {
                return;
            }

            MerWxsetAutoReplyService dataManager = new MerWxsetAutoReplyService();
            // The node's Name holds the category code. nodeCode is a form field, so it keeps this
            // value after the method returns.
            nodeCode = Convert.ToString(tvComplexMsgType.SelectedNode.Name);
            IList<MerWxsetComplexMessage> mCCMType = dataManager.GetWxsetComplexMessage(nodeCode);

            // Even one message under the category blocks the delete.
            if (mCCMType.Count > 0)
            {
                MessageBox.Show("该分类下存在单图文消息，不可删除！", OPStaticVar.TipTitle);
                return;
            }

            dataManager.DeleteWxsetComplexMessageType(nodeCode);

            initComplexMsgTypeTree();
        }

        /// <summary>
        /// Same checks as the single-category delete, but it reads the multi image-text tree and
        /// uses a local code.
        /// </summary>
        private void tsbDeleteMult_Click(object sender, EventArgs e)
        {
            if (tvMutMsgType.SelectedNode == null)
            {
                MessageBox.Show("请先选择要删除的分类", OPStaticVar.TipTitle);
                return;
            }

            if (DialogResult.OK != MessageBox.Show("确定删除分类[" + tvMutMsgType.SelectedNode.Text + "]吗？", OPStaticVar.TipTitle, MessageBoxButtons.OKCancel))
            {
                return;
            }

            MerWxsetAutoReplyService dataManager = new MerWxsetAutoReplyService();
            string guid = Convert.ToString(tvMutMsgType.SelectedNode.Name);
            IList<MerWxsetMultMessage> mCCMType = dataManager.GetWxsetMultMessage(guid);

            if (mCCMType.Count > 0)
            {
                MessageBox.Show("该分类下存在多图文消息，不可删除！", OPStaticVar.TipTitle);
                return;
            }

            dataManager.DeleteWxsetMultMessageType(guid);

            initMultMsgTypeTree();
        }

        private void WeChatConfig_Load(object sender, EventArgs e)
        {
            // The form receives wheel events itself. The handler passes the scroll on to the panel
            // of the active tab.
            this.MouseWheel += new MouseEventHandler(WeChatConfig_MouseWheel);
        }

        #endregion
        #region 共有的方法和控制
        /// <summary>
        /// Picks the scrollable panel for the current main tab and sub-tab. Any other combination
        /// returns null, for example tabPage2 with a sub-tab not listed here.
        /// </summary>
        private Panel getCurTabPanel()
        {
            if (tcWeixinConfig.SelectedTab == tabPage2)
            {
                if (tcAutoReply.SelectedTab == tbAdded)
                    return panelPicWords;
                else if (tcAutoReply.SelectedTab == tbMsg)
                    return plAutoReply;
                else if (tcAutoReply.SelectedTab == tbKey)
                    return plKeywords;
            }
            else if (tcWeixinConfig.SelectedTab == tabPage3)
            {
                return plMenuManage;
            }
            else if (tcWeixinConfig.SelectedTab == tabPage4)
            {
                if (tcMaterialManage.SelectedTab == tbSingle)
                    return plComplexMsgMT;
                else if (tcMaterialManage.SelectedTab == tbMulti)
                    return plMutiMsgMT;
            }
            return null;
        }

        private void WeChatConfig_MouseWheel(object sender, MouseEventArgs e)
        {
            Point p = new Point(e.X, e.Y);
            p.Offset(this.Location.X, this.Location.Y);

            Panel targetPanel = getCurTabPanel();
            if (targetPanel == null)
                return;

            // A positive Delta means the wheel turned up. With Value 300 and Delta 120, the new
            // position is 180, so the panel scrolls up. AutoScrollPosition is set with a positive
            // Y here even though it reads back negative.
            targetPanel.AutoScrollPosition = new Point(0, targetPanel.VerticalScroll.Value - e.Delta);
        }

        #region  刷新按钮状态的方法

        /// <summary>
        /// Each refresh helper turns the passed button silver and makes the others in its group
        /// transparent. Passing a button from another group clears the whole group.
        /// </summary>
        private void refreshAddedAutoReplyBtns(Button curBtn)
        {

            btnWords.BackColor = btnWords == curBtn ? Color.Silver : Color.Transparent;
            btnSingle.BackColor = btnSingle == curBtn ? Color.Silver : Color.Transparent;
            btnMany.BackColor = btnMany == curBtn ? Color.Silver : Color.Transparent;

        }

        private void refreshCommonAutoReplyBtns(Button curBtn)
        {

            btnWords2.BackColor = btnWords2 == curBtn ? Color.Silver : Color.Transparent;
            btnSingle2.BackColor = btnSingle2 == curBtn ? Color.Silver : Color.Transparent;
            btnMany2.BackColor = btnMany2 == curBtn ? Color.Silver : Color.Transparent;
        }

        private void refreshKeyAutoReplyBtns(Button curBtn)
        {

            btnKeyWords.BackColor = btnKeyWords == curBtn ? Color.Silver : Color.Transparent;
            btnKeySingle.BackColor = btnKeySingle == curBtn ? Color.Silver : Color.Transparent;
            btnKeyMany.BackColor = btnKeyMany == curBtn ? Color.Silver : Color.Transparent;
            btnFunc.BackColor = btnFunc == curBtn ? Color.Silver : Color.Transparent;
        }

        private void refreshMenuFunctionBtns(Button curBtn)
        {

            btnMenuWords.BackColor = btnMenuWords == curBtn ? Color.Silver : Color.Transparent;
            btnMenuSingle.BackColor = btnMenuSingle == curBtn ? Color.Silver : Color.Transparent;
            btnMenuMany.BackColor = btnMenuMany == curBtn ? Color.Silver : Color.Transparent;
            btnMenuFunc.BackColor = btnMenuFunc == curBtn ? Color.Silver : Color.Transparent;
            btnMenuLink.BackColor = btnMenuLink == curBtn ? Color.Silver : Color.Transparent;
        }

        #endregion

        #endregion

        #region 共有的控制

        /// <summary>
        /// Marks the menu reply as changed. AfterSelect clears this again after loading.
        /// </summary>
        private void txtMenuManage_TextChanged(object sender, EventArgs e)
        {
            needSaveMenuFunction = true;
        }

        /// <summary>
        /// On OK the reply is saved, and a failed save cancels the move so the user stays on the
        /// unsaved menu. On Cancel the move goes ahead and the flag is cleared later by
        /// AfterSelect's finally block.
        /// </summary>
        private void tvCustomMenu_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            if (needSaveMenuFunction)
            {
                if (MessageBox.Show("当前菜单设置的功能没有保存，要保存吗？", OPStaticVar.TipTitle
                      , MessageBoxButtons.OKCancel
                      , MessageBoxIcon.Question
                      , MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    if (!saveMenuFunction())
                        e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Marks the keyword rule's reply as changed.
        /// </summary>
        private void txtKeywordsAR_TextChanged(object sender, EventArgs e)
        {
            needSaveKeyAutoReply = true;
        }

        /// <summary>
        /// Works like the menu prompt, except that choosing Cancel clears the flag here, before the
        /// selection changes.
        /// </summary>
        private void tvRulelist_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            if (needSaveKeyAutoReply)
            {
                if (MessageBox.Show("当前规则没有保存，要保存吗？", OPStaticVar.TipTitle
                    , MessageBoxButtons.OKCancel
                    , MessageBoxIcon.Question
                    , MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    // If the save reports failure, the selection is cancelled so the rule that has
                    // not been saved stays shown.
                    if (!saveKeyAutoReplyRule())
                    {
                        e.Cancel = true;
                    }
                }
                else
                {
                    needSaveKeyAutoReply = false;
                }
            }
        }
        #endregion
    }
}
