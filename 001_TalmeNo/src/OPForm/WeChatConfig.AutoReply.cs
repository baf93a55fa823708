/*
 * Drives the auto-reply, keyword, menu and public-account setup screens of a configuration form.
 * Button handlers record the chosen reply kind in addedFlag and open a selection dialog.
 * FillComplexMsg then places the picked rich message into the panel that matches that flag or an
 * explicit type. The save handlers read addedFlag, the panels and complexMsgCode to build a reply
 * record. Each save writes locally through the service objects, reads the stored row back to get
 * its ID, and reports the same fields to the Monitor object mon. Custom menu edits follow the same
 * write-then-report path and end by rebuilding the two-level menu tree from storage.
 */
namespace TalmeNo.OPForm
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.DotNetBar.Metro;
    using IBatisNet.Common;
    using TalmeNo;
    using TalmeNo.com.mirolio.cloud;
    using TalmeNo.Common.Control;
    using TalmeNo.Common.DB.Service;
    using TalmeNo.Common.Util;
    using TalmeNo.Models;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using ThoughtWorks.QRCode.Codec;

    public partial class WeChatConfig : Office2007Form
    {
        /// <summary>
        /// Renders one rich message as a ComplexMessage control in the target panel, replacing
        /// whatever that panel held. Returns without any change when mwccm is null.
        /// </summary>
        public void FillComplexMsg(MerWxsetComplexMessage mwccm, int type)
        {
            if (mwccm == null)
            {
                return;
            }
            // complexMsgCode is kept for the later save handlers, whose single-message branches
            // copy it into Msgcode.
            this.complexMsgCode = mwccm.Code;
            try
            {
                // In every branch the flag is tested before the type, and the "2" test runs first.
                // With addedFlag "single2" and type 3, the message still lands in plAutoReply, not
                // plKeywords. None of the flags set in this file contains "3" or "4", so the
                // keyword and menu panels are reached through type 3 or 4.
                if (this.addedFlag.Contains("2") || type == 2)
                {
                    // Clearing first keeps one message per panel. The save handlers treat a
                    // non-empty panel as having content.
                    this.plAutoReply.Controls.Clear();
                    this.refreshCommonAutoReplyBtns(this.btnSingle2);
                }
                else if (this.addedFlag.Contains("3") || type == 3)
                {
                    this.plKeywords.Controls.Clear();
                    this.refreshKeyAutoReplyBtns(this.btnKeySingle);
                    // Keyword and menu targets also raise their unsaved-change flag.
                    // needSaveMenuFunction is what tsbMenuTypeNew checks before starting a new
                    // menu.
                    this.needSaveKeyAutoReply = true;
                }
                else if (this.addedFlag.Contains("4") || type == 4)
                {
                    this.plMenuManage.Controls.Clear();
                    this.refreshMenuFunctionBtns(this.btnMenuSingle);
                    this.needSaveMenuFunction = true;
                }
                else
                {
                    // Any other flag or type, including the plain "single" and "many" flags,
                    // targets the added-reply panel panelPicWords.
                    this.panelPicWords.Controls.Clear();
                    this.refreshAddedAutoReplyBtns(this.btnSingle);
                }
                // Child controls are found by position. Controls[0] holds the layout, in which
                // index 2 is the title box, 1 the summary and 3 the picture box. Changing the
                // ComplexMessage layout order breaks these casts and assignments.
                ComplexMessage control = new ComplexMessage();
                control.Controls[0].Controls[2].Text = mwccm.Title;//标题
                control.Controls[0].Controls[1].Text = mwccm.Summary;//摘要
                var pictureBox = (PictureBox)control.Controls[0].Controls[3];
                // The image path is OPStaticVar.picpath with the stored Picurl appended directly,
                // so any separator has to be part of one of the two strings.
                pictureBox.Image = OPCommon.CreateInstance().GetImage(OPStaticVar.picpath + mwccm.Picurl);
                // The picture box keeps the message code in its Tag, so the code stays attached to
                // the shown control.
                pictureBox.Tag = mwccm.Code;
                control.Location = new Point(100, 10);
                if (this.addedFlag.Contains("2") || type == 2)
                {
                    // AutoScroll lets the fixed-position control at (100, 10) be scrolled into
                    // view when the panel is smaller than it.
                    this.plAutoReply.AutoScroll = true;
                    this.plAutoReply.Controls.Add(control);
                }
                else if (this.addedFlag.Contains("3") || type == 3)
                {
                    this.plKeywords.AutoScroll = true;
                    this.plKeywords.Controls.Add(control);
                }
                else if (this.addedFlag.Contains("4") || type == 4)
                {
                    this.plMenuManage.AutoScroll = true;
                    this.plMenuManage.Controls.Add(control);
                    // For menu functions the message code is also shown in lblMenuFunCode.
                    this.lblMenuFunCode.Text = mwccm.Code;
                }
                else
                {
                    this.panelPicWords.AutoScroll = true;
                    this.panelPicWords.Controls.Add(control);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void btnMany_Click(object sender, EventArgs e)
        {
            // The "many" flag sends FillComplexMsg's output to panelPicWords. It also selects the
            // multi-message branch of btnSaveAutoReply, which stores this.code rather than
            // complexMsgCode.
            this.addedFlag = "many";
            this.panelPicWords.Visible = true;
            this.txtWords.Visible = false;
            // Clearing the text box matters because btnSaveAutoReply accepts the input when either
            // the text or the panel is non-empty.
            this.txtWords.Text = string.Empty;
            // The dialog is modal and receives this form and the current account code. The last
            // two arguments are (1, 0) here, (0, 1) for btnSingle2 and (1, 1) for btnMany2.
            SelectPictureAndWords words = new SelectPictureAndWords(this, this._prcode, 1, 0);
            words.ShowDialog();
        }

        private void btnWords_Click(object sender, EventArgs e)
        {
            // Text mode hides and empties the picture panel, so a leftover message cannot satisfy
            // the save check and the text box is the only content.
            this.addedFlag = "words";
            this.panelPicWords.Visible = false;
            this.txtWords.Visible = true;
            this.panelPicWords.Controls.Clear();
            this.refreshAddedAutoReplyBtns(this.btnWords);
        }
        
        private void btnWords2_Click(object sender, EventArgs e)
        {
            // Same switch to text mode for the common reply tab, using plAutoReply and txtWrods2.
            // The "2" suffix is what routes FillComplexMsg to plAutoReply.
            this.addedFlag = "words2";
            this.plAutoReply.Visible = false;
            this.txtWrods2.Visible = true;
            this.plAutoReply.Controls.Clear();
            this.refreshCommonAutoReplyBtns(this.btnWords2);
        }

        private void btnSingle2_Click(object sender, EventArgs e)
        {
            // Single rich-message mode for the common reply tab. Unlike btnMany2, the panel is not
            // cleared here; FillComplexMsg clears it when a selection arrives.
            this.addedFlag = "single2";
            this.plAutoReply.Visible = true;
            this.txtWrods2.Visible = false;
            this.txtWrods2.Text = string.Empty;
            SelectPictureAndWords words = new SelectPictureAndWords(this, this._prcode, 0, 1);
            words.ShowDialog();
        }

        private void btnMany2_Click(object sender, EventArgs e)
        {
            // Multi-message mode for the common tab. The panel is emptied before the dialog opens.
            this.addedFlag = "many2";
            this.plAutoReply.Visible = true;
            this.txtWrods2.Visible = false;
            this.txtWrods2.Text = string.Empty;
            this.plAutoReply.Controls.Clear();
            SelectPictureAndWords words = new SelectPictureAndWords(this, this._prcode, 1, 1);
            words.ShowDialog();
        }

        /// <summary>
        /// 菜单自定义功能-新建
        /// </summary>
        private void tsbMenuTypeNew_Click(object sender, EventArgs e)
        {
            // When a menu function is pending, OK saves it first and aborts the new menu if that
            // save fails. Cancel drops the pending change and continues.
            if (this.needSaveMenuFunction)
            {
                if (MessageBox.Show("当前菜单设置的功能没有保存，要保存吗？", OPStaticVar.TipTitle,
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) ==
                    DialogResult.OK)
                {
                    if (!this.saveMenuFunction())
                    {
                        return;
                    }
                }
            }
            this.needSaveMenuFunction = false;
            this.tvCustomMenu.SelectedNode = null;
            // menuList starts with the blank no-parent entry from getFirstMenuList, followed by
            // one entry per first-level menu.
            List<KeyValuePair<string, string>> menuList = this.getFirstMenuList();
            MerWxsetCustomMenu mwcm = new MerWxsetCustomMenu();
            TreeNode parentNode = this.tvCustomMenu.SelectedNode;
            mwcm.Prsetcode = this._prcode;
            if (parentNode != null)
            {
                MerWxsetCustomMenu parentMwcm = (MerWxsetCustomMenu)parentNode.Tag;
                mwcm.Parentcode = parentMwcm.Code;
                // A submenu is ordered after its existing siblings: a parent with 2 children gives
                // Order 3.
                mwcm.Order = parentNode.GetNodeCount(false) + 1;
            }
            else
            {
                // menuList.Count includes the blank entry. With 2 existing first-level menus the
                // list has 3 entries, so the new menu gets Order 3.
                mwcm.Order = menuList.Count;//一级菜单
            }
            // Nothing is stored unless the menu dialog reports acceptance.
            if (WXCustomMenuForm.GenerateCustomMenu(mwcm, menuList))
            {
                // The code is the time to the second followed by the millisecond count without
                // padding: at 14:05:09.007 the date part is followed by 140509 and then 7.
                // DateTime.Now is read twice, so the two parts come from separate reads.
                mwcm.Code = string.Format("{0:yyyyMMddHHmmss}", DateTime.Now) + DateTime.Now.Millisecond.ToString();
                try
                {
                    MerWxsetCustomMenuService mwcmService = new MerWxsetCustomMenuService();
                    mwcmService.InsertWxsetCustomMenu(mwcm);
                    // The whole tree is reloaded after the insert, so the new node appears with
                    // its stored record as Tag.
                    this.resetCustomMenuTree();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("新建失败：" + ex.Message);
                }
            }
        }

        /// <summary>
        ///  菜单自定义功能-编辑
        /// </summary>
        private void tsbMenuTypeEdit_Click(object sender, EventArgs e)
        {
            // The record in the selected node's Tag is passed to the menu dialog and then written
            // back with UpdateWxsetCustomMenu.
            TreeNode selectedNode = this.tvCustomMenu.SelectedNode;
            if (selectedNode == null)
            {
                MessageBox.Show("请选中要编辑的菜单！");
                return;
            }
            List<KeyValuePair<string, string>> menuList = this.getFirstMenuList();
            MerWxsetCustomMenu mwcm = (MerWxsetCustomMenu)selectedNode.Tag;
            if (WXCustomMenuForm.GenerateCustomMenu(mwcm, menuList))
            {
                try
                {
                    MerWxsetCustomMenuService mwcmService = new MerWxsetCustomMenuService();
                    mwcmService.UpdateWxsetCustomMenu(mwcm);
                    // After the local update the same fields go to mon, with the ID sent as text
                    // and the record's own Status passed through.
                    string flags = mon.MER_WXSET_CUSTOMMENU(mwcm.ID == 0 ? "0" : mwcm.ID.ToString(), mwcm.Code, OPStaticVar.MerID, this._prcode, mwcm.Parentcode, mwcm.Order.ToString(), mwcm.Title, mwcm.Functiontype, menu.Menukey, mwcm.Functioncode, mwcm.Adddate.ToString("yyyy-MM-dd HH:mm:ss"), "", "", OPStaticVar.UniqueKey, mwcm.Extent1, mwcm.Extent2, mwcm.Extent3, mwcm.Status);
                    this.resetCustomMenuTree();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("修改失败：" + ex.Message);
                }
            }
        }


        /// <summary>
        /// 菜单自定义功能-删除
        /// </summary>
        private void tsbMenuTypeDelete_Click(object sender, EventArgs e)
        {
            TreeNode selectedNode = this.tvCustomMenu.SelectedNode;
            if (selectedNode == null)
            {
                MessageBox.Show("请选中要删除的菜单！");
                return;
            }
            // A first-level menu with submenus cannot be removed; its children have to be deleted
            // first.
            if (selectedNode.Nodes.Count > 0)
            {
                MessageBox.Show("请先删除二级菜单！");
                return;
            }
            MerWxsetCustomMenu mwcm = (MerWxsetCustomMenu)selectedNode.Tag;
            if (MessageBox.Show("确定删除菜单[" + mwcm.Title + "]吗？", OPStaticVar.TipTitle,
                 MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != DialogResult.OK)
            {
                return;
            }
            try
            {
                MerWxsetCustomMenuService mwcmService = new MerWxsetCustomMenuService();
                mwcmService.DeleteWxsetCustomMenu(mwcm);
                // The deletion is reported to mon with "1" as the last argument, where the edit
                // handler passes mwcm.Status.
                string flags = mon.MER_WXSET_CUSTOMMENU(mwcm.ID == 0 ? "0" : mwcm.ID.ToString(), mwcm.Code, OPStaticVar.MerID, this._prcode, mwcm.Parentcode, mwcm.Order.ToString(), mwcm.Title, mwcm.Functiontype, menu.Menukey, mwcm.Functioncode, mwcm.Adddate.ToString("yyyy-MM-dd HH:mm:ss"), "", "", OPStaticVar.UniqueKey, mwcm.Extent1, mwcm.Extent2, mwcm.Extent3, "1");
                this.resetCustomMenuTree();
            }
            catch (Exception ex)
            {
                MessageBox.Show("删除失败：" + ex.Message);
            }
        }
         
        /// <summary>
        /// 取得第一层菜单col.
        /// </summary>
        /// <returns>栏目集合</returns>
        private List<KeyValuePair<string, string>> getFirstMenuList()
        {
            List<KeyValuePair<string, string>> menuList = new List<KeyValuePair<string, string>>();
           
            // 不选中父菜单时，新建自定义菜单，可作为父菜单。
            menuList.Add(new KeyValuePair<string, string>("", ""));
            // Only top-level nodes are read, so submenus never appear as parent choices and menus
            // nest only one level deep.
            foreach (TreeNode node in this.tvCustomMenu.Nodes)
            {
                MerWxsetCustomMenu menu = (MerWxsetCustomMenu)node.Tag;
                menuList.Add(new KeyValuePair<string, string>(menu.Code, menu.Title));//编码与标题
            }
            return menuList;
        }
        /// <summary>
        /// 重置所有菜单col树
        /// </summary>
        private void resetCustomMenuTree()
        {
            // Data is loaded before BeginUpdate, so a failed load leaves the existing tree
            // unchanged.
            IList<MerWxsetCustomMenu> menuList = new MerWxsetCustomMenuService().LoadWxsetCustomMenuList();
            this.tvCustomMenu.BeginUpdate();
            // EndUpdate sits in finally so the tree resumes painting even if building the nodes
            // throws.
            try
            {
                this.tvCustomMenu.Nodes.Clear();
                // Nodes are built in list order. A submenu is attached only if its parent has
                // already been added as a top-level node; otherwise getParentNode returns null and
                // that submenu is left out of the tree.
                foreach (MerWxsetCustomMenu menu in menuList)
                {
                    if (string.IsNullOrEmpty(menu.Parentcode))
                    {
                        //新建一级子菜单
                        TreeNode node = new TreeNode(menu.Title);
                        node.Tag = menu;
                        this.tvCustomMenu.Nodes.Add(node);
                    }
                    else
                    {
                        //获取父菜单（无则返回NULL）
                        TreeNode parentNode = this.getParentNode(menu.Parentcode);
                        if (parentNode != null)
                        {
                            //new二级子菜单
                            TreeNode node = new TreeNode(menu.Title);
                            node.Tag = menu;
                            parentNode.Nodes.Add(node);
                        }
                    }
                }
                if (this.tvCustomMenu.Nodes.Count > 0)
                {
                    // After a rebuild the first top-level menu is selected, so edit and delete act
                    // on it until another node is picked.
                    this.tvCustomMenu.SelectedNode = this.tvCustomMenu.Nodes[0];
                }
                this.tvCustomMenu.ExpandAll();
            }
            finally
            {
                this.tvCustomMenu.EndUpdate();
            }
        }
        /// <summary>
        /// 获取父节点
        /// </summary>
        /// <param name="parentCode">父菜单编码</param>
        /// <returns>树节点</returns>
        private TreeNode getParentNode(string parentCode)
        {
            // Linear search over first-level nodes only, comparing Code by string equality. A code
            // that matches no top-level menu gives null.
            foreach (TreeNode node in this.tvCustomMenu.Nodes)
            {
                MerWxsetCustomMenu menu = (MerWxsetCustomMenu)node.Tag;//软件内部菜单编码
                if (menu.Code == parentCode)
                {
                    var gethisnode = node;
                    return gethisnode;
                }
            }
            return null;
        }



        /// <summary>
        /// 微信公众号基本信息保存
        /// </summary>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            // code receives mon's reply, where "00" means success.
            string code = "";
            // Both combo boxes need a selection and every text field a non-blank value. The URL
            // and token labels are checked without trimming.
            if (this.chbPRType.SelectedIndex < 0 || this.chbIsWXIdentify.SelectedIndex < 0
                || string.IsNullOrEmpty(this.txtOriginalID.Text.Trim()) || string.IsNullOrEmpty(this.lblUrl.Text)
                || string.IsNullOrEmpty(this.lblToken.Text) || string.IsNullOrEmpty(this.txtAppid.Text.Trim())
                || string.IsNullOrEmpty(this.txtAppSecret.Text.Trim()))
            {
                MessageBox.Show("本页面所有信息都不可为空！", OPStaticVar.TipTitle);
                return;
            }
            //验证原始id是否存在
            TalmeNo.AuthorizeService.Monitor sr = new TalmeNo.AuthorizeService.Monitor();
            // A reply of "true", in any letter case, means the original ID is already bound to
            // another merchant, and saving stops.
            string flags =sr.MER_WXSET_PUBLICROAD(this.txtOriginalID.Text.Trim(),OPStaticVar.MerID);
            if (flags.ToLower().Equals("true"))
            {
                MessageBox.Show("该微信号已经在其他商户绑定，请重新绑定其他微信公众号！", OPStaticVar.TipTitle);
                return;
            }
            //获取待提交的页面标识并生成待构造的值
            bool addFlag = this.tcWeixinConfig.TabPages.Count != 5 && this._id == 0;

            // The store binding check answers with either a comma list or a status. A four-part
            // list supplies an existing account code in its third part, and that code overrides
            // the one chosen below; a list of any other length changes nothing. A reply without
            // commas other than "00" means another store holds this account.
            string s =mon.queryMicroLetterIsBinding(OPStaticVar.MerID,OPStaticVar.LoginUserInfo.Storecode,this.txtOriginalID.Text.Trim());
            string code2 = "";
            if (s.Contains(","))
            {
                string[] strr = s.Split(',');
                if (strr.Length == 4)
                {
                    string counts = strr[1];//counts
                    code2 = strr[2];
                    string merid = strr[3];
                }
            }
            else if (s != "00")
            {
                MessageBox.Show("该微信号已经在其他店面绑定，请重新绑定其他微信公众号！", OPStaticVar.TipTitle);
                return;
            }
            try
            {
                if (addFlag)
                {
                    this.mwpr.Code = string.Format("{0:yyyyMMddHHmmss}", DateTime.Now) + DateTime.Now.Millisecond.ToString();
                }
                else
                {
                    this.mwpr.Code = this._prcode;
                }
                // A code returned by the binding check takes precedence over both the new and the
                // existing code.
                if (!String.IsNullOrEmpty(code2))
                {
                    this.mwpr.Code = code2;
                }
                  
                // _prcode is updated before the write so the steps below and the other tabs use
                // the same code.
                this._prcode = this.mwpr.Code;
                this.mwpr.Prtype = this.chbPRType.SelectedIndex.ToString();
                this.mwpr.Iswxverified = this.chbIsWXIdentify.SelectedIndex.ToString();
                this.mwpr.Prwxorgid = this.txtOriginalID.Text.Trim();
                this.mwpr.Url = this.lblUrl.Text;
                this.mwpr.Status = "0";
                this.mwpr.Token = this.lblToken.Text;
                this.mwpr.Appid = this.txtAppid.Text;
                this.mwpr.Appsecret = this.txtAppSecret.Text;
                // The record is replaced by a delete followed by an insert, then read back with
                // GetWxsetPublicRoadByStorecode to pick up its new ID. If nothing is found, the
                // in-memory record and _id keep their current values.
                this.mwprService.DeleteWxsetPublicRoad(this.mwpr);
                this.mwprService.InsertWxsetPublicRoad(this.mwpr);//新建消息入库
                MerWxsetPublicRoad mwpris = this.mwprService.GetWxsetPublicRoadByStorecode();//门店code编码查询id->NEW ID
                if (mwpris != null)
                {
                    this.mwpr = mwpris;
                    this._id = this.mwpr.ID;
                    this._prcode = this.mwpr.Code;
                }
                //tb_mer_wxset_public_road
           
                code = mon.MER_WXSET_PUBLICROAD(this._id.ToString(), this._prcode, OPStaticVar.MerID, OPStaticVar.LoginUserInfo.Storecode, this.mwpr.Prtype, this.mwpr.Prwxorgid, this.mwpr.Prwxcode, this.mwpr.Appid, this.mwpr.Appsecret, "", this.mwpr.Url, this.mwpr.Token, this.mwpr.Iswxverified, this.mwpr.Canwxpay, this.mwpr.Adddate.ToString("yyyy-MM-dd HH:mm:ss")
                  , DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), "", OPStaticVar.UniqueKey, "", "", "", "0");
                // Only a reply of "00" from mon counts as saved; any other code is turned into
                // text by OPCommon.GetRetMessage. The local delete and insert above have already
                // run in either case.
                if (code == "00")
                {
                    MessageBox.Show("保存成功！", OPStaticVar.TipTitle);
                    // The submit button stays disabled after a successful save.
                    this.btnSubmit.Enabled = false;//点击存储后置灰
                    if (addFlag)
                    {
                        // For a new account the four setting tabs are added only after the save
                        // succeeds, and their settings are then initialised.
                        this.tcWeixinConfig.TabPages.Add(this.tabPage1);
                        this.tcWeixinConfig.TabPages.Add(this.tabPage2);
                        this.tcWeixinConfig.TabPages.Add(this.tabPage3);
                        this.tcWeixinConfig.TabPages.Add(this.tabPage4);
                        this.initPublicRoadSetting();
                    }
                }
                else
                {
                    MessageBox.Show("保存失败：" + OPCommon.GetRetMessage(code), OPStaticVar.TipTitle);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("保存失败：" + ex.Message, OPStaticVar.TipTitle);
            }
        }

        private void btnSaveAutoReply_Click(object sender, EventArgs e)
        {
            DateTime dateTime;
            // addedAR is the reply record of type "0". It is created on the first save when none
            // was loaded.
            if (this.addedAR == null)
            {
                this.addedAR = new MerWxsetAutoReply();
            }
            // When no mode was chosen in this session, the mode comes from the stored Armsgtype:
            // "11" gives single, "12" many and "0" words. Any other value leaves addedFlag as it
            // is.
            if (string.IsNullOrEmpty(this.addedFlag))
            {
                string str = this.addedAR.Armsgtype;
                if (str != null)
                {
                    if (str == "11")
                    {
                        this.addedFlag = "single";
                    }
                    else if (str == "12")
                    {
                        this.addedFlag = "many";
                    }
                    else if (str == "0")
                    {
                        this.addedFlag = "words";
                    }
                }
            }
            // Input counts as present when the text box has text or the picture panel holds a
            // control. The branch taken afterwards depends only on addedFlag.
            if (!string.IsNullOrEmpty(this.txtWords.Text) || (this.panelPicWords.Controls.Count != 0))
            {
                string addedFlag = this.addedFlag;
                // Single rich message: Msgcode is complexMsgCode, last set by FillComplexMsg.
                if (addedFlag == "single")
                {
                    this.addedAR.Artype = "0";
                    this.addedAR.Prsetcode = this._prcode;
                    this.addedAR.Armsgtype = "11";
                    this.addedAR.Msgcode = this.complexMsgCode;
                    this.addedAR.Code = string.Format("{0:yyyyMMddHHmmss}", DateTime.Now) + DateTime.Now.Millisecond.ToString();
                    // UpdateWxsetAutoReplyByArtype is called with the same type before the insert
                    // in every branch, so stored rows of type "0" are changed before the new row
                    // is added.
                    this.mearService.UpdateWxsetAutoReplyByArtype("0");
                    this.mearService.InsertWxsetAutoReply(this.addedAR);
                    // The stored type-"0" reply is read back to get the ID sent to mon; "0" is
                    // sent when none is found.
                    MerWxsetAutoReply self = this.mearService.GetWxsetComplexMsgAutoReply("0");
                    Monitor monitor = this.mon;
                    string str2 = (self == null) ? "0" : self.ID.ToString();
                    string str3 = this.addedAR.Code;
                    string merID = OPStaticVar.MerID;
                    string prsetcode = this._prcode;
                    string artype = this.addedAR.Artype;
                    string rulename = this.addedAR.Rulename;
                    string armsgtype = this.addedAR.Armsgtype;
                    string msgcode = this.addedAR.Msgcode;
                    dateTime = this.addedAR.Adddate;
                    string str5 = monitor.MER_WXSET_AUTOREPLY(str2, str3, merID, prsetcode, artype, rulename, armsgtype, msgcode, dateTime.ToString("yyyy-MM-dd HH:mm:ss"), "", "", OPStaticVar.UniqueKey, "", "", "", "0");
                    // mon's return code is turned into the shown text by OPCommon.GetRetMessage.
                    // The add date is sent in yyyy-MM-dd HH:mm:ss form.
                    MessageBox.Show(OPCommon.GetRetMessage(str5), OPStaticVar.TipTitle);
                }
                else if (addedFlag == "many")
                {
                    // Multi-message mode stores this.code as Msgcode instead of complexMsgCode.
                    // Here the type update runs before the record is filled, which is still before
                    // the insert.
                    this.mearService.UpdateWxsetAutoReplyByArtype("0");
                    this.addedAR.Code = string.Format("{0:yyyyMMddHHmmss}", DateTime.Now) + DateTime.Now.Millisecond.ToString();
                    this.addedAR.Artype = "0";
                    this.addedAR.Prsetcode = this._prcode;
                    this.addedAR.Armsgtype = "12";
                    this.addedAR.Msgcode = this.code;
                    this.mearService.InsertWxsetAutoReply(this.addedAR);
                    MerWxsetAutoReply mwar = this.mearService.GetWxsetComplexMsgAutoReply("0");
                    Monitor monitor2 = this.mon;
                    string str6 = (mwar == null) ? "0" : mwar.ID.ToString();
                    string str7 = this.addedAR.Code;
                    string str8 = OPStaticVar.MerID;
                    string str9 = this._prcode;
                    string str10 = this.addedAR.Artype;
                    string str11 = this.addedAR.Rulename;
                    string str12 = this.addedAR.Armsgtype;
                    string str13 = this.addedAR.Msgcode;
                    dateTime = this.addedAR.Adddate;
                    string str14 = monitor2.MER_WXSET_AUTOREPLY(str6, str7, str8, str9, str10, str11, str12, str13, dateTime.ToString("yyyy-MM-dd HH:mm:ss"), "", "", OPStaticVar.UniqueKey, "", "", "", "0");
                    MessageBox.Show(OPCommon.GetRetMessage(str14), OPStaticVar.TipTitle);
                }
                else
                {
                    // Every other flag, including the "2" variants of the common tab and an empty
                    // flag, takes this text path. The text is first saved as a message of type
                    // "0", and the reply then points at it through Msgcode.
                    this.mwm.Content = this.txtWords.Text;
                    this.mwm.Prsetcode = this._prcode;
                    this.mwm.Msgtype = "0";
                    this.mwm.Code = string.Format("{0:yyyyMMddHHmmss}", DateTime.Now) + DateTime.Now.Millisecond.ToString();
                    this.mearService.InsertWxsetMessage(this.mwm);
                    // The message is read back by its new code to get the ID sent to mon.
                    MerWxsetMessage wxsetMessageList = this.mearService.GetWxsetMessageByCode(this.mwm.Code);

                    // The result of this message call is not shown; only the auto-reply result
                    // below reaches the user.
                    this.mon.MER_WXSET_MESSAGE((wxsetMessageList == null) ? "0" : wxsetMessageList.ID.ToString(), this.mwm.Code, OPStaticVar.MerID, this._prcode, this.mwm.Typecode, this.mwm.Msgtype, this.mwm.Content, this.mwm.Mediaid, this.mwm.Thumbmediaid, this.mwm.Mediaurl, this.mwm.Hqmediaurl, this.mwm.Title, this.mwm.Description, this.mwm.Adddate.ToString("yyyy-MM-dd HH:mm:ss"), "", "", OPStaticVar.UniqueKey, "", "", "", "0");
                    this.addedAR.Artype = "0";
                    this.addedAR.Prsetcode = this._prcode;
                    this.addedAR.Armsgtype = "0";
                    this.addedAR.Msgcode = this.mwm.Code;
                    this.addedAR.Code = string.Format("{0:yyyyMMddHHmmss}", DateTime.Now) + DateTime.Now.Millisecond.ToString();
                    this.mearService.UpdateWxsetAutoReplyByArtype("0");
                    this.mearService.InsertWxsetAutoReply(this.addedAR);
                    MerWxsetAutoReply self7 = this.mearService.GetWxsetComplexMsgAutoReply("0");
                    string str23 = this.mon.MER_WXSET_AUTOREPLY((self7 == null) ? "0" : self7.ID.ToString(), this.addedAR.Code, OPStaticVar.MerID, this._prcode, this.addedAR.Artype, this.addedAR.Rulename, this.addedAR.Armsgtype, this.addedAR.Msgcode, this.addedAR.Adddate.ToString("yyyy-MM-dd HH:mm:ss"), "", "", OPStaticVar.UniqueKey, "", "", "", "0");

                    MessageBox.Show(OPCommon.GetRetMessage(str23), OPStaticVar.TipTitle);
                }
            }
            else
            {
                MessageBox.Show("必要信息不可为空！", OPStaticVar.TipTitle);
            }
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            // commonAR is the reply record of type "1". The rest mirrors btnSaveAutoReply, using
            // the "2" flags, txtWrods2 and plAutoReply.
            if (this.commonAR == null)
            {
                //new一个AR对象
                this.commonAR = new MerWxsetAutoReply();
            }
            // Mode recovery uses the same Armsgtype mapping as btnSaveAutoReply, but yields the
            // "2" flags.
            if (string.IsNullOrEmpty(this.addedFlag))
            {
                string str = this.commonAR.Armsgtype;
                if (str != null)
                {
                    if (str == "11")
                    {
                        this.addedFlag = "single2";
                    }
                    else if (str == "12")
                    {
                        this.addedFlag = "many2";
                    }
                    else if (str == "0")
                    {
                        this.addedFlag = "words2";
                    }
                }
            }
            if (!string.IsNullOrEmpty(this.txtWrods2.Text) || (this.plAutoReply.Controls.Count != 0))
            {
                string addedFlag = this.addedFlag;
                if (addedFlag == "single2")
                {
                    this.commonAR.Artype = "1";
                    this.commonAR.Prsetcode = this._prcode;
                    this.commonAR.Armsgtype = "11";
                    // complexMsgCode is shared with the other tabs, so it holds whichever message
                    // FillComplexMsg handled last.
                    this.commonAR.Msgcode = this.complexMsgCode;
                    this.commonAR.Code = string.Format("{0:yyyyMMddHHmmss}", DateTime.Now) + DateTime.Now.Millisecond.ToString();
                    this.mearService.UpdateWxsetAutoReplyByArtype("1");
                    this.mearService.InsertWxsetAutoReply(this.commonAR);
                    MerWxsetAutoReply self = this.mearService.GetWxsetComplexMsgAutoReply("1");
                    Monitor monitor = this.mon;
                    string str2 = (self == null) ? "0" : self.ID.ToString();
                    string str3 = this.commonAR.Code;
                    string merID = OPStaticVar.MerID;
                    string prsetcode = this._prcode;
                    string artype = this.commonAR.Artype;
                    string rulename = this.commonAR.Rulename;
                    string armsgtype = this.commonAR.Armsgtype;
                    string msgcode = this.commonAR.Msgcode;
                    DateTime adddate = this.commonAR.Adddate;
                    string str5 = monitor.MER_WXSET_AUTOREPLY(str2, str3, merID, prsetcode, artype, rulename, armsgtype, msgcode, adddate.ToString("yyyy-MM-dd HH:mm:ss"), "", "", OPStaticVar.UniqueKey, "", "", "", "0");
                    MessageBox.Show(OPCommon.GetRetMessage(str5), OPStaticVar.TipTitle);
                }
                else if (addedFlag == "many2")
                {
                    this.mearService.UpdateWxsetAutoReplyByArtype("1");
                    this.commonAR.Code = string.Format("{0:yyyyMMddHHmmss}", DateTime.Now) + DateTime.Now.Millisecond.ToString();
                    this.commonAR.Artype = "1";
                    this.commonAR.Prsetcode = this._prcode;
                    this.commonAR.Armsgtype = "12";
                    // this.code is the same multi-message code that btnSaveAutoReply uses.
                    this.commonAR.Msgcode = this.code;
                    this.mearService.InsertWxsetAutoReply(this.commonAR);
                    MerWxsetAutoReply self6 = this.mearService.GetWxsetComplexMsgAutoReply("1");
                    
                    Monitor monitor2 = this.mon;
                    string str6 = (self6 == null) ? "0" : self6.ID.ToString();
                    string str7 = this.commonAR.Code;
                    string str8 = OPStaticVar.MerID;
                    string str9 = this._prcode;
                    string str10 = this.commonAR.Artype;
                    string str11 = this.commonAR.Rulename;
                    string str12 = this.commonAR.Armsgtype;
                    string str13 = this.commonAR.Msgcode;
                    DateTime adddate = this.commonAR.Adddate;
                    string str14 = monitor2.MER_WXSET_AUTOREPLY(str6, str7, str8, str9, str10, str11, str12, str13, adddate.ToString("yyyy-MM-dd HH:mm:ss"), "", "", OPStaticVar.UniqueKey, "", "", "", "0");
                    MessageBox.Show(OPCommon.GetRetMessage(str14), OPStaticVar.TipTitle);
                }
                else
                {
                    // Any flag other than "single2" or "many2", including "words", reaches this
                    // branch and saves txtWrods2.
                    this.mwm.Content = this.txtWrods2.Text;
                    this.mwm.Prsetcode = this._prcode;
                    this.mwm.Msgtype = "0";
                    this.mwm.Code = string.Format("{0:yyyyMMddHHmmss}", DateTime.Now) + DateTime.Now.Millisecond.ToString();
                    this.mearService.InsertWxsetMessage(this.mwm);
                    MerWxsetMessage wxsetMessageList = this.mearService.GetWxsetMessageByCode(this.mwm.Code);

                    this.mon.MER_WXSET_MESSAGE((wxsetMessageList == null) ? "0" : wxsetMessageList.ID.ToString(), this.mwm.Code, OPStaticVar.MerID, this._prcode, this.mwm.Typecode, this.mwm.Msgtype, this.mwm.Content, this.mwm.Mediaid, this.mwm.Thumbmediaid, this.mwm.Mediaurl, this.mwm.Hqmediaurl, this.mwm.Title, this.mwm.Description, this.mwm.Adddate.ToString("yyyy-MM-dd HH:mm:ss"), "", "", OPStaticVar.UniqueKey, "", "", "", "0");
                    this.commonAR.Artype = "1";
                    this.commonAR.Prsetcode = this._prcode;
                    this.commonAR.Armsgtype = "0";
                    this.commonAR.Msgcode = this.mwm.Code;
                    this.commonAR.Code = string.Format("{0:yyyyMMddHHmmss}", DateTime.Now) + DateTime.Now.Millisecond.ToString();
                    this.mearService.UpdateWxsetAutoReplyByArtype("1");
                    this.mearService.InsertWxsetAutoReply(this.commonAR);
                    MerWxsetAutoReply self7 = this.mearService.GetWxsetComplexMsgAutoReply("1");
                    string str24 = this.mon.MER_WXSET_AUTOREPLY((self7 == null) ? "0" : self7.ID.ToString(), this.commonAR.Code, OPStaticVar.MerID, this._prcode, this.commonAR.Artype, this.commonAR.Rulename, this.commonAR.Armsgtype, this.commonAR.Msgcode, this.commonAR.Adddate.ToString("yyyy-MM-dd HH:mm:ss"), "", "", OPStaticVar.UniqueKey, "", "", "", "0");

                    MessageBox.Show(OPCommon.GetRetMessage(str24), OPStaticVar.TipTitle);
                }
                // The return keeps the empty-input message below from showing after a save.
                return;
            }
            MessageBox.Show("必要信息不可为空！", OPStaticVar.TipTitle);
        }
        //InitRuleTreeview
        public void InitRuleTreeview()
        {
            // The "全部" root gets key "-1". Each rule with a non-empty Rulename becomes a child
            // keyed by its Code, with the record as Tag; rules without a name are not listed.
            IList<MerWxsetAutoReply> ruleList = mearService.GetWxsetAutoReply();
            tvRulelist.Nodes.Clear();
            TreeNode parentNode = tvRulelist.Nodes.Add("-1", "全部");
            for (int i = 0; i < ruleList.Count; i++)//遍历所有类型新建的规则
            {
                MerWxsetAutoReply wxsetAutoReply = ruleList[i];
                if (!string.IsNullOrEmpty(wxsetAutoReply.Rulename))
                {
                    TreeNode treeNode1 = parentNode.Nodes.Add(wxsetAutoReply.Code, wxsetAutoReply.Rulename);
                    treeNode1.Tag = wxsetAutoReply;
                }
            }
            tvRulelist.ExpandAll();
            if (tvRulelist.Nodes.Count > 0)
            {
                // The root was just added, so this selects it.
                tvRulelist.SelectedNode = tvRulelist.Nodes[0];
            }
            // Both message type trees are rebuilt together with the rule tree.
            initComplexMsgTypeTree();
            initMultMsgTypeTree();
        }
        private void initComplexMsgTypeTree()
        {
            // Same shape as the rule tree: a "-1" root and one child per message type, keyed by
            // Code and labelled with Typename, with no Tag.
            tvComplexMsgType.Nodes.Clear();
            var parentNode = tvComplexMsgType.Nodes.Add("-1", "全部");
            // A new service instance is used here, while the rule tree uses the mearService field.
            IList<MerWxsetComplexMessageType> list = new MerWxsetAutoReplyService().GetWxsetComplexMessageType();
            for (int i = 0; i < list.Count; i++)
            {
                MerWxsetComplexMessageType mwcmt = list[i];
                parentNode.Nodes.Add(mwcmt.Code, mwcmt.Typename);
            }
            tvComplexMsgType.ExpandAll();
        }
    }
}
