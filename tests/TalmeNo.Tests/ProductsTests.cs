using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using TalmeNo.Common.DB.Service;
using TalmeNo.Common.Util;
using TalmeNo.Models;
using TalmeNo.OPForm;
using Xunit;

namespace TalmeNo.Tests
{
    /// <summary>
    /// Behind the licence: products (with the picture crop), product categories, packages, staff,
    /// commission settings and the novice guide, kept in the local database.
    /// </summary>
    [Collection("db")]
    public class ProductsTests : IClassFixture<TestBackOffice>
    {
        private const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Instance;
        private readonly HashSet<Form> answered = new HashSet<Form>();

        public ProductsTests(TestBackOffice backOffice)
        {
            // xUnit builds a new instance for every test, so each test starts on a freshly reset
            // database while the fixture is shared by the whole class.
            TestDb.Fresh();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string MerId()
        {
            return OPStaticVar.MerID;
        }

        private static string Query(string sql)
        {
            // The SQL is wrapped in double quotes on the sqlite3 command line, so statements must
            // use single-quoted literals only.
            ProcessStartInfo start = new ProcessStartInfo("sqlite3", "\"" + Path.Combine(Application.StartupPath, "mslib32.dll") + "\" \"" + sql + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            using (Process sqlite = Process.Start(start))
            {
                // Standard output is read to the end before waiting for exit, so a large result
                // cannot fill the pipe and stall the child process. Several rows come back on
                // separate lines, e.g. "111|1\n222|0".
                string output = sqlite.StandardOutput.ReadToEnd().Trim();
                sqlite.WaitForExit();
                return output;
            }
        }

        private static void Click(Form form, string toolStrip, string button)
        {
            Ui.Find<ToolStrip>(form, toolStrip).Items[button].PerformClick();
        }

        /// <summary>Runs action; message boxes are answered OK and their texts returned.</summary>
        private static List<string> Confirm(Action action, Action<Form> onWindow = null)
        {
            return Ui.MessageBoxes(action, onWindow, DialogResult.OK);
        }

        /// <summary>
        /// The first time a dialog of type T shows: fill it, then click its button (posted, so the
        /// message boxes it raises are answered) and close it if it stayed open.
        /// </summary>
        private void Answer<T>(Form window, string button, Action<T> fill = null) where T : Form
        {
            // The window callback fires many times for the same window; answered.Add makes each
            // dialog get filled and clicked only once.
            if (window is T form && window.Visible && answered.Add(window))
            {
                fill?.Invoke(form);
                // The click is posted rather than made inline, so this callback returns and the
                // message boxes the click raises can be answered. A dialog that stays open after a
                // refused save is closed so its modal call returns and the test goes on.
                window.BeginInvoke((Action)(() =>
                {
                    Ui.Find<Button>(window, button).PerformClick();
                    if (!window.IsDisposed && window.Visible)
                    {
                        window.Close();
                    }
                }));
            }
        }

        /// <summary>Picks a file in an open-file dialog as a user types its name and clicks Open.</summary>
        private void PickFile(Form window, string path)
        {
            if (window.GetType().Name == "DialogForm" && window.Visible && answered.Add(window))
            {
                object dialog = window.GetType().GetField("owner", Hidden).GetValue(window);
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Hidden).GetValue(dialog)).Text = path;
                Button open = (Button)typeof(FileDialog).GetField("openSaveButton", Hidden).GetValue(dialog);
                window.BeginInvoke((Action)(() => open.PerformClick()));
            }
        }

        private static void Select(ComboBox box, string text)
        {
            // This selects the item by its shown text. If no item matches, IndexOf gives -1, which
            // clears the selection instead of throwing.
            box.SelectedIndex = box.Items.Cast<object>().Select(box.GetItemText).ToList().IndexOf(text);
        }

        private static string[] Rows(ListView list)
        {
            // The first subitem is the item's own text and is skipped; the rest are joined with
            // "|". An empty last column leaves a trailing "|", as in "P001|可乐|饮料|瓶|3.50|是|是|".
            return list.Items.Cast<ListViewItem>().Select(i => string.Join("|", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(1).Select(s => s.Text))).ToArray();
        }

        private static void AddSort(string code, string name)
        {
            new MerConsumSortService().AddConsumSort(new MerConsumingSort { Merid = MerId(), Sortcode = code, Sortname = name, Status = "0" });
        }

        private static void AddProduct(string proid, string proname, string sortid, double price)
        {
            new MerProductInfoService().InsertMerProductInfo(new MerProductInfo { Merid = MerId(), Proid = proid, Proname = proname, Sortid = sortid, Proretailprice = price, Status = "0" });
        }

        [Fact]
        public void ProductCategoriesAreAddedRenamedAndDeleted()
        {
            ProductSortList form = Session.Open<ProductSortList>(Session.LogIn());
            Button save = Ui.Find<Button>(form, "btnSave");
            Assert.Equal(new[] { "类别名称不能为空！" }, Ui.MessageBoxes(() => save.PerformClick()));

            Ui.Find<Control>(form, "txtSortName").Text = "饮料";
            Ui.Find<Control>(form, "txtDescription").Text = "冷饮热饮";
            Assert.Equal(new[] { "保存成功！" }, Ui.MessageBoxes(() => save.PerformClick()));
            Ui.Find<Control>(form, "txtSortName").Text = "饮料";
            Assert.Equal(new[] { "产品类别名称已经存在！" }, Ui.MessageBoxes(() => save.PerformClick()));

            ListView list = Ui.Find<ListView>(form, "lvSortList");
            // Selecting a row makes the next save rename that category instead of adding one. The
            // single row in the query below confirms it.
            list.Items[0].Selected = true;
            Ui.Find<Control>(form, "txtSortName").Text = "酒水";
            Assert.Equal(new[] { "保存成功！" }, Ui.MessageBoxes(() => save.PerformClick()));
            Assert.Equal("酒水|冷饮热饮|0", Query("SELECT Sortname || '|' || Description || '|' || Status FROM mer_consuming_sort"));
            Assert.Equal("酒水", list.Items[0].SubItems[2].Text);

            list.Items[0].Selected = true;
            Assert.Equal(new[] { "确认删除该条吗？" }, Confirm(() => Click(form, "toolStrip1", "tsbDelete")));
            Assert.Empty(list.Items);
            // Deleting sets Status to "1" and keeps the row.
            Assert.Equal("1", Query("SELECT Status FROM mer_consuming_sort"));
        }

        [Fact]
        public void AProductIsAddedWithItsUnitBarcodeAndCroppedPicture()
        {
            AddSort("S01", "饮料");
            string picture = Path.Combine(Path.GetTempPath(), "products-test.png");
            using (Bitmap source = new Bitmap(600, 400))
            {
                using (Graphics g = Graphics.FromImage(source))
                {
                    g.Clear(Color.Blue);
                }
                source.Save(picture, ImageFormat.Png);
            }
            ProductList form = Session.Open<ProductList>(Session.LogIn());
            Ui.Find<TreeView>(form, "tvSortList").SelectedNode = Ui.Find<TreeView>(form, "tvSortList").Nodes[0].Nodes["S01"];
            string sort = null;
            Size cropped = Size.Empty;
            List<string> boxes = Ui.MessageBoxes(() => Click(form, "toolStrip1", "tsbNew"), w =>
            {
                if (w is ProductInfoAdd add && w.Visible && answered.Add(w))
                {
                    sort = Ui.Find<ComboBox>(w, "cbbSort").Text;
                    w.BeginInvoke((Action)(() =>
                    {
                        // Save is clicked once before any field is filled, to get the
                        // required-fields message; then the form is filled and saved again.
                        Ui.Find<Button>(w, "button1").PerformClick();
                        Ui.Find<Control>(w, "txtProid").Text = "P001";
                        Ui.Find<Control>(w, "txtProname").Text = "可乐";
                        Ui.Find<ComboBox>(w, "cbbUnits").Text = "瓶";
                        Ui.Find<Control>(w, "txtRetailPrice").Text = "3.5";
                        Ui.Find<Control>(w, "txtBarcode").Text = "6901234567892";
                        Ui.Find<Button>(w, "btnSelectPic").PerformClick();
                        // The size is read after the picture dialogs have closed, because
                        // btnSelectPic runs them modally inside this posted action.
                        cropped = add.picboxProduct.Image.Size;
                        Ui.Find<Button>(w, "button1").PerformClick();
                    }));
                }
                PickFile(w, picture);
                // The crop frame is taken with a double click once it is painted, as a user sees it first.
                if (w is Form1 && w.Visible && Ui.Find<reSize.Img>(w, "img1") is reSize.Img frame && frame.area.Width > 0 && answered.Add(w))
                {
                    // OnDoubleClick is protected on Control, so it is invoked by reflection to
                    // raise the frame's DoubleClick as a real double click would.
                    w.BeginInvoke((Action)(() => typeof(Control).GetMethod("OnDoubleClick", Hidden).Invoke(frame, new object[] { EventArgs.Empty })));
                }
            });

            Assert.Equal("饮料", sort);
            Assert.Equal(new[] { "必要信息不可为空！", "添加成功！" }, boxes);
            Assert.Equal(360, cropped.Height);
            Assert.Equal(new[] { "P001|可乐|饮料|瓶|3.50|是|是|" }, Rows(Ui.Find<ListView>(form, "lvProductList")));
            // A stored "0" shows as 是 in the list. After chkEnableScore is cleared in the edit
            // test, the stored value is "1".
            Assert.Equal("S01|3.5|0|0", Query("SELECT Sortid || '|' || Proretailprice || '|' || Enablediscount || '|' || Enablescore FROM mer_product_info"));
            Assert.Equal("6901234567892", Query("SELECT Content FROM mer_barcode WHERE Proid = 'P001' AND Status = '0'"));
            string image = Query("SELECT Proimage FROM mer_product_info");
            using (Image saved = Image.FromFile(Path.Combine(Application.StartupPath, "product", image)))
            {
                Assert.Equal(cropped, saved.Size);
            }
        }

        [Fact]
        public void ProductCodesAreUniqueAndAnEditReplacesTheBarcodeAndKeepsTheUnit()
        {
            AddSort("S01", "饮料");
            AddSort("S02", "零食");
            ProductList form = Session.Open<ProductList>(Session.LogIn());
            Action<ProductInfoAdd> fill = w =>
            {
                Ui.Find<Control>(w, "txtProid").Text = "P001";
                Ui.Find<Control>(w, "txtProname").Text = "可乐";
                Select(Ui.Find<ComboBox>(w, "cbbSort"), "饮料");
                Ui.Find<ComboBox>(w, "cbbUnits").Text = "瓶";
                Ui.Find<Control>(w, "txtRetailPrice").Text = "3";
                Ui.Find<Control>(w, "txtBarcode").Text = "111";
            };
            Assert.Equal(new[] { "添加成功！" }, Ui.MessageBoxes(() => Click(form, "toolStrip1", "tsbNew"), w => Answer(w, "button1", fill)));
            answered.Clear();
            Assert.Equal(new[] { "产品编码已存在！" }, Ui.MessageBoxes(() => Click(form, "toolStrip1", "tsbNew"), w => Answer(w, "button1", fill)));

            answered.Clear();
            Ui.Find<ListView>(form, "lvProductList").Items[0].Selected = true;
            string shown = null;
            Assert.Equal(new[] { "修改成功！" }, Ui.MessageBoxes(() => Click(form, "toolStrip1", "tsbEdit"), w => Answer<ProductInfoAdd>(w, "button1", e =>
            {
                shown = Ui.Find<TextBox>(e, "txtProid").ReadOnly + "|" + Ui.Find<ComboBox>(e, "cbbUnits").Text + "|" + Ui.Find<Control>(e, "txtBarcode").Text;
                Select(Ui.Find<ComboBox>(e, "cbbSort"), "零食");
                Ui.Find<Control>(e, "txtRetailPrice").Text = "4.5";
                Ui.Find<Control>(e, "txtBarcode").Text = "222";
                Ui.Find<CheckBox>(e, "chkEnableScore").Checked = false;
            })));
            // On edit, the code box is read-only and the unit and barcode are loaded from the
            // saved product.
            Assert.Equal("True|瓶|111", shown);
            Assert.Equal("S02|4.5|瓶|1", Query("SELECT p.Sortid || '|' || p.Proretailprice || '|' || u.Title || '|' || p.Enablescore FROM mer_product_info p JOIN mer_product_units u ON u.Code = p.Units"));
            // Editing with the same unit title must not add a second unit row.
            Assert.Equal("1", Query("SELECT count(*) FROM mer_product_units"));
            // An edit keeps the old barcode with Status "1" and adds the new one with Status "0".
            // ORDER BY ID lists them in insertion order.
            Assert.Equal("111|1\n222|0", Query("SELECT Content || '|' || Status FROM mer_barcode ORDER BY ID"));

            Ui.Find<TreeView>(form, "tvSortList").SelectedNode = Ui.Find<TreeView>(form, "tvSortList").Nodes[0].Nodes["S01"];
            Assert.Empty(Ui.Find<ListView>(form, "lvProductList").Items);
            Ui.Find<TreeView>(form, "tvSortList").SelectedNode = Ui.Find<TreeView>(form, "tvSortList").Nodes[0].Nodes["S02"];
            Ui.Find<ListView>(form, "lvProductList").Items[0].Selected = true;
            Assert.Equal(new[] { "确认删除该条吗？" }, Confirm(() => Click(form, "toolStrip1", "tsbDelete")));
            Assert.Empty(Ui.Find<ListView>(form, "lvProductList").Items);
            Assert.Equal("1", Query("SELECT Status FROM mer_product_info"));
        }

        [Fact]
        public void TheProductListCountsAndPagesTheChosenCategory()
        {
            AddSort("S01", "饮料");
            for (int i = 1; i <= 31; i++)
            {
                AddProduct("P" + i.ToString("00"), "产品" + i, "S01", 1);
            }
            // The S02 product counts in the unfiltered total: 31 + 1 = 32 records, which at 30 per
            // page gives 2 pages. With only S01 selected, 31 records still need 2 pages, and page
            // 2 holds only P31.
            AddProduct("Q01", "零食", "S02", 1);
            ProductList form = Session.Open<ProductList>(Session.LogIn());
            Control bar = Ui.Find<Control>(form, "pageBar1");
            // The page bar's parts are reached by position in its Controls collection: [3] is the
            // summary text, [4] the page number and [0] the button clicked below.
            Assert.Equal("共32条记录，每页30条,共2页", bar.Controls[3].Text);
            TreeView sorts = Ui.Find<TreeView>(form, "tvSortList");
            sorts.SelectedNode = sorts.Nodes[0].Nodes["S01"];
            Assert.Equal("共31条记录，每页30条,共2页", bar.Controls[3].Text);
            ((Button)bar.Controls[0]).PerformClick();
            Assert.Equal("2", bar.Controls[4].Text);
            Assert.Equal(new[] { "P31" }, Ui.Find<ListView>(form, "lvProductList").Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
        }

        [Fact]
        public void APackageHoldsProductsAtTheirPrices()
        {
            AddProduct("P001", "可乐", "S01", 3.5);
            PackageList form = Session.Open<PackageList>(Session.LogIn());
            Button save = Ui.Find<Button>(form, "btnSave");
            Button add = Ui.Find<Button>(form, "btnAddProduct");
            Assert.Equal(new[] { "请先选择套餐！" }, Ui.MessageBoxes(() => add.PerformClick()));
            Ui.Find<Control>(form, "txtPackageName").Text = "双人套餐";
            Assert.Equal(new[] { "必要信息不可为空！" }, Ui.MessageBoxes(() => save.PerformClick()));
            Ui.Find<Control>(form, "txtPackagePrice").Text = "20";
            Ui.Find<CheckBox>(form, "chkIscredit").Checked = false;
            Assert.Equal(new[] { "保存成功！" }, Ui.MessageBoxes(() => save.PerformClick()));
            Ui.Find<Control>(form, "txtPackageName").Text = "双人套餐";
            Ui.Find<Control>(form, "txtPackagePrice").Text = "30";
            Assert.Equal(new[] { "套餐名称已经存在！" }, Ui.MessageBoxes(() => save.PerformClick()));

            ListView packages = Ui.Find<ListView>(form, "lvPackageList");
            Assert.Equal(new[] { "双人套餐|20.00|是|否" }, Rows(packages));
            packages.Items[0].Selected = true;
            Assert.Equal(new[] { "必要信息不可为空！" }, Ui.MessageBoxes(() => add.PerformClick()));
            Select(Ui.Find<ComboBox>(form, "cbbProduct"), "可乐");
            // The subtotal shows one unit's price; with an amount of 2 it is still stored as 3.5.
            Assert.Equal("3.50", Ui.Find<Control>(form, "txtSubtatol").Text);
            Ui.Find<Control>(form, "txtAmount").Text = "2";
            // A product added to a package raises no message box.
            Assert.Empty(Ui.MessageBoxes(() => add.PerformClick()));
            ListView products = Ui.Find<ListView>(form, "lvProductList");
            Assert.Equal(new[] { "P001|可乐|2|3.50" }, Rows(products));
            string packagecode = Query("SELECT Packagecode FROM mer_package");
            Assert.Equal(packagecode + "|P001|2|3.5", Query("SELECT Packagecode || '|' || Productcode || '|' || Amount || '|' || Subtatol FROM mer_pa_related_pr"));

            products.Items[0].Selected = true;
            Ui.Find<Button>(form, "btnDeleteProduct").PerformClick();
            Assert.Empty(products.Items);
            Assert.Equal("0", Query("SELECT count(*) FROM mer_pa_related_pr"));
            packages.Items[0].Selected = true;
            Assert.Equal(new[] { "确认删除该条吗？" }, Confirm(() => Click(form, "toolStrip1", "tsbDelete")));
            Assert.Empty(packages.Items);
        }

        [Fact]
        public void StaffAreKeptUnderTheirPosts()
        {
            StaffList form = Session.Open<StaffList>(Session.LogIn());
            Assert.Equal(new[] { "职位名称不能为空！" }, Ui.MessageBoxes(() => Click(form, "toolStrip2", "tsbNewPost")));
            foreach (string post in new[] { "导购", "技师" })
            {
                ((ToolStripTextBox)Ui.Find<ToolStrip>(form, "toolStrip2").Items["tstxtPostName"]).Text = post;
                Assert.Empty(Ui.MessageBoxes(() => Click(form, "toolStrip2", "tsbNewPost")));
            }
            TreeView posts = Ui.Find<TreeView>(form, "tvPostList");
            Assert.Equal(new[] { "导购", "技师" }, posts.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));

            Button save = Ui.Find<Button>(form, "btnSave");
            Ui.Find<Control>(form, "txtUsername").Text = "E01";
            Assert.Equal(new[] { "必要信息不可为空！" }, Ui.MessageBoxes(() => save.PerformClick()));
            foreach (string[] staff in new[] { new[] { "E01", "王五", "导购" }, new[] { "E02", "赵六", "技师" } })
            {
                Ui.Find<Control>(form, "txtUsername").Text = staff[0];
                Ui.Find<Control>(form, "txtTruename").Text = staff[1];
                Select(Ui.Find<ComboBox>(form, "cbbPost"), staff[2]);
                Assert.Equal(new[] { "保存成功！" }, Ui.MessageBoxes(() => save.PerformClick()));
            }
            Ui.Find<Control>(form, "txtUsername").Text = "E01";
            Ui.Find<Control>(form, "txtTruename").Text = "钱七";
            Select(Ui.Find<ComboBox>(form, "cbbPost"), "导购");
            Assert.Equal(new[] { "员工编号已存在！" }, Ui.MessageBoxes(() => save.PerformClick()));

            ListView list = Ui.Find<ListView>(form, "lvStaffList");
            Assert.Equal(new[] { "E01|王五|导购||", "E02|赵六|技师||" }, Rows(list));
            posts.SelectedNode = posts.Nodes[0].Nodes[1];
            Assert.Equal(new[] { "E02|赵六|技师||" }, Rows(list));
            list.Items[0].Selected = true;
            Ui.Find<Control>(form, "txtMobile").Text = "13900000000";
            Select(Ui.Find<ComboBox>(form, "cbbPost"), "导购");
            Assert.Equal(new[] { "保存成功！" }, Ui.MessageBoxes(() => save.PerformClick()));
            // E02 now belongs to 导购 while 技师 is still the selected post, so the filtered list
            // empties. Selecting the root node below lists all staff.
            Assert.Empty(list.Items);
            posts.SelectedNode = posts.Nodes[0];
            Assert.Equal(new[] { "E01|王五|导购||", "E02|赵六|导购|13900000000|" }, Rows(list));

            list.Items[0].Selected = true;
            Assert.Equal(new[] { "确认删除该条吗？" }, Confirm(() => Click(form, "toolStrip1", "tsbDelete")));
            // A staff member's row is removed on delete, so only E02 is left.
            Assert.Equal("E02", Query("SELECT Username FROM mer_staff"));
            posts.SelectedNode = posts.Nodes[0].Nodes[1];
            Assert.Equal(new[] { "确认删除该条吗？" }, Confirm(() => Click(form, "toolStrip2", "tsbDeletePost")));
            Assert.Equal("导购", Query("SELECT Postname FROM mer_staff_post"));
        }

        [Fact]
        public void CommissionSettingsAreAddedOncePerRuleEditedAndDeleted()
        {
            CommisionSet form = Session.Open<CommisionSet>(Session.LogIn());
            // With no fill, the blank dialog is refused and then closed by Answer.
            Assert.Equal(new[] { "必要信息不可为空！" }, Ui.MessageBoxes(() => Click(form, "toolStrip1", "tsbNew"), w => Answer<CommisionSetAdd>(w, "button1")));

            AddProduct("P001", "可乐", "S01", 3.5);
            new MerStaffPostService().insertMerStaffPost(new MerStaffPost { Merid = MerId(), Postcode = "G01", Postname = "导购", Status = "0" });
            Action<CommisionSetAdd> fill = w =>
            {
                Select(Ui.Find<ComboBox>(w, "cbbPostType"), "导购");
                Select(Ui.Find<ComboBox>(w, "cbbCustomerType"), "会员");
                Ui.Find<Control>(w, "txtCaValue").Text = "10";
                Ui.Find<Control>(w, "txtjf").Text = "1";
                Select(Ui.Find<ComboBox>(w, "cbb3"), "元");
            };
            answered.Clear();
            Assert.Equal(new[] { "添加成功！" }, Ui.MessageBoxes(() => Click(form, "toolStrip1", "tsbNew"), w => Answer(w, "button1", fill)));
            answered.Clear();
            Assert.Equal(new[] { "添加失败，已经存在！" }, Ui.MessageBoxes(() => Click(form, "toolStrip1", "tsbNew"), w => Answer(w, "button1", fill)));
            ListView list = Ui.Find<ListView>(form, "lvCommisionList");
            string code = Query("SELECT Cccode FROM mer_cs_commision");
            Assert.Equal(new[] { code + "|可乐|全部|导购|会员|全部|10%|0%|1元" }, Rows(list));

            answered.Clear();
            list.Items[0].Selected = true;
            string post = null;
            Assert.Equal(new[] { "修改成功！" }, Ui.MessageBoxes(() => Click(form, "toolStrip1", "tsbEdit"), w => Answer<CommisionSetAdd>(w, "button1", e =>
            {
                post = Ui.Find<ComboBox>(e, "cbbPostType").Text;
                Ui.Find<Control>(e, "txtCaValue").Text = "5";
                Select(Ui.Find<ComboBox>(e, "cbb1"), "元");
            })));
            Assert.Equal("导购", post);
            // Stored values differ from the list: the store "全部" is kept as "all" and the customer
            // type 会员 as "1".
            Assert.Equal("P001|all|G01|1|0|5元|0%|1元", Query("SELECT Proid || '|' || Storecode || '|' || Postcode || '|' || Customertype || '|' || State || '|' || Cashbank || '|' || Storetickt || '|' || Credit FROM mer_cs_commision"));
            // Column 7 holds the cash commission, changed from 10% to 5元.
            Assert.Equal("5元", list.Items[0].SubItems[7].Text);

            list.Items[0].Selected = true;
            Assert.Equal(new[] { "确认删除该条吗？" }, Confirm(() => Click(form, "toolStrip1", "tsbDelete")));
            Assert.Empty(list.Items);
            // A commission setting's row is removed on delete, not marked with a status.
            Assert.Equal("0", Query("SELECT count(*) FROM mer_cs_commision"));
        }

        /// <summary>What the start-up leaves for the login: the terminal signed in at store S1.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void SignIn()
        {
            OPStaticVar.StoreCodeOfCurrentUser = "S1";
            // The login request's result is kept as DynamicEncriptKey for the login form to use.
            OPStaticVar.DynamicEncriptKey = HttpHelper.SendLoginRequest();
        }

        [Fact]
        public void TheNoviceGuideOpensAfterLoginUnlessTurnedOffAndItsStepsOpenTheirForms()
        {
            // The password is stored as its MD5 hash, so the login form, given the plain text,
            // must match it.
            new MerUserInfoServices().InsertMerUserInfoINIT(new MerUserInfo { Username = "admin", Password = System.Web.Security.FormsAuthentication.HashPasswordForStoringInConfigFile("123456", "MD5"), Rolecode = "admin", Storecode = "S1", Status = "0" });
            SignIn();
            // Guides left open elsewhere are closed first, so the Any and Single checks below only
            // see guides opened by this test.
            foreach (OPNoviceGuide open in Application.OpenForms.OfType<OPNoviceGuide>().ToList())
            {
                open.Close();
            }
            try
            {
                // The false pass runs first so that a guide stays open after the true pass for the
                // steps below.
                foreach (bool show in new[] { false, true })
                {
                    OPCommon.CreateInstance().SaveShowNoviceGuide(show);
                    OPLogin login = new OPLogin(null);
                    login.Show();
                    Ui.Find<TextBox>(login, "txtUsername").Text = "admin";
                    Ui.Find<TextBox>(login, "txtPassword").Text = "123456";
                    Assert.Empty(Ui.MessageBoxes(() => Ui.Find<Button>(login, "btnLogin").PerformClick()));
                    Assert.Equal(show, Application.OpenForms.OfType<OPNoviceGuide>().Any(g => g.Visible));
                }
                // Single also checks that the second login did not open more than one guide.
                OPNoviceGuide guide = Application.OpenForms.OfType<OPNoviceGuide>().Single();
                Ui.Find<Button>(guide, "btnProduct").PerformClick();
                // A step button closes the guide and opens its form as the main window's selected
                // tab.
                Assert.True(guide.IsDisposed);
                Assert.IsType<ProductList>(OPStaticVar.OPMainInstance.stcMain.SelectedTab.AttachedControl.Controls[0]);

                OPNoviceGuide.ShowNoviceGuide();
                Ui.Find<Button>(Application.OpenForms.OfType<OPNoviceGuide>().Single(), "btnMemberLevel").PerformClick();
                Assert.Equal("LevelList", OPStaticVar.OPMainInstance.stcMain.SelectedTab.Name);
            }
            finally
            {
                // The setting is restored and every guide is closed, so later tests sharing the
                // database and the static state start the same way.
                OPCommon.CreateInstance().SaveShowNoviceGuide(true);
                foreach (OPNoviceGuide guide in Application.OpenForms.OfType<OPNoviceGuide>().ToList())
                {
                    guide.Close();
                }
            }
        }
    }
}
