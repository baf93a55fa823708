using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using BackOffice;
using DevComponents.DotNetBar.Controls;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using TalmeNo.Common.DB.Service;
using TalmeNo.Common.Util;
using TalmeNo.Models;
using TalmeNo.OPForm;
using Xunit;

namespace TalmeNo.Tests
{
    /// <summary>Behind the licence: registering, listing, importing, searching and editing members; member levels and extended fields.</summary>
    [Collection("db")]
    public class MembersTests : IClassFixture<TestBackOffice>
    {
        private readonly RecordStore store;
        private readonly string merid;

        public MembersTests(TestBackOffice backOffice)
        {
            TestDb.Fresh();
            store = backOffice.Server.Store;
            foreach (string table in new[] { "member", "memberlevel", "transaction", "recharge" })
            {
                store.Table(table).Clear();
            }
            merid = MerId();
            store.Table("memberlevel").Add(Row("merid", merid, "levelcode", "L1", "levelname", "金卡会员", "dicount", "0.9"));
            store.Table("memberlevel").Add(Row("merid", merid, "levelcode", "L2", "levelname", "银卡会员", "dicount", "0.95"));
        }

        [Fact]
        public void RegisteringAMemberSavesItAtTheBackOfficeAndHandsOnToTheCardSale()
        {
            MemberRegistry form = Session.Open<MemberRegistry>(Session.LogIn());
            Assert.Equal(new[] { "金卡会员", "银卡会员" }, form.cbbLevel.Items.Cast<MerMemberLevel>().Select(l => l.Levelname));
            form.txtTruename.Text = "张三";
            form.txtPhone.Text = "13812345678";
            form.cbbLevel.SelectedIndex = 1;

            List<Form> shown = new List<Form>();
            Assert.Empty(Ui.MessageBoxes(() => form.tsbSave.PerformClick(), Once(w =>
            {
                shown.Add(w);
                if (w is AddMemberSucceedly)
                {
                    Ui.Find<Button>(w, "btnSaleCard").PerformClick();
                }
                if (w is SaleCard)
                {
                    w.Close();
                }
            })));

            Assert.Contains(shown, w => w is SaleCard);
            Assert.True(form.Enabled);
            Dictionary<string, string> member = Assert.Single(store.Table("member"));
            Assert.Equal(new[] { "张三", "13812345678", "L2", "0", "S1", "admin" },
                new[] { "truename", "mobile", "memberlevelid", "status", "storre", "creator" }.Select(f => member[f]));
        }

        [Fact]
        public void RegistrationRefusesMissingOrWrongInputAndATakenMobileThenCloses()
        {
            store.Table("member").Add(Row("merid", merid, "username", "M0001", "truename", "赵一", "mobile", "13800000001"));
            OPMain main = Session.LogIn();
            MemberRegistry form = Session.Open<MemberRegistry>(main);
            Assert.Equal(new[] { "必要信息不可为空！" }, Ui.MessageBoxes(() => form.tsbSave.PerformClick()));

            form.txtTruename.Text = "李四";
            Assert.Equal(new[] { "必要信息不可为空！" }, Ui.MessageBoxes(() => form.tsbSave.PerformClick()));
            form.txtPhone.Text = "13800000001";
            form.txtIdcard.Text = "1101";
            Assert.Equal(new[] { "身份证号错误！" }, Ui.MessageBoxes(() => form.tsbSave.PerformClick()));
            form.txtIdcard.Text = "";
            Assert.Equal(new[] { "该手机号已被注册！" }, Ui.MessageBoxes(() => form.tsbSave.PerformClick()));

            form.txtPhone.Text = "13800000002";
            form.txtRefeCardno.Focus();
            form.txtRefeCardno.Text = "13800000001";
            form.txtPhone.Focus();
            Assert.Equal("赵一", form.txtReferName.Text);
            Assert.Empty(Ui.MessageBoxes(() => form.tsbSave.PerformClick(), Once(w =>
            {
                if (w is AddMemberSucceedly)
                {
                    Ui.Find<Button>(w, "btnOK").PerformClick();
                }
            })));
            Dictionary<string, string> member = store.Table("member").Last();
            Assert.Equal(new[] { "李四", "13800000001", "赵一", "M0001" }, new[] { "truename", "refercardno", "refername", "referusername" }.Select(f => member[f]));
            Assert.DoesNotContain(main.stcMain.Tabs.Cast<DevComponents.DotNetBar.SuperTabItem>(), t => t.Name == "MemberRegistry");
        }

        [Fact]
        public void MemberListFiltersByLevelPagesAndLocksUnlocksAndDeletes()
        {
            AddMembers();
            int perPage = Session.PerPage(2);
            try
            {
                OPMain main = Session.LogIn();
                // With the back office out of reach the list still opens, with no levels.
                string url = OPStaticVar.ServiceOnlineUrl;
                OPStaticVar.ServiceOnlineUrl = "http://127.0.0.1:1/";
                try
                {
                    Assert.Empty(Ui.Find<TreeView>(new MemberList(), "tvMemberLevel").Nodes[0].Nodes);
                }
                finally
                {
                    OPStaticVar.ServiceOnlineUrl = url;
                }
                MemberList form = Session.Open<MemberList>(main);
                TreeView levels = Ui.Find<TreeView>(form, "tvMemberLevel");
                ListView rows = Ui.Find<ListView>(form, "lveMemberList");
                Control pager = Ui.Find<Control>(form, "pageBar1");
                Assert.Equal(new[] { "金卡会员", "银卡会员" }, levels.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));

                levels.SelectedNode = levels.Nodes[0].Nodes[0];
                levels.SelectedNode = levels.Nodes[0];
                Assert.Equal("共3条记录，每页2条,共2页", pager.Controls[3].Text);
                Assert.All(new[] { 0, 1, 2, 5 }, i => Assert.True(DrawsText(pager.Controls[i]), pager.Controls[i].Text));
                Assert.Equal(new[] { "M0001", "M0002" }, Column(rows, 2));
                ((Button)pager.Controls[0]).PerformClick();
                Assert.Equal(new[] { "M0003" }, Column(rows, 2));
                Assert.Equal("银卡会员", rows.Items[0].SubItems[5].Text);

                levels.SelectedNode = levels.Nodes[0].Nodes[0];
                Assert.Equal(new[] { "M0001", "M0002" }, Column(rows, 2));
                Select(rows, 1);
                Assert.Equal(new[] { "确定锁定会员[钱二]吗？" }, Ui.MessageBoxes(() => Tool(form, "tsbLock").PerformClick(), answer: DialogResult.OK));
                Assert.Equal("1", Member("M0002")["status"]);
                Assert.Equal("锁定", rows.Items[1].SubItems[1].Text);
                Select(rows, 1);
                Assert.Equal(new[] { "该会员已经锁定！" }, Ui.MessageBoxes(() => Tool(form, "tsbLock").PerformClick()));
                Assert.Empty(Ui.MessageBoxes(() => Tool(form, "tsbUnLock").PerformClick()));
                Assert.Equal("0", Member("M0002")["status"]);

                Select(rows, 0);
                Assert.Equal(new[] { "确定删除会员[赵一]吗？" }, Ui.MessageBoxes(() => Tool(form, "tsbDelete").PerformClick(), answer: DialogResult.OK));
                Assert.Null(Member("M0001"));
                Assert.Equal(new[] { "M0002" }, Column(rows, 2));
                Select(rows, -1);
                Assert.Equal(new[] { "请选择要删除的会员！" }, Ui.MessageBoxes(() => Tool(form, "tsbDelete").PerformClick()));
            }
            finally
            {
                Session.PerPage(perPage);
            }
        }

        [Fact]
        public void ImportingMembersFromTheDownloadedTemplateCreatesThemInTheChosenLevel()
        {
            AddMembers();
            MemberList form = Session.Open<MemberList>(Session.LogIn());
            string template = Path.Combine(Path.GetTempPath(), "members-template-" + Guid.NewGuid().ToString("N") + ".xls");
            Ui.MessageBoxes(() => Tool(form, "mbDownload").PerformClick(), Once(w => AnswerFileDialog(w, template)));
            string[] header = { "会员姓名", "性别", "手机号码", "身份证号", "出生日期", "QQ", "电子邮箱", "邮编", "详细地址", "备注" };
            Assert.Equal(header, Sheet(template).Columns.Cast<DataColumn>().Select(c => c.ColumnName));

            string file = Excel(header,
                new[] { "郑六", "男", "13900000001", "", "1990/01/05", "12345", "", "", "", "" },
                new[] { "周四", "女", "13800000002", "", "", "", "", "", "", "" },
                new[] { "吴五", "女", "", "", "", "", "", "", "", "" });
            TreeView levels = Ui.Find<TreeView>(form, "tvMemberLevel");
            levels.SelectedNode = levels.Nodes[0].Nodes[1];
            List<string> texts = Ui.MessageBoxes(() => Tool(form, "Import").PerformClick(), Once(w => AnswerFileDialog(w, file)), DialogResult.Yes);

            Assert.Equal(new[] { "确定批量导入级别名称为 【银卡会员】 的会员吗？", "第 3 条数据中手机号码为空！", "导入成功1条！", "数据与系统原有数据重复，导入已撤销：\r\n[周四]," }, texts);
            Dictionary<string, string> member = store.Table("member").Single(m => m["truename"] == "郑六");
            Assert.Equal(new[] { "L2", "0", "1990/01/05", "12345", "0" }, new[] { "memberlevelid", "sex", "birthday", "qqnumber", "status" }.Select(f => member[f]));
            Assert.Equal(4, store.Table("member").Count);
            Assert.Contains("郑六", Column(Ui.Find<ListView>(form, "lveMemberList"), 3));
        }

        [Fact]
        public void ImportAsksForALevelAndRefusesAFileNotMadeFromTheTemplate()
        {
            MemberList form = Session.Open<MemberList>(Session.LogIn());
            TreeView levels = Ui.Find<TreeView>(form, "tvMemberLevel");
            levels.SelectedNode = levels.Nodes[0];
            Assert.Equal(new[] { "请在左侧级别列表中选择要导入的会员级别！" }, Ui.MessageBoxes(() => Tool(form, "Import").PerformClick()));

            levels.SelectedNode = levels.Nodes[0].Nodes[0];
            string file = Excel(new[] { "姓名", "手机" }, new[] { "孙三", "13900000001" });
            List<string> texts = Ui.MessageBoxes(() => Tool(form, "Import").PerformClick(), Once(w => AnswerFileDialog(w, file)), DialogResult.Yes);
            Assert.Equal("模板格式有误，请重新下载会员导入模板！", texts.Last());

            file = Excel(new[] { "会员姓名", "性别", "手机号码", "身份证号", "出生日期", "QQ", "电子邮箱", "邮编", "详细地址", "备注" },
                new[] { "孙三", "男", "13900000001", "", "1990-1-5", "", "", "", "", "" });
            texts = Ui.MessageBoxes(() => Tool(form, "Import").PerformClick(), Once(w => AnswerFileDialog(w, file)), DialogResult.Yes);
            Assert.Equal("第 1 行日期格式错误，请按照 yyyy/MM/dd 格式输入！", texts.Last());
            Assert.Empty(store.Table("member"));
        }

        [Fact]
        public void MemberSearchFromTheListFindsLocalMembersByNumberAndLevel()
        {
            new MerLevelService().InsertMerMeberLevelInit(new MerMemberLevel { Merid = merid, Levelcode = "L1", Levelname = "金卡会员" });
            new MerLevelService().InsertMerMeberLevelInit(new MerMemberLevel { Merid = merid, Levelcode = "L2", Levelname = "银卡会员" });
            Local("INSERT INTO mer_member_info (Merid, Username, Truename, Memberlevelid, Status) VALUES "
                + "('" + merid + "', 'M0001', '赵一', 'L1', '0'), ('" + merid + "', 'M0002', '钱二', 'L1', '0'), ('" + merid + "', 'M0013', '孙三', 'L2', '1')");
            MemberList form = Session.Open<MemberList>(Session.LogIn());
            ListView rows = Ui.Find<ListView>(form, "lveMemberList");

            Search(form, "M00", 0);
            Assert.Equal(new[] { "M0001", "M0002" }, Column(rows, 2));
            Assert.Equal("金卡会员", rows.Items[0].SubItems[5].Text);
            Search(form, "13", -1);
            Assert.Equal(new[] { "锁定" }, Column(rows, 1));
            Search(form, "", -1);
            Assert.Equal(3, rows.Items.Count);
            Assert.StartsWith("共3条记录", Ui.Find<Control>(form, "pageBar1").Controls[3].Text);
        }

        [Fact]
        public void MemberInfoReadsAMemberWithItsHistoryAndExtendedFieldsAndSavesChanges()
        {
            AddMembers();
            store.Table("transaction").Add(Row("merid", merid, "membercode", "M0003", "orderid", "O1", "consumetype", "消费", "money", "30.00", "credit", "3"));
            store.Table("transaction").Add(Row("merid", merid, "membercode", "M0002", "orderid", "O2", "consumetype", "消费", "money", "50.00"));
            store.Table("recharge").Add(Row("merid", merid, "membercode", "M0003", "czmoney", "100", "dzmoney", "110"));
            AddExtendField("Extend1", "A型");
            Member("M0003")["birthday"] = "1990-3-7";
            OPMain main = Session.LogIn();

            MemberInfoCommon form = null;
            Ui.MessageBoxes(() => form = Session.Open<MemberInfoCommon>(main), Once(w =>
            {
                if (w is MemberLogin)
                {
                    ((MemberLogin)w).txtUserNameL.Text = "M0003";
                    Ui.Find<Button>(w, "btnSureLogin").PerformClick();
                }
            }));
            Assert.Equal("孙三", Field<TextBox>(form, "txtTrueNameI").Text);
            Assert.Equal("银卡会员", Field<ComboBoxEx>(form, "cbbMLevel").Text);
            Assert.Equal(new[] { "O1" }, Column(Field<ListView>(form, "lvMConsumList"), 1));
            Assert.Equal("30.00", Field<ListView>(form, "lvMConsumList").Items[0].SubItems[3].Text);
            Assert.Equal(new[] { "100" }, Column(Field<ListView>(form, "lvChuzhi"), 1));
            Assert.Equal("A型", Field<ComboBoxEx>(form, "txtExtend0").Text);
            Assert.Equal(new DateTime(1990, 3, 7), Field<DateTimePicker>(form, "dtpBirthday").Value.Date);

            Field<TextBox>(form, "txtTrueNameI").Text = "孙三三";
            Field<ComboBoxEx>(form, "cbbMLevel").SelectedIndex = 0;
            Field<ComboBoxEx>(form, "txtExtend0").Text = "B型";
            Assert.Equal(new[] { "保存成功！" }, Ui.MessageBoxes(() => form.tsbSave.PerformClick()));
            Assert.Equal("B型", Local("SELECT Extend1 FROM mer_member_extendinfo WHERE Membercode = 'M0003'"));
            Assert.Equal(new[] { "孙三三", "L1", "13800000003", "1990-3-7" }, new[] { "truename", "memberlevelid", "mobile", "birthday" }.Select(f => Member("M0003")[f]));
        }

        [Fact]
        public void MemberInfoFromTheListRefusesAnEmptyNameAndATakenMobileAndShowsTheCardState()
        {
            AddMembers();
            Member("M0001")["cardno"] = "6200000000000001";
            Member("M0001")["cardtype"] = "1";
            Member("M0001")["cardstat"] = "01";
            MemberList list = Session.Open<MemberList>(Session.LogIn());
            TreeView levels = Ui.Find<TreeView>(list, "tvMemberLevel");
            levels.SelectedNode = levels.Nodes[0].Nodes[0];
            levels.SelectedNode = levels.Nodes[0];
            Ui.Find<ListView>(list, "lveMemberList").Items[0].Selected = true;
            Tool(list, "tsbView").PerformClick();
            MemberInfoCommon form = Ui.Find<Panel>(list, "paMeb").Controls.OfType<MemberInfoCommon>().Single();

            Assert.True(form.tsbFindLoss.Visible);
            Assert.False(form.tsbRptloss.Visible);
            Field<TextBox>(form, "txtTrueNameI").Text = "";
            Assert.Equal(new[] { "会员姓名不能为空！" }, Ui.MessageBoxes(() => form.tsbSave.PerformClick()));
            Field<TextBox>(form, "txtTrueNameI").Text = "赵一";
            Field<TextBox>(form, "txtPhoneI").Text = "13800000002";
            Assert.Equal(new[] { "改手机号已被绑定,保存失败！" }, Ui.MessageBoxes(() => form.tsbSave.PerformClick()));
            Assert.Equal("13800000001", Member("M0001")["mobile"]);
            Assert.Equal("13800000001", Field<TextBox>(form, "txtPhoneI").Text);
        }

        [Fact]
        public void TheNoviceGuideOpensTheLevelList()
        {
            new MerLevelService().InsertMerMeberLevelInit(new MerMemberLevel { Merid = merid, Levelcode = "L1", Levelname = "金卡会员", Dicount = 0.9, Valdate = "永久", Sellcash = 50 });
            OPMain main = Session.LogIn();
            OPNoviceGuide guide = new OPNoviceGuide();
            guide.Show();
            Ui.Find<Button>(guide, "btnMemberLevel").PerformClick();

            LevelList form = main.stcMain.SelectedTab.AttachedControl.Controls.OfType<LevelList>().Single();
            ListViewItem level = Assert.Single(Ui.Find<ListView>(form, "lvLevelList").Items.Cast<ListViewItem>());
            Assert.Equal(new[] { "L1", "金卡会员", "0.90", "0.00", "永久", "0.00", "50.00" }, level.SubItems.Cast<ListViewItem.ListViewSubItem>().Take(7).Select(s => s.Text));
            Assert.True(guide.IsDisposed);
        }

        [Fact]
        public void LevelsAreAddedAndEditedInTheLevelList()
        {
            LevelList form = Session.Open<LevelList>(Session.LogIn());
            List<string> texts = Ui.MessageBoxes(() => Tool(form, "tsbAdd").PerformClick(), Once(w =>
            {
                if (w is LevelAdd)
                {
                    Ui.Find<Button>(w, "btnOK").PerformClick();
                    Ui.Find<TextBox>(w, "txtLevelname").Text = "钻石会员";
                    Ui.Find<TextBox>(w, "txtDicount").Text = "0.8";
                    Ui.Find<TextBox>(w, "txtCredit").Text = "2";
                    Ui.Find<TextBox>(w, "txtSellcash").Text = "100";
                    Ui.Find<Button>(w, "btnOK").PerformClick();
                }
            }));
            Assert.Equal(new[] { "必要信息不可为空！" }, texts);
            ListView rows = Ui.Find<ListView>(form, "lvLevelList");
            Assert.Equal(new[] { "钻石会员", "0.80", "2.00", "永久", "0.00", "100.00" }, rows.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(1).Take(6).Select(c => c.Text));

            rows.Items[0].Selected = true;
            Ui.MessageBoxes(() => Tool(form, "tsbEdit").PerformClick(), Once(w =>
            {
                if (w is LevelAdd)
                {
                    Ui.Find<TextBox>(w, "txtDicount").Text = "0.75";
                    Ui.Find<Button>(w, "btnOK").PerformClick();
                }
            }));
            MerMemberLevel level = Assert.Single(new MerLevelService().GetMerMeberLevelRecords());
            Assert.Equal(new object[] { "钻石会员", 0.75, 2.0, 100.0, rows.Items[0].Text }, new object[] { level.Levelname, level.Dicount, level.Credit, level.Sellcash, level.Levelcode });
        }

        [Fact]
        public void ExtendedFieldsAreAddedEditedAndDeletedEachKeepingItsOwnColumn()
        {
            MemberInfoExtendList form = Session.Open<MemberInfoExtendList>(Session.LogIn());
            List<string> texts = Ui.MessageBoxes(() => Tool(form, "tsbAdd").PerformClick(), Once(w =>
            {
                if (w is MemberInfoExtendAdd)
                {
                    Ui.Find<Button>(w, "btnOK").PerformClick();
                    Ui.Find<TextBox>(w, "txtNames").Text = "血型";
                    Ui.Find<CheckBox>(w, "chbEnableselect").Checked = true;
                    Ui.Find<Button>(w, "btnOK").PerformClick();
                    Ui.Find<Button>(w, "btnList").PerformClick();
                    Ui.Find<Button>(w, "btnOK").PerformClick();
                }
                if (w is SelectExtendContentForList)
                {
                    Ui.Find<TextBox>(w, "txtContent").Text = "A型\r\nB型\r\nO型";
                    Ui.Find<Button>(w, "btnOK").PerformClick();
                }
            }));
            Assert.Equal(new[] { "必要信息不可为空！", "请设置选择列表！" }, texts);
            AddField(form, "爱好");
            Assert.Equal(new[] { "字段名称已存在！" }, AddField(form, "爱好"));

            ListView rows = Ui.Find<ListView>(form, "lvFieldList");
            Assert.Equal(new[] { "血型", "爱好" }, Column(rows, 0));
            Assert.Equal("A型;B型;O型", rows.Items[0].SubItems[3].Text);
            rows.Items[0].Selected = true;
            Assert.Equal(new[] { "确定删除扩展字段[血型]吗？" }, Ui.MessageBoxes(() => Tool(form, "tsbDelete").PerformClick(), answer: DialogResult.OK));
            AddField(form, "职业");
            rows.Items[0].Selected = true;
            Ui.MessageBoxes(() => Tool(form, "tsbEdit").PerformClick(), Once(w =>
            {
                if (w is MemberInfoExtendAdd)
                {
                    Ui.Find<TextBox>(w, "txtNames").Text = "兴趣爱好";
                    Ui.Find<Button>(w, "btnOK").PerformClick();
                }
            }));

            Assert.Equal(new[] { "兴趣爱好", "职业" }, Column(rows, 0));
            Assert.Equal(new[] { "Extend2", "Extend3" }, new MerMemberExtentFieldService().GetCreatedExtendField().Select(f => f.Field));
        }

        private List<string> AddField(MemberInfoExtendList form, string name)
        {
            return Ui.MessageBoxes(() => Tool(form, "tsbAdd").PerformClick(), Once(w =>
            {
                if (w is MemberInfoExtendAdd)
                {
                    Ui.Find<TextBox>(w, "txtNames").Text = name;
                    Ui.Find<Button>(w, "btnOK").PerformClick();
                    if (w.Visible)
                    {
                        w.Close();
                    }
                }
            }));
        }

        private void AddMembers()
        {
            store.Table("member").Add(Row("merid", merid, "username", "M0001", "truename", "赵一", "mobile", "13800000001", "memberlevelid", "L1", "status", "0", "sumscore", "120"));
            store.Table("member").Add(Row("merid", merid, "username", "M0002", "truename", "钱二", "mobile", "13800000002", "memberlevelid", "L1", "status", "0"));
            store.Table("member").Add(Row("merid", merid, "username", "M0003", "truename", "孙三", "mobile", "13800000003", "memberlevelid", "L2", "status", "0"));
        }

        private Dictionary<string, string> Member(string username)
        {
            return store.Table("member").SingleOrDefault(m => m["username"] == username);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AddExtendField(string column, string value)
        {
            new MerMemberExtentFieldService().InsertMerMemberExtentField(new MerMemberExtentField { Code = "F1", Field = column, Names = "血型", Type = "文本", Length = 10 });
            Local("INSERT INTO mer_member_extendinfo (Code, Merid, Membercode, Status, Clientuniquekey, " + column + ") VALUES ('E1', '"
                + merid + "', 'M0003', '0', '" + OPStaticVar.UniqueKey + "', '" + value + "')");
        }

        private static void Search(MemberList form, string number, int level)
        {
            Ui.MessageBoxes(() => Tool(form, "tsbSearch").PerformClick(), Once(w =>
            {
                if (w is MemberSerch)
                {
                    Ui.Find<TextBox>(w, "txtMemberid").Text = number;
                    Ui.Find<ComboBox>(w, "cbbSLevel").SelectedIndex = level;
                    Ui.Find<Button>(w, "button1").PerformClick();
                }
            }));
        }

        /// <summary>Hands each newly shown window once to fill, after the helper's timer tick, so that fill may open dialogs itself.</summary>
        private static Action<Form> Once(Action<Form> fill)
        {
            HashSet<Form> seen = new HashSet<Form>();
            return w =>
            {
                if (w.Visible && seen.Add(w))
                {
                    w.BeginInvoke((MethodInvoker)(() => fill(w)));
                }
            };
        }

        /// <summary>Answers Mono's open or save file dialog with a path.</summary>
        private static void AnswerFileDialog(Form window, string path)
        {
            if (window.GetType().Name != "DialogForm")
            {
                return;
            }
            object dialog = window.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(window);
            Field<ComboBox>(dialog, "fileNameComboBox").Text = path;
            Field<Button>(dialog, "openSaveButton").PerformClick();
        }

        private static T Field<T>(object owner, string name)
        {
            Type type = owner.GetType();
            while (type.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance) == null)
            {
                type = type.BaseType;
            }
            return (T)type.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
        }

        private static ToolStripItem Tool(Control form, string name)
        {
            return All(form).OfType<ToolStrip>().Select(t => t.Items[name]).Single(i => i != null);
        }

        private static IEnumerable<Control> All(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        private static void Select(ListView list, int index)
        {
            foreach (ListViewItem item in list.Items)
            {
                item.Selected = item.Index == index;
            }
        }

        /// <summary>Whether the control draws anything but its background inside its border.</summary>
        private static bool DrawsText(Control control)
        {
            using (Bitmap image = new Bitmap(control.Width, control.Height))
            {
                control.DrawToBitmap(image, new Rectangle(Point.Empty, control.Size));
                for (int x = 5; x < control.Width - 5; x++)
                {
                    for (int y = 5; y < control.Height - 5; y++)
                    {
                        if (image.GetPixel(x, y).ToArgb() != control.BackColor.ToArgb())
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        private static string[] Column(ListView list, int index)
        {
            return list.Items.Cast<ListViewItem>().Select(i => i.SubItems[index].Text).ToArray();
        }

        private static string Excel(string[] header, params string[][] rows)
        {
            IWorkbook book = new HSSFWorkbook();
            ISheet sheet = book.CreateSheet("Sheet1");
            foreach (string[] values in new[] { header }.Concat(rows))
            {
                IRow row = sheet.CreateRow(sheet.PhysicalNumberOfRows);
                for (int i = 0; i < values.Length; i++)
                {
                    row.CreateCell(i).SetCellValue(values[i]);
                }
            }
            string file = Path.Combine(Path.GetTempPath(), "members-" + Guid.NewGuid().ToString("N") + ".xls");
            using (FileStream stream = File.Create(file))
            {
                book.Write(stream);
            }
            return file;
        }

        private static DataTable Sheet(string file)
        {
            return ExcelRender.RenderFromExcel(new MemoryStream(File.ReadAllBytes(file)), 0, 0);
        }

        private static Dictionary<string, string> Row(params string[] pairs)
        {
            Dictionary<string, string> row = BackOffice.Row.New();
            for (int i = 0; i < pairs.Length; i += 2)
            {
                row[pairs[i]] = pairs[i + 1];
            }
            return row;
        }

        /// <summary>Runs SQL on the local database as the data download would; returns the first value read.</summary>
        private static object Local(string sql)
        {
            Type type = Type.GetType("Mono.Data.Sqlite.SqliteConnection, Mono.Data.Sqlite, Version=4.0.0.0, Culture=neutral, PublicKeyToken=0738eb9f132ed756");
            using (IDbConnection connection = (IDbConnection)Activator.CreateInstance(type, new MemberRegistService().SqlMap.DataSource.ConnectionString))
            {
                connection.Open();
                IDbCommand command = connection.CreateCommand();
                command.CommandText = sql;
                return command.ExecuteScalar();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string MerId()
        {
            return OPStaticVar.MerID;
        }
    }
}
