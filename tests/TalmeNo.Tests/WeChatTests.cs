using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using BackOffice;
using TalmeNo.Common.Control;
using TalmeNo.Common.DB.Service;
using TalmeNo.Common.Util;
using TalmeNo.Models;
using TalmeNo.OPForm;
using Xunit;

namespace TalmeNo.Tests
{
    /// <summary>WeChat set-up (WeChatConfig): account binding, micro-site template, auto replies and keyword rules, custom menu, materials, and what a fresh terminal takes from the cloud.</summary>
    [Collection("db")]
    public class WeChatTests : IClassFixture<TestBackOffice>
    {
        private readonly RecordStore store;
        private readonly string merid;

        public WeChatTests(TestBackOffice backOffice)
        {
            TestDb.Fresh();
            store = backOffice.Server.Store;
            foreach (string table in new[] { "wxsetpublicroad", "wxsetautoreply", "wxsetkeyreplykey", "wxsetmessage", "wxsetcomplexmessage", "wxsetcustommenu", "wxsetmenupublish", "wxsetmultmessage",
                "wxsetwstemplate", "wxsetwstemplatelib", "wxsetwstemplatetype", "wxsetwstfunctionlib" })
            {
                store.Table(table).Clear();
            }
            merid = Client();
        }

        /// <summary>The client row the licence activation leaves; WeChatConfig builds its URL and token from it.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string Client()
        {
            new MerClientService().InsertMerClient(new MerClient { Clientcode = "C001", Merid = OPStaticVar.MerID, Storecode = "S1" });
            return OPStaticVar.MerID;
        }

        /// <summary>Logs in and opens WeChatConfig for store S1, bound to account gh_1 (code PR1) here and in the cloud.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private WeChatConfig OpenBound()
        {
            store.Table("wxsetpublicroad").Add(Record("code", "PR1", "merid", merid, "storecode", "S1", "prwxorgid", "gh_1", "status", "0"));
            OPMain main = Session.LogIn();
            new MerWxsetPublicRoadService().InsertWxsetPublicRoad(new MerWxsetPublicRoad { Code = "PR1", Prtype = "1", Iswxverified = "0", Prwxorgid = "gh_1", Appid = "wx1", Appsecret = "s1" });
            return Session.Open<WeChatConfig>(main);
        }

        private static Dictionary<string, string> Record(params string[] fieldsAndValues)
        {
            Dictionary<string, string> row = Row.New();
            for (int i = 0; i < fieldsAndValues.Length; i += 2)
            {
                row[fieldsAndValues[i]] = fieldsAndValues[i + 1];
            }
            return row;
        }

        /// <summary>Runs open, then each step on the modal dialog T it shows, one step a time; returns the message boxes' texts.</summary>
        private static List<string> Dialog<T>(Action open, params Action<T>[] steps) where T : Form
        {
            int next = 0;
            bool busy = false;
            return Ui.MessageBoxes(open, w =>
            {
                if (w is T dialog && w.Modal && !busy && next < steps.Length)
                {
                    Action<T> step = steps[next++];
                    busy = true;
                    w.BeginInvoke((Action)(() =>
                    {
                        step(dialog);
                        busy = false;
                    }));
                }
            });
        }

        private static void Click(Control parent, string button)
        {
            Ui.Find<Button>(parent, button).PerformClick();
        }

        private static void DoubleClick(Control control)
        {
            typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        private static string Text(Control parent, string name, string text = null)
        {
            TextBox box = Ui.Find<TextBox>(parent, name);
            if (text != null)
            {
                box.Text = text;
            }
            return box.Text;
        }

        private static ToolStripItem Tool(Control parent, string strip, string item)
        {
            return Ui.Find<ToolStrip>(parent, strip).Items[item];
        }

        [Fact]
        public void BindingTheAccountSavesItHereAndInTheCloudAndOpensTheSettings()
        {
            store.Table("wxsetpublicroad").Add(Record("code", "X1", "merid", "M2", "storecode", "S9", "prwxorgid", "gh_other", "status", "0"));
            WeChatConfig form = Session.Open<WeChatConfig>(Session.LogIn());
            TabControl tabs = Ui.Find<TabControl>(form, "tcWeixinConfig");
            Assert.Equal(new[] { "公众号绑定" }, tabs.TabPages.Cast<TabPage>().Select(t => t.Text));

            Assert.Equal(new[] { "本页面所有信息都不可为空！" }, Ui.MessageBoxes(() => Click(form, "btnSubmit")));
            Ui.Find<ComboBox>(form, "chbPRType").SelectedIndex = 1;
            Ui.Find<ComboBox>(form, "chbIsWXIdentify").SelectedIndex = 0;
            Text(form, "txtAppid", "wx123");
            Text(form, "txtAppSecret", "secret");
            Text(form, "txtOriginalID", "gh_other");
            Assert.Equal(new[] { "该微信号已经在其他商户绑定，请重新绑定其他微信公众号！" }, Ui.MessageBoxes(() => Click(form, "btnSubmit")));
            Text(form, "txtOriginalID", "gh_123");
            Assert.Equal(new[] { "保存成功！" }, Ui.MessageBoxes(() => Click(form, "btnSubmit")));

            Assert.Equal(5, tabs.TabPages.Count);
            MerWxsetPublicRoad local = new MerWxsetPublicRoadService().GetWxsetPublicRoadByStorecode();
            Assert.Equal(new[] { "1", "0", "gh_123", "wx123" }, new[] { local.Prtype, local.Iswxverified, local.Prwxorgid, local.Appid });
            Dictionary<string, string> sent = store.Table("wxsetpublicroad").Single(r => r.Get("storecode") == "S1");
            Assert.Equal(new[] { local.Code, merid, "1", "gh_123", "wx123", "secret", local.Token }, new[] { "code", "merid", "prtype", "prwxorgid", "appid", "appsecret", "token" }.Select(f => sent.Get(f)));
            Assert.Contains("clientid=C001", sent.Get("url"));
        }

        [Fact]
        public void ChoosingAMicroSiteTemplateShowsItsModulesAndSendsTheChoiceToTheCloud()
        {
            string now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            store.Table("wxsetwstemplatetype").Add(Record("id", "1", "code", "T1", "typename", "餐饮", "order", "1", "status", "0", "uploaddate", now));
            store.Table("wxsetwstemplatelib").Add(Record("id", "3", "code", "W1", "name", "美食模板", "description", "适合餐厅", "order", "1", "status", "0", "typecode", "T1",
                "pictureurl", "http://cms/ws/20240101120000.png", "uploaddate", now, "picture", Convert.ToBase64String(OPCommon.ImgToByte(new Bitmap(40, 24)))));
            store.Table("wxsetwstfunctionlib").Add(Record("id", "4", "code", "F1", "templatecode", "W1", "title", "在线订餐", "description", "顾客在微信中点餐", "extent2", "0", "status", "0", "uploaddate", now));
            WeChatConfig form = OpenBound();
            TabControl tabs = Ui.Find<TabControl>(form, "tcWeixinConfig");

            // The modules come down with the module picker (here that of a keyword rule).
            tabs.SelectedIndex = 1;
            Ui.Find<TabControl>(form, "tcAutoReply").SelectedIndex = 2;
            Dialog<SelectFunctionModel>(() => Click(form, "btnFunc"), w =>
            {
                Ui.Find<Panel>(w, "plContainer").Controls.OfType<CheckBox>().Single(c => c.Text == "在线订餐").Checked = true;
                Click(w, "btnok");
            });
            Assert.Equal("在线订餐", Text(form, "txtKeywordsAR"));

            tabs.SelectedIndex = 0;
            List<string> shown = new List<string>();
            Dialog<SelectTemplate>(() => Click(form, "btnSelectTemplate"), w =>
            {
                shown.AddRange(Ui.Find<TreeView>(w, "tvTypeList").Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
                PictureTemplate template = Ui.Find<Panel>(w, "panelPictureContainer").Controls.OfType<PictureTemplate>().Single();
                shown.Add(template.Controls[0].Controls[2].Text);
                DoubleClick(template.Controls[1]);
            });
            Assert.Equal(new[] { "餐饮", "美食模板" }, shown);

            Assert.Equal(new[] { "美食模板", "餐饮", "适合餐厅" }, new[] { "lblTemplateName", "lblTemplateType", "lblTemplateDesctipt" }.Select(n => Ui.Find<Control>(form, n).Text));
            Assert.Equal(new[] { "在线订餐" }, Ui.Find<ListView>(form, "lvFunction").Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
            MerWxsetWstemplate chosen = new MerWxsetWstemplateService().Getwxsetwstemplate();
            Assert.Equal("W1", chosen.Templatecode);
            Dictionary<string, string> sent = store.Table("wxsetwstemplate").Single();
            Assert.Equal(new[] { chosen.Code, merid, "PR1", "W1" }, new[] { "code", "merid", "prsetcode", "templatecode" }.Select(f => sent.Get(f)));
        }

        [Fact]
        public void FollowRepliesAreSentAsTextOrAsAPictureMessage()
        {
            WeChatConfig form = OpenBound();
            Ui.Find<TabControl>(form, "tcWeixinConfig").SelectedIndex = 1;
            new MerWxsetAutoReplyService().InsertWxsetComplexMessage(new MerWxsetComplexMessage { Code = "CM1", Prsetcode = "PR1", Title = "新品上市", Summary = "本周八折" });

            Assert.Equal(new[] { "必要信息不可为空！" }, Ui.MessageBoxes(() => Click(form, "btnSaveAutoReply")));
            Click(form, "btnWords");
            Text(form, "txtWords", "欢迎关注本店");
            Assert.Equal(new[] { "成功！" }, Ui.MessageBoxes(() => Click(form, "btnSaveAutoReply")));
            Dictionary<string, string> text = store.Table("wxsetautoreply").Single();
            Assert.Equal(new[] { "0", "0", "PR1" }, new[] { "artype", "armsgtype", "prsetcode" }.Select(f => text.Get(f)));
            Assert.Equal("欢迎关注本店", store.Table("wxsetmessage").Single(m => m.Get("code") == text.Get("msgcode")).Get("content"));

            // The picture message is picked with a double click in the picker.
            Dialog<SelectPictureAndWords>(() => Click(form, "btnSingle"), w =>
                DoubleClick(Ui.Find<Panel>(w, "panel1").Controls.OfType<ComplexMessage>().Single().Controls[0].Controls[3]));
            Assert.Equal("新品上市", Ui.Find<Panel>(form, "panelPicWords").Controls.OfType<ComplexMessage>().Single().Controls[0].Controls[2].Text);
            Assert.Equal(new[] { "成功！" }, Ui.MessageBoxes(() => Click(form, "btnSaveAutoReply")));
            Assert.Equal("11", new MerWxsetAutoReplyService().GetWxsetComplexMsgAutoReply("0").Armsgtype);
            Dictionary<string, string> live = store.Table("wxsetautoreply").Single(r => r.Get("status") == "0");
            Assert.Equal(new[] { "11", "CM1" }, new[] { "armsgtype", "msgcode" }.Select(f => live.Get(f)));
        }

        [Fact]
        public void KeywordRulesAreSavedWithTheirKeywordsUnderUniqueNamesAndCanBeDeleted()
        {
            WeChatConfig form = OpenBound();
            Ui.Find<TabControl>(form, "tcWeixinConfig").SelectedIndex = 1;
            Ui.Find<TabControl>(form, "tcAutoReply").SelectedIndex = 2;
            Func<string, string, string, List<string>> save = (name, keyword, reply) =>
            {
                Text(form, "txtRulename", name);
                Text(form, "txtKeywords", keyword);
                Click(form, "btnAddKeywords");
                Click(form, "btnKeyWords");
                Text(form, "txtKeywordsAR", reply);
                return Ui.MessageBoxes(() => Click(form, "btnSaveReply"));
            };

            Assert.Equal(new[] { "成功！" }, save("营业时间", "几点", "每天9点营业"));
            Assert.Empty(Ui.MessageBoxes(() => Click(form, "btnNewRule")));
            Assert.Equal(new[] { "规则名称不可重复！" }, save("营业时间", "时间", "每天9点营业"));
            // A rule edited, then not saved as a new rule begins, stays until the user lets it go.
            Text(form, "txtKeywordsAR", "每天10点营业");
            Assert.Equal(new[] { "当前规则没有保存，要保存吗？", "规则名称不可重复！" }, Ui.MessageBoxes(() => Click(form, "btnNewRule"), null, DialogResult.OK));
            Assert.Equal("每天10点营业", Text(form, "txtKeywordsAR"));
            Assert.Equal(new[] { "当前规则没有保存，要保存吗？" }, Ui.MessageBoxes(() => Click(form, "btnNewRule")));
            Assert.Equal(new[] { "成功！" }, save("地址", "在哪", "人民路1号"));

            TreeView rules = Ui.Find<TreeView>(form, "tvRulelist");
            Assert.Equal(new[] { "营业时间", "地址" }, rules.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
            // Each rule keeps its own keywords in the cloud.
            Func<string, string> arcode = name => store.Table("wxsetautoreply").Single(r => r.Get("rulename") == name).Get("code");
            Assert.Equal(new[] { "几点 " + arcode("营业时间"), "在哪 " + arcode("地址") }, store.Table("wxsetkeyreplykey").Select(k => k.Get("keycode") + " " + k.Get("arcode")));

            rules.SelectedNode = rules.Nodes[0].Nodes[1];
            Assert.Equal(new[] { "确认要删除【地址】规则吗？" }, Ui.MessageBoxes(() => Click(form, "btnDeleteRule"), null, DialogResult.OK));
            Assert.Equal(new[] { "营业时间" }, rules.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.Equal("1", store.Table("wxsetautoreply").Single(r => r.Get("rulename") == "地址").Get("status"));
            Assert.Equal(new[] { "几点" }, store.Table("wxsetkeyreplykey").Select(k => k.Get("keycode")));

            // A rule changed later stays in force in the cloud.
            rules.SelectedNode = rules.Nodes[0].Nodes[0];
            Text(form, "txtKeywordsAR", "每天8点营业");
            Assert.Equal(new[] { "成功！" }, Ui.MessageBoxes(() => Click(form, "btnSaveReply")));
            Dictionary<string, string> rule = store.Table("wxsetautoreply").Single(r => r.Get("rulename") == "营业时间");
            Assert.Equal(new[] { "0", "每天8点营业" }, new[] { rule.Get("status"), store.Table("wxsetmessage").Single(m => m.Get("code") == rule.Get("msgcode")).Get("content") });
            Assert.Equal(new[] { "几点" }, store.Table("wxsetkeyreplykey").Select(k => k.Get("keycode")));

            // So does a function rule, with only its keywords as they now stand.
            store.Table("wxsetwstfunctionlib").Add(Record("id", "5", "code", "F2", "templatecode", "W1", "title", "会员中心", "description", "查看会员卡", "extent2", "0", "status", "0"));
            Assert.Empty(Ui.MessageBoxes(() => Click(form, "btnNewRule")));
            Text(form, "txtRulename", "会员");
            Text(form, "txtKeywords", "会员卡");
            Click(form, "btnAddKeywords");
            Dialog<SelectFunctionModel>(() => Click(form, "btnFunc"), w =>
            {
                Ui.Find<Panel>(w, "plContainer").Controls.OfType<CheckBox>().Single(c => c.Text == "会员中心").Checked = true;
                Click(w, "btnok");
            });
            Assert.Equal(new[] { "成功！" }, Ui.MessageBoxes(() => Click(form, "btnSaveReply")));
            rules.SelectedNode = rules.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "会员");
            Text(form, "txtKeywords", "积分");
            Click(form, "btnAddKeywords");
            Assert.Equal(new[] { "成功！" }, Ui.MessageBoxes(() => Click(form, "btnSaveReply")));
            Assert.Equal(new[] { "会员卡", "积分" }, store.Table("wxsetkeyreplykey").Where(k => k.Get("arcode") == arcode("会员")).Select(k => k.Get("keycode")));
        }

        [Fact]
        public void CustomMenuIsBuiltWithSubMenusAndAFunctionAndPublished()
        {
            store.Table("wxsetwstfunctionlib").Add(Record("id", "5", "code", "F2", "templatecode", "W1", "title", "会员中心", "description", "查看会员卡", "extent2", "1", "status", "0"));
            WeChatConfig form = OpenBound();
            Ui.Find<TabControl>(form, "tcWeixinConfig").SelectedIndex = 2;
            Assert.Equal(new[] { "菜单名称不能为空！" }, Dialog<WXCustomMenuForm>(() => Tool(form, "toolStrip1", "tsbMenuTypeNew").PerformClick(),
                w => Click(w, "btnOK"),
                w => { Text(w, "txtTitle", "会员服务"); Click(w, "btnOK"); }));
            Dialog<WXCustomMenuForm>(() => Tool(form, "toolStrip1", "tsbMenuTypeNew").PerformClick(), w =>
            {
                Ui.Find<ComboBox>(w, "cbbParent").SelectedIndex = 1;
                Text(w, "txtTitle", "会员中心");
                Click(w, "btnOK");
            });
            TreeView tree = Ui.Find<TreeView>(form, "tvCustomMenu");
            TreeNode parent = tree.Nodes.Cast<TreeNode>().Single();
            Assert.Equal(new[] { "会员服务 > 会员中心" }, parent.Nodes.Cast<TreeNode>().Select(n => parent.Text + " > " + n.Text));

            tree.SelectedNode = parent.Nodes[0];
            Assert.Equal(new[] { "回复信息不可为空！" }, Ui.MessageBoxes(() => Click(form, "btnMenuSave")));
            Dialog<SelectFunctionModel>(() => Click(form, "btnMenuFunc"), w =>
            {
                Ui.Find<Panel>(w, "plContainer").Controls.OfType<CheckBox>().Single(c => c.Text == "会员中心").Checked = true;
                Click(w, "btnok");
            });
            Assert.Equal(new[] { "保存成功！" }, Ui.MessageBoxes(() => Click(form, "btnMenuSave")));

            tree.SelectedNode = parent;
            Assert.Equal(new[] { "请先删除二级菜单！" }, Ui.MessageBoxes(() => Tool(form, "toolStrip1", "tsbMenuTypeDelete").PerformClick()));
            Assert.Equal(new[] { "发布成功！" }, Ui.MessageBoxes(() => Tool(form, "toolStrip1", "toolStripButton1").PerformClick()));
            List<Dictionary<string, string>> published = store.Table("wxsetmenupublish");
            Dictionary<string, string> top = published.Single(m => m.Get("parentcode") == "");
            Assert.Equal(new[] { "会员服务", "gh_1" }, new[] { top.Get("title"), top.Get("prwxorgid") });
            Dictionary<string, string> sub = published.Single(m => m.Get("parentcode") == top.Get("code"));
            Assert.Equal(new[] { "会员中心", "21", "F2" }, new[] { "title", "functiontype", "functioncode" }.Select(f => sub.Get(f)));
        }

        [Fact]
        public void MaterialsArePictureMessagesInCategoriesAndMultiArticleMessagesMadeOfThem()
        {
            WeChatConfig form = OpenBound();
            Ui.Find<TabControl>(form, "tcWeixinConfig").SelectedIndex = 3;
            Assert.Equal(new[] { "分类名称不能为空！" }, Dialog<NewComplexMsgType>(() => Tool(form, "toolStrip2", "btnAddSingleType").PerformClick(),
                w => Click(w, "btnOK"),
                w => { Text(w, "txtName", "新品"); Text(w, "txtSort", "1"); Click(w, "btnOK"); }));
            TreeView types = Ui.Find<TreeView>(form, "tvComplexMsgType");
            types.SelectedNode = types.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "新品");

            Assert.Equal(new[] { "标题不能为空！", "保存成功！" }, Dialog<NewPictureAndWordsMsg>(() => Click(form, "btnMaterialNew"),
                w => Click(w, "btnSave"),
                w =>
                {
                    Text(w, "txtTitle", "新品上市");
                    Text(w, "txtSummary", "本周八折");
                    Ui.Find<PictureBox>(w, "picCover").Image = new Bitmap(80, 50);
                    Click(w, "btnSave");
                }));
            Dialog<NewPictureAndWordsMsg>(() => Click(form, "btnMaterialNew"), w => { Text(w, "txtTitle", "会员日"); Click(w, "btnSave"); });
            Dictionary<string, string> sent = store.Table("wxsetcomplexmessage").First();
            Assert.Equal(new[] { "新品上市", "本周八折", types.SelectedNode.Name, "PR1" }, new[] { "title", "summary", "typecode", "prsetcode" }.Select(f => sent.Get(f)));
            Assert.True(File.Exists(Path.Combine(Application.StartupPath, "weixin", sent.Get("picurl"))));
            Assert.Equal(new[] { "新品上市", "会员日" }, Ui.Find<Panel>(form, "plComplexMsgMT").Controls.OfType<EditComplexMsg>().Select(c => c.Controls[4].Text));

            Ui.Find<TabControl>(form, "tcMaterialManage").SelectedIndex = 1;
            Assert.Equal(new[] { "请选择图文消息！", "保存成功！" }, Dialog<NewMutiMessage>(() => Click(form, "button1"),
                w => Click(w, "btnSave"),
                w =>
                {
                    foreach (ListViewItem item in Ui.Find<ListView>(w, "lvMessages").Items)
                    {
                        item.Checked = true;
                    }
                    Click(w, "btnSave");
                }));
            Panel multi = Ui.Find<Panel>(form, "plMutiMsgMT");
            Assert.Equal(new[] { "新品上市", "会员日" }, multi.Controls.OfType<BigMutiMessage>().Select(c => c.Controls[2].Text).Concat(multi.Controls.OfType<SmallMessage>().Select(c => c.Controls[2].Text)));
            Assert.Single(multi.Controls.OfType<EditMutiMsg>());

            // A picture message that is part of a multi-article message stays.
            Ui.Find<TabControl>(form, "tcMaterialManage").SelectedIndex = 0;
            Click(form, "btnRefresh");
            EditComplexMsg member = Ui.Find<Panel>(form, "plComplexMsgMT").Controls.OfType<EditComplexMsg>().Single(c => c.Controls[4].Text == "会员日");
            Assert.Equal(new[] { "您确认要删除吗？", "删除失败，该单图文已经存在于多图文；如想删除，请先删除其存在的多图文！" },
                Ui.MessageBoxes(((Button)member.Controls[1]).PerformClick, null, DialogResult.OK));
            Assert.Equal(2, new MerWxsetAutoReplyService().GetWxsetComplexMessage("").Count);
        }

        [Fact]
        public void AMultiArticleMessageAndTheArticlesAnEditReplacesAreSentToTheCloud()
        {
            WeChatConfig form = OpenBound();
            foreach (string code in new[] { "C1", "C2" })
            {
                new MerWxsetAutoReplyService().InsertWxsetComplexMessage(new MerWxsetComplexMessage { Code = code, Prsetcode = "PR1", Msgtype = "11", Title = "图文" + code });
            }
            Ui.Find<TabControl>(form, "tcWeixinConfig").SelectedIndex = 3;
            Ui.Find<TabControl>(form, "tcMaterialManage").SelectedIndex = 1;
            Dialog<NewMutiMessage>(() => Click(form, "button1"), w =>
            {
                foreach (ListViewItem item in Ui.Find<ListView>(w, "lvMessages").Items)
                {
                    item.Checked = true;
                }
                Click(w, "btnSave");
            });
            Func<string[]> sent = () => store.Table("wxsetmultmessage").Select(r => r.Get("submsgcode") + " " + r.Get("order") + " " + r.Get("status") + " " + r.Get("prsetcode")).ToArray();
            Assert.Equal(new[] { "C1 1 0 PR1", "C2 2 0 PR1" }, sent());

            Dialog<NewMutiMessage>(() => ((Button)Ui.Find<Panel>(form, "plMutiMsgMT").Controls.OfType<EditMutiMsg>().Single().Controls[1]).PerformClick(), w =>
            {
                Ui.Find<ListView>(w, "lvMessages").Items[0].Checked = false;
                Click(w, "btnSave");
            });
            Assert.Equal(new[] { "C1 1 1 PR1", "C2 1 0 PR1" }, sent());
            Assert.Equal(store.Table("wxsetmultmessage")[0].Get("code"), store.Table("wxsetmultmessage")[1].Get("code"));
        }

        [Fact]
        public void AFreshTerminalTakesTheAccountItsRepliesAndItsMenuFromTheCloud()
        {
            store.Table("wxsetpublicroad").Add(Record("code", "PR9", "merid", merid, "storecode", "S1", "prtype", "1", "iswxverified", "0", "prwxorgid", "gh_9", "appid", "wx9", "appsecret", "s9", "status", "0"));
            store.Table("wxsetmessage").Add(Record("code", "M1", "merid", merid, "prsetcode", "PR9", "msgtype", "0", "content", "欢迎光临", "status", "0"));
            store.Table("wxsetautoreply").Add(Record("code", "A1", "merid", merid, "prsetcode", "PR9", "artype", "0", "armsgtype", "0", "msgcode", "M1", "status", "0"));
            store.Table("wxsetautoreply").Add(Record("code", "A2", "merid", merid, "prsetcode", "PR9", "artype", "2", "rulename", "营业时间", "armsgtype", "0", "msgcode", "M1", "status", "0"));
            store.Table("wxsetkeyreplykey").Add(Record("code", "K1", "merid", merid, "prsetcode", "PR9", "arcode", "A2", "keycode", "几点", "exactmatch", "1", "status", "0"));
            store.Table("wxsetcustommenu").Add(Record("code", "U2", "merid", merid, "prsetcode", "PR9", "order", "2", "title", "会员", "status", "0"));
            store.Table("wxsetcustommenu").Add(Record("code", "U1", "merid", merid, "prsetcode", "PR9", "order", "1", "title", "关于", "status", "0"));
            WeChatConfig form = Session.Open<WeChatConfig>(Session.LogIn());
            TabControl tabs = Ui.Find<TabControl>(form, "tcWeixinConfig");
            Assert.Equal(5, tabs.TabPages.Count);
            Assert.Equal("gh_9", Text(form, "txtOriginalID"));

            tabs.SelectedIndex = 1;
            tabs.SelectedIndex = 2;
            MerWxsetAutoReplyService replies = new MerWxsetAutoReplyService();
            Assert.Equal("欢迎光临", replies.GetWxsetMessageByCode(replies.GetWxsetComplexMsgAutoReply("0").Msgcode).Content);
            Assert.Equal(new[] { "几点" }, new MerWxsetKeyReplyKeyService().GetWxsetKeyReplyKeyByARCode("A2").Select(k => k.Keycode));
            Assert.Equal(new[] { "关于", "会员" }, new MerWxsetCustomMenuService().LoadWxsetCustomMenuList().Select(m => m.Title));
        }
    }
}
