/*
 * Fills the WeChat setup form for the logged-in store and pulls its WeChat data from the remote
 * service into local storage. InitWXSettingInfoFromServer runs only when the store has no local
 * public-account record; it fetches and saves one and keeps the raw reply and the account code in
 * publicroadStr and prsetcode. The tab handler depends on those two fields before it pulls reply
 * rules, keywords, messages, message types and menu data. Each remote query is signed with the MD5
 * hex of merchant id, store or account code and the query name. Apart from the public-account
 * reply, each reply is a '|'-separated list of comma-separated records, and each record goes to
 * one import method per kind. initPublicRoadSetting and formInit load the local records into the
 * controls, and FillMutiMsgInfo and initMaterialMutiMsg lay out multi-article previews that the
 * edit and delete buttons rebuild.
 */
using DevComponents.DotNetBar;
using System.Collections.Generic;
using System;
using System.Drawing;
using System.Net.Mail;
using System.Windows.Forms;
using System.Xml.Serialization;
using TalmeNo.Common.DB.Service;
using TalmeNo.Common.Log;
using TalmeNo.Common.Util;
using TalmeNo.Models;
using System.Diagnostics;
using DevComponents.DotNetBar.Rendering;
using System.Web.Security;
using TalmeNo.Common.Control;
using System.Drawing.Drawing2D;

namespace TalmeNo.OPForm {
    public partial class WeChatConfig : Office2007Form {

        #region 刷新素材库

        /// <summary>
        /// Does a one-time download of server data into local storage the first time a tab is
        /// opened, and only while local storage for that tab is still empty; index 1 is the
        /// auto-reply and material tab and index 2 is the custom-menu tab.
        /// </summary>
        private void tcWeixinConfig_SelectedIndexChanged(object sender, EventArgs e) {
            // Any other tab index does nothing, so switching to those tabs never triggers a
            // download.
            switch (tcWeixinConfig.SelectedIndex) {
                case 1:
                    // Only after InitWXSettingInfoFromServer fetched the public-account record
                    // during this session is prsetcode known, so only then does this tab sync.
                    if (string.IsNullOrEmpty(this.publicroadStr)) {
                        return;
                    }
                    // This flag is set further down, so after one full sync per form instance,
                    // later visits to the tab do nothing.
                    if (this.isFirstAutoReply)
                    {
                        return;
                    }
                    // If any auto-reply row already exists locally, the server is not queried and
                    // the flag stays unset, so this local check runs again on each later visit.
                    IList<MerWxsetAutoReply> autoReplyList = new MerWxsetAutoReplyService().GetWxsetAutoReply();
                    if (autoReplyList.Count > 0)
                    {
                        return;
                    }
                    // The flag is set before any request is sent, so a sync that fails part-way is
                    // not retried while this form is open. Each query below is signed with the
                    // uppercase MD5 hex of MerID + prsetcode + the query name; the
                    // "MD5".ToString() call just yields the algorithm name.
                    isFirstAutoReply = true;
                    //同步自动回复信息
                    string weixinMerAutoReply = this.mon.queryMER_WXSET_AUTOREPLY(OPStaticVar.MerID, this.prsetcode,
                                                                       FormsAuthentication.HashPasswordForStoringInConfigFile(OPStaticVar.MerID + this.prsetcode + "queryMER_WXSET_AUTOREPLY", "MD5"
                                                                                                                          .ToString()));
                    // A reply is accepted only if it is non-empty, longer than two characters and
                    // contains a comma. Anything else, including null, is written to the error
                    // log, and the sync moves on to the next kind.
                    if (!String.IsNullOrEmpty(weixinMerAutoReply) && weixinMerAutoReply.Length > 2 && weixinMerAutoReply.Contains(","))
                    {
                        // With '|' present, "a,b|c,d|" splits into "a,b", "c,d" and "", so two
                        // records are imported and the trailing empty entry is skipped.
                        if (weixinMerAutoReply.Contains("|"))
                        {
                            String[] mesList = weixinMerAutoReply.Split('|');
                            for (int i = 0; i < mesList.Length; i++)
                            {
                                // Empty entries come from a leading, trailing or doubled '|' and
                                // are skipped so the record parser never receives an empty string.
                                if (!String.IsNullOrEmpty(mesList[i]))
                                {
                                    this.MER_WXSET_AUTOREPLY(mesList[i]);
                                }
                            }
                        }
                        else if (weixinMerAutoReply.Contains(","))
                        {
                            // Without a '|', the whole reply is one record; the comma test here
                            // always holds because the outer condition already required a comma.
                            this.MER_WXSET_AUTOREPLY(weixinMerAutoReply);
                        }
                    }
                    else
                    {
                        // Failures are only logged, so the keyword, message and type sync that
                        // follows still runs.
                        cErrLog.WriteLog("初始化MerWxsetAutoReply失败：" + weixinMerAutoReply);
                    }

                    //同步关键字
                    string weixinMerWxsetKeyReplyKey = this.mon.queryMER_WXSET_KEYREPLYKEY(OPStaticVar.MerID, this.prsetcode,
                                                                       FormsAuthentication.HashPasswordForStoringInConfigFile(OPStaticVar.MerID + this.prsetcode + "queryMER_WXSET_KEYREPLYKEY", "MD5"
                                                                                                                          .ToString()));
                    // Keyword keys use the same reply format and acceptance rule as the auto-reply
                    // block above.
                    if (!String.IsNullOrEmpty(weixinMerWxsetKeyReplyKey) && weixinMerWxsetKeyReplyKey.Length > 2 && weixinMerWxsetKeyReplyKey.Contains(","))
                    {
                        if (weixinMerWxsetKeyReplyKey.Contains("|"))
                        {
                            String[] mesList = weixinMerWxsetKeyReplyKey.Split('|');
                            for (int i = 0; i < mesList.Length; i++)
                            {
                                if (!String.IsNullOrEmpty(mesList[i]))
                                {
                                    this.MER_WXSET_KEYREPLYKEY(mesList[i]);
                                }
                            }
                        }
                        else if (weixinMerWxsetKeyReplyKey.Contains(","))
                        {
                            this.MER_WXSET_KEYREPLYKEY(weixinMerWxsetKeyReplyKey);
                        }
                    }
                    else
                    {
                        cErrLog.WriteLog("初始化MerWxsetKeyReplyKey失败：" + weixinMerWxsetKeyReplyKey);
                    }
                    //同步单图文
                    string weixinMerWxsetMessage = this.mon.queryMER_WXSET_MESSAGE(OPStaticVar.MerID, this.prsetcode,
                                                                       FormsAuthentication.HashPasswordForStoringInConfigFile(OPStaticVar.MerID + this.prsetcode + "queryMER_WXSET_MESSAGE", "MD5"
                                                                                                                          .ToString()));
                    // Single picture-text messages follow the same split-and-import pattern, one
                    // MER_WXSET_MESSAGE call per record.
                    if (!String.IsNullOrEmpty(weixinMerWxsetMessage) && weixinMerWxsetMessage.Length > 2 && weixinMerWxsetMessage.Contains(","))
                    {
                        if (weixinMerWxsetMessage.Contains("|"))
                        {
                            String[] mesList = weixinMerWxsetMessage.Split('|');
                            for (int i = 0; i < mesList.Length; i++)
                            {
                                if (!String.IsNullOrEmpty(mesList[i]))
                                {
                                    this.MER_WXSET_MESSAGE(mesList[i]);
                                }
                            }
                        }
                        else if (weixinMerWxsetMessage.Contains(","))
                        {
                            this.MER_WXSET_MESSAGE(weixinMerWxsetMessage);
                        }
                    }
                    else
                    {
                        cErrLog.WriteLog("初始化MerWxsetMessage失败：" + weixinMerWxsetMessage);
                    }
                    //刷新模板消息库
                    SelectTemplate selectTemplate = new SelectTemplate();
                    // The template library and its types are refreshed through a SelectTemplate
                    // instance that is created only for these two calls and never shown.
                    selectTemplate.InitTemplateFromServer();
                    selectTemplate.InitTemplateTypeFromServer();

                    //同步图文类型
                    string weixinMerWxsetMessageType = this.mon.queryMER_WXSET_MESSAGETYPE(OPStaticVar.MerID, this.prsetcode,
                                                                       FormsAuthentication.HashPasswordForStoringInConfigFile(OPStaticVar.MerID + this.prsetcode + "queryMER_WXSET_MESSAGETYPE", "MD5"
                                                                                                                          .ToString()));
                    // Message types are synced after the messages and the template library; each
                    // block is independent, so a rejected reply here does not undo the imports
                    // before it.
                    if (!String.IsNullOrEmpty(weixinMerWxsetMessageType) && weixinMerWxsetMessageType.Length > 2 && weixinMerWxsetMessageType.Contains(","))
                    {
                        if (weixinMerWxsetMessageType.Contains("|"))
                        {
                            String[] mesList = weixinMerWxsetMessageType.Split('|');
                            for (int i = 0; i < mesList.Length; i++)
                            {
                                if (!String.IsNullOrEmpty(mesList[i]))
                                {
                                    this.MER_WXSET_MESSAGETYPE(mesList[i]);
                                }
                            }
                        }
                        else if (weixinMerWxsetMessageType.Contains(","))
                        {
                            this.MER_WXSET_MESSAGETYPE(weixinMerWxsetMessageType);
                        }
                    }
                    else
                    {
                        cErrLog.WriteLog("初始化MerWxsetMessageType失败：" + weixinMerWxsetMessageType);
                    }
                    //同步多图文素材
                    string weixinMerWxsetComplexMessage = this.mon.queryMER_WXSET_COMPLEXMESSAGE(OPStaticVar.MerID, this.prsetcode,
                                                                       FormsAuthentication.HashPasswordForStoringInConfigFile(OPStaticVar.MerID + this.prsetcode + "queryMER_WXSET_COMPLEXMESSAGE", "MD5"
                                                                                                                          .ToString()));
                    // Multi-article (complex) messages use the same reply format; each record goes
                    // to MER_WXSET_COMPLEXMESSAGE.
                    if (!String.IsNullOrEmpty(weixinMerWxsetComplexMessage) && weixinMerWxsetComplexMessage.Length > 2 && weixinMerWxsetComplexMessage.Contains(","))
                    {
                        if (weixinMerWxsetComplexMessage.Contains("|"))
                        {
                            String[] mesList = weixinMerWxsetComplexMessage.Split('|');
                            for (int i = 0; i < mesList.Length; i++)
                            {
                                if (!String.IsNullOrEmpty(mesList[i]))
                                {
                                    this.MER_WXSET_COMPLEXMESSAGE(mesList[i]);
                                }
                            }
                        }
                        else if (weixinMerWxsetComplexMessage.Contains(","))
                        {
                            this.MER_WXSET_COMPLEXMESSAGE(weixinMerWxsetComplexMessage);
                        }
                    }
                    else
                    {
                        cErrLog.WriteLog("初始化MerWxsetComplexMessage失败：" + weixinMerWxsetComplexMessage);
                    }
                    //同步多图文类型
                    string weixinMerWxsetComplexMessageType = this.mon.queryMER_WXSET_COMPLEXMESSAGETYPE(OPStaticVar.MerID, this.prsetcode,
                                                                       FormsAuthentication.HashPasswordForStoringInConfigFile(OPStaticVar.MerID + this.prsetcode + "queryMER_WXSET_COMPLEXMESSAGETYPE", "MD5"
                                                                                                                          .ToString()));
                    // Complex message types are imported with the same parse rule.
                    if (!String.IsNullOrEmpty(weixinMerWxsetComplexMessageType) && weixinMerWxsetComplexMessageType.Length > 2 && weixinMerWxsetComplexMessageType.Contains(","))
                    {
                        if (weixinMerWxsetComplexMessageType.Contains("|"))
                        {
                            String[] mesList = weixinMerWxsetComplexMessageType.Split('|');
                            for (int i = 0; i < mesList.Length; i++)
                            {
                                if (!String.IsNullOrEmpty(mesList[i]))
                                {
                                    this.MER_WXSET_COMPLEXMESSAGETYPE(mesList[i]);
                                }
                            }
                        }
                        else if (weixinMerWxsetComplexMessageType.Contains(","))
                        {
                            this.MER_WXSET_COMPLEXMESSAGETYPE(weixinMerWxsetComplexMessageType);
                        }
                    }
                    else
                    {
                        cErrLog.WriteLog("初始化MerWxsetComplexMessageType失败：" + weixinMerWxsetComplexMessageType);
                    }
                    //同步组合素材库
                    string weixinMerWxsetMultMessage = this.mon.queryMER_WXSET_MULTMESSAGE(OPStaticVar.MerID, this.prsetcode,
                                                                       FormsAuthentication.HashPasswordForStoringInConfigFile(OPStaticVar.MerID + this.prsetcode + "queryMER_WXSET_MULTMESSAGE", "MD5"
                                                                                                                          .ToString()));
                    // Combined (mult) messages link a group code to its sub-message codes;
                    // initMaterialMutiMsg and FillMutiMsgInfo read these rows back later.
                    if (!String.IsNullOrEmpty(weixinMerWxsetMultMessage) && weixinMerWxsetMultMessage.Length > 2 && weixinMerWxsetMultMessage.Contains(","))
                    {
                        if (weixinMerWxsetMultMessage.Contains("|"))
                        {
                            String[] mesList = weixinMerWxsetMultMessage.Split('|');
                            for (int i = 0; i < mesList.Length; i++)
                            {
                                if (!String.IsNullOrEmpty(mesList[i]))
                                {
                                    this.MER_WXSET_MULTMESSAGE(mesList[i]);
                                }
                            }
                        }
                        else if (weixinMerWxsetMultMessage.Contains(","))
                        {
                            this.MER_WXSET_MULTMESSAGE(weixinMerWxsetMultMessage);
                        }
                    }
                    else
                    {
                        cErrLog.WriteLog("初始化MerWxsetMultMessage失败：" + weixinMerWxsetMultMessage);
                    }
                    //同步多图文类型
                    string weixinMerWxsetMultMessageType = this.mon.queryMER_WXSET_MULTMESSAGETYPE(OPStaticVar.MerID, this.prsetcode,
                                                                       FormsAuthentication.HashPasswordForStoringInConfigFile(OPStaticVar.MerID + this.prsetcode + "queryMER_WXSET_MULTMESSAGETYPE", "MD5"
                                                                                                                          .ToString()));
                    // Mult message types are the last kind synced for this tab; the case then
                    // breaks without refreshing any control.
                    if (!String.IsNullOrEmpty(weixinMerWxsetMultMessageType) && weixinMerWxsetMultMessageType.Length > 2 && weixinMerWxsetMultMessageType.Contains(","))
                    {
                        if (weixinMerWxsetMultMessageType.Contains("|"))
                        {
                            String[] mesList = weixinMerWxsetMultMessageType.Split('|');
                            for (int i = 0; i < mesList.Length; i++)
                            {
                                if (!String.IsNullOrEmpty(mesList[i]))
                                {
                                    this.MER_WXSET_MULTMESSAGETYPE(mesList[i]);
                                }
                            }
                        }
                        else if (weixinMerWxsetMultMessageType.Contains(","))
                        {
                            this.MER_WXSET_MULTMESSAGETYPE(weixinMerWxsetMultMessageType);
                        }
                    }
                    else
                    {
                        cErrLog.WriteLog("初始化MerWxsetMultMessageType失败：" + weixinMerWxsetMultMessageType);
                    }
                    break;
                case 2:
                    // The custom-menu tab keeps its own flag, separate from isFirstAutoReply, so
                    // each tab syncs at most once per form instance.
                    if (this.isFirstCustom)
                    {
                        return;
                    }
                    // The flag is set before the publicroadStr check, so opening this tab before
                    // any public-account record was fetched still marks the menu sync as done for
                    // this form instance.
                    this.isFirstCustom = true;
                    if (String.IsNullOrEmpty(this.publicroadStr))
                    {
                        return;
                    }
                    // A non-null local menu means the menu already exists locally, so the server
                    // copy is not pulled and local edits are not overwritten.
                    MerWxsetCustomMenu customMenu = new MerWxsetCustomMenuService().GetAllWxsetCustomMenu();
                    if (customMenu != null)
                    {
                        return;
                    }
                    //同步自定义菜单素材
                    string weixinMerWxsetCustomMenu = this.mon.queryMER_WXSET_CUSTOMMENU(OPStaticVar.MerID, this.prsetcode,
                                                                       FormsAuthentication.HashPasswordForStoringInConfigFile(OPStaticVar.MerID + this.prsetcode + "queryMER_WXSET_CUSTOMMENU", "MD5"
                                                                                                                          .ToString()));
                    // The menu reply uses the same '|'-and-comma format as the other kinds, and
                    // each record goes to MER_WXSET_CUSTOMMENU.
                    if (!String.IsNullOrEmpty(weixinMerWxsetCustomMenu) && weixinMerWxsetCustomMenu.Length > 2 && weixinMerWxsetCustomMenu.Contains(","))
                    {
                        if (weixinMerWxsetCustomMenu.Contains("|"))
                        {
                            String[] mesList = weixinMerWxsetCustomMenu.Split('|');
                            for (int i = 0; i < mesList.Length; i++)
                            {
                                if (!String.IsNullOrEmpty(mesList[i]))
                                {
                                    this.MER_WXSET_CUSTOMMENU(mesList[i]);
                                }
                            }
                        }
                        else if (weixinMerWxsetCustomMenu.Contains(","))
                        {
                            this.MER_WXSET_CUSTOMMENU(weixinMerWxsetCustomMenu);
                        }
                    }
                    else
                    {
                        cErrLog.WriteLog("初始化MerWxsetMultMessageType失败：" + weixinMerWxsetCustomMenu);
                    }
                    break;
                // Other tabs need no sync.
                default:
                    break;
            }
        }
        #endregion


        #region 公众平台设置

        /// <summary>
        /// Creates the local public-account record from the server only when the store has none; if
        /// a local record exists, the method returns without touching publicroadStr or prsetcode.
        /// </summary>
        public void InitWXSettingInfoFromServer()
        {

            MerWxsetPublicRoad storeWxsetPublicRoad = new MerWxsetPublicRoadService().GetWxsetPublicRoadByStorecode();
            // All remote work is inside this branch, so the micro-flyer template sync below also
            // runs only when the public-account record was missing.
            if (storeWxsetPublicRoad == null)
            {
                // Any exception, including a short reply or a null reply, is caught below and
                // written to the error log instead of reaching the caller.
                try
                {
                    //刷新公众平台信息
                    string md5Token = FormsAuthentication.HashPasswordForStoringInConfigFile(OPStaticVar.MerID + OPStaticVar.LoginUserInfo.Storecode + "queryMER_WXSET_PUBLICROAD", "MD5");
                    // This token is built from the store code instead of prsetcode, because the
                    // account code is not known until this reply has been parsed.
                    string publicRoadStr = mon.queryMER_WXSET_PUBLICROAD(OPStaticVar.MerID, OPStaticVar.LoginUserInfo.Storecode, md5Token);
                    // publicroadStr is assigned before the reply is checked, so any non-empty
                    // reply, even one rejected just below, counts as fetched for the later checks
                    // here and in the tab handler.
                    this.publicroadStr = publicRoadStr;
                    // The reply is one comma-separated record with no '|' grouping; a reply of
                    // length 2 or less or one without a comma is logged and not saved.
                    if (publicRoadStr.Length > 2 && publicRoadStr.Contains(","))
                    {
                        // Fields are read by fixed position: index 1 is the account code, 2 the
                        // merchant id, 3 the store code, and so on up to index 21 for status. A
                        // reply with fewer than 22 fields throws IndexOutOfRangeException, which
                        // the catch logs, and nothing is inserted.
                        string[] updateArgs = publicRoadStr.Split(',');
                        MerWxsetPublicRoad merWxsetPublicRoad = new MerWxsetPublicRoad();
                        // prsetcode is taken from index 1, and every later signed query for
                        // materials and menus uses it.
                        merWxsetPublicRoad.Code = updateArgs[1];
                        this.prsetcode = merWxsetPublicRoad.Code;
                        merWxsetPublicRoad.Merid = updateArgs[2];
                        merWxsetPublicRoad.Storecode = updateArgs[3];
                        merWxsetPublicRoad.Prtype = updateArgs[4];
                        merWxsetPublicRoad.Prwxorgid = updateArgs[5];
                        merWxsetPublicRoad.Prwxcode = updateArgs[6];
                        merWxsetPublicRoad.Appid = updateArgs[7];
                        merWxsetPublicRoad.Appsecret = updateArgs[8];
                        merWxsetPublicRoad.Accesstoken = updateArgs[9];
                        merWxsetPublicRoad.Url = updateArgs[10];
                        merWxsetPublicRoad.Token = updateArgs[11];
                        merWxsetPublicRoad.Iswxverified = updateArgs[12];
                        merWxsetPublicRoad.Canwxpay = updateArgs[13];
                        // Indexes 0, 14 to 16 and 18 to 20 of the reply are not copied into the
                        // record.
                        merWxsetPublicRoad.Clientuniquekey = updateArgs[17];
                        merWxsetPublicRoad.Status = updateArgs[21];
                        // The record is inserted only after all fields have been read, so a failed
                        // parse leaves no partial row.
                        new MerWxsetPublicRoadService().InsertWxsetPublicRoad(merWxsetPublicRoad);
                    }
                    else
                    {
                        cErrLog.WriteLog("初始化MerWxsetPublicRoad失败：" + publicRoadStr);
                    }
                    // Stops before the template query when the reply was empty; a null reply has
                    // already thrown on .Length and been caught.
                    if (String.IsNullOrEmpty(this.publicroadStr))
                    {
                        return;
                    }
                    //刷新微传单素材
                    string WxsetWstemplate = this.mon.queryMER_WXSET_WSTEMPLATE(OPStaticVar.MerID, this.prsetcode,
                                                                       FormsAuthentication.HashPasswordForStoringInConfigFile(OPStaticVar.MerID + this.prsetcode + "queryMER_WXSET_WSTEMPLATE", "MD5"
                                                                                                                          .ToString()));
                    // Micro-flyer templates use the same '|'-and-comma reply format as the tab
                    // handler's syncs, with each record passed to MerWxsetWstemplate.
                    if (!String.IsNullOrEmpty(WxsetWstemplate) && WxsetWstemplate.Length > 2 && WxsetWstemplate.Contains(","))
                    {
                        if (WxsetWstemplate.Contains("|"))
                        {
                            String[] mesList = WxsetWstemplate.Split('|');
                            for (int i = 0; i < mesList.Length; i++)
                            {
                                if (!String.IsNullOrEmpty(mesList[i]))
                                {
                                    MerWxsetWstemplate(mesList[i]);
                                }
                            }
                        }
                        else if (WxsetWstemplate.Contains(","))
                        {
                            MerWxsetWstemplate(WxsetWstemplate);
                        }
                    }
                    else
                    {
                        cErrLog.WriteLog("初始化MerWxsetWstemplate失败：" + WxsetWstemplate);
                    }
                }
                catch (Exception ex)
                {
                    // The full exception text is logged; the form keeps running, and the absence
                    // of a local record means the next call tries again.
                    cErrLog.WriteLog("同步微信初始化信息失败：" + ex.ToString());
                }
            }
        }

        /// <summary>
        /// Fills the public-account panel: the callback address and token labels, the two option
        /// boxes, and the fields of the stored record.
        /// </summary>
        private void initPublicRoadSetting()
        {
            // The latest client record supplies the client code that is embedded in both the
            // callback address and the token.
            MerClient clientInfo = new MerClientService().GetMerClientByDateDESC();
            this.lblUrl.Text =
                "http://weixin.example/weixin/indexweixin.action?merchantid=" +
                OPStaticVar.MerID + "&storecode=" +
                OPStaticVar.LoginUserInfo.Storecode + "&clientid=" +
                clientInfo.Clientcode;
            // The token is the MD5 hex of "merchantid=<MerID>&clientid=<client code>". The same
            // merchant and client always give the same token.
            this.lblToken.Text =
                FormsAuthentication.HashPasswordForStoringInConfigFile(
                    "merchantid=" + OPStaticVar.MerID + "&clientid=" +
                    clientInfo.Clientcode, "MD5");

            // Each option's key equals its list index ("0" at 0, "1" at 1), which lets the stored
            // codes below be used directly as SelectedIndex.
            this.chbPRType.Items.Clear();
            this.chbPRType.Items.Add(new OptionKeyValue("0", "订阅号"));
            this.chbPRType.Items.Add(new OptionKeyValue("1", "服务号"));
            this.chbPRType.DisplayMember = "Value";
            this.chbPRType.ValueMember = "Key";

            // Key "0" is shown as yes and "1" as no, so Iswxverified "0" selects the yes entry.
            this.chbIsWXIdentify.Items.Clear();
            this.chbIsWXIdentify.Items.Add(new OptionKeyValue("0", "是"));
            this.chbIsWXIdentify.Items.Add(new OptionKeyValue("1", "否"));
            this.chbIsWXIdentify.DisplayMember = "Value";
            this.chbIsWXIdentify.ValueMember = "Key";

            // mwpr is kept in a field so the rest of the form can edit and save this record.
            this.mwpr = this.mwprService.GetWxsetPublicRoadByStorecode();
            // With no public-account record, the four tabs that depend on it are removed, and mwpr
            // is replaced by an empty record so later code never sees null.
            if (this.mwpr == null)
            {
                tcWeixinConfig.TabPages.Remove(tabPage1);
                tcWeixinConfig.TabPages.Remove(tabPage2);
                tcWeixinConfig.TabPages.Remove(tabPage3);
                tcWeixinConfig.TabPages.Remove(tabPage4);
                this.mwpr = new MerWxsetPublicRoad();
                return;
            }
            // _prcode and _id stay unchanged in the no-record branch; the template and picture
            // dialogs opened from this form receive _prcode.
            this._prcode = this.mwpr.Code;
            this._id = this.mwpr.ID;
            // A stored Prtype of "1" selects index 1. Any value outside 0 to 1 makes SelectedIndex
            // throw, and a value that is not a number makes Convert.ToInt32 throw.
            this.chbPRType.SelectedIndex = Convert.ToInt32(this.mwpr.Prtype);
            this.chbIsWXIdentify.SelectedIndex = Convert.ToInt32(this.mwpr.Iswxverified);
            this.txtAppid.Text = this.mwpr.Appid;
            this.txtAppSecret.Text = this.mwpr.Appsecret;
            this.txtOriginalID.Text = this.mwpr.Prwxorgid;
        }
        #endregion

        #region 自动回复和关键词回应面板

        /// <summary>
        /// Builds the initial state of the reply panels from local data: it hides the picture
        /// panels, loads the chosen micro-flyer template, shows the two stored auto-replies, and
        /// rebuilds the custom-menu tree.
        /// </summary>
        private void formInit() {
            panelPicWords.Visible = false;
            plKeywords.Visible = false;
            plAutoReply.Visible = false;
            // Both material panels are given a fixed 650×480 size before any preview is laid out
            // in them.
            this.plComplexMsgMT.Width = 650;
            this.plComplexMsgMT.Height = 480;
            this.plMutiMsgMT.Width = 650;
            this.plMutiMsgMT.Height = 480;
            //填充功能模块
            MerWxsetWstemplate merWxsetWstemplate = new MerWxsetWstemplateService().Getwxsetwstemplate();
            if (merWxsetWstemplate != null)
            {
                // The stored template holds only a template code; the full library entry, with
                // name, picture and functions, is looked up by that code.
                MerWxsetWstemplateLib merWxsetWstemplateLib = new MerWxsetWstemplateLibService().GetMerWxsetWstemplateLibByCode(merWxsetWstemplate.Templatecode);
                FillTemplateInfo(merWxsetWstemplateLib);
            }

            MerWxsetAutoReplyService autoReplyService = new MerWxsetAutoReplyService();
            // Rule "0" is shown in the txtWords and panelPicWords controls, and rule "1" in
            // txtWrods2 and plAutoReply further down.
            this.addedAR = autoReplyService.GetWxsetComplexMsgAutoReply("0");
            if (this.addedAR != null)
            {
                // Armsgtype "0" is plain text, "11" a single complex message and "12" a
                // multi-article group looked up by Msgcode. Any other value leaves the panels
                // hidden and no button marked.
                switch (this.addedAR.Armsgtype)
                {
                    case "0":
                        MerWxsetMessage messageInfo1 = autoReplyService.GetWxsetMessageByCode(this.addedAR.Msgcode);
                        txtWords.Visible = true;
                        panelPicWords.Visible = false;
                        if (messageInfo1 != null)
                        {
                            txtWords.Text = messageInfo1.Content;
                        }
                        // Marks which reply-type button is active; this runs even when the
                        // referenced message no longer exists and the text box stays empty.
                        refreshAddedAutoReplyBtns(btnWords);
                        break;
                    case "11":
                        MerWxsetComplexMessage complexMsgInfo = autoReplyService.GetWxsetComplexMessageByCode(this.addedAR.Msgcode);
                        txtWords.Visible = false;
                        panelPicWords.Visible = true;
                        if (complexMsgInfo != null)
                        {
                            // Type 0 here and type 2 in the rule "1" block tell FillComplexMsg
                            // which panel to draw into.
                            this.FillComplexMsg(complexMsgInfo, 0);
                        }
                        refreshAddedAutoReplyBtns(btnSingle);
                        break;
                    case "12":
                        IList<MerWxsetMultMessage> multMsgList = autoReplyService.GetWxsetMultMessageByCode(this.addedAR.Msgcode);
                        txtWords.Visible = false;
                        panelPicWords.Visible = true;
                        // Passing type 0 makes FillMutiMsgInfo fall through to panelPicWords,
                        // provided addedFlag contains none of "2", "3" or "4", because addedFlag
                        // is checked before type.
                        if (multMsgList.Count > 0)
                        {
                            FillMutiMsgInfo(multMsgList,0);
                        }
                        refreshAddedAutoReplyBtns(btnMany);
                        break;
                    default:
                        break;
                }
            }
            // Same dispatch as rule "0", but the controls are txtWrods2 and plAutoReply and the
            // buttons end in 2.
            this.commonAR = autoReplyService.GetWxsetComplexMsgAutoReply("1");
            if (this.commonAR != null)
            {
                switch (this.commonAR.Armsgtype)
                {
                    case "0":
                        MerWxsetMessage messageInfo = autoReplyService.GetWxsetMessageByCode(this.commonAR.Msgcode);
                        txtWrods2.Visible = true;
                        plAutoReply.Visible = false;
                        if (messageInfo != null)
                        {
                            txtWrods2.Text = messageInfo.Content;
                        }
                        refreshCommonAutoReplyBtns(btnWords2);
                        break;
                    case "11":
                        MerWxsetComplexMessage complexMsgInfo = autoReplyService.GetWxsetComplexMessageByCode(this.commonAR.Msgcode);
                        txtWrods2.Visible = false;
                        plAutoReply.Visible = true;
                        if (complexMsgInfo != null)
                        {
                            // Type 2 routes the preview into plAutoReply.
                            this.FillComplexMsg(complexMsgInfo, 2);
                        }
                        refreshCommonAutoReplyBtns(btnSingle2);
                        break;
                    case "12":
                        IList<MerWxsetMultMessage> submsglist = autoReplyService.GetWxsetMultMessageByCode(this.commonAR.Msgcode);
                        txtWrods2.Visible = false;
                        plAutoReply.Visible = true;
                        if (submsglist.Count > 0)
                        {
                            FillMutiMsgInfo(submsglist,2);
                        }
                        refreshCommonAutoReplyBtns(btnMany2);
                        break;
                    default:
                        break;
                }
            }
            // The menu tree is rebuilt last, after both reply panels are filled.
            resetCustomMenuTree();
        }
        #endregion


        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the public-platform admin site in Internet Explorer specifically, not the
            // default browser.
            System.Diagnostics.Process.Start("IExplore.exe", "https://mp.weixin.qq.com");
        }

        private void btnSelectTemplate_Click(object sender, EventArgs e)
        {
            // The dialog receives this form and the account code; it is shown modally, so this
            // handler does not return until it closes.
            SelectTemplate selectTemplate = new SelectTemplate(this, this._prcode);
            selectTemplate.ShowDialog();
        }

        /// <summary>
        /// Shows a template's name, description, type and picture, and lists its functions by
        /// template code.
        /// </summary>
        public void FillTemplateInfo(MerWxsetWstemplateLib mwwll)
        {
            // The function list is cleared first, so a null template leaves it empty while the
            // labels and picture keep their previous values.
            lvFunction.Items.Clear();
            if (mwwll == null)
            {
                return;
            }
            this.lblTemplateName.Text = mwwll.Name;
            this.lblTemplateDesctipt.Text = mwwll.Description;
            this.lblTemplateType.Text = mwwll.Typename;
            // Picture paths are stored relative to OPStaticVar.picpath.
            this.pictureBox1.Image = OPCommon.CreateInstance().GetImage(OPStaticVar.picpath + mwwll.Pictureurl);
            IList<MerWxsetWstFunctionLib> mwwfll = new MerWxsetWstemplateLibService().GetMerWxsetWstfunctionlibByCode(mwwll.Code);
            foreach (MerWxsetWstFunctionLib mwwf in mwwfll)
            {
                // Columns are code, title and description, in that order.
                ListViewItem lvItem = new ListViewItem(new string[] { mwwf.Code, mwwf.Title, mwwf.Description });
                lvFunction.Items.Add(lvItem);
            }
        }
        /// <summary>
        /// Switches the first auto-reply to picture-text mode and opens the picker.
        /// </summary>
        private void btnSingle_Click(object sender, EventArgs e) {
            // "single" contains none of "2", "3" or "4", so a multi-article preview returned from
            // the picker is drawn into panelPicWords.
            addedFlag = "single";
            panelPicWords.Visible = true;
            this.txtWords.Visible = false;
            this.txtWords.Text = string.Empty;
            // The text box is cleared before the dialog opens, so cancelling the picker leaves the
            // text reply empty.
            SelectPictureAndWords pw = new SelectPictureAndWords(this, this._prcode,0,0);
            pw.ShowDialog();
        }

        #region 填充图文信息

        /// <summary>
        /// Receives a chosen function from a picker. addedFlag decides the target: if it contains
        /// "4", the result goes to the menu editor; otherwise it goes to the keyword reply. The
        /// matching needSave flag is set so that the change is saved later.
        /// </summary>
        public void FillFunctionInfo(String text,String code)
        {
            if (this.addedFlag.Contains("4")) {
                this.txtMenuManage.Text = text;
                this.lblMenuFunCode.Text = code;
                this.txtMenuManage.Visible = true;
                this.plMenuManage.Visible = false;
                refreshMenuFunctionBtns(btnMenuFunc);
                // Only the menu path sets needSaveMenuFunction; the keyword path sets
                // needSaveKeyAutoReply.
                this.needSaveMenuFunction = true;
            }
            else {
                this.txtKeywordsAR.Text = text;
                this.lblFunctioncode.Text = code;
                this.txtKeywordsAR.Visible = true;
                this.plKeywords.Visible = false;
                refreshKeyAutoReplyBtns(btnFunc);
                this.needSaveKeyAutoReply = true;
            }
        }
        /// <summary>
        /// Draws a multi-article group as one large header item and a stack of small items, centred
        /// in the panel chosen by addedFlag or type. The order of checks is "2", then "3", then
        /// "4", then the first auto-reply panel, and addedFlag is tested before type in each pair.
        /// </summary>
        public void FillMutiMsgInfo(IList<MerWxsetMultMessage> subcodelist,int type)
        {
            int startX = 0;
            // The matching panel is cleared first, so calling this again replaces the previous
            // preview instead of adding to it.
            if (this.addedFlag.Contains("2") || type == 2)
            {
                plAutoReply.Controls.Clear();
                // Centring assumes items 270 px wide; a 650 px panel gives startX = (650 − 270) /
                // 2 = 190.
                startX = (plAutoReply.Width - 270) / 2;
                refreshCommonAutoReplyBtns(btnMany2);
            }
            else if (this.addedFlag.Contains("3") || type == 3)
            {
                plKeywords.Controls.Clear();
                startX = (plKeywords.Width - 270) / 2;
                refreshKeyAutoReplyBtns(btnKeyMany);
                this.needSaveKeyAutoReply = true;
            }
            else if (this.addedFlag.Contains("4") || type == 4)
            {
                plMenuManage.Controls.Clear();
                startX = (plMenuManage.Width - 270) / 2;
                refreshMenuFunctionBtns(btnMenuMany);
                this.needSaveMenuFunction = true;
            }
            else
            {
                panelPicWords.Controls.Clear();
                startX = (panelPicWords.Width - 270) / 2;
                refreshAddedAutoReplyBtns(btnMany);
            }


            // isbig is true until the first item that resolves, so if the first sub-message is
            // missing, the next one found becomes the large header.
            bool isbig = true;
            int startY = 0;
            for (int i = 0; i < subcodelist.Count; i++)
            {
                MerWxsetMultMessage merWxsetMultMessage = subcodelist[i];
                // this.code is overwritten on each pass, so after the loop it holds the Code of
                // the last row.
                this.code = merWxsetMultMessage.Code;
                // Rows whose sub-message code has no local complex message are skipped and take no
                // space.
                MerWxsetComplexMessage merWxsetComplexMessage = this.Service.GetWxsetComplexMessageByCode(merWxsetMultMessage.Submsgcode);
                if (merWxsetComplexMessage != null)
                {
                    if (isbig)
                    {
                        isbig = false;
                        BigMutiMessage bigMessage = new BigMutiMessage();
                        // Only the header gets a 10 px top margin; small items are stacked
                        // directly under it with no gap.
                        startY += 10;
                        bigMessage.Location = new Point(startX, startY);
                        startY += bigMessage.Height;
                        // These preview controls are filled by child index: 0 holds the code, 1
                        // the picture box and 2 the title. Reordering their children would break
                        // this cast and these texts.
                        bigMessage.Controls[0].Text = merWxsetComplexMessage.Code;
                        bigMessage.Controls[2].Text = merWxsetComplexMessage.Title;
                        PictureBox mutiPic = (PictureBox)bigMessage.Controls[1];
                        mutiPic.Image = OPCommon.CreateInstance().GetImage(OPStaticVar.picpath + merWxsetComplexMessage.Picurl);
                        if (this.addedFlag.Contains("2") || type == 2)
                        {
                            plAutoReply.Controls.Add(bigMessage);
                        }
                        else if (this.addedFlag.Contains("3") || type == 3)
                        {
                            plKeywords.Controls.Add(bigMessage);
                        }
                        else if (this.addedFlag.Contains("4") || type == 4)
                        {
                            plMenuManage.Controls.Add(bigMessage);
                        }
                        else
                        {
                            panelPicWords.Controls.Add(bigMessage);
                        }
                    }
                    else
                    {
                        // Each small item goes at the current startY, which then moves down by the
                        // item's height.
                        SmallMessage smsg = new SmallMessage();
                        smsg.Controls[0].Text = merWxsetComplexMessage.Code;
                        smsg.Controls[2].Text = merWxsetComplexMessage.Title;
                        PictureBox mutiPic = (PictureBox)smsg.Controls[1];
                        mutiPic.Image = OPCommon.CreateInstance().GetImage(OPStaticVar.picpath + merWxsetComplexMessage.Picurl);
                        smsg.Location = new Point(startX, startY);
                        startY += smsg.Height;
                        if (this.addedFlag.Contains("2") || type == 2)
                        {
                            plAutoReply.Controls.Add(smsg);
                        }
                        else if (this.addedFlag.Contains("3") || type == 3)
                        {
                            plKeywords.Controls.Add(smsg);
                        }
                        else if (this.addedFlag.Contains("4") || type == 4)
                        {
                            plMenuManage.Controls.Add(smsg);
                        }
                        else
                        {
                            panelPicWords.Controls.Add(smsg);
                        }
                    }
                }
            }
        }
        #endregion 

        //1，多图文素材库
        private void initMaterialMutiMsg(string typecode)
        {
            // An empty typecode means all types, so any tree selection is cleared to match.
            if (tvMutMsgType.Nodes.Count > 0 && String.IsNullOrEmpty(typecode))
            {
                tvMutMsgType.SelectedNode = null;
            }
            // The panel and the group counter j are reset before layout; j decides the column and
            // is advanced only for groups that have rows.
            plMutiMsgMT.Controls.Clear();
            j = 0;
            // Each entry in this list stands for one group code; its rows are loaded separately
            // below.
            IList<MerWxsetMultMessage> list = this.Service.GetWxsetMultMessageDisCode(typecode);
            int yI = 0;
            int yII = 0;
            int xI = 0;
            int xII = 0;
            foreach (MerWxsetMultMessage mwmm in list)
            {
                IList<MerWxsetMultMessage> temp = this.Service.GetWxsetMultMessageByCode(mwmm.Code);
                // Groups with no rows are skipped without advancing j, so they take neither a
                // column slot nor an edit bar.
                if (temp.Count == 0)
                {
                    continue;
                }
                // Each group restarts the header flag, so every group's first resolved sub-message
                // is drawn large.
                bool isbig = true;
                for (int i = 0; i < temp.Count; i++)
                {
                    MerWxsetMultMessage m = temp[i];
                    MerWxsetComplexMessage merWxsetComplexMessage = this.Service.GetWxsetComplexMessageByCode(m.Submsgcode);
                    if (merWxsetComplexMessage != null)
                    {
                        if (isbig)
                        {
                            isbig = false;
                            BigMutiMessage bigMessage = new BigMutiMessage();
                            // Every control in a group is tagged with the group code, not the
                            // sub-message code.
                            bigMessage.Tag = mwmm.Code;
                            bigMessage.Controls[0].Text = merWxsetComplexMessage.Code;
                            bigMessage.Controls[2].Text = merWxsetComplexMessage.Title;
                            PictureBox mutiPic = (PictureBox)bigMessage.Controls[1];
                            mutiPic.Image = OPCommon.CreateInstance().GetImage(OPStaticVar.picpath + merWxsetComplexMessage.Picurl);
                            // Even groups go in the left column at x = 10 and odd groups in the
                            // right column at x = item width + 20. Each column has its own running
                            // y (yI or yII). With three groups, group 0 and group 2 stack on the
                            // left and group 1 goes on the right.
                            if (j % 2 == 0)
                            {
                                xI = 10;
                                yI += 10;
                                bigMessage.Location = new Point(xI, yI);
                                yI += bigMessage.Height;

                            }
                            else
                            {
                                // Each header adds a 10 px gap in its column before it is placed.
                                xII = bigMessage.Width + 20;
                                yII += 10;
                                bigMessage.Location = new Point(xII, yII);
                                yII += bigMessage.Height;
                            }
                            plMutiMsgMT.Controls.Add(bigMessage);

                        }
                        else
                        {
                            SmallMessage smsg = new SmallMessage();
                            smsg.Tag = mwmm.Code;
                            smsg.Controls[0].Text = merWxsetComplexMessage.Code;
                            smsg.Controls[2].Text = merWxsetComplexMessage.Title;
                            PictureBox mutiPic = (PictureBox)smsg.Controls[1];
                            mutiPic.Image = OPCommon.CreateInstance().GetImage(OPStaticVar.picpath + merWxsetComplexMessage.Picurl);
                            // Small items continue the group's column with no gap.
                            if (j % 2 == 0)
                            {
                                xI = 10;
                                smsg.Location = new Point(xI, yI);
                                yI += smsg.Height;
                            }
                            else
                            {
                                xII = smsg.Width + 20;
                                smsg.Location = new Point(xII, yII);
                                yII += smsg.Height;
                            }
                            plMutiMsgMT.Controls.Add(smsg);
                        }
                    }
                }
                //添加修改删除
                EditMutiMsg editMutiMsg = new EditMutiMsg();
                // The edit bar's child 0 is the delete button and child 1 the edit button; both
                // carry the group code in Tag for the click handlers.
                editMutiMsg.Tag = mwmm.Code;
                Button btnD = (Button)editMutiMsg.Controls[0];
                btnD.Click += new EventHandler(btnDeleteM_Click);
                btnD.Tag = mwmm.Code;
                Button btnE = (Button)editMutiMsg.Controls[1];
                btnE.Click += new EventHandler(btnEditM_Click);
                btnE.Tag = mwmm.Code;
                // The bar uses the x from this group's last placed item. If none of the group's
                // sub-messages resolved, it reuses the x of an earlier group in that column, or 0
                // if there was none.
                if (j % 2 == 0)
                {
                    editMutiMsg.Location = new Point(xI, yI);
                    yI += editMutiMsg.Height;
                }
                else
                {
                    editMutiMsg.Location = new Point(xII, yII);
                    yII += editMutiMsg.Height;
                }
                plMutiMsgMT.Controls.Add(editMutiMsg);
                // j moves to the other column only after a group's edit bar has been placed.
                j++;
            }
        }
        /// <summary>
        /// Opens the multi-article editor for the group code stored in the button's Tag.
        /// </summary>
        private void btnEditM_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            string code = "";
            if (btn != null)
            {
                code = btn.Tag.ToString();
            }
            NewMutiMessage editm = new NewMutiMessage(code, this._prcode);
            // Only an OK result rebuilds the preview, and the rebuild shows all types, not the
            // type that was selected.
            if (editm.ShowDialog() == DialogResult.OK)
            {
                initMaterialMutiMsg("");
            }
        }
        /// <summary>
        /// Deletes a multi-article group by the code in the clicked button's Tag, after the user
        /// confirms.
        /// </summary>
        private void btnDeleteM_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            string code = "";
            if (btn != null)
            {
                code = btn.Tag.ToString();
            }
            // Only OK deletes; cancelling skips the delete.
            DialogResult result = MessageBox.Show("您确定删除该多图文吗？", OPStaticVar.TipTitle, MessageBoxButtons.OKCancel);
            if (DialogResult.OK == result)
            {
                MerWxsetAutoReplyService merWxsetAutoReply = new MerWxsetAutoReplyService();
                merWxsetAutoReply.DeleteWxsetMultMessageBycode(code);
            }
            // The panel is rebuilt for all types whether or not anything was deleted, which also
            // clears the tree selection.
            initMaterialMutiMsg("");
        }
    }
}
