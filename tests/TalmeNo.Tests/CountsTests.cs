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
using DevComponents.DotNetBar.Controls;
using TalmeNo.Common.Util;
using TalmeNo.OPForm;
using Xunit;

namespace TalmeNo.Tests
{
    /// <summary>
    /// Counted services and timed consumption behind the licence: adding counts (paid at the
    /// cashier), deducting counts (also in stock mode), and checking members in and out of a timed
    /// service, charged by the merchant's charging and overtime rules. Members, products and rules
    /// are put into the back office first, as the merchant keeps them there.
    /// </summary>
    [Collection("db")]
    public class CountsTests : IClassFixture<TestBackOffice>
    {
        private readonly RecordStore store;
        private readonly string merid;

        public CountsTests(TestBackOffice backOffice)
        {
            // Each test starts from a fresh database and empty back-office tables, because the
            // back office is one fixture shared by every test in the class.
            TestDb.Fresh();
            store = backOffice.Server.Store;
            foreach (string table in new[] { "member", "consumingsort", "product", "package", "parelatedprinfo", "paymethod", "countitems", "staffcount", "counthistory", "timehistory", "chargingrule", "overtimerule", "transaction", "memberlevel" })
            {
                store.Table(table).Clear();
            }
            // Put stamps every row with this merchant id, so the rows belong to the merchant that
            // logs in.
            merid = OPStaticVar.MerID;
            Put("paymethod", "method", "cashpay", "description", "现金");
            Put("paymethod", "method", "cardpay", "description", "储值卡");
            // Balance 300, score 50, discount 0.8 and credit 0.1 are the figures behind the worked
            // amounts in the tests below.
            Put("member", "username", "M01", "truename", "张三", "cardno", "6222001234567890", "cardtrk2", "6222001234567890=1234", "password", "123456",
                "szbalance", "300.00", "sumscore", "50", "dicount", "0.8", "credit", "0.1", "levelname", "金卡", "status", "0");
            Put("consumingsort", "sortcode", "S01", "sortname", "服务");
            Put("product", "proid", "P01", "proname", "洗车", "sortid", "S01", "proretailprice", "30", "enablediscount", "0", "enablescore", "0", "isonshelves", "0", "issale", "1");
            // This sort code marks the timed product: the last test removes the products of this
            // sort, and after that there is nothing to check in.
            Put("product", "proid", "T01", "proname", "台球", "sortid", "02JSLB", "proretailprice", "10", "enablediscount", "0", "enablescore", "0", "isonshelves", "0", "issale", "1");
            Put("chargingrule", "proid", "T01", "chcode", "CH1", "billingcycle", "小时", "isfull", "0", "proretailprice", "10");
            // Two overtime bands for CH1, 0.7 and 0.3 of a cycle, worked through in the theory's
            // comments.
            Put("overtimerule", "chargeid", "CH1", "time1", "0.7", "time2", "1");
            Put("overtimerule", "chargeid", "CH1", "time1", "0.3", "time2", "0.5");
        }

        /// <summary>
        /// Fields are given as name/value pairs; an odd count throws at fields[i + 1].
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

        private Dictionary<string, string> Member()
        {
            // Single throws unless exactly one M01 row exists.
            return store.Table("member").Single(m => m.Get("username") == "M01");
        }

        /// <summary>The member-card dialog, once: types the member code and confirms.</summary>
        private static void ReadCard(Form window, string who = "M01")
        {
            // The callback can see the same window more than once; the Tag marks it as answered so
            // the code is typed only once.
            if (window is MemberLogin && window.Visible && window.Tag == null)
            {
                window.Tag = who;
                Ui.Find<TextBox>(window, "txtUserNameL").Text = who;
                Ui.Find<Button>(window, "btnSureLogin").PerformClick();
            }
        }

        /// <summary>
        /// The cashier, once: pays the whole amount by member card with the given password, and
        /// closes the dialog if it is still open afterwards (a refused payment). Runs from the
        /// dialog's own message loop so its message boxes are answered meanwhile.
        /// </summary>
        private static void PayByCard(Form window, string password, List<string> amounts = null)
        {
            // The cashier is matched by type name, and only while it is shown modally and has not
            // been answered yet.
            if (window.GetType().Name == "Cashier" && window.Modal && window.Visible && window.Tag == null)
            {
                window.Tag = "paying";
                amounts?.Add(Ui.Find<LabelX>(window, "lblTotalAmount").Text);
                window.BeginInvoke(new Action(() =>
                {
                    // With no password nothing is paid: the dialog only gives up its amount and is
                    // closed.
                    if (password != null)
                    {
                        Ui.Find<ButtonX>(window, "btncardpay").PerformClick();
                        Ui.Find<TextBoxX>(window, "txtCardpwd").Text = password;
                        Ui.Find<ButtonX>(window, "btnSubmit").PerformClick();
                    }
                    // A refused payment leaves the cashier open; closing it lets the clicked
                    // button return.
                    if (window.Visible)
                    {
                        window.Close();
                    }
                }));
            }
        }

        private static void Invoke(Form form, string method, object sender)
        {
            // Calls a private event handler by name; a renamed handler makes GetMethod return
            // null, and the call then throws.
            form.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new[] { sender, EventArgs.Empty });
        }

        private static void EnterProduct(CountAdd ca, string product)
        {
            TextBox box = Ui.Find<TextBox>(ca, "txtProduct");
            box.Text = product;
            // A carriage return stands for the Enter key, which makes the form look the typed
            // product up.
            typeof(CountAdd).GetMethod("txtProduct_KeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(ca, new object[] { box, new KeyPressEventArgs('\r') });
        }

        private CountAdd OpenCountAdd(OPMain main)
        {
            CountAdd ca = null;
            // The card dialog comes up while the form opens, so it is answered there.
            Ui.MessageBoxes(() => ca = Session.Open<CountAdd>(main), w => ReadCard(w));
            return ca;
        }

        private static string Query(string sql)
        {
            // Runs the sqlite3 command line on the application's database file; SQL holding a
            // double quote would break the quoted argument.
            ProcessStartInfo start = new ProcessStartInfo("sqlite3", "\"" + Path.Combine(Application.StartupPath, "mslib32.dll") + "\" \"" + sql + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            using (Process sqlite = Process.Start(start))
            {
                // Output is read before waiting for exit, so a full pipe cannot stall the child.
                // Columns come back joined by "|", and Trim drops the final newline.
                string output = sqlite.StandardOutput.ReadToEnd().Trim();
                sqlite.WaitForExit();
                return output;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void SetPermissionCode(string code)
        {
            OPStaticVar.permissionCode = code;
        }

        private static IEnumerable<string> Rows(ListView list, params int[] columns)
        {
            // The chosen subitem columns are joined with "|", so one item can be compared as a
            // single string.
            return list.Items.Cast<ListViewItem>().Select(i => string.Join("|", columns.Select(c => i.SubItems[c].Text)));
        }

        [Fact]
        public void AddingCountsIsPaidAtTheCashierAndCreditsTheCountsToTheMember()
        {
            Put("package", "packagecode", "PA1", "packagename", "洗车套餐", "isdiscount", "1", "iscredit", "1");
            // The package holds 3 washes priced at 25 each.
            Put("parelatedprinfo", "packagecode", "PA1", "productcode", "P01", "amount", "3", "subtatol", "25");
            OPMain main = Session.LogIn();
            CountAdd ca = OpenCountAdd(main);
            Assert.Equal("张三", Ui.Find<LabelX>(ca, "lblName").Text);
            TreeView tree = Ui.Find<TreeView>(ca, "tvCountsortList");
            Assert.Equal(new[] { "服务|洗车", "套餐|洗车套餐" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text + "|" + string.Join(",", n.Nodes.Cast<TreeNode>().Select(c => c.Text))));

            EnterProduct(ca, "洗车");
            ListView list = Ui.Find<ListView>(ca, "lvCountsumCashList");
            // The count is set straight in the list cell, as if typed.
            list.Items[0].SubItems[2].Text = "5";
            tree.SelectedNode = tree.Nodes[1].Nodes[0];
            // Double-clicking a package node adds the package's items as their own lines.
            Invoke(ca, "tvCountsortList_DoubleClick", tree);
            // 5 washes at 30 with the member's 8 折, then the package's 3 washes at 25 without it.
            Assert.Equal(new[] { "洗车(P01)|5|120.00|12.00", "洗车(P01)|3|75.00|0.00" }, Rows(list, 1, 2, 3, 4));
            // 120 + 75 = 195. The last column is the score earned: 0.1 of the discounted 120 is
            // 12, and the package lines earn none.
            Assert.Equal("195.00", Ui.Find<LabelX>(ca, "lAmount").Text);

            List<string> amounts = new List<string>();
            List<string> messages = Ui.MessageBoxes(() => Ui.Find<ButtonX>(ca, "btnAddCount").PerformClick(), w => PayByCard(w, "123456", amounts));
            Assert.Equal(new[] { "195.00" }, amounts);
            Assert.Equal(new[] { "No printers are installed." }, messages);
            // Balance is 300 - 195 = 105, and score is 50 + 12 = 62.
            Assert.Equal(new[] { "105.00", "62.00" }, new[] { Member().Get("szbalance"), Member().Get("sumscore") });
            // Each line becomes its own count item, with remaining equal to recharged.
            Assert.Equal(new[] { "洗车|5|5", "洗车|3|3" }, store.Table("countitems").Where(i => i.Get("membercode") == "M01").Select(i => i.Get("proname") + "|" + i.Get("remaincount") + "|" + i.Get("rechargecount")));
            Dictionary<string, string> sale = store.Table("transaction").Single();
            Assert.Equal(new[] { "增加计次", "195.00", "195.00" }, new[] { sale.Get("consumetype"), sale.Get("amount"), sale.Get("cardamount") });
            Assert.Equal("105.00", Ui.Find<LabelX>(ca, "lblValue").Text);
            // Once paid, the sale can be printed but not added again.
            Assert.True(Ui.Find<ButtonX>(ca, "btnPrint").Enabled);
            Assert.False(Ui.Find<ButtonX>(ca, "btnAddCount").Enabled);
        }

        [Fact]
        public void AddingCountsRefusesUnknownGoodsZeroCountsShortStockAndARefusedCardPayment()
        {
            OPMain main = Session.LogIn();
            CountAdd ca = OpenCountAdd(main);
            Assert.Equal(new[] { "商品不存在！" }, Ui.MessageBoxes(() => EnterProduct(ca, "理发")));
            EnterProduct(ca, "洗车");
            ListView list = Ui.Find<ListView>(ca, "lvCountsumCashList");
            list.Items[0].SubItems[2].Text = "0";
            Assert.Equal(new[] { "计次项目【洗车(P01)】增加次数必须大于0！" }, Ui.MessageBoxes(() => Ui.Find<ButtonX>(ca, "btnAddCount").PerformClick()));

            list.Items[0].SubItems[2].Text = "2";
            // Editing the cell text does not update the total; this call recomputes it before
            // paying.
            ca.getAmountNumber();
            Dictionary<string, string> product = store.Table("product").Single(p => p.Get("proid") == "P01");
            // As a service product with stock 1, two washes are refused before the cashier.
            product["isserviceproduct"] = "1";
            product["currentamount"] = "1";
            Assert.Equal(new[] { "产品【】库存不足！" }, Ui.MessageBoxes(() => Ui.Find<ButtonX>(ca, "btnAddCount").PerformClick(), w => PayByCard(w, "123456")));
            // Without a stock figure the stock check no longer refuses, so the payment is reached.
            product.Remove("currentamount");
            Assert.Equal(new[] { "密码错误，已经输错1次，还有4次！" }, Ui.MessageBoxes(() => Ui.Find<ButtonX>(ca, "btnAddCount").PerformClick(), w => PayByCard(w, "654321")));
            // Two washes at 30 with 8 折 cost 48, more than the 40 left.
            Member()["szbalance"] = "40.00";
            Assert.Equal(new[] { "增加计次失败，金额不足！" }, Ui.MessageBoxes(() => Ui.Find<ButtonX>(ca, "btnAddCount").PerformClick(), w => PayByCard(w, "123456")));
            // After every refusal the member, the count items and the transactions are untouched.
            Assert.Equal(new[] { "40.00", "50" }, new[] { Member().Get("szbalance"), Member().Get("sumscore") });
            Assert.Empty(store.Table("countitems"));
            Assert.Empty(store.Table("transaction"));
            Assert.True(Ui.Find<ButtonX>(ca, "btnAddCount").Enabled);
        }

        [Fact]
        public void DeductingCountsLowersTheRemainingCounts()
        {
            Put("countitems", "membercode", "M01", "countitemcode", "CI1", "countcode", "C1", "proid", "P01", "proname", "洗车", "remaincount", "5", "rechargecount", "5", "cash", "120", "validity", "永久");
            Put("countitems", "membercode", "M01", "countitemcode", "CI2", "countcode", "C1", "proid", "P02", "proname", "剪发", "remaincount", "2", "rechargecount", "2", "cash", "40", "validity", "永久");
            OPMain main = Session.LogIn();
            CountConsum cc = null;
            Ui.MessageBoxes(() => cc = Session.Open<CountConsum>(main), w => ReadCard(w));
            ListView list = Ui.Find<ListView>(cc, "lvCounConList");
            // Columns are name, remaining, and counts to deduct, which defaults to 1.
            Assert.Equal(new[] { "洗车|5|1", "剪发|2|1" }, Rows(list, 1, 2, 3));

            list.Items[0].Selected = true;
            list.Items[0].SubItems[3].Text = "2";
            // The confirmation is answered OK, so the deduction goes ahead.
            List<string> messages = Ui.MessageBoxes(() => Ui.Find<ButtonX>(cc, "btnDeduct").PerformClick(), null, DialogResult.OK);
            Assert.Equal(new[] { "是否要扣除【洗车】2次？", "No printers are installed." }, messages);
            // 5 - 2 = 3 remain, and the counts-to-deduct cell is back to 1.
            Assert.Equal(new[] { "洗车|3|1", "剪发|2|1" }, Rows(list, 1, 2, 3));
            Assert.Equal("3", store.Table("countitems").Single(i => i.Get("countitemcode") == "CI1").Get("remaincount"));
            Dictionary<string, string> history = store.Table("counthistory").Single();
            Assert.Equal(new[] { "M01", "P01", "2" }, new[] { history.Get("membercode"), history.Get("proid"), history.Get("count") });
        }

        [Fact]
        public void DeductingCountsAsksForACardASelectionAndEnoughCounts()
        {
            Put("countitems", "membercode", "M01", "countitemcode", "CI2", "countcode", "C1", "proid", "P02", "proname", "剪发", "remaincount", "2", "rechargecount", "2", "cash", "40");
            Put("member", "username", "M02", "truename", "李四", "status", "0");
            OPMain main = Session.LogIn();
            CountConsum cc = null;
            string prompt = null;
            // Confirming with no code shows the prompt in the dialog's own label, not in a message
            // box. Closing the dialog leaves the form open with no member.
            Ui.MessageBoxes(() => cc = Session.Open<CountConsum>(main), w =>
            {
                if (w is MemberLogin && w.Visible)
                {
                    Ui.Find<Button>(w, "btnSureLogin").PerformClick();
                    prompt = Ui.Find<LabelX>(w, "lbMeber").Text;
                    w.Close();
                }
            });
            Assert.Equal("请输入读卡信息！", prompt);

            // button3 reads a card again.
            Ui.MessageBoxes(() => Ui.Find<ButtonX>(cc, "button3").PerformClick(), w => ReadCard(w));
            ListView list = Ui.Find<ListView>(cc, "lvCounConList");
            list.SelectedIndices.Clear();
            Assert.Equal(new[] { "请选择计次消费项目！" }, Ui.MessageBoxes(() => Ui.Find<ButtonX>(cc, "btnDeduct").PerformClick()));
            list.Items[0].Selected = true;
            list.Items[0].SubItems[3].Text = "3";
            // 3 asked against 2 remaining.
            Assert.Equal(new[] { "【剪发】可用次数不足！" }, Ui.MessageBoxes(() => Ui.Find<ButtonX>(cc, "btnDeduct").PerformClick()));
            list.Items[0].SubItems[3].Text = "1";
            // With no OK answer, the confirmation declines and nothing is deducted, as the next
            // line shows.
            Assert.Equal(new[] { "是否要扣除【剪发】1次？" }, Ui.MessageBoxes(() => Ui.Find<ButtonX>(cc, "btnDeduct").PerformClick()));
            Assert.Equal("2", store.Table("countitems").Single().Get("remaincount"));

            Ui.MessageBoxes(() => Ui.Find<ButtonX>(cc, "button3").PerformClick(), w => ReadCard(w, "M02"));
            // M02 has no count items.
            Assert.Equal(new[] { "没有计次项目可选！" }, Ui.MessageBoxes(() => Ui.Find<ButtonX>(cc, "btnDeduct").PerformClick()));
        }

        [Fact]
        public void DeductingCountsInStockModeWritesTheStockAndTheSaleOutbound()
        {
            Put("countitems", "membercode", "M01", "countitemcode", "CI1", "countcode", "C1", "proid", "P01", "proname", "洗车", "remaincount", "5", "rechargecount", "5", "cash", "120");
            // Stock mode reads the product straight from the database: stock 20, unit cost 18,
            // warehouse W1.
            Query("INSERT INTO mer_product_info (Merid, Proid, Proname, Proretailprice, Isserviceproduct, Currentamount, Units, Unitscost, Whcode) VALUES ('" + merid + "', 'P01', '洗车', 30, '1', 20, '次', 18, 'W1')");
            // A licence that hides some other module; the menu has the stock group (进销存).
            SetPermissionCode("QX999");
            OPMain main = Session.LogIn();
            CountConsum cc = null;
            Ui.MessageBoxes(() => cc = Session.Open<CountConsum>(main), w => ReadCard(w));
            ListView list = Ui.Find<ListView>(cc, "lvCounConList");
            list.Items[0].Selected = true;
            list.Items[0].SubItems[3].Text = "2";
            Ui.MessageBoxes(() => Ui.Find<ButtonX>(cc, "btnDeduct").PerformClick(), null, DialogResult.OK);
            // The permission code is static, so it is reset before later tests log in.
            SetPermissionCode("");

            // Stock goes down by the counts used (2); the sale line carries the discount
            // 5 x 30 - 120 = 30 on the list value.
            Assert.Equal("18", Query("SELECT Currentamount FROM mer_product_info WHERE Proid = 'P01'"));
            // The unit price is the unit cost 18. The rate 0.2 is 30 / 150.
            Assert.Equal("P01|18.0|30.0|0.2|W1", Query("SELECT Proid, Unitsprice, Discountmoney, Discountrate, Whcode FROM mer_sale_details"));
            // 120 paid for the counts, less the discount of 30, gives 90.
            Assert.Equal("M01|120.0|30.0|90.0|admin", Query("SELECT Cuscode, Totalmoney, Totaldiscountmoney, Discountedmoney, Creator FROM mer_sale_outbound"));
            // The outbound header and its detail line share one order code.
            Assert.Equal(Query("SELECT Socode FROM mer_sale_outbound"), Query("SELECT Socode FROM mer_sale_details"));
        }

        [Fact]
        public void TimedConsumptionChecksTheMemberInAndChargesTheStayOnCheckOut()
        {
            OPMain main = Session.LogIn();
            TimeConsum tc = Session.Open<TimeConsum>(main);
            Ui.MessageBoxes(() => Ui.Find<ButtonX>(tc, "buttonX1").PerformClick());
            // The item selection opens without blocking, so it is found among the open forms.
            SelectTimeItems select = Application.OpenForms.OfType<SelectTimeItems>().Single();
            Assert.Equal(new[] { "台球|10.00" }, Rows(Ui.Find<ListView>(select, "lvTimeItems"), 1, 2));
            Ui.MessageBoxes(() => Ui.Find<ButtonX>(select, "btnSure").PerformClick(), w => ReadCard(w));
            Assert.True(select.IsDisposed);
            ListView list = Ui.Find<ListView>(tc, "lvMemberList");
            Assert.Equal(new[] { "M01|张三|台球|T01" }, Rows(list, 1, 2, 3, 6));
            Dictionary<string, string> history = store.Table("timehistory").Single();
            // State 0 means checked in; the list's hidden column holds the history code that ties
            // the row to this record.
            Assert.Equal(new[] { "M01", "T01", "0", list.Items[0].SubItems[5].Text }, new[] { history.Get("membercode"), history.Get("proid"), history.Get("state"), history.Get("hcode") });

            // Checked in 2½ hours ago: 2 hours at 10 plus the half hour by the overtime rules (10),
            // with the member's 8 折.
            list.Items[0].SubItems[4].Text = DateTime.Now.AddMinutes(-150).ToString();
            list.Items[0].Selected = true;
            List<string> amounts = new List<string>();
            List<string> messages = Ui.MessageBoxes(() => Ui.Find<ButtonX>(tc, "buttonX2").PerformClick(), w => PayByCard(w, "123456", amounts));
            Assert.Equal(new[] { "24.00" }, amounts);
            Assert.Equal(new[] { "No printers are installed." }, messages);
            Assert.Empty(list.Items);
            // Balance is 300 - 24 = 276, and score is 50 + 0.1 × 24 = 52.40.
            Assert.Equal(new[] { "1", "24", "24" }, new[] { history.Get("state"), history.Get("sumcash"), history.Get("cardamount") });
            Assert.Equal(new[] { "276.00", "52.40" }, new[] { Member().Get("szbalance"), Member().Get("sumscore") });
            Assert.Equal("计时消费", store.Table("transaction").Single().Get("consumetype"));
        }

        [Fact]
        public void ANewMemberIsCheckedOutOfATimedServiceAndPaysCash()
        {
            Put("memberlevel", "levelcode", "L1", "levelname", "普通会员");
            OPMain main = Session.LogIn();
            MemberRegistry registry = Session.Open<MemberRegistry>(main);
            registry.txtTruename.Text = "王五";
            registry.txtPhone.Text = "13812345678";
            Ui.MessageBoxes(() => registry.tsbSave.PerformClick(), w =>
            {
                if (w is AddMemberSucceedly && w.Visible)
                {
                    Ui.Find<Button>(w, "btnOK").PerformClick();
                }
            });
            Dictionary<string, string> member = store.Table("member").Single(m => m.Get("truename") == "王五");
            // A stay of 30 minutes is within one hourly cycle, so one price of 10 is charged.
            Put("timehistory", "hcode", "H1", "membercode", member.Get("username"), "proid", "T01", "state", "0", "starttime", DateTime.Now.AddMinutes(-30).ToString("yyyy-MM-dd HH:mm:ss"));

            TimeConsum tc = Session.Open<TimeConsum>(main);
            ListView list = Ui.Find<ListView>(tc, "lvMemberList");
            list.Items[0].Selected = true;
            List<string> messages = Ui.MessageBoxes(() => Ui.Find<ButtonX>(tc, "buttonX2").PerformClick(), w =>
            {
                if (w.GetType().Name == "Cashier" && w.Visible && w.Tag == null)
                {
                    w.Tag = "paying";
                    // Cash is chosen at once, and the submit is posted so it runs inside the
                    // dialog's loop.
                    Ui.Find<ButtonX>(w, "btncashpay").PerformClick();
                    w.BeginInvoke(new Action(() => Ui.Find<ButtonX>(w, "btnSubmit").PerformClick()));
                }
            });
            Assert.Equal(new[] { "No printers are installed." }, messages);
            Assert.Empty(list.Items);
            Assert.Equal(new[] { "1", "10" }, new[] { store.Table("timehistory").Single().Get("state"), store.Table("timehistory").Single().Get("cashamount") });
            // Paid in cash, so the new member's balance stays 0.00.
            Assert.Equal("0.00", member.Get("szbalance"));
        }

        [Theory]
        // One price for a stay of up to one cycle when the rule is "full" (Isfull 0).
        [InlineData("小时", "0", 30, true, "", "10.00")]
        [InlineData("天", "0", 600, true, "", "10.00")]
        // Whole cycles plus the overtime band of the part used: < 0.3 half a price, 0.3-0.7 a
        // price, past the last band a whole cycle.
        [InlineData("小时", "0", 130, true, "", "25.00")]
        [InlineData("小时", "0", 150, true, "", "30.00")]
        [InlineData("小时", "0", 165, true, "", "30.00")]
        [InlineData("两小时", "0", 150, true, "", "15.00")]
        // No overtime rules: the part used is a whole cycle.
        [InlineData("小时", "0", 130, false, "", "30.00")]
        // Not "full": a short stay is priced by the bands alone.
        [InlineData("小时", "1", 10, true, "", "5.00")]
        [InlineData("小时", "1", 30, true, "", "10.00")]
        // The product's bargain price replaces the rule's price.
        [InlineData("小时", "0", 150, true, "8", "24.00")]
        public void TheChargeFollowsTheChargingAndOvertimeRules(string cycle, string isfull, int minutes, bool overtimeRules, string bargainPrice, string charge)
        {
            Dictionary<string, string> product = store.Table("product").Single(p => p.Get("proid") == "T01");
            // With this flag at 1 the member's 8 折 is not applied, so the charges below are list
            // prices; compare 30.00 here with 24.00 for the same 150 minutes in the earlier test.
            product["enablediscount"] = "1";
            // A bargain price applies only when this flag is 0. With 8: 2 × 8 + 8 = 24.
            product["proisbargainprice"] = bargainPrice == "" ? "1" : "0";
            product["probargainprice"] = bargainPrice;
            Dictionary<string, string> rule = store.Table("chargingrule").Single();
            rule["billingcycle"] = cycle;
            rule["isfull"] = isfull;
            if (!overtimeRules)
            {
                store.Table("overtimerule").Clear();
            }
            // For example, 150 minutes of a two-hour cycle is one cycle (10) plus 0.25 of a cycle,
            // under the 0.3 band, so half a price (5) is added: 15.
            Put("timehistory", "hcode", "H1", "membercode", "M01", "proid", "T01", "state", "0", "starttime", DateTime.Now.AddMinutes(-minutes).ToString("yyyy-MM-dd HH:mm:ss"));

            OPMain main = Session.LogIn();
            TimeConsum tc = Session.Open<TimeConsum>(main);
            ListView list = Ui.Find<ListView>(tc, "lvMemberList");
            list.Items[0].Selected = true;
            List<string> amounts = new List<string>();
            // No password: the amount is only read and nothing is paid.
            Ui.MessageBoxes(() => Ui.Find<ButtonX>(tc, "buttonX2").PerformClick(), w => PayByCard(w, null, amounts));
            Assert.Equal(new[] { charge }, amounts);
        }

        [Fact]
        public void TimedConsumptionRefusesWithoutASelectionAMemberNotInAndARefusedPayment()
        {
            // M01 is already checked in.
            Put("timehistory", "hcode", "H1", "membercode", "M01", "proid", "T01", "state", "0", "starttime", DateTime.Now.AddMinutes(-30).ToString("yyyy-MM-dd HH:mm:ss"));
            Put("member", "username", "M02", "truename", "李四", "status", "0");
            OPMain main = Session.LogIn();
            TimeConsum tc = Session.Open<TimeConsum>(main);
            ListView list = Ui.Find<ListView>(tc, "lvMemberList");
            list.SelectedIndices.Clear();
            Assert.Equal(new[] { "请选择要出场的会员！" }, Ui.MessageBoxes(() => Ui.Find<ButtonX>(tc, "buttonX2").PerformClick()));
            Ui.Find<TextBoxX>(tc, "txtMember").Text = "M02";
            Assert.Equal(new[] { "会员未进场或不存在!" }, Ui.MessageBoxes(() => Ui.Find<ButtonX>(tc, "btnFind").PerformClick()));
            Ui.Find<TextBoxX>(tc, "txtMember").Text = "";
            // An empty search lists every member who is in again.
            Ui.Find<ButtonX>(tc, "btnFind").PerformClick();
            Assert.Equal(new[] { "M01" }, Rows(list, 1));

            Ui.MessageBoxes(() => Ui.Find<ButtonX>(tc, "buttonX1").PerformClick());
            SelectTimeItems select = Application.OpenForms.OfType<SelectTimeItems>().Single();
            Ui.Find<ListView>(select, "lvTimeItems").SelectedIndices.Clear();
            Assert.Equal(new[] { "请选择计时项目！" }, Ui.MessageBoxes(() => Ui.Find<ButtonX>(select, "btnSure").PerformClick()));
            Ui.Find<ListView>(select, "lvTimeItems").Items[0].Selected = true;
            string prompt = null;
            // ReadCard answers once; for a member already in, the dialog stays open with a prompt
            // and is closed here.
            Ui.MessageBoxes(() => Ui.Find<ButtonX>(select, "btnSure").PerformClick(), w =>
            {
                ReadCard(w);
                if (w is MemberLogin && w.Visible)
                {
                    prompt = Ui.Find<LabelX>(w, "lbMeber").Text;
                    w.Close();
                }
            });
            Assert.Equal("该会员已进场！", prompt);

            list.Items[0].Selected = true;
            Assert.Equal(new[] { "密码错误，已经输错1次，还有4次！" }, Ui.MessageBoxes(() => Ui.Find<ButtonX>(tc, "buttonX2").PerformClick(), w => PayByCard(w, "654321")));
            // A refused payment leaves the member in, the record open and the balance untouched.
            Assert.Equal(new[] { "M01" }, Rows(list, 1));
            Assert.Equal("0", store.Table("timehistory").Single().Get("state"));
            Assert.Equal("300.00", Member().Get("szbalance"));

            store.Table("product").RemoveAll(p => p.Get("sortid") == "02JSLB");
            Assert.Equal(new[] { "现在还没有计时产品哦，快去产品列表里面添加吧。" }, Ui.MessageBoxes(() => Ui.Find<ButtonX>(tc, "buttonX1").PerformClick()));
        }
    }
}
