using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using BackOffice;
using DevComponents.DotNetBar;
using TalmeNo.Common.Util;
using TalmeNo.OPForm;
using Xunit;

namespace TalmeNo.Tests
{
    /// <summary>
    /// Checkout behind the licence: consumption checkout with held orders, WeChat orders and staff
    /// commission, quick consumption, member recharge and the IC card counter. The merchant's
    /// products, packages and members are put into the back office first, as the merchant keeps them there.
    /// </summary>
    [Collection("db")]
    public class CheckoutTests : IClassFixture<TestBackOffice>
    {
        private readonly RecordStore store;
        private readonly string merid;

        public CheckoutTests(TestBackOffice backOffice)
        {
            TestDb.Fresh();
            store = backOffice.Server.Store;
            // The back-office fixture is shared by every test in the class, so these tables are
            // emptied and refilled here and each test starts from only the rows put below.
            foreach (string table in new[] { "consumingsort", "product", "package", "parelatedprinfo", "order", "consume", "transaction", "member", "memberlevel", "paymethod", "recharge" })
            {
                store.Table(table).Clear();
            }
            // Every row gets this merchant id, read once here, so the rows belong to the merchant
            // the program runs as.
            merid = OPStaticVar.MerID;
            Put("consumingsort", "sortcode", "C01", "sortname", "饮品");
            Put("product", "proid", "P001", "proname", "咖啡", "sortid", "C01", "proretailprice", "20", "enablediscount", "0", "enablescore", "0", "isonshelves", "0", "issale", "1");
            Put("product", "proid", "P002", "proname", "蛋糕", "sortid", "C01", "proretailprice", "15", "enablediscount", "1", "enablescore", "1", "isonshelves", "0", "issale", "1");
            Put("package", "packagecode", "PA1", "packagename", "下午茶", "isdiscount", "1", "iscredit", "1");
            Put("parelatedprinfo", "packagecode", "PA1", "productcode", "P001", "amount", "1", "subtatol", "18");
            Put("parelatedprinfo", "packagecode", "PA1", "productcode", "P002", "amount", "1", "subtatol", "12");
            // A Gold member as registration leaves it: the level's discount and points rate come with the level.
            Put("memberlevel", "levelcode", "L1", "levelname", "金卡", "dicount", "0.8", "credit", "1");
            Put("member", "username", "M100", "truename", "张三", "cardno", "6200000000000001", "cardtrk2", "6200000000000001=0000", "mobile", "13800000001",
                "szbalance", "200.00", "sumscore", "10", "memberlevelid", "L1", "credit", "0", "status", "0", "password", "123456");
            Put("paymethod", "method", "cashpay", "description", "现金");
            Put("paymethod", "method", "cardpay", "description", "储值卡");
        }

        /// <summary>
        /// Fields come as name/value pairs; an odd count throws on the missing value. The row goes
        /// into the store as this same object, so a test can change it afterwards and read later
        /// updates from it.
        /// </summary>
        private Dictionary<string, string> Put(string table, params string[] fields)
        {
            Dictionary<string, string> row = Row.New();
            row["merid"] = merid;
            for (int i = 0; i < fields.Length; i += 2)
            {
                row[fields[i]] = fields[i + 1];
            }
            store.Table(table).Add(row);
            return row;
        }

        private Dictionary<string, string> Order(string orderid)
        {
            // Throws unless exactly one order has this id.
            return store.Table("order").Single(o => o.Get("orderid") == orderid);
        }

        /// <summary>Runs SQL on the program's local database.</summary>
        private static void Sql(string sql)
        {
            // The SQL goes in on standard input, which is closed so sqlite3 reaches end of input
            // and exits; without the close, WaitForExit would wait for ever.
            ProcessStartInfo start = new ProcessStartInfo("sqlite3", "\"" + Path.Combine(Application.StartupPath, "mslib32.dll") + "\"")
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true
            };
            using (Process sqlite = Process.Start(start))
            {
                sqlite.StandardInput.Write(sql);
                sqlite.StandardInput.Close();
                sqlite.WaitForExit();
            }
        }

        private static string Query(string sql)
        {
            // The SQL is passed inside double quotes on the command line, so it must not contain a
            // double quote itself.
            ProcessStartInfo start = new ProcessStartInfo("sqlite3", "\"" + Path.Combine(Application.StartupPath, "mslib32.dll") + "\" \"" + sql + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            using (Process sqlite = Process.Start(start))
            {
                // Output is read before waiting for exit, so a full pipe cannot stall sqlite3.
                // Trim drops the final newline; several rows would come back newline-separated.
                string output = sqlite.StandardOutput.ReadToEnd().Trim();
                sqlite.WaitForExit();
                return output;
            }
        }

        /// <summary>Like Ui.MessageBoxes, but answers every message box with OK.</summary>
        private static List<string> Confirm(Action action, Action<Form> onWindow = null)
        {
            List<string> texts = new List<string>();
            // This is the Forms timer, so ticks run on the UI thread, and only while a modal loop
            // started by the action is pumping messages.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // The open forms are copied to a list first because answering a box closes it and
                // changes Application.OpenForms during the loop.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                    box.DialogResult = DialogResult.OK;
                }
                // onWindow runs for every open window on every 50 ms tick, so callbacks must check
                // the window type and visibility and must not act twice.
                foreach (Form window in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name != "MessageBoxForm").ToList())
                {
                    onWindow?.Invoke(window);
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                // Disposed even when the action throws, so the timer cannot go on firing into
                // later tests.
                timer.Dispose();
            }
            return texts;
        }

        /// <summary>The member-card dialog: types the member number and confirms.</summary>
        private static void ReadMember(Form window, string username)
        {
            if (window is MemberLogin && window.Visible)
            {
                Ui.Find<TextBox>(window, "txtUserNameL").Text = username;
                Ui.Find<Button>(window, "btnSureLogin").PerformClick();
            }
        }

        /// <summary>
        /// The cashier dialog: picks a tender (cashpay or cardpay with the PIN) and submits; the submit runs
        /// after this tick so the receipt printer's message box is closed by a later one.
        /// </summary>
        private static void Pay(Form window, string tender, string pin = null)
        {
            // Tag marks a cashier already handled; without it every later tick would click the
            // tender and submit again.
            if (window is Cashier && window.Visible && window.Tag == null)
            {
                window.Tag = tender;
                Ui.Find<ButtonX>(window, "btn" + tender).PerformClick();
                if (pin != null)
                {
                    Ui.Find<TextBox>(window, "txtCardpwd").Text = pin;
                }
                window.BeginInvoke((Action)(() => Ui.Find<ButtonX>(window, "btnSubmit").PerformClick()));
            }
        }

        private static void EnterProduct(ConsumCash cc, string product)
        {
            TextBox box = Ui.Find<TextBox>(cc, "txtProduct");
            box.Text = product;
            // Setting the text raises no key press, so the private Enter handler is called
            // directly. It takes a product code or a name, since both P001 and 咖啡 add coffee.
            typeof(ConsumCash).GetMethod("txtProduct_KeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(cc, new object[] { box, new KeyPressEventArgs((char)13) });
        }

        private static ListView Cart(ConsumCash cc)
        {
            return Ui.Find<ListView>(cc, "lvCsumCashList");
        }

        [Fact]
        public void CheckoutListsTheMerchantsGoodsAndMakesTheOrderBeforePayment()
        {
            // A category deleted in 产品类别, as the data sync uploads it, is not listed.
            Put("consumingsort", "sortcode", "C02", "sortname", "停售", "status", "1");
            OPMain main = Session.LogIn();
            ConsumCash cc = Session.Open<ConsumCash>(main);
            TreeView tree = Ui.Find<TreeView>(cc, "tvCsortList");
            Assert.Equal(new[] { "饮品", "套餐" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.Equal(new[] { "咖啡", "蛋糕" }, tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.Equal("下午茶", tree.Nodes[1].Nodes[0].Text);

            EnterProduct(cc, "P001");
            EnterProduct(cc, "咖啡");
            // A product deleted since its package was made up is still named in the package.
            store.Table("product").Single(p => p.Get("proid") == "P002")["status"] = "1";
            tree.SelectedNode = tree.Nodes[1].Nodes[0];
            typeof(ConsumCash).GetMethod("tvCsortList_DoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(cc, new object[] { tree, EventArgs.Empty });
            // Code and name both add P001, so they merge into one line of 2. The package adds its
            // products as their own lines at the package subtotals, 18 and 12.
            Assert.Equal(new[] { "咖啡(P001)|2", "咖啡(P001)|1", "蛋糕(P002)|1" }, Cart(cc).Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text + "|" + i.SubItems[3].Text));
            // 70.00 = 2 × 20 + 18 + 12.
            Assert.Equal("70.00", Ui.Find<LabelX>(cc, "lbDiscount").Text);

            Form cashier = null;
            // The cashier is closed without paying; the order has to exist already, unpaid.
            Ui.MessageBoxes(() => Ui.Find<ButtonX>(cc, "btnBill").PerformClick(), w => { if (w.GetType().Name == "Cashier") { cashier = w; w.Close(); } });
            Assert.NotNull(cashier);
            Dictionary<string, string> order = store.Table("order").Single();
            string orderid = order.Get("orderid");
            // Membercode "0" stands for no member read.
            Assert.Equal(new[] { "0", "0", "70" }, new[] { order.Get("status"), order.Get("membercode"), order.Get("orderamount") });
            Assert.Equal(new[] { "咖啡|2|20", "咖啡|1|18", "蛋糕|1|12" }, store.Table("consume").Where(c => c.Get("orderid") == orderid).Select(c => c.Get("proname") + "|" + c.Get("amount") + "|" + c.Get("prefreightamount")));
        }

        [Fact]
        public void CheckoutRefusesUnknownGoodsAnEmptyCartAndAZeroQuantity()
        {
            OPMain main = Session.LogIn();
            ConsumCash cc = Session.Open<ConsumCash>(main);
            Assert.Equal(new[] { "商品不存在！" }, Ui.MessageBoxes(() => EnterProduct(cc, "P999")));
            Put("product", "proid", "P003", "proname", "果汁", "sortid", "C01", "proretailprice", "8.5", "isonshelves", "0", "status", "1");
            Assert.Equal(new[] { "商品不存在！" }, Ui.MessageBoxes(() => EnterProduct(cc, "P003")));
            // btnBill_Click is called directly because an empty cart gives nothing to click
            // through.
            Assert.Equal(new[] { "请先选择产品后再点击结账！" }, Ui.MessageBoxes(() => typeof(ConsumCash).GetMethod("btnBill_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(cc, new object[] { null, EventArgs.Empty })));

            EnterProduct(cc, "P002");
            Cart(cc).Items[0].SubItems[3].Text = "0";
            Assert.Equal(new[] { "产品的消费数量必须大于0" }, Ui.MessageBoxes(() => Ui.Find<ButtonX>(cc, "btnBill").PerformClick()));
            // None of the refusals leaves an order behind.
            Assert.Empty(store.Table("order"));
        }

        [Fact]
        public void AHeldOrderIsCountedListedAndResumedWithItsMember()
        {
            OPMain main = Session.LogIn();
            ConsumCash cc = Session.Open<ConsumCash>(main);
            ButtonX resume = Ui.Find<ButtonX>(cc, "btnUnclock");
            Assert.False(resume.Enabled);
            Ui.MessageBoxes(() => Ui.Find<ButtonX>(cc, "btnReadCard").PerformClick(), w => ReadMember(w, "M100"));
            Assert.Equal("张三", Ui.Find<LabelX>(cc, "lblName").Text);
            EnterProduct(cc, "P001");
            // 16.00 = 20 × the Gold level's 0.8.
            Assert.Equal("16.00", Ui.Find<LabelX>(cc, "lbDiscount").Text);

            Ui.MessageBoxes(() => Ui.Find<ButtonX>(cc, "btnLock").PerformClick(), w =>
            {
                if (w is TheyShow && w.Visible)
                {
                    Ui.Find<TextBox>(w, "txtTheyShow").Text = "3号桌";
                    Ui.Find<ButtonX>(w, "btnOK").PerformClick();
                }
            });
            Dictionary<string, string> held = store.Table("order").Single();
            // Status "2" is a held order; it keeps the table label, the member and the discounted
            // amount.
            Assert.Equal(new[] { "2", "3号桌", "M100", "16" }, new[] { held.Get("status"), held.Get("theyshow"), held.Get("membercode"), held.Get("orderamount") });
            Assert.True(resume.Enabled);

            //the next sale starts a new cart; resuming asks first, then lists the held order
            EnterProduct(cc, "P002");
            Assert.Single(Cart(cc).Items);
            List<string> listed = new List<string>();
            List<string> asked = Confirm(() => resume.PerformClick(), w =>
            {
                if (w is UnLockListInfo && w.Visible)
                {
                    ListView list = Ui.Find<ListView>(w, "lvLockList");
                    listed.AddRange(list.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text + "|" + i.SubItems[3].Text + "|" + i.SubItems[5].Text));
                    list.Items[0].Selected = true;
                    Ui.Find<ButtonX>(w, "btnOK").PerformClick();
                }
            });
            Assert.Equal(new[] { "确定要取消本次交易吗？" }, asked);
            Assert.Equal(new[] { held.Get("orderid") + "|张三|3号桌" }, listed);
            // Resuming replaces the P002 cart with the held order's line and keeps its discounted
            // price.
            Assert.Equal(new[] { "咖啡(P001)|1|16.00" }, Cart(cc).Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text + "|" + i.SubItems[3].Text + "|" + i.SubItems[6].Text));
            Assert.Equal("张三", Ui.Find<LabelX>(cc, "lblName").Text);
            // held is the stored row itself, so this reads the status the resume wrote back.
            Assert.Equal("0", held.Get("status"));
            Assert.False(resume.Enabled);

            //checking out the resumed cart keeps the held order's number
            Ui.MessageBoxes(() => Ui.Find<ButtonX>(cc, "btnBill").PerformClick(), w => { if (w is Cashier) w.Close(); });
            // Same object: checkout reuses the held order and adds no new one.
            Assert.Same(held, store.Table("order").Single());
        }

        [Fact]
        public void AMembersWeChatOrderIsFoundAndTakenIntoTheCart()
        {
            Put("order", "orderid", "WX001", "membercode", "M100", "truename", "张三", "orderamount", "35", "laiyuan", "wwz", "status", "7", "adddate", "2024-05-01 10:00:00");
            Put("consume", "orderid", "WX001", "proid", "P001", "proname", "咖啡", "price", "20", "amount", "1", "enablediscount", "1", "enablescore", "1", "proretailprice", "20");
            Put("consume", "orderid", "WX001", "proid", "P002", "proname", "蛋糕", "price", "15", "amount", "1", "enablediscount", "1", "enablescore", "1", "proretailprice", "15");
            Put("member", "username", "M200", "truename", "李四", "szbalance", "0", "status", "0");
            OPMain main = Session.LogIn();
            ConsumCash cc = Session.Open<ConsumCash>(main);
            Action search = () => Ui.Find<ButtonX>(cc, "btnSearchOrder").PerformClick();

            Ui.MessageBoxes(() => Ui.Find<ButtonX>(cc, "btnReadCard").PerformClick(), w => ReadMember(w, "M200"));
            // M200 has no WeChat order, while WX001 belongs to M100.
            Assert.Equal(new[] { "该会员没有对应的微网站订单记录！" }, Ui.MessageBoxes(search));

            Ui.MessageBoxes(() => Ui.Find<ButtonX>(cc, "btnReadCard").PerformClick(), w => ReadMember(w, "M100"));
            List<string> found = new List<string>();
            Ui.MessageBoxes(search, w =>
            {
                if (w is SearchOrder && w.Visible)
                {
                    ListView list = Ui.Find<ListView>(w, "lvConsumList");
                    found.AddRange(list.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text + "|" + i.SubItems[4].Text));
                    list.Items[0].Selected = true;
                    typeof(SearchOrder).GetMethod("lvConsumList_DoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(w, new object[] { list, EventArgs.Empty });
                }
            });
            Assert.Equal(new[] { "WX001|35.00" }, found);
            Assert.Equal(new[] { "咖啡(P001)|1", "蛋糕(P002)|1" }, Cart(cc).Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text + "|" + i.SubItems[3].Text));
            // 35.00 = 20 + 15, the prices on the WeChat order's lines.
            Assert.Equal("35.00", Ui.Find<LabelX>(cc, "lbDiscount").Text);

            Ui.MessageBoxes(() => Ui.Find<ButtonX>(cc, "btnBill").PerformClick(), w => { if (w.GetType().Name == "Cashier") w.Close(); });
            // Checkout turns the status "7" order into an ordinary "0" one, flags it as from the
            // micro website, and keeps its source.
            Assert.Equal(new[] { "0", "YES", "wwz" }, new[] { Order("WX001").Get("status"), Order("WX001").Get("frommicroweb"), Order("WX001").Get("laiyuan") });
        }

        [Fact]
        public void TheChosenStaffGetTheProductsCommission()
        {
            // Staff, posts and commission rules live in the program's local database, not in the
            // back-office store. E03 sits in post G02, which has no rule for P001.
            Sql("INSERT INTO mer_staff_post (Merid, Postcode, Postname, Status) VALUES ('" + merid + "', 'G01', '导购', '0');"
                + "INSERT INTO mer_staff (Merid, Username, Truename, Staff_post_id, Status) VALUES ('" + merid + "', 'E01', '王五', 'G01', '0'), ('" + merid + "', 'E02', '赵六', 'G01', '0'), ('" + merid + "', 'E03', '钱七', 'G02', '0');"
                + "INSERT INTO mer_cs_commision (Merid, Cccode, Proid, Storecode, Postcode, Customertype, State, Cashbank, Storetickt, Credit) VALUES ('" + merid + "', 'CC1', 'P001', 'all', 'G01', '0', '0', '10%', '5%', '1元');");
            OPMain main = Session.LogIn();
            ConsumCash cc = Session.Open<ConsumCash>(main);
            ToolStripMenuItem setStaff = (ToolStripMenuItem)Ui.Find<ListView>(cc, "lvCsumCashList").ContextMenuStrip.Items["setCommisioner"];

            EnterProduct(cc, "P002");
            // P002 has no commission rule, so no staff dialog opens.
            Assert.Equal(new[] { "该产品没有对应的消费提成！" }, Ui.MessageBoxes(() => setStaff.PerformClick()));

            EnterProduct(cc, "P001");
            // Only the P001 line may be selected when the menu runs.
            Cart(cc).SelectedIndices.Clear();
            Cart(cc).Items[1].Selected = true;
            List<string> staff = new List<string>();
            int step = 0;
            List<string> messages = Ui.MessageBoxes(() => setStaff.PerformClick(), w =>
            {
                if (w is SelectStaff && w.Visible)
                {
                    ListView list = Ui.Find<ListView>(w, "lvStaff");
                    ButtonX ok = Ui.Find<ButtonX>(w, "btnOK");
                    // Step 0 records the list and confirms with nobody ticked, which gives
                    // 请选择提成人！. Step 1 ticks 赵六 and confirms. Later ticks do nothing.
                    if (step == 0)
                    {
                        staff.AddRange(list.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text + "|" + i.SubItems[2].Text));
                    }
                    else if (step == 1)
                    {
                        list.Items[1].Checked = true;
                    }
                    if (step++ < 2)
                    {
                        //clicked after this tick, so the message box it may raise is closed by a later one
                        w.BeginInvoke((Action)(() => ok.PerformClick()));
                    }
                }
            });
            Assert.Equal(new[] { "请选择提成人！" }, messages);
            // Only staff in post G01, the rule's post, are offered.
            Assert.Equal(new[] { "王五|导购", "赵六|导购" }, staff);
            Assert.Equal("E02|CC1|3.5|赵六", Query("SELECT Staff_id || '|' || History_id || '|' || Commission_money || '|' || Truename FROM mer_staff_commision"));
        }

        [Fact]
        public void AMemberPaysTheCheckoutByCardAndEarnsPoints()
        {
            OPMain main = Session.LogIn();
            ConsumCash cc = Session.Open<ConsumCash>(main);
            Ui.MessageBoxes(() => Ui.Find<ButtonX>(cc, "btnReadCard").PerformClick(), w => ReadMember(w, "M100"));
            // The 0.8 level discount is shown as 8.0折.
            Assert.Equal("金卡(8.0折)", Ui.Find<LabelX>(cc, "lblLevel").Text);
            EnterProduct(cc, "P001");
            EnterProduct(cc, "P002");
            // The assertions show P001 (enablediscount "0") discounted to 16 while P002
            // (enablediscount "1") stays 15, giving 31.00. The 16 points come from P001's 16 at
            // the level's credit rate 1.
            Assert.Equal(new[] { "31.00", "16.00" }, new[] { Ui.Find<LabelX>(cc, "lbDiscount").Text, Ui.Find<LabelX>(cc, "lCredit").Text });

            List<string> messages = Ui.MessageBoxes(() => Ui.Find<ButtonX>(cc, "btnBill").PerformClick(), w => Pay(w, "cardpay", "123456"));
            Assert.Single(messages); // the receipt printer's own error: there is no printer here
            Dictionary<string, string> order = store.Table("order").Single();
            Assert.Equal(new[] { "1", "31", "16" }, new[] { order.Get("status"), order.Get("cardamount"), order.Get("ordercredit") });
            Dictionary<string, string> member = store.Table("member").Single(m => m.Get("username") == "M100");
            // Balance 200 − 31 = 169.00; points 10 + 16 = 26.00.
            Assert.Equal(new[] { "169.00", "26.00" }, new[] { member.Get("szbalance"), member.Get("sumscore") });
            Dictionary<string, string> moved = store.Table("transaction").Single();
            Assert.Equal(new[] { order.Get("orderid"), "M100", "31", "16.00" }, new[] { moved.Get("orderid"), moved.Get("membercode"), moved.Get("cardamount"), moved.Get("credit") });
            Assert.Equal(new[] { "169.00", "26.00" }, new[] { Ui.Find<LabelX>(cc, "lblValue").Text, Ui.Find<LabelX>(cc, "lblCredit").Text });
            // After payment the cart is locked and only reprinting is offered.
            Assert.False(Cart(cc).Enabled);
            Assert.True(Ui.Find<ButtonX>(cc, "btnRePrint").Enabled);
        }

        [Fact]
        public void AWrongCardPinLeavesTheCheckoutUnpaid()
        {
            OPMain main = Session.LogIn();
            ConsumCash cc = Session.Open<ConsumCash>(main);
            Ui.MessageBoxes(() => Ui.Find<ButtonX>(cc, "btnReadCard").PerformClick(), w => ReadMember(w, "M100"));
            EnterProduct(cc, "P002");
            // Pay sets Tag, then messagesSeen marks the cashier in the same tick. The queued
            // submit runs after that tick, and the cashier is closed on the next one, after the
            // PIN error has been shown.
            List<string> messages = Ui.MessageBoxes(() => Ui.Find<ButtonX>(cc, "btnBill").PerformClick(), w => { Pay(w, "cardpay", "000000"); if (w is Cashier && w.Visible && messagesSeen(w)) w.Close(); });
            Assert.Equal(new[] { "密码错误，已经输错1次，还有4次！" }, messages);
            // The order stays unpaid; balance, transactions and cart are as before.
            Assert.Equal("0", store.Table("order").Single().Get("status"));
            Assert.Equal("200.00", store.Table("member").Single(m => m.Get("username") == "M100").Get("szbalance"));
            Assert.Empty(store.Table("transaction"));
            Assert.True(Cart(cc).Enabled);
        }

        /// <summary>True once the cashier has been submitted and a later tick comes round.</summary>
        private static bool messagesSeen(Form cashier)
        {
            // AccessibleDescription serves only as a per-window flag between ticks.
            if ((string)cashier.AccessibleDescription == "seen")
            {
                return true;
            }
            // Stays null until Pay has set Tag, so the count starts only after submitting.
            cashier.AccessibleDescription = cashier.Tag == null ? null : "seen";
            return false;
        }

        [Fact]
        public void QuickConsumptionShowsTheAmountInCapitalsAndPaysItsOrder()
        {
            OPMain main = Session.LogIn();
            QuicklyPay pay = Session.Open<QuicklyPay>(main);
            Assert.Equal(new[] { "请输入消费金额！" }, Ui.MessageBoxes(() => Ui.Find<ButtonX>(pay, "btnBill").PerformClick()));
            TextBox amount = Ui.Find<TextBox>(pay, "txtAmt");
            amount.Text = "0";
            Assert.Equal(new[] { "请按照提示输入正确的金额！" }, Ui.MessageBoxes(() => Ui.Find<ButtonX>(pay, "btnBill").PerformClick()));
            amount.Text = "58.6";
            // The capitals follow the typed text before any order exists.
            Assert.Equal("伍拾捌元陆角", Ui.Find<LabelX>(pay, "lblChineseAmt").Text);
            Assert.Empty(store.Table("order"));

            Ui.MessageBoxes(() => Ui.Find<ButtonX>(pay, "btnBill").PerformClick(), w => Pay(w, "cashpay"));
            Dictionary<string, string> order = store.Table("order").Single();
            // A walk-in quick sale: no member ("0"), paid ("1"), all of it in cash.
            Assert.Equal(new[] { "58.6", "0", "1", "58.6" }, new[] { order.Get("orderamount"), order.Get("membercode"), order.Get("status"), order.Get("cashamount") });
            Assert.Equal("", amount.Text);
        }

        [Fact]
        public void ThePaidCashierIsCollectedWithoutBeingLaidOutAgain()
        {
            List<System.Threading.Thread> layouts = new List<System.Threading.Thread>();
            WeakReference cashier = PayQuickly(Session.Open<QuicklyPay>(Session.LogIn()), layouts);
            // The cashier must be unreachable once paid. The weak reference is taken in a method
            // that is never inlined, so no local in this frame still holds the form.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            Assert.False(cashier.IsAlive);
            // A layout on the test thread is allowed; one on any other thread fails the test.
            Assert.DoesNotContain(layouts, t => t != System.Threading.Thread.CurrentThread);
        }

        /// <summary>Pays 12.00 in cash through the cashier, which is watched for layouts and then let go.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static WeakReference PayQuickly(QuicklyPay pay, List<System.Threading.Thread> layouts)
        {
            WeakReference cashier = null;
            Ui.Find<TextBox>(pay, "txtAmt").Text = "12";
            Ui.MessageBoxes(() => Ui.Find<ButtonX>(pay, "btnBill").PerformClick(), w =>
            {
                // Only the first cashier seen is watched, so the Layout handler is added once.
                if (w is Cashier && cashier == null)
                {
                    cashier = new WeakReference(w);
                    // The handler captures only the list, so it does not keep the cashier alive.
                    w.Layout += (s, e) => layouts.Add(System.Threading.Thread.CurrentThread);
                }
                Pay(w, "cashpay");
            });
            return cashier;
        }

        [Fact]
        public void RechargeReadsTheMemberAndCreditsTheCardThroughTheCashier()
        {
            Put("member", "username", "M300", "truename", "孙八", "szbalance", "0", "status", "0");
            OPMain main = Session.LogIn();
            MemberRecharge recharge = null;
            // Opening the recharge form asks for a member card at once, so the read has to happen
            // while it opens.
            Ui.MessageBoxes(() => recharge = Session.Open<MemberRecharge>(main), w => ReadMember(w, "M300"));
            Assert.Equal("孙八", Ui.Find<TextBox>(recharge, "txtName").Text);
            // M300 has no card number.
            Assert.Equal(new[] { "该会员没有储值卡哦！" }, Ui.MessageBoxes(() => Ui.Find<ButtonX>(recharge, "btnRecharge").PerformClick()));

            Ui.MessageBoxes(() => Ui.Find<ButtonX>(recharge, "btnReadCard").PerformClick(), w => ReadMember(w, "M100"));
            Assert.Equal("6200000000000001", Ui.Find<TextBox>(recharge, "txtCardNo").Text);
            Assert.Equal(new[] { "请输入充值金额！" }, Ui.MessageBoxes(() => Ui.Find<ButtonX>(recharge, "btnRecharge").PerformClick()));
            TextBox amount = Ui.Find<TextBox>(recharge, "txtRechargeAmt");
            amount.Text = "0";
            Assert.Equal("输入金额必须大于0！", Ui.Find<LabelX>(recharge, "lblChineseAmt").Text);
            Assert.Equal(new[] { "请按照提示输入正确的金额！" }, Ui.MessageBoxes(() => Ui.Find<ButtonX>(recharge, "btnRecharge").PerformClick()));
            amount.Text = "100";
            Assert.Equal("壹佰元整", Ui.Find<LabelX>(recharge, "lblChineseAmt").Text);

            List<string> messages = Ui.MessageBoxes(() => Ui.Find<ButtonX>(recharge, "btnRecharge").PerformClick(), w => Pay(w, "cashpay"));
            Assert.Single(messages); // the receipt printer's own error
            // 200 + 100 = 300.00.
            Assert.Equal("300.00", store.Table("member").Single(m => m.Get("username") == "M100").Get("szbalance"));
            Dictionary<string, string> record = store.Table("recharge").Single();
            Assert.Equal(new[] { "100", "100", "100" }, new[] { record.Get("rechargeamount"), record.Get("cashpay"), record.Get("actualamount") });
            Assert.Equal("300.00", Ui.Find<TextBox>(recharge, "txtAvailableValue").Text);
            Assert.Equal("", amount.Text);
        }

        /// <summary>Pumps messages until done() or the time runs out (the IC card form polls its reader once a second).</summary>
        private static void Wait(Func<bool> done)
        {
            // On timeout this returns quietly and the next assertion fails instead.
            DateTime end = DateTime.Now.AddSeconds(5);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        [Fact]
        public void TheICCardPaysFromItsWalletAndIsRechargedWithAReceiptRecord()
        {
            // The IC card form looks the member up in the local database, so M100 is put there
            // with the card's IC number.
            Sql("INSERT INTO mer_member_info (Merid, Username, Truename, Iccardno, Cardtrk2, Sumscore, Status, Memberlevelid) VALUES ('" + merid + "', 'M100', '张三', 'IC0000000001', '6200000000000001=0000', 10, '0', 'L1');" +
                "INSERT INTO mer_member_level (Merid, Levelcode, Levelname, Status) VALUES ('" + merid + "', 'L1', '金卡', '0');");
            // A card left in the reader by an earlier run would be read before this test's card.
            ICCard.Reader.TakeCard();
            OPMain main = Session.LogIn();
            ICCardConsume ic = Session.Open<ICCardConsume>(main);
            try
            {
                ICCard.Reader.PutCard("IC0000000001", 50m);
                Wait(() => Ui.Find<TextBox>(ic, "txtMemNo").Text == "M100");
                Assert.Equal(new[] { "IC0000000001", "50.00", "张三", "6200000000000001", "金卡" },
                    new[] { "txtICCardNo", "txtBalance", "txtName", "txtCardNo", "txtMemLevel" }.Select(n => Ui.Find<TextBox>(ic, n).Text));

                TextBox consume = Ui.Find<TextBox>(ic, "txtConsumeAmt");
                Label tip = Ui.Find<Label>(ic, "lblTipMsg");
                // 80 is more than the card's 50.
                consume.Text = "80";
                Assert.Equal("捌拾元整", Ui.Find<Label>(ic, "lblChineseAmt").Text);
                Ui.Find<ButtonX>(ic, "btnConsume").PerformClick();
                Assert.Equal("卡内余额不足！", tip.Text);
                consume.Text = "20.5";
                Ui.Find<ButtonX>(ic, "btnConsume").PerformClick();
                // 50 − 20.5 = 29.50, written to the card as well as to the form.
                Assert.Equal(new[] { "消费成功！", "29.50" }, new[] { tip.Text, Ui.Find<TextBox>(ic, "txtBalance").Text });
                Assert.Equal(29.50m, ICCard.Reader.CardBalance);

                Ui.Find<System.Windows.Forms.TabControl>(ic, "tcConsume").SelectedIndex = 1;
                Ui.Find<TextBox>(ic, "txtRechargeAmt").Text = "100";
                List<string> messages = Ui.MessageBoxes(() => Ui.Find<ButtonX>(ic, "btnRecharge").PerformClick(), w =>
                {
                    // Tag makes this a one-shot: the queued clicks must run once only.
                    if (w is MemberRechargePay && w.Visible && w.Tag == null)
                    {
                        w.Tag = "paid";
                        Assert.Equal("100.00", Ui.Find<Label>(w, "lblShouldPay").Text);
                        TextBox cash = Ui.Find<TextBox>(w, "txtCashPay");
                        cash.Text = "50";
                        ButtonX ok = Ui.Find<ButtonX>(w, "btnOK");
                        w.BeginInvoke((Action)(() =>
                        {
                            // Paying 50 against 100 is refused. 120 is then accepted, with 20
                            // over.
                            ok.PerformClick(); // 实付金额不足！
                            cash.Text = "120";
                            ok.PerformClick();
                        }));
                    }
                });
                Assert.Equal("实付金额不足！", messages[0]);
                Assert.Equal(2, messages.Count); // then the receipt printer's own error
                // Only the recharge amount goes on the card: 29.50 + 100 = 129.50, not the 120
                // paid.
                Assert.Equal(new[] { "充值成功！", "129.50" }, new[] { tip.Text, Ui.Find<TextBox>(ic, "txtBalance2").Text });
                Assert.Equal(129.50m, ICCard.Reader.CardBalance);
                // The local database stores the amounts as reals, hence 100.0 and 120.0.
                Assert.Equal("M100|100.0|120.0|IC卡", Query("SELECT Membercode || '|' || Rechargeamount || '|' || Cashpay || '|' || Cardtype FROM mer_member_recharge"));
            }
            finally
            {
                // Taking the card out and closing the form stop the once-a-second reader poll, so
                // later tests start with an empty reader.
                ICCard.Reader.TakeCard();
                ic.Close();
            }
        }

        /// <summary>
        /// The cases pin the zero rules. One 零 stands for any run of zeros inside a number (1005.5,
        /// 10010, 100000001, 20300000). A whole amount ends in 整. An amount below one yuan has no 元
        /// (0.3). Zero and anything not a positive number give the messages shown.
        /// </summary>
        [Theory]
        [InlineData("123.45", "壹佰贰拾叁元肆角伍分")]
        [InlineData("100", "壹佰元整")]
        [InlineData("100.00", "壹佰元整")]
        [InlineData("1005.5", "壹仟零伍元伍角")]
        [InlineData("10010", "壹万零壹拾元整")]
        [InlineData("100000001", "壹亿零壹元整")]
        [InlineData("20300000", "贰仟零叁拾万元整")]
        [InlineData("8.05", "捌元零伍分")]
        [InlineData("0.3", "叁角")]
        [InlineData("0", "输入金额必须大于0！")]
        [InlineData("0.00", "输入金额必须大于0！")]
        [InlineData("", "输入的不是正数字！")]
        [InlineData("-5", "输入的不是正数字！")]
        [InlineData("1a", "输入的不是正数字！")]
        public void AmountsAreWrittenInChineseCapitals(string amount, string expected)
        {
            Assert.Equal(expected, new ConvertNumToChinese().ConvertSum(amount));
        }
    }
}
