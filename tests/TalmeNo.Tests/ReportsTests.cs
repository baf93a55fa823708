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
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using TalmeNo.Common.Util;
using TalmeNo.Models;
using TalmeNo.OPForm;
using Xunit;

namespace TalmeNo.Tests
{
    /// <summary>
    /// Reports behind the licence, opened from the report browser: income, member details and recharge
    /// records from the back office, member counts, returns and the RFM analysis from the local
    /// database; their search dialogs and Excel export. Store S1 (总店), level 金卡 and the members
    /// M100 张三 and M200 李雷 are in the back office and in the local database first.
    /// </summary>
    [Collection("db")]
    public class ReportsTests : IClassFixture<TestBackOffice>
    {
        /// <summary>
        /// The back-office store is shared through the fixture, so the constructor empties every
        /// table the reports read before seeding them.
        /// </summary>
        private readonly RecordStore store;
        private readonly string merid;
        private readonly string clientKey;

        public ReportsTests(TestBackOffice backOffice)
        {
            // The local database is reset first, so each test starts from the rows seeded below
            // and nothing left by another test.
            TestDb.Fresh();
            store = backOffice.Server.Store;
            foreach (string table in new[] { "order", "consume", "transaction", "member", "memberlevel", "recharge", "storefront", "paymethod", "product" })
            {
                store.Table(table).Clear();
            }
            // merid and the client key must be known before Put and Sql run, because both write
            // them into every row.
            merid = LicensedStore(out clientKey);
            Put("storefront", "storecode", "S1", "storename", "总店");
            Put("memberlevel", "levelcode", "L1", "levelname", "金卡");
            // M100 carries every field that the member details show. M200 has no level, which the
            // reports show as an empty column or as 无.
            Put("member", "username", "M100", "truename", "张三", "memberlevelid", "L1", "storre", "S1", "cardno", "6200000000000001", "sumscore", "26",
                "mobile", "13800000001", "sex", "0", "birthday", "1990-01-01", "salesman", "李四", "adddate", "2026-01-05 10:00:00");
            Put("member", "username", "M200", "truename", "李雷", "storre", "S1", "sumscore", "0", "sex", "1", "adddate", "2026-02-01 09:00:00");
            Put("paymethod", "method", "cashpay", "description", "现金");
            // The same store, level and members also go into the local database, because the
            // count, return and RFM reports read from there.
            Sql("INSERT INTO mer_storefront (Merid, Storecode, Storename, Status) VALUES ('{0}', 'S1', '总店', '0');" +
                "INSERT INTO mer_member_level (Merid, Levelcode, Levelname, Status) VALUES ('{0}', 'L1', '金卡', '0');" +
                "INSERT INTO mer_member_info (Merid, Username, Truename, Memberlevelid, Storre) VALUES ('{0}', 'M100', '张三', 'L1', 'S1'), ('{0}', 'M200', '李雷', '', 'S1');");
        }

        /// <summary>What the licence check leaves: the terminal's store, as OPStaticVar.RefreshMerchantClientId reads it.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string LicensedStore(out string clientKey)
        {
            // Sets S1 as the terminal's current store, the store that every seeded row belongs to.
            OPStaticVar.CurrentStoreInfo = new MerStorefront { Merid = OPStaticVar.MerID, Storecode = "S1", Storename = "总店" };
            clientKey = OPStaticVar.UniqueKey;
            return OPStaticVar.MerID;
        }

        private void Put(string table, params string[] fields)
        {
            Dictionary<string, string> row = Row.New();
            row["merid"] = merid;
            // fields holds name/value pairs, so an odd count fails at fields[i + 1]. A merid pair
            // among them overrides the merid set above.
            for (int i = 0; i < fields.Length; i += 2)
            {
                row[fields[i]] = fields[i + 1];
            }
            store.Table(table).Add(row);
        }

        /// <summary>Runs SQL on the program's local database; {0} is the merchant, {1} this terminal's client key.</summary>
        private void Sql(string sql)
        {
            // sqlite3 opens the program's database file beside the executable and reads its
            // statements from standard input.
            ProcessStartInfo start = new ProcessStartInfo("sqlite3", "\"" + Path.Combine(Application.StartupPath, "mslib32.dll") + "\"")
            {
                UseShellExecute = false,
                RedirectStandardInput = true
            };
            using (Process sqlite = Process.Start(start))
            {
                // string.Format fills in {0} and {1}, so any other brace in the SQL must be
                // doubled or the format throws.
                sqlite.StandardInput.Write(string.Format(sql, merid, clientKey));
                sqlite.StandardInput.Close();
                // Waits for sqlite3 to finish, so the rows are in place before a report reads
                // them.
                sqlite.WaitForExit();
            }
        }

        private static string Day(int daysAgo, string time = "10:00:00")
        {
            // Dates are relative to today, so the date-range searches hold on any day. The format
            // matches the one the reports display.
            return DateTime.Today.AddDays(-daysAgo).ToString("yyyy-MM-dd") + " " + time;
        }

        /// <summary>Opens the report browser from the menu and picks the report in its tree.</summary>
        private static T Open<T>(string reportName) where T : Form
        {
            Reports reports = Session.Open<Reports>(Session.LogIn());
            TreeView tree = Ui.Find<TreeView>(reports, "tvReportsCategory");
            // Reports sit one level below the category nodes. Single fails if the name is missing
            // or appears twice.
            tree.SelectedNode = tree.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).Single(n => n.Text == reportName);
            // Selecting the node shows the report in the right pane, which must then hold exactly
            // one form of type T.
            return Ui.Find<SplitContainer>(reports, "splitContainer1").Panel2.Controls.OfType<T>().Single();
        }

        private static ToolStripButton Button(Form report, string name)
        {
            // A button name must be unique across all of the report's tool strips.
            return Descendants(report).OfType<ToolStrip>().SelectMany(t => t.Items.OfType<ToolStripButton>()).Single(b => b.Name == name);
        }

        private static List<string[]> Rows(Form report)
        {
            // A report lists its rows in either lvRecords or lveMemberList, and exactly one of the
            // two must exist.
            ListView list = report.Controls.Find("lvRecords", true).Concat(report.Controls.Find("lveMemberList", true)).OfType<ListView>().Single();
            return list.Items.Cast<ListViewItem>().Select(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray()).ToList();
        }

        private static string Pager(Form report)
        {
            // The fourth child of the page bar holds the 共…条记录 text.
            return report.Controls.Find("pageBar1", true).Single().Controls[3].Text;
        }

        /// <summary>Clicks the search button and fills the search dialog (member number, dates) before pressing 查询.</summary>
        private static List<string> Search(Form report, string member, DateTime start, DateTime end)
        {
            // Returns the texts of the message boxes shown during the search. The tests expect
            // none when a search is accepted.
            return Ui.MessageBoxes(() => Button(report, "tsbSearch").PerformClick(), w =>
            {
                // The handler sees the dialog on every pass. The Tag marks it, so the dialog is
                // filled and submitted only once.
                if ((w is MemberCountConsumeSearch || w is ReportRFMSearch || w is ReportIncomeSearch) && w.Visible && w.Tag == null)
                {
                    w.Tag = "filled";
                    // null leaves the member number as it is, while an empty string clears it.
                    if (member != null)
                    {
                        Ui.Find<TextBox>(w, "txtMembercode").Text = member;
                    }
                    Ui.Find<DateTimePicker>(w, "dtpStart").Value = start;
                    Ui.Find<DateTimePicker>(w, "dtpEnd").Value = end;
                    // A refused search leaves the dialog open after its message: it is closed then.
                    w.BeginInvoke((Action)(() =>
                    {
                        Ui.Find<ButtonX>(w, "btnSearch").PerformClick();
                        if (!w.IsDisposed)
                        {
                            w.Close();
                        }
                    }));
                }
            });
        }

        /// <summary>Clicks the export button, saves as file in the save dialog and reads the sheet back.</summary>
        private static List<string[]> Export(Form report)
        {
            string file = Path.Combine(Path.GetTempPath(), "report-" + report.Name + ".xls");
            // A file left by an earlier run is deleted first. A save that never happens then fails
            // at OpenRead instead of returning stale rows.
            File.Delete(file);
            Ui.MessageBoxes(() => Button(report, "tsbExport").PerformClick(), w =>
            {
                if (w.GetType().FullName.Contains("DialogForm") && w.Visible && w.Tag == null)
                {
                    w.Tag = "saved";
                    // The file-name box is the one plain, editable ComboBox in the save dialog,
                    // and Single requires exactly one.
                    Descendants(w).OfType<ComboBox>().Single(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                    // The accept button is pressed later from the dialog's own queue, after this
                    // handler has returned.
                    w.BeginInvoke((Action)(() => ((Button)w.AcceptButton).PerformClick()));
                }
            });
            using (FileStream stream = File.OpenRead(file))
            {
                ISheet sheet = new HSSFWorkbook(stream).GetSheetAt(0);
                // StringCellValue reads text cells only, so every exported cell must have been
                // written as text.
                return Enumerable.Range(0, sheet.LastRowNum + 1).Select(r => sheet.GetRow(r).Cells.Select(c => c.StringCellValue).ToArray()).ToList();
            }
        }

        private static IEnumerable<Control> Descendants(Control parent)
        {
            // Walks the controls at every depth, each one before its children.
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));
        }

        [Fact]
        public void TheReportBrowserShowsTheShippedTreeAndOpensEachReport()
        {
            Reports reports = Session.Open<Reports>(Session.LogIn());
            TreeView tree = Ui.Find<TreeView>(reports, "tvReportsCategory");
            Assert.Equal(new[] { "营业报表:收入统计报表,退货统计报表", "会员报表:会员详细查看,会员充值记录表,会员计次统计报表,会员RFM分析" },
                tree.Nodes.Cast<TreeNode>().Select(n => n.Text + ":" + string.Join(",", n.Nodes.Cast<TreeNode>().Select(c => c.Text))));
            SplitterPanel pane = Ui.Find<SplitContainer>(reports, "splitContainer1").Panel2;
            List<string> opened = new List<string>();
            foreach (TreeNode report in tree.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()))
            {
                tree.SelectedNode = report;
                Form form = pane.Controls.OfType<Form>().Single();
                // Each report opens visible in the right pane and replaces the one before, as
                // Single requires.
                Assert.True(form.Visible);
                opened.Add(form.GetType().Name);
            }
            Assert.Equal(new[] { "ReportIncomeStatistics", "ReportProductionReturn", "ReportMemberDetails", "ReportMemberRechargeRecords", "ReportMemberCount", "ReportRFM" }, opened);

            // The open report follows the pane when the pane is resized.
            SplitContainer split = Ui.Find<SplitContainer>(reports, "splitContainer1");
            split.SplitterDistance += 100;
            Assert.Equal(pane.Size, pane.Controls.OfType<Form>().Single().Size);
        }

        [Fact]
        public void IncomeListsPaidOrdersRechargesAndCardSalesWithTheirPayments()
        {
            Put("product", "proid", "P001", "proname", "咖啡", "proretailprice", "58.6", "enablediscount", "1", "enablescore", "1", "isonshelves", "0", "issale", "1");
            ConsumCash checkout = Session.Open<ConsumCash>(Session.LogIn());
            TextBox product = Ui.Find<TextBox>(checkout, "txtProduct");
            product.Text = "P001";
            // The key-press handler is called directly with Enter, which adds P001 to the bill.
            typeof(ConsumCash).GetMethod("txtProduct_KeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(checkout, new object[] { product, new KeyPressEventArgs('\r') });
            Ui.MessageBoxes(() => Ui.Find<ButtonX>(checkout, "btnBill").PerformClick(), w =>
            {
                if (w is Cashier && w.Visible && w.Tag == null)
                {
                    w.Tag = "paid";
                    Ui.Find<ButtonX>(w, "btncashpay").PerformClick();
                    // Submit is pressed from the cashier's own queue, after cash has been chosen.
                    w.BeginInvoke((Action)(() => Ui.Find<ButtonX>(w, "btnSubmit").PerformClick()));
                }
            });
            // Cash 60 plus bank 40 make the 100.00 shown. The 20 given is not counted as income.
            Put("recharge", "rechargecode", "R1", "membercode", "M100", "rechargeamount", "100", "givingamount", "20", "cashpay", "60", "bankpay", "40",
                "username", "admin", "storecode", "S1", "status", "1", "adddate", Day(2));
            Put("transaction", "orderid", "K1", "membercode", "M200", "consumetype", "开卡", "money", "50.00", "cashamount", "40", "operateman", "admin", "storecode", "S1", "adddate", Day(3));
            // A points exchange and an unpaid order (status 0) are not income, so the list has
            // three rows.
            Put("transaction", "orderid", "X1", "membercode", "M100", "consumetype", "积分兑换", "credit", "-20", "adddate", Day(1));
            Put("order", "orderid", "U1", "orderamount", "30", "status", "0", "storecode", "S1", "adddate", Day(1));

            ReportIncomeStatistics report = Open<ReportIncomeStatistics>("收入统计报表");
            List<string[]> rows = Rows(report);
            // A walk-in sale has no member and shows as 散客. The time column is left out because it
            // is the checkout's own time.
            Assert.Equal(new[] { "", "总店", "散客", "消费收银", "现金支付", "58.60", "58.60", "admin" }, rows[0].Take(8));
            Assert.Equal(new[] { "", "总店", "张三", "会员充值", "现金支付+银行卡支付", "100.00", "100.00", "admin", Day(2), "" }, rows[1]);
            // Receivable and received: a card sold for 50.00 with 40.00 paid.
            Assert.Equal(new[] { "", "总店", "李雷", "开卡", "现金支付", "50.00", "40.00", "admin", Day(3), "" }, rows[2]);
            Assert.Equal(3, rows.Count);
            Assert.Equal("共3条记录，每页30条,共1页", Pager(report));

            List<string[]> sheet = Export(report);
            Assert.Equal(new[] { "序号", "收入店面", "会员号", "会员姓名", "收入来源", "结账方式", "应收金额", "实收金额", "现金支付", "银行卡支付", "储值支付", "积分支付", "其他支付", "操作员", "操作时间", "备注" }, sheet[0]);
            // In the export, a walk-in has an empty member number and name.
            Assert.Equal(new[] { "1", "总店", "", "", "消费收银", "现金支付", "58.60", "58.60", "58.60" }, sheet[1].Take(9));
            Assert.Equal(new[] { "2", "总店", "M100", "张三", "会员充值", "现金支付+银行卡支付", "100.00", "100.00", "60.00", "40.00", "0.00", "0.00", "0.00", "admin", Day(2), "" }, sheet[2]);
        }

        [Fact]
        public void MemberDetailsListTheMembersWithLevelStoreAndPoints()
        {
            ReportMemberDetails report = Open<ReportMemberDetails>("会员详细查看");
            List<string[]> rows = Rows(report);
            // The balance is asked of the card terminal, which is not connected here.
            Assert.Equal(new[] { "M100", "张三", "金卡", "总店", "26.00", "0.00", "6200000000000001", "李四", "2026-01-05 10:00:00", "13800000001", "男", "1990-01-01" }, rows[0].Skip(1));
            // M200 has no level, so the level column is empty.
            Assert.Equal(new[] { "M200", "李雷", "", "总店", "0.00", "0.00" }, rows[1].Skip(1).Take(6));
            Assert.Equal("共2条记录，每页30条,共1页", Pager(report));

            // The export numbers its rows from 1 in the first column.
            Assert.Equal(new[] { "1", "M100", "张三", "金卡", "总店", "26.00", "0.00", "6200000000000001", "李四", "2026-01-05 10:00:00", "13800000001", "男", "1990-01-01" }, Export(report)[1]);
        }

        [Fact]
        public void RechargeRecordsListTheMembersRechargesNewestFirst()
        {
            Put("recharge", "rechargecode", "R1", "membercode", "M100", "rechargeamount", "100", "cashpay", "100", "username", "admin", "storecode", "S1", "adddate", Day(5), "note", "首充");
            Put("recharge", "rechargecode", "R2", "membercode", "M200", "rechargeamount", "200", "givingamount", "20", "cashpay", "150", "bankpay", "50", "username", "cashier", "storecode", "S1", "adddate", Day(1));
            ReportMemberRechargeRecords report = Open<ReportMemberRechargeRecords>("会员充值记录表");
            List<string[]> rows = Rows(report);
            // Newest first: R2 from yesterday comes before R1 from five days ago. The 20 given is
            // not part of the 200.00, and M200, having no level, shows 无.
            Assert.Equal(new[] { "R2", "总店", "李雷", "无", "会员充值", "200.00", "200.00", "现金支付+银行卡支付", "cashier", Day(1), "" }, rows[0].Skip(1));
            Assert.Equal(new[] { "R1", "总店", "张三", "金卡", "会员充值", "100.00", "100.00", "现金支付", "admin", Day(5), "首充" }, rows[1].Skip(1));
            Assert.Equal("共2条记录，每页30条,共1页", Pager(report));
        }

        [Fact]
        public void MemberCountsListAddedAndDeductedCountsAndFilterByMember()
        {
            Sql("INSERT INTO mer_staff_count (Merid, Countcode, Membercode, Proname, Rechargecount, DeductCount, RemainCount, Validity, Creator, Storecode, Adddate, Note) VALUES" +
                " ('{0}', 'C1', 'M100', '洗车', 10, 0, 10, '2027-01-01', 'admin', 'S1', '" + Day(20) + "', '')," +
                " ('{0}', 'C2', 'M100', '洗车', 0, 2, 8, '2027-01-01', 'admin', 'S1', '" + Day(2) + "', '两次')," +
                " ('{0}', 'C3', 'M200', '打蜡', 5, 0, 5, '2027-06-01', 'cashier', 'S1', '" + Day(40) + "', '');");
            ReportMemberCount report = Open<ReportMemberCount>("会员计次统计报表");
            List<string[]> rows = Rows(report);
            // Newest first: C2 at 2 days, C1 at 20, C3 at 40. A row with a deduction is shown as
            // 扣除.
            Assert.Equal(new[] { "C2", "扣除", "M100", "张三", "金卡", "洗车", "10", "0", "2", "8", "2027-01-01", "admin", "总店", Day(2), "两次" }, rows[0].Skip(1));
            Assert.Equal(new[] { "C2", "C1", "C3" }, rows.Select(r => r[1]));
            // C1 only adds counts, so it is shown as 增加.
            Assert.Equal("增加", rows[1][2]);

            // M100 over the last 30 days gives C2 and C1, with no message.
            Assert.Empty(Search(report, "M100", DateTime.Today.AddDays(-30), DateTime.Today));
            Assert.Equal(new[] { "C2", "C1" }, Rows(report).Select(r => r[1]));
            // An empty member number takes all members. The range from 45 to 10 days back leaves
            // C1 and C3.
            Search(report, "", DateTime.Today.AddDays(-45), DateTime.Today.AddDays(-10));
            Assert.Equal(new[] { "C1", "C3" }, Rows(report).Select(r => r[1]));
            Assert.Equal("共2条记录，每页30条,共1页", Pager(report));

            List<string[]> sheet = Export(report);
            Assert.Equal(new[] { "序号", "单据号", "会员号", "会员姓名", "会员级别", "计次项目", "剩余计次", "到期时间", "操作员", "操作店面", "操作时间", "备注" }, sheet[0]);
            Assert.Equal(new[] { "2", "C3", "M200", "李雷", "", "打蜡", "5", "2027-06-01", "cashier", "总店", Day(40), "" }, sheet[2]);
            // The export follows the last search: the header plus C1 and C3, with C3 numbered 2.
            Assert.Equal(3, sheet.Count);
        }

        [Fact]
        public void ACountPurchaseShowsEachOfItsItemsWithItsCounts()
        {
            // As the data sync leaves a count purchase: its items and their counts in mer_count_items.
            Sql("INSERT INTO mer_staff_count (Merid, Countcode, Membercode, Creator, Storecode, Adddate) VALUES ('{0}', 'C1', 'M100', 'admin', 'S1', '" + Day(1) + "');" +
                "INSERT INTO mer_count_items (Merid, Countcode, Proname, Rechargecount, Remaincount, Validity) VALUES ('{0}', 'C1', '咖啡', 3, 3, '永久'), ('{0}', 'C1', '蛋糕', 1, 1, '永久');");
            ReportMemberCount report = Open<ReportMemberCount>("会员计次统计报表");
            // Each item of the purchase gets its own row, carrying the item's name, counts and
            // validity from mer_count_items.
            Assert.Equal(new[] { "C1|咖啡|3|3|永久", "C1|蛋糕|1|1|永久" }, Rows(report).Select(r => string.Join("|", r[1], r[6], r[8], r[10], r[11])));
        }

        [Fact]
        public void ReturnsShowTheRefundDueAfterTheOriginalOrdersDeductionsAndFilterByMember()
        {
            Sql("INSERT INTO mer_order (Merid, Orderid, Membercode, Orderamount, Cashamount, Scoreamount, Hongbaoamount, Status, Adddate, Clientuniquekey) VALUES" +
                " ('{0}', 'O1', 'M100', 100, 85, 10, 5, '1', '" + Day(6) + "', '{1}');" +
                "INSERT INTO mer_order (Merid, Orderid, Originalorder, Membercode, Orderamount, Cashamount, Status, Creator, Storecode, Adddate, Note, Clientuniquekey) VALUES" +
                " ('{0}', 'T1', 'O1', 'M100', 40, 40, '3', 'admin', 'S1', '" + Day(5) + "', '坏了', '{1}');" +
                "INSERT INTO mer_consuming_record (Merid, Orderid, Proname, Amount, Proretailprice, Prefreightamount) VALUES ('{0}', 'T1', '咖啡(大杯)', 2, 20, 20);");
            ReportProductionReturn report = Open<ReportProductionReturn>("退货统计报表");
            // Retail price 20 less the original order's points and red packet (15) over the 2 items returned.
            Assert.Equal(new[] { "T1", "M100", "张三", "金卡", "现金支付+积分支付", "咖啡", "2", "12.50", "现金支付+积分支付", "admin", "总店", Day(5), "坏了" }, Rows(report).Single().Skip(1));
            Assert.Equal("共1条记录，每页30条,共1页", Pager(report));

            // Another member's number empties the list without a message.
            Assert.Empty(Search(report, "M200", DateTime.Today.AddDays(-30), DateTime.Today));
            Assert.Empty(Rows(report));
            Search(report, "M100", DateTime.Today.AddDays(-30), DateTime.Today);
            Assert.Single(Rows(report));

            // The exported row carries the retail price 20.00 and the cash payment alone, not the
            // list's 12.50 and 现金支付+积分支付.
            Assert.Equal(new[] { "1", "T1", "M100", "张三", "金卡", "现金支付", "咖啡", "2", "20.00", "现金支付", "admin", "总店", Day(5), "坏了" }, Export(report)[1]);
        }

        [Fact]
        public void RfmShowsEachMembersRecencyFrequencyAndValueWithinThePeriod()
        {
            Sql("INSERT INTO mer_order (Merid, Orderid, Membercode, Orderamount, Status, Adddate, Clientuniquekey) VALUES" +
                " ('{0}', 'O1', 'M100', 100, '1', '" + Day(40) + "', '{1}'), ('{0}', 'O2', 'M100', 50, '1', '" + Day(3) + "', '{1}')," +
                " ('{0}', 'O3', 'M200', 30, '1', '" + Day(60) + "', '{1}'), ('{0}', 'O4', '0', 99, '1', '" + Day(1) + "', '{1}')," +
                " ('{0}', 'T1', 'M100', 20, '3', '" + Day(2) + "', '{1}'), ('{0}', 'U1', 'M200', 70, '0', '" + Day(1) + "', '{1}');");
            ReportRFM report = Open<ReportRFM>("会员RFM分析");
            List<string[]> rows = Rows(report);
            // Day(3) is 10:00 three days back, and .Days drops the part day. That gives 3 after
            // 10:00 today and 2 before it. The R value repeats it with one decimal, for example
            // 3.0.
            int days = (DateTime.Now - DateTime.Parse(Day(3))).Days;
            // Only M100's paid orders count: O1 at 100 and O2 at 50 give 2 orders and 150.00. The
            // return T1 (status 3) is left out, and so is O4, whose member number is 0.
            Assert.Equal(new[] { "M100", "张三", "金卡", "总店", Day(3), days.ToString(), "2", "150.00", days.ToString("0.0"), "2", "150.00" }, rows[0].Skip(1));
            Assert.Equal(new[] { "M200", "李雷", "", "总店", Day(60) }, rows[1].Skip(1).Take(5));
            // M200's unpaid U1 (status 0) is left out, which leaves O3 alone: 1 order, 30.00.
            Assert.Equal(new[] { "1", "30.00" }, rows[1].Skip(7).Take(2));
            Assert.Equal(2, rows.Count);

            // From 50 to 10 days back, only O1 at 40 days falls inside. M200's O3 at 60 days does
            // not, so M200 drops out.
            Assert.Empty(Search(report, null, DateTime.Today.AddDays(-50), DateTime.Today.AddDays(-10)));
            Assert.Equal(new[] { "M100", Day(40), "1", "100.00" }, Rows(report).Select(r => new[] { r[1], r[5], r[7], r[8] }).Single());

            List<string[]> sheet = Export(report);
            Assert.Equal(new[] { "序号", "会员号", "会员姓名", "会员级别", "登记店面", "最后消费时间", "距最后消费时间天数", "总消费次数", "总消费金额", "近度R值（天）", "频度F值（次）", "额度M值（元）" }, sheet[0]);
            // The export counts the member's orders of all time.
            Assert.Equal(new[] { "1", "M100", "张三", "金卡", "总店", Day(40) }, sheet[1].Take(6));
            Assert.Equal(new[] { "2", "150.00" }, sheet[1].Skip(7).Take(2));
        }

        [Fact]
        public void SearchDialogsRefuseAStartDateAfterTheEndDateAndKeepTheList()
        {
            // C1 is the only row, and a refused search must leave it listed.
            Sql("INSERT INTO mer_staff_count (Merid, Countcode, Membercode, Adddate) VALUES ('{0}', 'C1', 'M100', '" + Day(1) + "');");
            ReportMemberCount counts = Open<ReportMemberCount>("会员计次统计报表");
            Assert.Equal(new[] { "查询开始时间不能大于结束时间！" }, Search(counts, "M200", DateTime.Today, DateTime.Today.AddDays(-1)));
            Assert.Equal("C1", Rows(counts).Single()[1]);
            ReportRFM rfm = Open<ReportRFM>("会员RFM分析");
            Assert.Equal(new[] { "查询开始时间不能大于结束时间！" }, Search(rfm, null, DateTime.Today, DateTime.Today.AddDays(-1)));
            ReportIncomeStatistics income = Open<ReportIncomeStatistics>("收入统计报表");
            // The income report's search button is made visible before it is clicked.
            Button(income, "tsbSearch").Visible = true;
            Assert.Equal(new[] { "查询开始时间不能大于结束时间！" }, Search(income, null, DateTime.Today, DateTime.Today.AddDays(-1)));
        }

        [Fact]
        public void ALongReportIsPagedThirtyRowsAtATime()
        {
            Sql("INSERT INTO mer_staff_count (Merid, Countcode, Membercode, Adddate) VALUES " +
                string.Join(",", Enumerable.Range(1, 45).Select(i => "('{0}', 'C" + i.ToString("00") + "', 'M100', '" + Day(0, "10:" + i.ToString("00") + ":00") + "')")) + ";");
            ReportMemberCount report = Open<ReportMemberCount>("会员计次统计报表");
            // 45 rows at 30 a page make 2 pages.
            Assert.Equal("共45条记录，每页30条,共2页", Pager(report));
            // Newest first: page one runs from C45 down to C16, its 30th row.
            Assert.Equal(new[] { "C45", "C16" }, new[] { Rows(report).First()[1], Rows(report).Last()[1] });
            ((Button)report.Controls.Find("pageBar1", true).Single().Controls[0]).PerformClick();
            Assert.Equal(new[] { "C15", "C01" }, new[] { Rows(report).First()[1], Rows(report).Last()[1] });
            Assert.Equal(15, Rows(report).Count);
        }
    }
}
