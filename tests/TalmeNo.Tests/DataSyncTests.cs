using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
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
    /// <summary>
    /// The data sync: terminals of one merchant, each with its own local database, and the back office,
    /// whose records take what the terminals upload and come down to them.
    /// </summary>
    [Collection("db")]
    public class DataSyncTests : IClassFixture<TestBackOffice>, IDisposable
    {
        /// <summary>
        /// The back office's record store, shared by every test in the class through the fixture.
        /// Each test clears it in the constructor below.
        /// </summary>
        private readonly RecordStore store;
        /// <summary>
        /// The terminal's local database file, the same file Sql opens. Copying it to and from
        /// terminalA lets one test act as two terminals in turn.
        /// </summary>
        private readonly string db = Path.Combine(Application.StartupPath, "mslib32.dll");
        /// <summary>
        /// A saved copy of the first terminal's database. Dispose deletes it.
        /// </summary>
        private readonly string terminalA = Path.Combine(Application.StartupPath, "terminalA.db");

        public DataSyncTests(TestBackOffice backOffice)
        {
            store = backOffice.Server.Store;
            // Every back-office table these tests fill or read starts empty. Without this,
            // Single() and Empty() would trip over an earlier test's rows.
            foreach (string table in new[] { "datasyn", "datasynclient", "datasynsent", "member", "order", "consume", "transaction", "product",
                "consumingsort", "paymethod", "user", "role", "staffcount", "countitems", "giftsort", "memberlevel", "storefront" })
            {
                store.Table(table).Clear();
            }
            // The local database starts fresh too, after the back office is cleared.
            TestDb.Fresh();
        }

        /// <summary>
        /// Fields come as name/value pairs, so an odd count throws at fields[i + 1]. Every row gets
        /// merid M001, the merchant Terminal sets; a "merid" pair overrides it.
        /// </summary>
        private void Put(string table, params string[] fields)
        {
            Dictionary<string, string> row = Row.New();
            row["merid"] = "M001";
            for (int i = 0; i < fields.Length; i += 2)
            {
                row[fields[i]] = fields[i + 1];
            }
            store.Table(table).Add(row);
        }

        /// <summary>The daily sync as the main window runs it: upload, then download.</summary>
        private static void Sync()
        {
            // Upload comes before download, each followed by CloseProgress. CloseProgress expects
            // exactly one progress window, so the first must be closed before the second opens.
            DataSynHelper.GetInstance().DoUpload();
            CloseProgress();
            DataSynHelper.GetInstance().DownloadZip();
            CloseProgress();
        }

        public void Dispose()
        {
            // A last sync date in the future, so a later test's login does not start a daily sync
            // of its own. The first test sets yesterday to make one run.
            TestDb.LastSync(new DateTime(2099, 1, 1));
            File.Delete(terminalA);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void Terminal(string termid)
        {
            // The terminal's identity. UniqueKey is "M001S1" plus the terminal id, so T1 gives
            // "M001S1T1", which the second test finds as Clientuniquekey on the order.
            OPStaticVar.MerID = "M001";
            OPStaticVar.TermID = termid;
            OPStaticVar.UniqueKey = "M001S1" + termid;
            OPStaticVar.LoginUserInfo = new MerUserInfo { Merid = "M001", Username = "admin", Storecode = "S1" };
        }

        [Fact]
        public void TheDailySyncUploadsAMemberAndAProductThatAnotherTerminalDownloadsAndChangesBack()
        {
            Terminal("T1");
            // Modified an hour ago, which is after the last sync set below (yesterday), so the
            // daily upload takes it.
            Sql("INSERT INTO mer_member_info (Merid, Username, Truename, Mobile, Sumscore, Status, Modifydate) VALUES ('M001', 'M0001', '张三', '13800000001', 10, '0', datetime('now','localtime', '-1 hour'))");
            new MerProductInfoService().InsertMerProductInfo(new MerProductInfo { Merid = "M001", Proid = "P01", Proname = "洗车", Proretailprice = 30 });
            TestDb.LastSync(DateTime.Today.AddDays(-1));
            OPMain.bStop = true;
            OPMain main = Session.LogIn();
            main.UploadFiles();
            // Waits up to 30 s until MISCfg.ini records today as UPDATE, the sign that the daily
            // sync has run. The window still open is then the download's progress.
            Pump(() => File.ReadAllText(Path.Combine(Application.StartupPath, "MISCfg.ini")).Contains("UPDATE=" + DateTime.Today.ToString("yyyy-MM-dd")));
            Assert.Equal("数据下载", CloseProgress());

            // Both land in the back office's records, which keep one set for every terminal.
            Assert.Equal("张三|13800000001|10", string.Join("|", new[] { "truename", "mobile", "sumscore" }.Select(store.Table("member").Single().Get)));
            Assert.Equal("洗车|30|0", string.Join("|", new[] { "proname", "proretailprice", "isonshelves" }.Select(store.Table("product").Single().Get)));
            Assert.Empty(store.Table("datasyn"));
            // sqlite3 prints NULL as an empty line, so any text here means the upload stamped the
            // row.
            Assert.NotEqual("", Sql("SELECT Uploaddate FROM mer_member_info WHERE Username = 'M0001'"));
            // Keeps T1's database while T2 works on a fresh one; it is restored before T1
            // downloads again.
            File.Copy(db, terminalA, true);
            main.Close();

            // Another terminal gets the member and the product; it then changes the member's points and sends them.
            TestDb.Fresh();
            Terminal("T2");
            DataSynHelper.GetInstance().DownloadZip();
            CloseProgress();
            // The local columns are real numbers, which sqlite3 prints as "10.0"; the back office
            // holds "10". Columns are joined by sqlite3's default "|".
            Assert.Equal("张三|13800000001|10.0", Sql("SELECT Truename, Mobile, Sumscore FROM mer_member_info WHERE Merid = 'M001' AND Username = 'M0001'"));
            Assert.Equal("洗车|30.0", Sql("SELECT Proname, Proretailprice FROM mer_product_info WHERE Merid = 'M001' AND Proid = 'P01'"));
            // A second's wait, so the points change is stamped later than the download. Timestamps
            // compare at second resolution.
            Thread.Sleep(1100);
            new MemberRegistService().UpdateMenberSumscore(new Mermemberinfo { Merid = "M001", Username = "M0001", Sumscore = 25 });
            DataSynHelper.GetInstance().DoUpload();
            CloseProgress();
            Assert.Equal("25", store.Table("member").Single().Get("sumscore"));

            // The first terminal takes the change and not its own member back.
            File.Copy(terminalA, db, true);
            Terminal("T1");
            DataSynHelper.GetInstance().DownloadZip();
            CloseProgress();
            // group_concat over the whole table: "25.0" means one row with the change. A second
            // copy of the member would add another value.
            Assert.Equal("25.0", Sql("SELECT group_concat(Sumscore) FROM mer_member_info"));
        }

        [Fact]
        public void ACheckoutAReturnAndACountPurchaseComeDownWithTheSyncAndTheOrderIsFoundAndRefundedFromTheRecords()
        {
            Terminal("T1");
            Put("consumingsort", "sortcode", "C01", "sortname", "饮品");
            Put("product", "proid", "P001", "proname", "咖啡", "sortid", "C01", "proretailprice", "20", "isonshelves", "0", "issale", "1", "currentamount", "100");
            Put("product", "proid", "P002", "proname", "蛋糕", "sortid", "C01", "proretailprice", "15", "isonshelves", "0", "issale", "1");
            Put("paymethod", "method", "cashpay", "description", "现金");
            Put("member", "username", "M100", "truename", "张三", "cardno", "6200000000000001", "szbalance", "100.00", "sumscore", "0", "dicount", "1", "status", "0");
            // boss's licensekey is the MD5 hash of "8888", the key Supervisor types into the
            // refund key dialog.
            Put("user", "username", "boss", "storecode", "S1", "licensekey", FormsAuthentication.HashPasswordForStoringInConfigFile("8888", "MD5"));
            OPMain main = Session.LogIn();
            // The handler sees each window many times, so Tag marks the cashier window as handled
            // once. BeginInvoke lets the clicks run after the handler returns. Closing a
            // still-open window keeps MessageBoxes from waiting on it.
            Action<Form> payCash = w =>
            {
                if (w.GetType().Name == "Cashier" && w.Visible && w.Tag == null)
                {
                    w.Tag = "paid";
                    w.BeginInvoke((Action)(() =>
                    {
                        Ui.Find<ButtonX>(w, "btncashpay").PerformClick();
                        Ui.Find<ButtonX>(w, "btnSubmit").PerformClick();
                        if (w.Visible)
                        {
                            w.Close();
                        }
                    }));
                }
            };

            // A cash checkout of two goods, one of them returned at the return screen.
            ConsumCash cc = Session.Open<ConsumCash>(main);
            foreach (string product in new[] { "P001", "P002" })
            {
                Ui.Find<TextBox>(cc, "txtProduct").Text = product;
                // Calls the private key handler directly with Enter, as if the product code had
                // been typed and confirmed.
                Invoke(cc, "txtProduct_KeyPress", Ui.Find<TextBox>(cc, "txtProduct"), new KeyPressEventArgs('\r'));
            }
            Ui.MessageBoxes(() => Ui.Find<ButtonX>(cc, "btnBill").PerformClick(), payCash);
            // The checkout reaches the back office at once, and its order id is read there.
            string orderid = store.Table("order").Single().Get("orderid");
            Refund refund = Session.Open<Refund>(main);
            // The only order is the first row of the refund screen's order list.
            Ui.DoubleClick(Ui.Find<ListView>(refund, "lvOrderList"), 0);
            ListView goods = Ui.Find<ListView>(refund, "lvProductList");
            // Picks the cake line by its name column; only that line is returned.
            Ui.DoubleClick(goods, goods.Items.Cast<ListViewItem>().Single(i => i.SubItems[1].Text.StartsWith("蛋糕")).Index);
            Assert.Equal("退款成功，已退金额15.00元！", Ui.MessageBoxes(() => Ui.Find<Button>(refund, "btnRefund").PerformClick(), Supervisor)[0]);

            // Counts bought for a member.
            CountAdd counts = null;
            // Opening the count purchase first asks for a member, answered with M100.
            Ui.MessageBoxes(() => counts = Session.Open<CountAdd>(main), w =>
            {
                if (w is MemberLogin && w.Visible)
                {
                    Ui.Find<TextBox>(w, "txtUserNameL").Text = "M100";
                    Ui.Find<Button>(w, "btnSureLogin").PerformClick();
                }
            });
            Ui.Find<TextBox>(counts, "txtProduct").Text = "咖啡";
            Invoke(counts, "txtProduct_KeyPress", Ui.Find<TextBox>(counts, "txtProduct"), new KeyPressEventArgs('\r'));
            Ui.MessageBoxes(() => Ui.Find<ButtonX>(counts, "btnAddCount").PerformClick(), payCash);

            Sync();
            // 20 + 15 = 35 was paid and the 15 cake was returned, so 20.0 is still refundable.
            // Status is "1".
            Assert.Equal("1|20.0|M001S1T1", Sql("SELECT Status, Refundableamount, Clientuniquekey FROM mer_order WHERE Orderid = '" + orderid + "'"));
            // The return is its own order with status 3, linked by Originalorder and holding the
            // one returned line.
            Assert.Equal("15.0|蛋糕|1", Sql("SELECT o.Orderamount, c.Proname, c.Amount FROM mer_order o JOIN mer_consuming_record c ON c.Orderid = o.Orderid"
                + " WHERE o.Status = '3' AND o.Originalorder = '" + orderid + "'"));
            Assert.Equal("M100|1", Sql("SELECT Membercode, count(*) FROM mer_staff_count"));

            // The records' search finds the order, and the records list refunds what is left of it
            // (a second later, so that the change is newer than the download).
            Thread.Sleep(1100);
            ConSumRecordList records = Session.Open<ConSumRecordList>(main);
            ListView list = Ui.Find<ListView>(records, "lvConsumList");
            // Finds a toolbar item by its caption.
            Func<string, ToolStripItem> tool = text => Ui.Find<ToolStrip>(records, "toolStrip1").Items.Cast<ToolStripItem>().Single(i => i.Text == text);
            Ui.MessageBoxes(() => tool("查询").PerformClick(), w =>
            {
                if (w is RefundAmount && w.Visible)
                {
                    Ui.Find<TextBox>(w, "txtOrderid").Text = orderid;
                    Ui.Find<Button>(w, "btnSearch").PerformClick();
                }
            });
            Assert.Equal(orderid, Assert.Single(list.Items.Cast<ListViewItem>()).SubItems[1].Text);
            // Refresh brings back the whole list after the search narrowed it, before the order is
            // selected.
            tool("刷新").PerformClick();
            list.Items.Cast<ListViewItem>().Single(i => i.SubItems[1].Text == orderid).Selected = true;
            List<string> texts = Ui.MessageBoxes(() => tool("退款").PerformClick(), w =>
            {
                // The refund asks for the supervisor key too, so each window also goes through
                // Supervisor.
                Supervisor(w);
                if (w is RefundList && w.Visible && w.Tag == null)
                {
                    w.Tag = "refunded";
                    foreach (ListViewItem item in Ui.Find<ListView>(w, "lvRefundList").Items)
                    {
                        // Every remaining line is checked, so the refund takes all of the 20 left.
                        item.Checked = true;
                    }
                    w.BeginInvoke((Action)(() =>
                    {
                        Ui.Find<Button>(w, "button1").PerformClick();
                        if (w.Visible)
                        {
                            w.Close();
                        }
                    }));
                }
            });
            Assert.Equal("退款成功，现金应退：【20】元，积分已退：【0】分！", texts[0]);

            // The next sync takes the refund up to the back office.
            Sync();
            // After the second refund nothing of the order is refundable. Its two returns are
            // 15.00 and 20.
            Assert.Equal("0", store.Table("order").Single(o => o.Get("orderid") == orderid).Get("refundableamount"));
            Assert.Equal(new[] { "15.00", "20" }, store.Table("order").Where(o => o.Get("originalorder") == orderid).Select(o => o.Get("orderamount")).OrderBy(a => a));
            // The records list it as a refund.
            string back = store.Table("order").Single(o => o.Get("originalorder") == orderid && o.Get("orderamount") == "20").Get("orderid");
            tool("刷新").PerformClick();
            Assert.Equal("消费退货", list.Items.Cast<ListViewItem>().Single(i => i.SubItems[1].Text == back).SubItems[6].Text);
        }

        [Fact]
        public void AProductAndAGiftCategoryAddedLocallyReachTheCheckoutAndTheGiftList()
        {
            Terminal("T1");
            OPMain main = Session.LogIn();
            ProductSortList sorts = Session.Open<ProductSortList>(main);
            Ui.Find<Control>(sorts, "txtSortName").Text = "饮品";
            Ui.MessageBoxes(() => Ui.Find<Button>(sorts, "btnSave").PerformClick());
            // The category code is made locally on save and read back here to link the product to
            // it.
            string sortcode = Sql("SELECT Sortcode FROM mer_consuming_sort WHERE Sortname = '饮品'");
            new MerProductInfoService().InsertMerProductInfo(new MerProductInfo { Merid = "M001", Proid = "P01", Proname = "拿铁", Sortid = sortcode, Proretailprice = 25, Storecode = "S1" });
            GiftSortList giftSorts = Session.Open<GiftSortList>(main);
            Ui.Find<TextBox>(giftSorts, "txtSortName").Text = "日用品";
            Ui.MessageBoxes(() => Ui.Find<Button>(giftSorts, "btnSave").PerformClick());

            Sync();
            TreeView goods = Ui.Find<TreeView>(Session.Open<ConsumCash>(main), "tvCsortList");
            // After the sync the checkout tree shows the product under its category.
            Assert.Equal("拿铁", goods.Nodes.Cast<TreeNode>().Single(n => n.Text == "饮品").Nodes.Cast<TreeNode>().Single().Text);
            TreeView gifts = Ui.Find<TreeView>(Session.Open<GiftList>(main), "tvGiftSortList");
            // The gift categories hang under the tree's first root node.
            Assert.Contains("日用品", gifts.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
        }

        [Fact]
        public void AUserAddedInTheUserListLogsInAfterTheSync()
        {
            Terminal("T1");
            Put("role", "rolecode", "cashier", "rolename", "收银员", "storecode", "S1");
            Put("storefront", "storecode", "S1", "storename", "总店", "status", "0");
            Put("storefront", "storecode", "S2", "storename", "东区店", "parentid", "S1", "status", "0");
            UserList users = Session.Open<UserList>(Session.LogIn());
            // The first toolbar button opens the user form. Tag keeps its filling to one pass.
            Ui.MessageBoxes(() => Ui.Find<ToolStrip>(users, "toolStrip1").Items["toolStripButton1"].PerformClick(), w =>
            {
                if (w is UserAdd && w.Visible && w.Tag == null)
                {
                    w.Tag = "added";
                    Ui.Find<Control>(w, "txtUsername").Text = "wang";
                    Ui.Find<Control>(w, "txtTruename").Text = "王五";
                    Ui.Find<Control>(w, "txtPassword1").Text = "123456";
                    Ui.Find<Control>(w, "txtPassword2").Text = "123456";
                    Ui.Find<Button>(w, "btnSubmit").PerformClick();
                }
            });
            // Saving the user sends it to the back office straight away.
            Assert.Equal("王五", store.Table("user").Single(u => u.Get("username") == "wang").Get("truename"));

            Sync();
            // A terminal of the head store gets its own store, not the branch (its local stores decide its unique key).
            Assert.Equal("S1", Sql("SELECT group_concat(Storecode) FROM mer_storefront"));
            // Cleared so that LoginUserInfo afterwards can only come from this login.
            OPStaticVar.LoginUserInfo = null;
            OPLogin login = new OPLogin(null);
            login.Show();
            Ui.Find<TextBox>(login, "txtUsername").Text = "wang";
            Ui.Find<TextBox>(login, "txtPassword").Text = "123456";
            // Without the novice guide, which an earlier test's window may have left disposed.
            OPCommon.CreateInstance().SaveShowNoviceGuide(false);
            try
            {
                Assert.Empty(Ui.MessageBoxes(() => Ui.Find<Button>(login, "btnLogin").PerformClick()));
            }
            finally
            {
                // Restored in finally, so a failed login does not leave the guide off for later
                // tests.
                OPCommon.CreateInstance().SaveShowNoviceGuide(true);
            }
            // cashier is the only role put at the back office for store S1.
            Assert.Equal("cashier", OPStaticVar.LoginUserInfo.Rolecode);
        }

        [Fact]
        public void AMemberDeliveredTwiceStaysOneRow()
        {
            Terminal("T1");
            // Besides the name, the card number must survive a second delivery of the same member.
            Put("member", "username", "M100", "truename", "张三", "iccardno", "IC001", "szbalance", "100.00", "status", "0");
            Session.LogIn();
            Sync();
            // The back office forgets what it sent (as after its restart) and sends the member again.
            store.Table("datasynsent").Clear();
            Sync();
            // sqlite3 prints a row a line, so a second copy of the member would add a second line
            // here.
            Assert.Equal("张三|IC001", Sql("SELECT Truename, Iccardno FROM mer_member_info WHERE Username = 'M100'"));
        }

        /// <summary>The refund key dialog: the supervisor's key, once.</summary>
        private static void Supervisor(Form window)
        {
            // Tag limits the key to one pass per dialog. BeginInvoke submits after the handler
            // returns, as submitting may open further windows.
            if (window is RefundValidate && window.Visible && window.Tag == null)
            {
                window.Tag = "8888";
                Ui.Find<TextBox>(window, "txtLicense1").Text = "8888";
                window.BeginInvoke((Action)(() => Ui.Find<Button>(window, "btnSubmit").PerformClick()));
            }
        }

        private static void Invoke(Form form, string method, params object[] args)
        {
            // Private instance handlers only. A wrong name leaves GetMethod null, and the call
            // then throws.
            form.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
        }

        /// <summary>
        /// Closes the progress window and returns its caption; its pollers (a thread a table, each
        /// moving the bar for a second) then stop at once instead of running on into later tests.
        /// </summary>
        private static string CloseProgress()
        {
            // Single throws when no progress window or more than one is open. Every sync step must
            // close its own before the next begins.
            ProcessBarForm progress = Application.OpenForms.OfType<ProcessBarForm>().Single();
            string caption = progress.Text;
            progress.Close();
            // Pumps messages for 300 ms with no exit condition, so the close and the pollers' stop
            // are handled before the test goes on.
            Pump(() => false, 300);
            return caption;
        }

        private static void Pump(Func<bool> done, int milliseconds = 30000)
        {
            // Returns on done or on timeout without failing; callers assert afterwards. DoEvents
            // is needed because the test runs on the UI thread.
            Stopwatch watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>Runs SQL on the local database and returns what it prints.</summary>
        private static string Sql(string sql)
        {
            // Runs the sqlite3 command-line tool, which must be on the path, on the same file as
            // db. Output is sqlite3's list mode: "|" between columns, a line per row.
            ProcessStartInfo start = new ProcessStartInfo("sqlite3", "\"" + Path.Combine(Application.StartupPath, "mslib32.dll") + "\"")
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true
            };
            using (Process sqlite = Process.Start(start))
            {
                sqlite.StandardInput.Write(sql);
                // Closing input ends the sqlite3 session. Output is read to the end before
                // WaitForExit, so a full pipe cannot hold the process.
                sqlite.StandardInput.Close();
                string output = sqlite.StandardOutput.ReadToEnd().Trim();
                sqlite.WaitForExit();
                return output;
            }
        }
    }
}
