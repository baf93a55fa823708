using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Web.Security;
using System.Windows.Forms;
using BackOffice;
using DevComponents.DotNetBar;
using TalmeNo.Common.DB.Service;
using TalmeNo.Common.Util;
using TalmeNo.Models;
using TalmeNo.OPForm;
using Xunit;

namespace TalmeNo.Tests
{
    /// <summary>Behind the licence: stores, user accounts, roles and what they may open, client settings, shortcut tiles.</summary>
    [Collection("db")]
    public class ShopTests : IClassFixture<TestBackOffice>
    {
        private readonly RecordStore store;
        private readonly string merid;

        public ShopTests(TestBackOffice backOffice)
        {
            TestDb.Fresh();
            store = backOffice.Server.Store;
            foreach (string table in new[] { "storefront", "user", "role", "rolepromission" })
            {
                store.Table(table).Clear();
            }
            merid = MerId();
            store.Table("storefront").Add(Row("merid", merid, "storecode", "S1", "storename", "总店", "contacts", "张三", "status", "0"));
            store.Table("storefront").Add(Row("merid", merid, "storecode", "S2", "storename", "东区店", "parentid", "S1", "province", "1", "city", "101", "bairro", "10103", "status", "0"));
            store.Table("role").Add(Row("merid", merid, "rolecode", "cashier", "rolename", "收银员", "storecode", "S1"));
            store.Table("user").Add(Row("merid", merid, "id", "901", "username", "admin", "truename", "管理员", "rolecode", "admin", "storecode", "S1", "status", "0"));
            store.Table("user").Add(Row("merid", merid, "id", "902", "username", "li", "truename", "李四", "rolecode", "cashier", "storecode", "S2", "status", "0"));
        }

        [Fact]
        public void StoreSetListsEditsAddsSearchesAndDeletesStores()
        {
            // One store a page: the next page shows the other one.
            int perPage = Session.PerPage(1);
            StoreSet form;
            ListView rows;
            Control pager;
            try
            {
                form = Session.Open<StoreSet>(Session.LogIn());
                rows = Ui.Find<ListView>(form, "lvStorefrontList");
                pager = Ui.Find<Control>(form, "pageBar1");
                Assert.Equal(new[] { "总店" }, Column(rows, 1));
                Assert.StartsWith("共2条记录", pager.Controls[3].Text);
                ((Button)pager.Controls[0]).PerformClick();
                Assert.Equal(new[] { "东区店" }, Column(rows, 1));
            }
            finally
            {
                Session.PerPage(perPage);
            }
            ((Button)pager.Controls[2]).PerformClick();
            Assert.Equal(new[] { "总店", "东区店" }, Column(rows, 1));

            // Edit: the editor shows the back office's record; an empty name is refused.
            Select(rows, 1);
            List<string> messages = Ui.MessageBoxes(() => Tool(form, "toolStripButton2").PerformClick(), Once(w =>
            {
                if (w is StoreAdd)
                {
                    Assert.Equal("S2", Ui.Find<Control>(w, "txtStorecode").Text);
                    Assert.Equal("朝阳区", Ui.Find<ComboBox>(w, "cbDistict").Text);
                    Ui.Find<Control>(w, "txtStoreName").Text = "";
                    Ui.Find<Button>(w, "btnOK").PerformClick();
                    Ui.Find<Control>(w, "txtStoreName").Text = "东区旗舰店";
                    Ui.Find<Control>(w, "txtTel").Text = "01088886666";
                    Ui.Find<Button>(w, "btnOK").PerformClick();
                }
            }));
            Assert.Equal(new[] { "必要信息不可为空！" }, messages);
            Assert.Equal(new[] { "东区旗舰店", "01088886666", "S1" }, new[] { "storename", "phone", "parentid" }.Select(f => Store("S2")[f]));
            Assert.Equal(new[] { "总店", "东区旗舰店" }, Column(rows, 1));

            // New: the store and the user's link to it are written to the local database.
            Ui.MessageBoxes(() => Tool(form, "toolStripButton1").PerformClick(), Once(w =>
            {
                if (w is StoreAdd)
                {
                    Ui.Find<Control>(w, "txtStoreName").Text = "西区店";
                    Ui.Find<Control>(w, "txtStorecode").Text = "S3";
                    Ui.Find<Button>(w, "btnOK").PerformClick();
                }
            }));
            MerStorefront local = new MerStorefrontService().GetStorefrontByCode("S3");
            Assert.Equal(new[] { "西区店", "admin", "1", "101" }, new[] { local.Storename, local.Creator, local.Province, local.City });
            Assert.Equal(new[] { "admin" }, Local("SELECT Username FROM mer_user_linkstorefront WHERE Storecode = 'S3'"));
            messages = Ui.MessageBoxes(() => Tool(form, "toolStripButton1").PerformClick(), Once(w =>
            {
                if (w is StoreAdd)
                {
                    Ui.Find<Control>(w, "txtStoreName").Text = "北区店";
                    Ui.Find<Control>(w, "txtStorecode").Text = "S3";
                    Ui.Find<Button>(w, "btnOK").PerformClick();
                    w.Close();
                }
            }));
            Assert.Equal(new[] { "该店面编码已存在，请更改！" }, messages);

            // Search: among the stores the list shows, by part of the name; no match empties the list.
            Search(form, "东区", "");
            Assert.Equal(new[] { "东区旗舰店" }, Column(rows, 1));
            Assert.StartsWith("共1条记录", Ui.Find<Control>(form, "pageBar1").Controls[3].Text);
            Search(form, "南区", "");
            Assert.Empty(rows.Items);

            // Delete: asked first; the head store stays.
            Tool(form, "toolStripLabel2").PerformClick();
            Select(rows, 1);
            messages = Ui.MessageBoxes(() => Tool(form, "toolStripButton3").PerformClick(), answer: DialogResult.OK);
            Assert.Equal(new[] { "确认删除[东区旗舰店]吗？" }, messages);
            Assert.Null(Store("S2"));
            Assert.Equal(new[] { "总店" }, Column(rows, 1));
            SetMainStore("S1");
            Select(rows, 0);
            messages = Ui.MessageBoxes(() => Tool(form, "toolStripButton3").PerformClick(), answer: DialogResult.OK);
            Assert.Equal(new[] { "确认删除[总店]吗？", "总店不可删除！" }, messages);
            Assert.NotNull(Store("S1"));
        }

        [Fact]
        public void UserListAddsEditsAndStopsUsersAtTheBackOffice()
        {
            UserList form = Session.Open<UserList>(Session.LogIn());
            TreeView roles = Ui.Find<TreeView>(form, "tvUserList");
            ListView rows = Ui.Find<ListView>(form, "lvUserList");
            Assert.Equal(new[] { "收银员" }, roles.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.Equal(new[] { "admin", "li" }, Column(rows, 2));
            Assert.Equal(new[] { "收银员", "东区店" }, new[] { rows.Items[1].SubItems[4].Text, rows.Items[1].SubItems[6].Text });

            // New user under the selected role: required fields, matching passwords, a free name.
            roles.SelectedNode = roles.Nodes[0].Nodes[0];
            Assert.Equal(new[] { "li" }, Column(rows, 2));
            List<string> messages = Ui.MessageBoxes(() => Tool(form, "toolStripButton1").PerformClick(), Once(w =>
            {
                if (w is UserAdd)
                {
                    Assert.Equal("收银员", Ui.Find<ComboBox>(w, "cbbRole").Text);
                    Ui.Find<Button>(w, "btnSubmit").PerformClick();
                    Ui.Find<Control>(w, "txtUsername").Text = "li";
                    Ui.Find<Control>(w, "txtPassword1").Text = "123456";
                    Ui.Find<Control>(w, "txtPassword2").Text = "123465";
                    Ui.Find<Button>(w, "btnSubmit").PerformClick();
                    Ui.Find<Control>(w, "txtPassword1").Text = "123456";
                    Ui.Find<Control>(w, "txtPassword2").Text = "123456";
                    Ui.Find<Button>(w, "btnSubmit").PerformClick();
                    Ui.Find<Control>(w, "txtUsername").Text = "wang";
                    Ui.Find<Control>(w, "txtTruename").Text = "王五";
                    Ui.Find<Button>(w, "btnSubmit").PerformClick();
                }
            }));
            Assert.Equal(new[] { "必要信息不可为空！", "两次密码不一致！", "保存失败，用户名已经存在！" }, messages);
            Dictionary<string, string> wang = User("wang");
            Assert.Equal(new[] { "王五", MD5("123456"), "cashier", "S1", "0", "admin" },
                new[] { "truename", "password", "rolecode", "storecode", "status", "creator" }.Select(f => wang[f]));
            Assert.Equal(new[] { "li", "wang" }, Column(rows, 2));

            // Edit keeps the password unless it is typed anew.
            Select(rows, 1);
            Ui.MessageBoxes(() => Tool(form, "toolStripButton2").PerformClick(), Once(w =>
            {
                if (w is UserAdd)
                {
                    Assert.False(Ui.Find<Control>(w, "txtUsername").Enabled);
                    Ui.Find<Control>(w, "txtTruename").Text = "王小五";
                    Ui.Find<Button>(w, "btnSubmit").PerformClick();
                }
            }));
            Assert.Equal(new[] { "王小五", MD5("123456") }, new[] { "truename", "password" }.Select(f => User("wang")[f]));

            // Stop, and a stopped user or the admin cannot be edited.
            Select(rows, 1);
            Assert.Empty(Ui.MessageBoxes(() => Tool(form, "tsbLock").PerformClick()));
            Assert.Equal("1", User("wang")["status"]);
            Assert.Equal("停用", rows.Items[1].SubItems[1].Text);
            Assert.Equal(new[] { "已停用的用户不允许编辑！" }, Ui.MessageBoxes(() => Tool(form, "toolStripButton2").PerformClick()));
            Assert.Empty(Ui.MessageBoxes(() => Tool(form, "tsbActive").PerformClick()));
            Assert.Equal("0", User("wang")["status"]);
            roles.SelectedNode = roles.Nodes[0];
            Select(rows, 0);
            Assert.Equal(new[] { "管理员不允许编辑！" }, Ui.MessageBoxes(() => Tool(form, "toolStripButton2").PerformClick()));

            // Another role, chosen on a later page, starts at its first page.
            int perPage = Session.PerPage(2);
            try
            {
                roles.SelectedNode = roles.Nodes[0].Nodes[0];
                roles.SelectedNode = roles.Nodes[0];
                ((Button)Ui.Find<Control>(form, "ucPager1").Controls[0]).PerformClick();
                Assert.Equal(new[] { "wang" }, Column(rows, 2));
                roles.SelectedNode = roles.Nodes[0].Nodes[0];
                Assert.Equal(new[] { "li", "wang" }, Column(rows, 2));
            }
            finally
            {
                Session.PerPage(perPage);
            }
        }

        [Fact]
        public void UserSearchFindsLocalUsersAndADeletedUserCannotLogIn()
        {
            new MerUserInfoServices().InsertMerUserInfoINIT(new MerUserInfo { Username = "zhao", Truename = "赵六", Password = MD5("654321"), Rolecode = "cashier", Storecode = "S1", Status = "0" });
            new MerUserInfoServices().InsertMerUserInfoINIT(new MerUserInfo { Username = "qian", Truename = "钱七", Password = MD5("654321"), Rolecode = "cashier", Storecode = "S1", Status = "0" });
            UserList form = Session.Open<UserList>(Session.LogIn());
            ListView rows = Ui.Find<ListView>(form, "lvUserList");

            Ui.MessageBoxes(() => Tool(form, "toolStripButton3").PerformClick(), Once(w =>
            {
                if (w is UserSearch)
                {
                    Ui.Find<Control>(w, "txtUsername").Text = "zha";
                    Ui.Find<Button>(w, "button1").PerformClick();
                }
            }));
            Assert.Equal(new[] { "zhao" }, Column(rows, 2));
            Assert.StartsWith("共1条记录", Ui.Find<Control>(form, "ucPager1").Controls[3].Text);

            Select(rows, 0);
            List<string> messages = Ui.MessageBoxes(() => Tool(form, "toolStripButton6").PerformClick(), answer: DialogResult.OK);
            Assert.Equal(new[] { "确认删除该条吗？", "删除成功！！" }, messages);
            Assert.Null(new MerUserInfoServices().GetMerUserInfoByUP("zhao"));
            Assert.NotNull(new MerUserInfoServices().GetMerUserInfoByUP("qian"));

            OPLogin login = new OPLogin(null);
            login.Show();
            Ui.Find<TextBox>(login, "txtUsername").Text = "zhao";
            Ui.Find<TextBox>(login, "txtPassword").Text = "654321";
            Assert.Equal(new[] { "用户名或密码错误！" }, Ui.MessageBoxes(() => Ui.Find<Button>(login, "btnLogin").PerformClick()));
            login.Close();
        }

        [Fact]
        public void ARoleSeesAndRunsOnlyWhatItWasGiven()
        {
            RoleList form = Session.Open<RoleList>(Session.LogIn());
            ListView rows = Ui.Find<ListView>(form, "lvRoleList");
            Assert.Equal(new[] { "收银员" }, Column(rows, 2));

            List<string> messages = Ui.MessageBoxes(() => Tool(form, "addButton").PerformClick(), Once(w =>
            {
                if (w is RoleAdd)
                {
                    Ui.Find<Control>(w, "txtRolecode").Text = "clerk";
                    Ui.Find<Button>(w, "btnSubmit").PerformClick();
                    Ui.Find<Control>(w, "txtRolename").Text = "店员";
                    TreeView tree = Ui.Find<TreeView>(w, "tvPromission");
                    TreeNode storeSet = tree.Nodes.Find("QX141", true).Single();
                    Assert.Equal(new[] { "新增店面", "修改店面", "修改店面", "删除店面" }, storeSet.Nodes.Cast<TreeNode>().Select(n => n.Text));
                    storeSet.Checked = true;
                    storeSet.Nodes["QX14101"].Checked = true;
                    Ui.Find<Button>(w, "btnSubmit").PerformClick();
                }
            }));
            Assert.Equal(new[] { "必要信息不可为空！" }, messages);
            Assert.Equal("店员", store.Find("role", Row("merid", merid, "rolecode", "clerk"), "merid", "rolecode")["rolename"]);
            Assert.Equal(new[] { "QX103", "QX141", "QX14101" }, store.Table("rolepromission").Select(p => p["promissioncode"]));
            Assert.Equal(new[] { "收银员", "店员" }, Column(rows, 2));

            // The editor shows what the role holds; a name another role has is refused.
            Select(rows, 1);
            messages = Ui.MessageBoxes(() => Tool(form, "editButton").PerformClick(), Once(w =>
            {
                if (w is RoleAdd)
                {
                    TreeView tree = Ui.Find<TreeView>(w, "tvPromission");
                    Assert.Equal(new[] { "QX103", "QX141", "QX14101" }, Checked(tree.Nodes));
                    Ui.Find<Control>(w, "txtRolename").Text = "收银员";
                    Ui.Find<Button>(w, "btnSubmit").PerformClick();
                    w.Close();
                }
            }));
            Assert.Equal(new[] { "保存失败，角色名称不能重复！" }, messages);

            // The next start-up syncs the role; its user sees only that menu entry and action.
            SyncRolePromissions();
            OPMain main = Session.LogIn("xiao", "clerk");
            SideBar menu = Ui.Find<SideBar>(main, "sbMainMenu");
            Assert.Equal(new[] { "系统设置" }, menu.Panels.Cast<SideBarPanelItem>().Select(p => p.Text));
            Assert.Equal(new[] { "店面设置" }, menu.Panels.Cast<SideBarPanelItem>().Single().SubItems.Cast<BaseItem>().Select(b => b.Text));
            StoreSet stores = Session.Open<StoreSet>(main);
            Select(Ui.Find<ListView>(stores, "lvStorefrontList"), 1);
            Assert.Equal(new[] { "抱歉，您没有该权限！" }, Ui.MessageBoxes(() => Tool(stores, "toolStripButton3").PerformClick()));
            Assert.NotNull(Store("S2"));
            bool opened = false;
            Assert.Empty(Ui.MessageBoxes(() => Tool(stores, "toolStripButton1").PerformClick(), Once(w =>
            {
                if (w is StoreAdd)
                {
                    opened = true;
                    w.Close();
                }
            })));
            Assert.True(opened);
        }

        [Fact]
        public void ARoleInUseIsNotDeletedAndAnUnusedOneIs()
        {
            store.Table("role").Add(Row("merid", merid, "rolecode", "temp", "rolename", "临时工", "storecode", "S1"));
            store.Table("role").Add(Row("merid", merid, "rolecode", "temp2", "rolename", "小时工", "storecode", "S1"));
            RoleList form = Session.Open<RoleList>(Session.LogIn());
            ListView rows = Ui.Find<ListView>(form, "lvRoleList");
            Select(rows, 0);
            List<string> messages = Ui.MessageBoxes(() => Tool(form, "deleteButton").PerformClick(), answer: DialogResult.OK);
            Assert.Equal(new[] { "确认删除[cashier]吗？", "删除角色失败，角色不能删除有用户在使用！" }, messages);
            // The two unused roles, selected together, are both deleted.
            foreach (ListViewItem item in rows.Items)
            {
                item.Selected = item.Index > 0;
            }
            Ui.MessageBoxes(() => Tool(form, "deleteButton").PerformClick(), answer: DialogResult.OK);
            Assert.Equal(new[] { "cashier" }, store.Table("role").Select(r => r["rolecode"]));
            Assert.Equal(new[] { "收银员" }, Column(rows, 2));
        }

        [Fact]
        public void ClientSettingsAreSavedAndDecideWhatClosingTheMainWindowDoes()
        {
            string saved = System.IO.File.ReadAllText(LogOutPath());
            try
            {
                OPMain main = Session.LogIn();
                // Nothing set yet: closing asks.
                Assert.True(CloseAsks(main));
                LogOut form = Session.Open<LogOut>(main);
                Assert.True(Ui.Find<RadioButton>(form, "rbHide").Checked);

                // Exit, and keep asking: closing still asks.
                Ui.Find<RadioButton>(form, "rbExit").Checked = true;
                Ui.Find<Button>(form, "btnSure").PerformClick();
                Assert.Equal(new Dictionary<string, string> { { "exitOrHide", "0" }, { "noTips", "1" } }, main.ReadXmlNode(LogOutPath()));
                Assert.True(CloseAsks(main));
                Assert.True(main.Visible);

                // Hide without asking: the settings read back, and closing hides the window to the tray.
                Ui.Find<RadioButton>(form, "rbHide").Checked = true;
                Ui.Find<CheckBox>(form, "chbNotips").Checked = true;
                Ui.Find<Button>(form, "btnSure").PerformClick();
                Assert.Equal(new Dictionary<string, string> { { "exitOrHide", "1" }, { "noTips", "0" } }, main.ReadXmlNode(LogOutPath()));
                using (LogOut again = new LogOut())
                {
                    Assert.True(Ui.Find<RadioButton>(again, "rbHide").Checked);
                    Assert.True(Ui.Find<CheckBox>(again, "chbNotips").Checked);
                }
                main.exitFlag = true;
                Assert.False(CloseAsks(main));
                Assert.False(main.Visible);
                Assert.True(main.notifyIcon1.Visible);
            }
            finally
            {
                System.IO.File.WriteAllText(LogOutPath(), saved);
            }
        }

        /// <summary>Closes the main window as its exit button does; true when the exit prompt came up (it is cancelled).</summary>
        private static bool CloseAsks(OPMain main)
        {
            bool asked = false;
            main.exitFlag = true;
            Ui.MessageBoxes(() => main.CloseAll(null, null), Once(w =>
            {
                if (w is LogOut && w.Modal)
                {
                    asked = true;
                    Ui.Find<Button>(w, "btnCancel").PerformClick();
                }
            }));
            return asked;
        }

        [Fact]
        public void ShortcutTilesAreAddedAndRemovedOnTheDeskAndOpenTheirForms()
        {
            OPMain main = Session.LogIn();
            Desk(main, "menuAddShortCut", "UserList");
            Desk(main, "menuAddShortCut", "StoreSet");
            Assert.Equal(new[] { "UserList:F1:1", "StoreSet:F2:2" }, Local("SELECT Formname || ':' || Shortcut || ':' || OrderId FROM mer_user_shortcut WHERE Username = 'admin' ORDER BY OrderId"));
            Assert.Equal(new[] { "用户列表", "店面设置" }, Tiles(main).Select(t => t.Controls[0].Text));

            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { new KeyEventArgs(Keys.F1) });
            Assert.Equal("UserList", main.stcMain.SelectedTab.Name);
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Tiles(main)[1], new object[] { EventArgs.Empty });
            Assert.Equal("StoreSet", main.stcMain.SelectedTab.Name);

            // A form that is a tile is not offered again; removing a tile moves the later ones up.
            ToolStripMenuItem add = Desk(main, "menuAddShortCut", null);
            Assert.DoesNotContain(add.DropDownItems.Cast<ToolStripItem>(), i => i.Name == "UserList");
            Desk(main, "menuDeleteShortCut", "UserList");
            Assert.Equal(new[] { "StoreSet:F2:1" }, Local("SELECT Formname || ':' || Shortcut || ':' || OrderId FROM mer_user_shortcut"));
            Assert.Equal(new[] { "店面设置" }, Tiles(main).Select(t => t.Controls[0].Text));
            main.CloseSubWindow("UserList");
            main.showForm("F1");
            Assert.Equal("StoreSet", main.stcMain.SelectedTab.Name);
            Desk(main, "menuAddShortCut", "UserList");
            Assert.Equal(new[] { "StoreSet:F2:1", "UserList:F1:2" }, Local("SELECT Formname || ':' || Shortcut || ':' || OrderId FROM mer_user_shortcut ORDER BY OrderId"));

            // Another role is offered only what it may open.
            foreach (string code in new[] { "QX103", "QX141" })
            {
                new MerPromissionService().InsertRoleLinkPromission(new MerRolePromission { Rolecode = "clerk", Promissioncode = code });
            }
            ToolStripMenuItem offered = Desk(Session.LogIn("xiao", "clerk"), "menuAddShortCut", null);
            Assert.Equal(new[] { "StoreSet" }, offered.DropDownItems.Cast<ToolStripItem>().Select(i => i.Name));
        }

        [Fact]
        public void ACouponIsLookedUpForItsMemberAndRedeemedOnce()
        {
            store.Table("coupon").Clear();
            Dictionary<string, string> coupon = Row("merid", merid, "membercode", "M001", "randomcode", "123456789012", "couponname", "满50减20", "reductionmoney", "20", "deductioncondition", "50", "couponstate", "0");
            store.Table("coupon").Add(coupon);
            CouponVerify form = Session.Open<CouponVerify>(Session.LogIn());
            Control name = Ui.Find<Control>(form, "labname");
            ButtonX use = Ui.Find<ButtonX>(form, "btnuse");

            Assert.Equal(new[] { "请先输入优惠券随机码！" }, Ui.MessageBoxes(() => Ui.Find<ButtonX>(form, "btnReadCard").PerformClick()));
            Ui.Find<Control>(form, "txtMembercode").Text = "M002";
            Ui.Find<Control>(form, "tetRandomCode").Text = "123456789012";
            Ui.Find<ButtonX>(form, "btnReadCard").PerformClick();
            Assert.Equal("当前会员未绑定该优惠券！", name.Text);
            Assert.False(use.Enabled);

            Ui.Find<Control>(form, "txtMembercode").Text = "M001";
            Ui.Find<ButtonX>(form, "btnReadCard").PerformClick();
            Assert.Equal(new[] { "满50减20", "20" }, new[] { name.Text, Ui.Find<Control>(form, "labAmt").Text });
            Assert.Equal(new[] { "优惠券核销成功！" }, Ui.MessageBoxes(() => use.PerformClick()));
            Assert.Equal(new[] { "1", "admin" }, new[] { coupon["couponstate"], coupon["creator"] });

            Ui.Find<Control>(form, "tetRandomCode").Text = "123456789012";
            Ui.Find<ButtonX>(form, "btnReadCard").PerformClick();
            Assert.Equal(new[] { "优惠券已被使用！" }, Ui.MessageBoxes(() => use.PerformClick()));
        }

        /// <summary>Opens the desk's context menu and clicks the entry named item in its sub-menu (none: only opens it).</summary>
        private static ToolStripMenuItem Desk(OPMain main, string menu, string item)
        {
            Control desk = Ui.Find<Control>(main, "superTabControlPanel1");
            ContextMenuStrip strip = desk.ContextMenuStrip;
            strip.Show(desk, new System.Drawing.Point(10, 10));
            ToolStripMenuItem sub = (ToolStripMenuItem)strip.Items[menu];
            if (item != null)
            {
                sub.DropDownItems[item].PerformClick();
            }
            strip.Close();
            return sub;
        }

        private static List<PictureBox> Tiles(OPMain main)
        {
            return Ui.Find<Control>(main, "pannaltitle").Controls.OfType<PictureBox>().Where(p => p.Controls.Count == 2).OrderBy(p => p.Left).ToList();
        }

        private static void Search(StoreSet form, string name, string code)
        {
            Ui.MessageBoxes(() => Tool(form, "toolStripButton4").PerformClick(), Once(w =>
            {
                if (w is StoreSearch)
                {
                    Ui.Find<Control>(w, "txtStorename").Text = name;
                    Ui.Find<Control>(w, "txtStorecode").Text = code;
                    Ui.Find<Button>(w, "button1").PerformClick();
                }
            }));
        }

        private static string[] Checked(TreeNodeCollection nodes)
        {
            return nodes.Cast<TreeNode>().SelectMany(n => (n.Checked ? new[] { n.Name } : new string[0]).Concat(Checked(n.Nodes))).ToArray();
        }

        private Dictionary<string, string> Store(string code)
        {
            return store.Find("storefront", Row("merid", merid, "storecode", code), "merid", "storecode");
        }

        private Dictionary<string, string> User(string username)
        {
            return store.Find("user", Row("merid", merid, "username", username), "merid", "username");
        }

        private static string MD5(string text)
        {
            return FormsAuthentication.HashPasswordForStoringInConfigFile(text, "MD5");
        }

        /// <summary>Fills in and closes a window once it is shown (later ticks see it again).</summary>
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

        private static string[] Column(ListView list, int index)
        {
            return list.Items.Cast<ListViewItem>().Select(i => i.SubItems[index].Text).ToArray();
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

        /// <summary>The first column of a query on the local database.</summary>
        private static string[] Local(string sql)
        {
            Type type = Type.GetType("Mono.Data.Sqlite.SqliteConnection, Mono.Data.Sqlite, Version=4.0.0.0, Culture=neutral, PublicKeyToken=0738eb9f132ed756");
            using (IDbConnection connection = (IDbConnection)Activator.CreateInstance(type, new MerUserInfoServices().SqlMap.DataSource.ConnectionString))
            {
                connection.Open();
                IDbCommand command = connection.CreateCommand();
                command.CommandText = sql;
                List<string> values = new List<string>();
                using (IDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        values.Add(Convert.ToString(reader[0]));
                    }
                }
                return values.ToArray();
            }
        }

        /// <summary>The role-permission sync of the start-up (OPLoading).</summary>
        private static void SyncRolePromissions()
        {
            using (OPLoading loading = new OPLoading())
            {
                typeof(OPLoading).GetMethod("LoadPromissionData", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(loading, null);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string MerId()
        {
            return OPStaticVar.MerID;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void SetMainStore(string code)
        {
            OPStaticVar.MainStoreCode = code;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string LogOutPath()
        {
            return OPStaticVar.TargetPath.Replace('\\', '/');
        }
    }
}
