/*
 * Edits keyword auto-reply rules and manages the picture-and-text material panels of the WeChat
 * configuration form. A rule is assembled from the keyword list view, the rule name box and a
 * reply chosen by a type button; the button sets addedFlag, which saveKeyAutoReplyRule later reads
 * to choose the branch that builds the record. Each record is written through a local service,
 * read back by its code to obtain its ID, and then passed field by field to a matching mon method.
 * The form-wide fields needSaveKeyAutoReply (unsaved edits), addedFlag and the reused entities
 * mwar, mwkrk and mwm carry state from one handler to the next. The material handlers rebuild tile
 * panels after each dialog closes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using TalmeNo.Common.Control;
using TalmeNo.Common.DB.Service;
using TalmeNo.Common.Util;
using TalmeNo.com.mirolio.cloud;
using TalmeNo.Models;

namespace TalmeNo.OPForm
{
    public partial class WeChatConfig : Office2007Form
    {
        /// <summary>
        /// Rebuilds the multi-message type tree as one root keyed "-1" with text "全部" and one child
        /// per stored type. Each child uses the type's Code as its key and its Typename as its
        /// text. When the service returns no types, only the root is shown.
        /// </summary>
        private void initMultMsgTypeTree()
        {
            // Clearing first lets this method run again without adding duplicate nodes.
            this.tvMutMsgType.Nodes.Clear();
            TreeNode node1 = this.tvMutMsgType.Nodes.Add("-1", "全部");
            MerWxsetAutoReplyService replyService = new MerWxsetAutoReplyService();
            IList<MerWxsetMultMessageType> wxsetMultMessageType = replyService.GetWxsetMultMessageType();
            for (int index = 0; index < wxsetMultMessageType.Count; ++index)
            {
                MerWxsetMultMessageType typeWxset = wxsetMultMessageType[index];
                // The node key set here becomes e.Node.Name in tvMutMsgType_AfterSelect, which
                // passes it on as mutiNodename.
                node1.Nodes.Add(typeWxset.Code, typeWxset.Typename);
            }
            this.tvMutMsgType.ExpandAll();
        }

        /// <summary>
        /// Resets the rule editor to an empty state. The finally block clears the unsaved-edits
        /// flag even when one of the control calls throws. addedFlag is not reset here, so a later
        /// save keeps the reply type chosen last unless another type button is clicked.
        /// </summary>
        private void ClearKeywordsControls()
        {
            try
            {
                this.txtRulename.Text = "";
                this.txtKeywords.Text = "";
                this.lvKeywords.Items.Clear();
                this.txtKeywordsAR.Text = "";
                this.plKeywords.Controls.Clear();
                // btnKeyWords_Click makes the same call.
                this.refreshKeyAutoReplyBtns(this.btnKeyWords);
            }
            finally
            {
                needSaveKeyAutoReply = false;
            }
        }

        /// <summary>
        /// Starts a new rule. The existing rule is kept only when the prompt's save fails;
        /// otherwise the editor is emptied.
        /// </summary>
        private void btnNewRule_Click(object sender, EventArgs e)
        {
            var isOK = false;
            try
            {
                // The save prompt appears only when there are unsaved edits and the user chooses
                // OK. A save that fails keeps the rule in the editor, still unsaved.
                if (needSaveKeyAutoReply
                    && MessageBox.Show("当前规则没有保存，要保存吗？", OPStaticVar.TipTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question,
                                       MessageBoxDefaultButton.Button1) == DialogResult.OK
                    && !saveKeyAutoReplyRule())
                {
                    return;
                }
                // Reached when there were no edits, when the user chose Cancel, or when the save
                // succeeded. In each case the pending edits are treated as settled.
                needSaveKeyAutoReply = false;
                isOK = true;
                if (isOK)
                {
                    // saveKeyAutoReplyRule takes its rule from SelectedNode.Tag, so the node
                    // selected here decides whether the next save inserts or updates.
                    if (this.tvRulelist.Nodes.Count > 0)
                    {
                        this.tvRulelist.SelectedNode = this.tvRulelist.Nodes[0];
                    }
                    this.ClearKeywordsControls();
                }
            }
            finally
            {
                // After the early return isOK is still false, so the flag keeps its true value and
                // the edits stay marked as unsaved.
                if (isOK)
                {
                    needSaveKeyAutoReply = false;
                }
            }
        }

        /// <summary>
        /// Deletes the selected rule. Top-level nodes and the node keyed "-1" are refused; the "-1"
        /// check runs only after the user has confirmed.
        /// </summary>
        private void btnDeleteRule_Click(object sender, EventArgs e)
        {
            if (this.tvRulelist.SelectedNode == null || this.tvRulelist.SelectedNode.Level == 0)
            {
                MessageBox.Show("请先选中需要删除的规则！", OPStaticVar.TipTitle);
                return;
            }
            if (DialogResult.OK == MessageBox.Show("确认要删除【" + this.tvRulelist.SelectedNode.Text + "】规则吗？", OPStaticVar.TipTitle, MessageBoxButtons.OKCancel))
            {
                // Rule nodes carry the rule code in Name and the rule entity in Tag.
                var code = this.tvRulelist.SelectedNode.Name;
                if (code == "-1")
                {
                    MessageBox.Show("此规则不可删除！", OPStaticVar.TipTitle);
                    return;
                }
                // The rule is not removed locally; its status is set to "2", and it is then read
                // back so that every stored field, the new status included, can be passed on.
                this.mearService.UpdateWxsetAutoReplyBycode("2", code);
                var autoReply = mearService.GetAutoreplyByStatusAndCode(code);
                this.mon.MER_WXSET_AUTOREPLY(autoReply.ID.ToString(), autoReply.Code, autoReply.Merid, autoReply.Prsetcode, autoReply.Artype, autoReply.Rulename, autoReply.Armsgtype, autoReply.Msgcode, autoReply.Adddate.ToString("yyyy-MM-dd HH:mm:ss"), autoReply.Modifydate.ToString("yyyy-MM-dd HH:mm:ss"), autoReply.Uploaddate.ToString("yyyy-MM-dd HH:mm:ss"), autoReply.Clientuniquekey, autoReply.Extent1, autoReply.Extent2, autoReply.Extent3, autoReply.Status);
                // Passes the rule code to MER_WXSET_KEYREPLYKEYDELETE so the rule's keywords are
                // dropped on that side as well.
                this.mon.MER_WXSET_KEYREPLYKEYDELETE(OPStaticVar.MerID, this._prcode, autoReply.Code, OPStaticVar.UniqueKey);
                // The tree is rebuilt so the deleted rule no longer shows, and the editor is
                // emptied so it does not keep showing that rule.
                this.InitRuleTreeview();
                this.ClearKeywordsControls();
            }
        }

        /// <summary>
        /// Appends one row to the keyword list and marks the rule as having unsaved edits. The row
        /// holds the sequence number twice, then the trimmed keyword, then "是" or "否" from btnLike.
        /// For example, with two rows already present and btnLike checked, "hi" becomes
        /// {"3","3","hi","是"}. Blank input is refused, but the same keyword can be added more than
        /// once.
        /// </summary>
        private void btnAddKeywords_Click(object sender, EventArgs e)
        {
            var keycode = this.txtKeywords.Text.Trim();
            if (string.IsNullOrEmpty(keycode))
            {
                MessageBox.Show("关键词不能为空！", OPStaticVar.TipTitle);
                return;
            }
            var exactmatch = this.btnLike.Checked ? "是" : "否";
            int num = this.lvKeywords.Items.Count + 1;
            var item = new ListViewItem(new[] { num.ToString(), num.ToString(), keycode, exactmatch });
            this.lvKeywords.Items.Add(item);
            this.txtKeywords.Text = "";
            needSaveKeyAutoReply = true;
        }

        /// <summary>
        /// Removes the selected keyword rows. The one-row check runs before the selection check, so
        /// the last remaining row can never be deleted.
        /// </summary>
        private void btnDeleteKeyword_Click(object sender, EventArgs e)
        {
            if (this.lvKeywords.Items.Count == 1)
            {
                MessageBox.Show("至少要保留一个关键词！", OPStaticVar.TipTitle);
                return;
            }
            if (this.lvKeywords.SelectedIndices == null || this.lvKeywords.SelectedIndices.Count == 0)
            {
                MessageBox.Show("请选择您要删除的关键词！", OPStaticVar.TipTitle);
                return;
            }
            if (DialogResult.OK != MessageBox.Show("您确认要删除吗？", OPStaticVar.TipTitle, MessageBoxButtons.OKCancel))
            {
                return;
            }
            try
            {
                ListView.SelectedIndexCollection selectedIndices = this.lvKeywords.SelectedIndices;
                // Only the first selected row supplies a code. Its column 0 is read as that code;
                // rows added by btnAddKeywords_Click hold their sequence number in that column.
                var code = this.lvKeywords.Items[selectedIndices[0]].SubItems[0].Text;
                new MerWxsetKeyReplyKeyService().DeleteWxsetKeyReplyKeyByCode(code);
                // The record is read back after the delete call. When it is found, it is passed on
                // with status "1" and the current time as its modify date.
                MerWxsetKeyReplyKey keyword = this.mwkrkService.GetWxsetKeyReplyKeyByStatusAndCode(code);
                if (keyword != null)
                {
                    this.mon.MER_WXSET_KEYREPLYKEY(keyword == null ? "0" : keyword.ID.ToString(), keyword.Code, keyword.Merid, keyword.Prsetcode, keyword.Arcode, keyword.Keycode, keyword.Exactmatch, keyword.Adddate.ToString("yyyy-MM-dd HH:mm:ss"), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), "", keyword.Clientuniquekey, "", "", "", "1");
                }
                // Each Remove shrinks SelectedIndices, so reading index 0 on every pass walks
                // through all the selected rows until none is left.
                while (selectedIndices.Count > 0)
                {
                    this.lvKeywords.Items.Remove(this.lvKeywords.Items[selectedIndices[0]]);
                }
                // Renumbers the colKeySNO column so the numbers stay consecutive. For example,
                // rows 1,2,3 with row 2 removed become 1,2.
                for (int i = 0; i < this.lvKeywords.Items.Count; i++)
                {
                    this.lvKeywords.Items[i].SubItems[colKeySNO.Index].Text = (i + 1).ToString();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Switches the reply to plain text. "words3" matches no case in saveKeyAutoReplyRule, so a
        /// save with this flag takes the default branch, which stores txtKeywordsAR.Text as a new
        /// message.
        /// </summary>
        private void btnKeyWords_Click(object sender, EventArgs e)
        {
            this.addedFlag = "words3";
            this.plKeywords.Visible = false;
            this.txtKeywordsAR.Visible = true;
            this.panelPicWords.Controls.Clear();
            this.refreshKeyAutoReplyBtns(this.btnKeyWords);
        }

        /// <summary>
        /// Switches the reply to a single picture-and-text message. Clearing the text box means
        /// only the plKeywords panel can count as reply content. The existing panel contents are
        /// not removed here, whereas btnKeyMany_Click removes them. The dialog is opened modally
        /// with the arguments 0 and 2.
        /// </summary>
        private void btnKeySingle_Click(object sender, EventArgs e)
        {
            this.addedFlag = "single3";
            this.plKeywords.Visible = true;
            this.txtKeywordsAR.Visible = false;
            this.txtKeywordsAR.Text = string.Empty;
            var dialog = new SelectPictureAndWords(this, this._prcode, 0, 2);
            dialog.ShowDialog();
        }

        /// <summary>
        /// Multi-message counterpart of btnKeySingle_Click. It empties plKeywords before opening
        /// the dialog, which uses the arguments 1 and 2.
        /// </summary>
        private void btnKeyMany_Click(object sender, EventArgs e)
        {
            this.addedFlag = "many3";
            this.plKeywords.Visible = true;
            this.txtKeywordsAR.Visible = false;
            this.txtKeywordsAR.Text = string.Empty;
            this.plKeywords.Controls.Clear();
            var dialog = new SelectPictureAndWords(this, this._prcode, 1, 2);
            dialog.ShowDialog();
        }

        /// <summary>
        /// Chooses a function reply. The panel and text box are left as they are.
        /// saveKeyAutoReplyRule later reads the chosen code from lblFunctioncode.
        /// </summary>
        private void btnFunc_Click(object sender, EventArgs e)
        {
            this.addedFlag = "function3";
            var dialog = new SelectFunctionModel(this, this._prcode, "0");
            dialog.ShowDialog();
        }

        /// <summary>
        /// The flag is cleared before the save runs, so even a failed save is not raised again by
        /// the prompt in btnNewRule_Click.
        /// </summary>
        private void btnSaveReply_Click(object sender, EventArgs e)
        {
            needSaveKeyAutoReply = false;
            this.saveKeyAutoReplyRule();
        }

        /// <summary>
        /// Saves the rule in the editor, as either a new rule or an update to the selected one.
        /// Returns true after a save, and also when the rule name is empty, in which case nothing
        /// is saved and no message is shown. Returns false when the name is already taken, or when
        /// there is no reply content or no keyword row.
        /// </summary>
        private bool saveKeyAutoReplyRule()
        {
            // The node's Tag must be null or a MerWxsetAutoReply; any other type makes this cast
            // throw.
            MerWxsetAutoReply selectedRule = this.tvRulelist.SelectedNode == null ? null : (MerWxsetAutoReply)this.tvRulelist.SelectedNode.Tag;
            // When no type button was clicked, the reply type comes from the stored Armsgtype:
            // "11" gives single, "12" many, "0" words and "21" function. Any other value leaves
            // the flag empty, which leads to the default (text) branch.
            if (string.IsNullOrEmpty(this.addedFlag) && selectedRule != null)
            {
                switch (selectedRule.Armsgtype)
                {
                    case "11": this.addedFlag = "single3"; break;
                    case "12": this.addedFlag = "many3"; break;
                    case "0": this.addedFlag = "words3"; break;
                    case "21": this.addedFlag = "function3"; break;
                }
            }

            // Reply content means either non-empty text in txtKeywordsAR or at least one control
            // in plKeywords. Without content, or with no keyword rows, control falls through to
            // the final message and the method returns false.
            if (!string.IsNullOrEmpty(this.txtKeywordsAR.Text) || this.plKeywords.Controls.Count != 0)
            {
                if (this.lvKeywords.Items.Count > 0)
                {
                    var ruleName = this.txtRulename.Text;
                    if (string.IsNullOrEmpty(ruleName))
                        return true;
                    // A name made only of spaces passes the empty check and becomes "" here. The
                    // duplicate check uses the trimmed name, while each branch stores the
                    // untrimmed txtRulename.Text.
                    ruleName = ruleName.Trim();
                    var autoReply = this.mwkrkService.GetWxsetKeyReplyKeyByRulename(ruleName);
                    // The duplicate lookup is skipped only when an existing rule is being saved
                    // under its unchanged name.
                    if (selectedRule == null || selectedRule.Rulename != ruleName)
                    {
                        if (autoReply != null)
                        {
                            MessageBox.Show("规则名称不可重复！", OPStaticVar.TipTitle);
                            return false;
                        }
                    }
                    // All four branches follow one pattern. They fill mwar with Artype "2" and
                    // their own Armsgtype and Msgcode, then insert when there is no selected rule
                    // code or update under the existing code, then write one keyword record for
                    // each list row. Msgcode comes from complexMsgCode (single), code (many),
                    // lblFunctioncode.Text (function) or a newly stored text message (default).
                    switch (this.addedFlag)
                    {
                        case "single3":
                            this.mwar.Artype = "2";
                            this.mwar.Rulename = this.txtRulename.Text;
                            this.mwar.Prsetcode = this._prcode;
                            this.mwar.Armsgtype = "11";
                            this.mwar.Msgcode = this.complexMsgCode;
                            var retMsg = "";
                            if (selectedRule == null || string.IsNullOrEmpty(selectedRule.Code))
                            {
                                // The code is yyyyMMddHHmmss followed by the millisecond without
                                // padding, giving 15 to 17 characters. DateTime.Now is read twice,
                                // so the seconds and the milliseconds come from separate reads.
                                this.mwar.Code = string.Format("{0:yyyyMMddHHmmss}", DateTime.Now) + DateTime.Now.Millisecond;
                                this.mearService.InsertWxsetAutoReply(this.mwar);
                                var rule = mearService.GetAutoreplyByCode(this.mwar.Code);
                                // The rule is read back by its code to get the ID; "0" is sent
                                // when it is not found. On insert the modify and upload date
                                // arguments are empty.
                                retMsg = mon.MER_WXSET_AUTOREPLY(rule == null ? "0" : rule.ID.ToString(), mwar.Code, OPStaticVar.MerID, this._prcode, this.mwar.Artype, this.mwar.Rulename, this.mwar.Armsgtype, this.mwar.Msgcode, this.mwar.Adddate.ToString("yyyy-MM-dd HH:mm:ss"), "", "", OPStaticVar.UniqueKey, "", "", "", "0");
                            }
                            else
                            {
                                this.mwar.Code = selectedRule.Code;
                                this.mearService.UpdateWxsetAutoReply(this.mwar);
                                // On update the rule's keywords are deleted and then inserted
                                // again from the list, so every keyword receives a new code on
                                // each save.
                                this.mwkrkService.DeleteWxsetKeyReplyKey(this.mwar.Code);
                                retMsg = mon.MER_WXSET_AUTOREPLY(selectedRule.ID.ToString(), mwar.Code, OPStaticVar.MerID, this._prcode, this.mwar.Artype, this.mwar.Rulename, this.mwar.Armsgtype, this.mwar.Msgcode, this.mwar.Adddate.ToString("yyyy-MM-dd HH:mm:ss"), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), "", OPStaticVar.UniqueKey, "", "", "", "0");
                                this.mon.MER_WXSET_KEYREPLYKEYDELETE(OPStaticVar.MerID, this._prcode, this.mwar.Code, OPStaticVar.UniqueKey);
                            }
                            // mwkrk is one object reused for every row, and only the fields set
                            // here change between rows. Merid, Adddate and Clientuniquekey keep
                            // whatever values mwkrk already held.
                            for (int i = 0; i < this.lvKeywords.Items.Count; i++)
                            {
                                this.mwkrk.Prsetcode = this._prcode;
                                this.mwkrk.Arcode = this.mwar.Code;
                                // "是" becomes Exactmatch "0"; any other text becomes "1". For
                                // example, {"1","1","hi","是"} is stored with Keycode "hi" and
                                // Exactmatch "0".
                                this.mwkrk.Exactmatch = this.lvKeywords.Items[i].SubItems[3].Text == "是" ? "0" : "1";
                                this.mwkrk.Keycode = this.lvKeywords.Items[i].SubItems[2].Text;
                                this.mwkrk.Code = string.Format("{0:yyyyMMddHHmmss}", DateTime.Now) + DateTime.Now.Millisecond;
                                this.mwkrkService.InsertWxsetKeyReplyKey(this.mwkrk);
                                var keyword = this.mwkrkService.GetWxsetKeyReplyKeyByCode(this.mwkrk.Code);
                                this.mon.MER_WXSET_KEYREPLYKEY(keyword == null ? "0" : keyword.ID.ToString(), mwkrk.Code, mwkrk.Merid, mwkrk.Prsetcode, mwkrk.Arcode, mwkrk.Keycode, mwkrk.Exactmatch, mwkrk.Adddate.ToString("yyyy-MM-dd HH:mm:ss"), "", "", mwkrk.Clientuniquekey, "", "", "", "0");
                            }
                            // Only the result of the rule call is shown to the user; the results
                            // of the keyword calls are not checked.
                            MessageBox.Show(OPCommon.GetRetMessage(retMsg), OPStaticVar.TipTitle);
                            break;
                        case "many3":
                            var retMsg2 = "";
                            this.mwar.Rulename = this.txtRulename.Text;
                            this.mwar.Artype = "2";
                            this.mwar.Prsetcode = this._prcode;
                            this.mwar.Armsgtype = "12";
                            this.mwar.Msgcode = this.code;
                            if (selectedRule == null || string.IsNullOrEmpty(selectedRule.Code))
                            {
                                this.mwar.Code = string.Format("{0:yyyyMMddHHmmss}", DateTime.Now) + DateTime.Now.Millisecond;
                                this.mearService.InsertWxsetAutoReply(this.mwar);
                                var mer = this.mearService.GetAutoreplyByCode(this.mwar.Code);
                                retMsg2 = this.mon.MER_WXSET_AUTOREPLY(mer == null ? "0" : mer.ID.ToString(), this.mwar.Code, OPStaticVar.MerID, this._prcode, this.mwar.Artype, this.mwar.Rulename, this.mwar.Armsgtype, this.mwar.Msgcode, this.mwar.Adddate.ToString("yyyy-MM-dd HH:mm:ss"), "", "", OPStaticVar.UniqueKey, "", "", "", "0");
                            }
                            else
                            {
                                this.mwar.Code = selectedRule.Code;
                                this.mearService.UpdateWxsetAutoReply(this.mwar);
                                this.mwkrkService.DeleteWxsetKeyReplyKey(this.mwar.Code);
                                retMsg2 = this.mon.MER_WXSET_AUTOREPLY(selectedRule.ID.ToString(), mwar.Code, OPStaticVar.MerID, this._prcode, this.mwar.Artype, this.mwar.Rulename, this.mwar.Armsgtype, this.mwar.Msgcode, this.mwar.Adddate.ToString("yyyy-MM-dd HH:mm:ss"), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), "", OPStaticVar.UniqueKey, "", "", "", "0");
                                this.mon.MER_WXSET_KEYREPLYKEYDELETE(OPStaticVar.MerID, this._prcode, this.mwar.Code, OPStaticVar.UniqueKey);
                            }
                            for (int i = 0; i < this.lvKeywords.Items.Count; i++)
                            {
                                this.mwkrk.Prsetcode = this._prcode;
                                this.mwkrk.Arcode = this.mwar.Code;
                                this.mwkrk.Exactmatch = this.lvKeywords.Items[i].SubItems[3].Text == "是" ? "0" : "1";
                                this.mwkrk.Keycode = this.lvKeywords.Items[i].SubItems[2].Text;
                                this.mwkrk.Code = string.Format("{0:yyyyMMddHHmmss}", DateTime.Now) + DateTime.Now.Millisecond;
                                this.mwkrkService.InsertWxsetKeyReplyKey(this.mwkrk);
                                var keyword = this.mwkrkService.GetWxsetKeyReplyKeyByCode(this.mwkrk.Code);
                                this.mon.MER_WXSET_KEYREPLYKEY(keyword == null ? "0" : keyword.ID.ToString(), mwkrk.Code, mwkrk.Merid, mwkrk.Prsetcode, mwkrk.Arcode, mwkrk.Keycode, mwkrk.Exactmatch, mwkrk.Adddate.ToString("yyyy-MM-dd HH:mm:ss"), "", "", mwkrk.Clientuniquekey, "", "", "", "0");
                            }
                            MessageBox.Show(OPCommon.GetRetMessage(retMsg2), OPStaticVar.TipTitle);
                            break;
                        case "function3":
                            this.mwar.Artype = "2";
                            this.mwar.Rulename = this.txtRulename.Text;
                            this.mwar.Prsetcode = this._prcode;
                            this.mwar.Armsgtype = "21";
                            this.mwar.Msgcode = this.lblFunctioncode.Text;
                            var retMsgF = "";
                            if (selectedRule == null || string.IsNullOrEmpty(selectedRule.Code))
                            {
                                this.mwar.Code = string.Format("{0:yyyyMMddHHmmss}", DateTime.Now) + DateTime.Now.Millisecond;
                                this.mearService.InsertWxsetAutoReply(this.mwar);
                                var ruleF = this.mearService.GetAutoreplyByCode(this.mwar.Code);
                                retMsgF = this.mon.MER_WXSET_AUTOREPLY(ruleF == null ? "0" : ruleF.ID.ToString(), this.mwar.Code, OPStaticVar.MerID, this._prcode, this.mwar.Artype, this.mwar.Rulename, this.mwar.Armsgtype, this.mwar.Msgcode, this.mwar.Adddate.ToString("yyyy-MM-dd HH:mm:ss"), "", "", OPStaticVar.UniqueKey, "", "", "", "0");
                            }
                            else
                            {
                                this.mwar.Code = selectedRule.Code;
                                this.mearService.UpdateWxsetAutoReply(this.mwar);
                                this.mwkrkService.DeleteWxsetKeyReplyKey(this.mwar.Code);
                                retMsgF = this.mon.MER_WXSET_AUTOREPLY(selectedRule.ID.ToString(), mwar.Code, OPStaticVar.MerID, this._prcode, this.mwar.Artype, this.mwar.Rulename, this.mwar.Armsgtype, this.mwar.Msgcode, this.mwar.Adddate.ToString("yyyy-MM-dd HH:mm:ss"), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), "", OPStaticVar.UniqueKey, "", "", "", "0");
                                this.mon.MER_WXSET_KEYREPLYKEYDELETE(OPStaticVar.MerID, this._prcode, this.mwar.Code, OPStaticVar.UniqueKey);
                            }
                            for (int i = 0; i < this.lvKeywords.Items.Count; i++)
                            {
                                this.mwkrk.Prsetcode = this._prcode;
                                this.mwkrk.Arcode = this.mwar.Code;
                                this.mwkrk.Exactmatch = this.lvKeywords.Items[i].SubItems[3].Text == "是" ? "0" : "1";
                                this.mwkrk.Keycode = this.lvKeywords.Items[i].SubItems[2].Text;
                                this.mwkrk.Code = string.Format("{0:yyyyMMddHHmmss}", DateTime.Now) + DateTime.Now.Millisecond;
                                this.mwkrkService.InsertWxsetKeyReplyKey(this.mwkrk);
                                var keyword = this.mwkrkService.GetWxsetKeyReplyKeyByCode(this.mwkrk.Code);
                                this.mon.MER_WXSET_KEYREPLYKEY(keyword == null ? "0" : keyword.ID.ToString(), mwkrk.Code, mwkrk.Merid, mwkrk.Prsetcode, mwkrk.Arcode, mwkrk.Keycode, mwkrk.Exactmatch, mwkrk.Adddate.ToString("yyyy-MM-dd HH:mm:ss"), "", "", mwkrk.Clientuniquekey, "", "", "", "0");
                            }
                            MessageBox.Show(OPCommon.GetRetMessage(retMsgF), OPStaticVar.TipTitle);
                            break;
                        // Covers "words3" and any flag that matches no other case, including an
                        // empty flag or the menu flags. A new text message row is stored on every
                        // save, even when an existing rule is updated, and its code becomes the
                        // rule's Msgcode.
                        default:
                            this.mwm.Content = this.txtKeywordsAR.Text;
                            this.mwm.Prsetcode = this._prcode;
                            this.mwm.Msgtype = "0";
                            this.mwm.Code = string.Format("{0:yyyyMMddHHmmss}", DateTime.Now) + DateTime.Now.Millisecond;
                            this.mearService.InsertWxsetMessage(this.mwm);
                            var wxsetMessage = this.mearService.GetWxsetMessageByCode(this.mwm.Code);
                            this.mon.MER_WXSET_MESSAGE(wxsetMessage == null ? "0" : wxsetMessage.ID.ToString(), mwm.Code, OPStaticVar.MerID, this._prcode, mwm.Typecode, mwm.Msgtype, mwm.Content, mwm.Mediaid, mwm.Thumbmediaid, mwm.Mediaurl, mwm.Hqmediaurl, mwm.Title, mwm.Description, mwm.Adddate.ToString("yyyy-MM-dd HH:mm:ss"), "", "", OPStaticVar.UniqueKey, "", "", "", "0");
                            this.mwar.Artype = "2";
                            this.mwar.Rulename = this.txtRulename.Text;
                            this.mwar.Prsetcode = this._prcode;
                            this.mwar.Armsgtype = "0";
                            this.mwar.Msgcode = this.mwm.Code;
                            var ret = "";
                            if (selectedRule == null || string.IsNullOrEmpty(selectedRule.Code))
                            {
                                this.mwar.Code = string.Format("{0:yyyyMMddHHmmss}", DateTime.Now) + DateTime.Now.Millisecond;
                                this.mearService.InsertWxsetAutoReply(this.mwar);
                                var mer = this.mearService.GetAutoreplyByCode(this.mwar.Code);
                                ret = mon.MER_WXSET_AUTOREPLY(mer == null ? "0" : mer.ID.ToString(), mwar.Code, OPStaticVar.MerID, this._prcode, this.mwar.Artype, this.mwar.Rulename, this.mwar.Armsgtype, this.mwar.Msgcode, this.mwar.Adddate.ToString("yyyy-MM-dd HH:mm:ss"), "", "", OPStaticVar.UniqueKey, "", "", "", "0");
                            }
                            else
                            {
                                this.mwar.Code = selectedRule.Code;
                                this.mearService.UpdateWxsetAutoReply(this.mwar);
                                this.mwkrkService.DeleteWxsetKeyReplyKey(this.mwar.Code);
                                ret = mon.MER_WXSET_AUTOREPLY(selectedRule.ID.ToString(), mwar.Code, OPStaticVar.MerID, this._prcode, this.mwar.Artype, this.mwar.Rulename, this.mwar.Armsgtype, this.mwar.Msgcode, this.mwar.Adddate.ToString("yyyy-MM-dd HH:mm:ss"), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), "", OPStaticVar.UniqueKey, "", "", "", "0");
                            }
                            // Unlike the other branches, this call runs on both the insert path
                            // and the update path.
                            this.mon.MER_WXSET_KEYREPLYKEYDELETE(OPStaticVar.MerID, this._prcode, this.mwar.Code, OPStaticVar.UniqueKey);
                            for (int i = 0; i < this.lvKeywords.Items.Count; i++)
                            {
                                this.mwkrk.Prsetcode = this._prcode;
                                this.mwkrk.Arcode = this.mwar.Code;
                                this.mwkrk.Exactmatch = this.lvKeywords.Items[i].SubItems[3].Text == "是" ? "0" : "1";
                                this.mwkrk.Keycode = this.lvKeywords.Items[i].SubItems[2].Text;
                                this.mwkrk.Code = string.Format("{0:yyyyMMddHHmmss}", DateTime.Now) + DateTime.Now.Millisecond;
                                this.mwkrkService.InsertWxsetKeyReplyKey(this.mwkrk);
                                var keyword = this.mwkrkService.GetWxsetKeyReplyKeyByCode(this.mwkrk.Code);
                                this.mon.MER_WXSET_KEYREPLYKEY(keyword == null ? "0" : keyword.ID.ToString(), mwkrk.Code, mwkrk.Merid, mwkrk.Prsetcode, mwkrk.Arcode, mwkrk.Keycode, mwkrk.Exactmatch, mwkrk.Adddate.ToString("yyyy-MM-dd HH:mm:ss"), "", "", mwkrk.Clientuniquekey, "", "", "", "0");
                            }
                            MessageBox.Show(OPCommon.GetRetMessage(ret), OPStaticVar.TipTitle);
                            break;
                    }
                    // Every successful branch ends here: the flag is cleared, the rule tree is
                    // rebuilt and the editor is emptied, in that order.
                    needSaveKeyAutoReply = false;
                    this.InitRuleTreeview();
                    this.ClearKeywordsControls();
                    return true;
                }
            }
            // Reached when there is no reply content or no keyword row.
            MessageBox.Show("必要信息不可为空！", OPStaticVar.TipTitle);
            return false;
        }

        /// <summary>
        /// Opens the new-material dialog with the currently selected material type. Once the dialog
        /// closes, whatever its result, the panel is reloaded with the "" type code rather than
        /// with nodename.
        /// </summary>
        private void btnMaterialNew_Click(object sender, EventArgs e)
        {
            this.j = 0;
            var newWord = new NewPictureAndWordsMsg(this, this._prcode, this.nodename);
            newWord.ShowDialog();
            this.initComplexMsgControls("");
        }

        /// <summary>
        /// Rebuilds the single-material panel as a grid of EditComplexMsg tiles, two per row. Each
        /// tile's parts are reached by child index: 3 code, 4 title, 0 summary, 5 picture, 2 edit
        /// button, 1 delete button. Any change to the order of the tile's controls will break this
        /// mapping. The edit, delete and picture controls all carry the message code in Tag, which
        /// the click handlers read.
        /// </summary>
        private void initComplexMsgControls(string typecode)
        {
            this.plComplexMsgMT.Controls.Clear();
            // cycle counts the completed rows and sets each tile's vertical position.
            this.cycle = 0;
            IList<MerWxsetComplexMessage> wxsetComplexMessage = this.Service.GetWxsetComplexMessage(typecode);
            for (int i = 0; i < wxsetComplexMessage.Count; i++)
            {
                MerWxsetComplexMessage message = wxsetComplexMessage[i];
                var complex = new EditComplexMsg();
                complex.Controls[3].Text = message.Code;
                complex.Controls[4].Text = message.Title;
                complex.Controls[0].Text = message.Summary;
                var pictureBox = (PictureBox)complex.Controls[5];
                var btnEdit = (Button)complex.Controls[2];
                btnEdit.Click += this.btnEdit_Click;
                btnEdit.Tag = message.Code;
                var btnDelete = (Button)complex.Controls[1];
                btnDelete.Click += this.btnDelete_Click;
                btnDelete.Tag = message.Code;
                // The image path is OPStaticVar.picpath joined directly to the stored Picurl, with
                // no separator added.
                pictureBox.Image = OPCommon.CreateInstance().GetImage(OPStaticVar.picpath + message.Picurl);
                pictureBox.Tag = message.Code;
                // Odd positions go to x=10 and even positions to x=260; y is 320*cycle +
                // 10*(cycle+1). For example, i=0 gives (10,10), i=1 gives (260,10) and then cycle
                // becomes 1, and i=2 gives (10,340).
                if (((i + 1) % 2) == 0)
                {
                    complex.Location = new Point(260, ((320 * this.cycle) + (10 * (this.cycle + 1))));
                    this.cycle++;
                }
                else
                {
                    complex.Location = new Point(10, ((320 * this.cycle) + (10 * (this.cycle + 1))));
                }
                this.plComplexMsgMT.AutoScroll = true;
                this.plComplexMsgMT.Controls.Add(complex);
            }
        }

        /// <summary>
        /// Deletes a single material after the user confirms. It is refused while any multi-message
        /// still references its code, and the full list is reloaded afterwards.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            this.cycle = 0;
            var button = (Button)sender;
            if (button == null) return;
            var code = button.Tag.ToString();
            if (DialogResult.OK != MessageBox.Show("您确认要删除吗？", OPStaticVar.TipTitle, MessageBoxButtons.OKCancel))
            {
                return;
            }
            IList<MerWxsetMultMessage> wxsetMultMessageBySubCode = this.mearService.GetWxsetMultMessageBySubCode(code);
            if (wxsetMultMessageBySubCode.Count > 0)
            {
                MessageBox.Show("删除失败，该单图文已经存在于多图文；如想删除，请先删除其存在的多图文！", OPStaticVar.TipTitle);
                return;
            }
            this.mearService.DeleteWxsetComplexMessage(code);
            this.initComplexMsgControls("");
        }

        /// <summary>
        /// Opens the editor for the tile's material by its code and reloads the full list after the
        /// dialog closes.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            this.cycle = 0;
            var button = (Button)sender;
            if (button == null) return;
            var code = button.Tag.ToString();
            var newWord = new NewPictureAndWordsMsg(code, this._prcode);
            newWord.ShowDialog();
            this.initComplexMsgControls("");
        }

        /// <summary>
        /// Opens the new multi-message dialog. The list is refreshed only when the dialog returns
        /// OK, by running btnRefersh2_Click with the same sender and arguments.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            var newMaterialMutiNews = new NewMutiMessage(this, this._prcode, this.mutiNodename);
            if (newMaterialMutiNews.ShowDialog() == DialogResult.OK)
            {
                this.btnRefersh2_Click(sender, e);
            }
        }

        /// <summary>
        /// Stores the selected type key, which btnMaterialNew_Click passes to its dialog, and shows
        /// only that type's materials.
        /// </summary>
        private void tvComplexMsgType_AfterSelect(object sender, TreeViewEventArgs e)
        {
            this.nodename = e.Node.Name;
            this.j = 0;
            this.initComplexMsgControls(this.nodename);
        }

        /// <summary>
        /// Stores the key for button1_Click's dialog and reloads the multi-message list. Selecting
        /// the "全部" root passes "-1" as it is.
        /// </summary>
        private void tvMutMsgType_AfterSelect(object sender, TreeViewEventArgs e)
        {
            this.mutiNodename = e.Node.Name;
            this.j = 0;
            this.initMaterialMutiMsg(this.mutiNodename);
        }

        /// <summary>
        /// Menu-function counterpart of btnKeyWords_Click. addedFlag is the same field the keyword
        /// editor uses, so choosing a menu type replaces any keyword type chosen earlier.
        /// </summary>
        private void btnMenuWords_Click(object sender, EventArgs e)
        {
            this.addedFlag = "words4";
            this.plMenuManage.Visible = false;
            this.txtMenuManage.Visible = true;
            this.panelPicWords.Controls.Clear();
            this.refreshMenuFunctionBtns(this.btnMenuWords);
        }

        /// <summary>
        /// Menu counterpart of btnKeySingle_Click; the dialog is opened with the arguments 0 and 3.
        /// </summary>
        private void btnMenuSingle_Click(object sender, EventArgs e)
        {
            this.addedFlag = "single4";
            this.plMenuManage.Visible = true;
            this.txtMenuManage.Visible = false;
            this.txtMenuManage.Text = string.Empty;
            var pnDialog = new SelectPictureAndWords(this, this._prcode, 0, 3);
            pnDialog.ShowDialog();
        }

        /// <summary>
        /// Menu counterpart of btnKeyMany_Click, opening the dialog with the arguments 1 and 3.
        /// Unlike the keyword version, it does not empty its panel first.
        /// </summary>
        private void btnMenuMany_Click(object sender, EventArgs e)
        {
            this.addedFlag = "many4";
            this.plMenuManage.Visible = true;
            this.txtMenuManage.Visible = false;
            this.txtMenuManage.Text = string.Empty;
            var pnDialog = new SelectPictureAndWords(this, this._prcode, 1, 3);
            pnDialog.ShowDialog();
        }

        /// <summary>
        /// Menu counterpart of btnFunc_Click; it passes "1" where the keyword version passes "0".
        /// </summary>
        private void btnMenuFunc_Click(object sender, EventArgs e)
        {
            this.addedFlag = "function4";
            var dialog = new SelectFunctionModel(this, this._prcode, "1");
            dialog.ShowDialog();
        }

        /// <summary>
        /// Saving the menu function leaves needSaveKeyAutoReply unchanged.
        /// </summary>
        private void btnMenuSave_Click(object sender, EventArgs e)
        {
            this.saveMenuFunction();
        }
    }
}
