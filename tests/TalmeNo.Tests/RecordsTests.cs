using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Web.Security;
using System.Windows.Forms;
using BackOffice;
using TalmeNo.Common.DB.Service;
using TalmeNo.Common.Util;
using TalmeNo.Models;
using TalmeNo.OPForm;
using Xunit;

namespace TalmeNo.Tests
{
    /// <summary>
    /// Behind the licence: consumption records and their lines, refunds (from the records with a
    /// supervisor's key, returns, quick refunds), online orders, reservations, the main window's
    /// alerts and adverts.
    /// </summary>
    [Collection("db")]
    public class RecordsTests : IClassFixture<TestBackOffice>
    {
        private const string Card = "6200001234567890";
        private readonly RecordStore store;

        public RecordsTests(TestBackOffice backOffice)
        {
            TestDb.Fresh();
            store = backOffice.Server.Store;
            foreach (string table in new[] { "member", "user", "order", "consume", "transaction", "preorder", "alipaynotify", "payinfo", "guanggao", "paymethod", "salereturn", "storefront" })
            {
                store.Table(table).Clear();
            }
        }

        private static Dictionary<string, string> Row(params string[] fields)
        {
            Dictionary<string, string> row = BackOffice.Row.New();
            for (int i = 0; i < fields.Length; i += 2)
            {
                row[fields[i]] = fields[i + 1];
            }
            return row;
        }

        /// <summary>Logs in; member M001 (张三, card PIN 1234) has 80.00 and 120 points; the supervisor's refund key is 8888.</summary>
        private OPMain LogIn()
        {
            OPMain main = Session.LogIn();
            store.Table("member").Add(Row("merid", OPStaticVar.MerID, "username", "M001", "truename", "张三", "mobile", "13800000001", "cardno", Card,
                "levelname", "金卡", "szbalance", "80.00", "sumscore", "120.00", "password", "1234", "status", "0"));
            store.Table("user").Add(Row("merid", OPStaticVar.MerID, "storecode", "S1", "username", "boss", "licensekey", FormsAuthentication.HashPasswordForStoringInConfigFile("8888", "MD5")));
            store.Table("storefront").Add(Row("merid", OPStaticVar.MerID, "storecode", "S1", "storename", "总店"));
            return main;
        }

        /// <summary>A paid order of store S1 with its lines (name, price, quantity).</summary>
        private Dictionary<string, string> Order(string orderid, string membercode, string pay, double amount, params object[] lines)
        {
            Dictionary<string, string> order = Row("merid", OPStaticVar.MerID, "orderid", orderid, "membercode", membercode, "orderamount", amount.ToString("0.00"),
                pay, amount.ToString("0.00"), "refundableamount", amount.ToString("0.00"), "status", "1", "storecode", "S1",
                "creator", "admin", "adddate", "2026-12-01 10:00:00");
            store.Table("order").Add(order);
            for (int i = 0; i < lines.Length; i += 3)
            {
                store.Table("consume").Add(Row("merid", OPStaticVar.MerID, "orderid", orderid, "proid", "P" + i, "proname", (string)lines[i],
                    "price", lines[i + 1].ToString(), "prefreightamount", lines[i + 1].ToString(), "amount", lines[i + 2].ToString()));
            }
            return order;
        }

        /// <summary>
        /// Runs action; each step acts, one after another, on the open window of its type (a
        /// dialog the action or an earlier step opened). Returns the message boxes' texts.
        /// </summary>
        private static List<string> Dialogs(Action action, params (Type window, Action<Form> act)[] steps)
        {
            Queue<(Type window, Action<Form> act)> queue = new Queue<(Type, Action<Form>)>(steps);
            bool busy = false;
            List<string> texts = Ui.MessageBoxes(action, w =>
            {
                if (busy || queue.Count == 0 || !queue.Peek().window.IsInstanceOfType(w) || !w.Visible)
                {
                    return;
                }
                Action<Form> act = queue.Dequeue().act;
                busy = true;
                // Acts after the helper's timer tick, so boxes raised meanwhile are closed.
                w.BeginInvoke((Action)(() =>
                {
                    busy = false;
                    act(w);
                }));
            });
            Assert.Empty(queue);
            return texts;
        }

        private static void Click(Control form, string button)
        {
            Ui.Find<Button>(form, button).PerformClick();
        }

        private static string[] Cells(ListViewItem item)
        {
            return item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray();
        }

        private static void Wait(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(15);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>Runs one of the main window's pollers at once, without its first wait.</summary>
        private static void Poll(OPMain main, string method, string firstWaitFlag)
        {
            if (firstWaitFlag != null)
            {
                typeof(OPMain).GetField(firstWaitFlag).SetValue(null, false);
            }
            Thread poller = new Thread(() =>
            {
                try
                {
                    typeof(OPMain).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, null);
                }
                catch (TargetInvocationException)
                {
                    // The window of this test is gone.
                }
            });
            poller.IsBackground = true;
            poller.Start();
        }

        [Fact]
        public void RecordsListTheOrdersAndTheirLinesAndSearchTheLocalOnes()
        {
            OPMain main = LogIn();
            Order("O1001", "M001", "cardamount", 50, "可乐(P01)", 10, 2, "蛋糕(P02)", 30, 1);
            Order("O1002", "0", "cashamount", 30, "咖啡(P03)", 30, 1)["adddate"] = "2026-12-02 11:00:00";

            ConSumRecordList records = Session.Open<ConSumRecordList>(main);
            ListView list = Ui.Find<ListView>(records, "lvConsumList");
            Assert.Equal(new[] { "", "O1002", "", "", "散客", "", "消费收银", "30.00", "30.00", "0.00", "现金支付", "30.00", "总店" }, Cells(list.Items[0]).Take(13));
            Assert.Equal(new[] { "", "O1001", "", "M001", "张三", "金卡", "消费收银", "50.00", "50.00", "0.00", "储值卡支付", "50.00", "总店" }, Cells(list.Items[1]).Take(13));

            // The lines of a record.
            List<string[]> lines = null;
            Dialogs(() => Ui.DoubleClick(list, 1), (typeof(ConsumDetails), d =>
            {
                lines = Ui.Find<ListView>(d, "lvConsumDetail").Items.Cast<ListViewItem>().Select(i => Cells(i).Skip(1).Take(3).ToArray()).ToList();
                d.Close();
            }));
            Assert.Equal(new[] { new[] { "可乐(P01)", "10", "2" }, new[] { "蛋糕(P02)", "30", "1" } }, lines);

            // The search runs on the orders the data download keeps locally.
            MerOrderService orders = new MerOrderService();
            orders.InsertMerOrder(new MerOrder { Merid = OPStaticVar.MerID, Orderid = "L1", Membercode = "M001", Orderamount = 12, Cashamount = 12, Status = "1", Storecode = "S1", Creator = "admin" });
            orders.InsertMerOrder(new MerOrder { Merid = OPStaticVar.MerID, Orderid = "L2", Orderamount = 20, Cashamount = 20, Status = "1", Storecode = "S1", Creator = "admin" });
            Dialogs(() => Ui.Find<ToolStrip>(records, "toolStrip1").Items.Cast<ToolStripItem>().Single(i => i.Text == "查询").PerformClick(),
                (typeof(RefundAmount), d =>
                {
                    Ui.Find<TextBox>(d, "txtMembercode").Text = "M001";
                    Click(d, "btnSearch");
                }));
            Assert.Equal(new[] { null, "L1", null, "M001", null, null, "消费收银", "12.00", "0.00", "0.00", "现金支付", "12.00" }, Cells(Assert.Single(list.Items.Cast<ListViewItem>())).Take(12).Select(t => t == "" ? null : t));
            Assert.StartsWith("共1条记录", Ui.Find<Control>(records, "pageBar1").Controls[3].Text);
        }

        [Fact]
        public void AnOrdersDetailsReprintItsReceipt()
        {
            OPMain main = LogIn();
            Order("O1001", "M001", "cardamount", 50, "可乐(P01)", 10, 2, "蛋糕(P02)", 30, 1);
            ConSumRecordList records = Session.Open<ConSumRecordList>(main);
            bool shown = false;
            List<string> texts = Dialogs(() => Ui.DoubleClick(Ui.Find<ListView>(records, "lvConsumList"), 0), (typeof(ConsumDetails), d =>
            {
                shown = Ui.Find<Button>(d, "btnprint").Visible;
                Click(d, "btnprint");
                d.Close();
            }));
            Assert.True(shown);
            PrinterParam receipt = ConsumDetails.PrinterParamList.Single();
            Assert.Equal(new[] { "O1001", "50.00", "消费收银" }, new[] { receipt.OrderID, receipt.ActualAmt, receipt.Consumetype });
            Assert.Equal(new[] { "No printers are installed." }, texts);
        }

        [Fact]
        public void RefundFromTheRecordsNeedsTheSupervisorsKeyAndRefundsTheLocalOrderOnce()
        {
            OPMain main = LogIn();
            Order("O1002", "0", "cashamount", 30, "可乐(P01)", 10, 1, "蛋糕(P02)", 20, 1);
            new MerOrderService().InsertMerOrder(new MerOrder { Merid = OPStaticVar.MerID, Orderid = "O1002", Orderamount = 30, Cashamount = 30, Refundableamount = 30, Status = "1", Storecode = "S1", Creator = "admin" });
            MerConRecordService lines = new MerConRecordService();
            lines.InsertMerConRecord(new MerConsumingRecord { Merid = OPStaticVar.MerID, Orderid = "O1002", Proname = "可乐(P01)", Price = 10, Amount = 1, Prefreightamount = 10, Status = "0" });
            lines.InsertMerConRecord(new MerConsumingRecord { Merid = OPStaticVar.MerID, Orderid = "O1002", Proname = "蛋糕(P02)", Price = 20, Amount = 1, Prefreightamount = 20, Status = "0" });

            ConSumRecordList records = Session.Open<ConSumRecordList>(main);
            ToolStripItem refund = Ui.Find<ToolStrip>(records, "toolStrip1").Items.Cast<ToolStripItem>().Single(i => i.Text == "退款");
            Assert.Equal(new[] { "请选择要退款的记录！" }, Ui.MessageBoxes(() => refund.PerformClick()));
            Ui.Find<ListView>(records, "lvConsumList").Items[0].Selected = true;

            bool wrongKeyRefused = false;
            List<string> texts = Dialogs(() => refund.PerformClick(),
                (typeof(RefundValidate), d =>
                {
                    Ui.Find<TextBox>(d, "txtLicense1").Text = "1111";
                    Click(d, "btnSubmit");
                    wrongKeyRefused = !d.IsDisposed && Ui.Find<Control>(d, "lvLicense").Visible;
                    Ui.Find<TextBox>(d, "txtLicense1").Text = "8888";
                    Click(d, "btnSubmit");
                }),
                (typeof(RefundList), d =>
                {
                    Assert.Equal(new[] { "可乐(P01)", "蛋糕(P02)" }, Ui.Find<ListView>(d, "lvRefundList").Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
                    foreach (ListViewItem item in Ui.Find<ListView>(d, "lvRefundList").Items)
                    {
                        item.Checked = true;
                    }
                    Click(d, "button1");
                }));
            Assert.True(wrongKeyRefused);
            Assert.Equal(new[] { "退款成功，现金应退：【30】元，积分已退：【0】分！", "No printers are installed." }, texts);
            Assert.Equal(0, new MerOrderService().GetMerOrderByOrderId("O1002").Refundableamount);
            Assert.Empty(lines.GetMerProInfoByOrderid1("O1002"));

            // Once refunded, the order cannot be refunded again.
            Ui.Find<ListView>(records, "lvConsumList").Items[0].Selected = true;
            texts = Dialogs(() => refund.PerformClick(), (typeof(RefundValidate), d =>
            {
                Ui.Find<TextBox>(d, "txtLicense1").Text = "8888";
                Click(d, "btnSubmit");
            }));
            Assert.Equal(new[] { "订单状态不符或已退！" }, texts);

            // A member's part refund: the points follow the money's share of the order.
            Order("O1003", "M001", "cashamount", 40, "可乐(P01)", 10, 1, "蛋糕(P02)", 30, 1);
            new MerOrderService().InsertMerOrder(new MerOrder { Merid = OPStaticVar.MerID, Orderid = "O1003", Membercode = "M001", Orderamount = 40, Cashamount = 40, Scoreamount = 80, Refundableamount = 40, Status = "1", Storecode = "S1", Creator = "admin" });
            lines.InsertMerConRecord(new MerConsumingRecord { Merid = OPStaticVar.MerID, Orderid = "O1003", Proname = "可乐(P01)", Price = 10, Amount = 1, Prefreightamount = 10, Status = "0" });
            lines.InsertMerConRecord(new MerConsumingRecord { Merid = OPStaticVar.MerID, Orderid = "O1003", Proname = "蛋糕(P02)", Price = 30, Amount = 1, Prefreightamount = 30, Status = "0" });
            new MemberRegistService().SqlMap.Insert("Mermemberinfo_insert", new Mermemberinfo { Merid = OPStaticVar.MerID, Username = "M001", Truename = "张三", Status = "0" });
            Ui.Find<ToolStrip>(records, "toolStrip1").Items.Cast<ToolStripItem>().Single(i => i.Text == "刷新").PerformClick();
            Ui.Find<ListView>(records, "lvConsumList").Items.Cast<ListViewItem>().Single(i => i.SubItems[1].Text == "O1003").Selected = true;
            texts = Dialogs(() => refund.PerformClick(),
                (typeof(RefundValidate), d =>
                {
                    Ui.Find<TextBox>(d, "txtLicense1").Text = "8888";
                    Click(d, "btnSubmit");
                }),
                (typeof(RefundList), d =>
                {
                    Ui.Find<ListView>(d, "lvRefundList").Items[0].Checked = true;
                    Click(d, "button1");
                }));
            Assert.Equal("退款成功，现金应退：【10】元，积分已退：【10】分！", texts[0]);
        }

        [Fact]
        public void ReturnGoodsPutsTheMoneyBackOnTheCardOnceThePinIsRight()
        {
            OPMain main = LogIn();
            Dictionary<string, string> order = Order("O2001", "M001", "cardamount", 50, "可乐(P01)", 10, 2, "蛋糕(P02)", 30, 1);
            order["ordercredit"] = "5";
            Order("O2002", "M001", "cardamount", 15, "咖啡(P03)", 15, 1);

            Refund refund = Session.Open<Refund>(main);
            ListView orders = Ui.Find<ListView>(refund, "lvOrderList");
            Control pager = Ui.Find<Control>(refund, "pageBar1");
            // One order a page: the next page shows the other one.
            int perPage = Session.PerPage(1);
            try
            {
                Dialogs(() => Click(refund, "btnReadCard"), (typeof(MemberLogin), d =>
                {
                    Ui.Find<TextBox>(d, "txtUserNameL").Text = Card;
                    Click(d, "btnSureLogin");
                }));
                string first = Assert.Single(orders.Items.Cast<ListViewItem>()).SubItems[1].Text;
                ((Button)pager.Controls[0]).PerformClick();
                Assert.NotEqual(first, Assert.Single(orders.Items.Cast<ListViewItem>()).SubItems[1].Text);
            }
            finally
            {
                Session.PerPage(perPage);
            }
            ((Button)pager.Controls[2]).PerformClick();
            Assert.Equal(new[] { "O2001", "O2002" }, orders.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).OrderBy(t => t));

            // The filter (查询) narrows the list to one order number.
            ToolStripItem filter = Ui.Find<ToolStrip>(refund, "toolStrip1").Items["btnFilter"];
            Assert.True(filter.Available);
            Dialogs(() => filter.PerformClick(),
                (typeof(FilterOrder), d =>
                {
                    Ui.Find<TextBox>(d, "txtOrderid").Text = "O2001";
                    Click(d, "btnOK");
                }));
            Assert.Equal("O2001", Assert.Single(orders.Items.Cast<ListViewItem>()).SubItems[1].Text);

            Ui.DoubleClick(orders, 0);
            Assert.Equal(new[] { "可乐(P01)", "蛋糕(P02)" }, Ui.Find<ListView>(refund, "lvProductList").Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
            List<string> texts = Dialogs(() => Click(refund, "btnRefundAll"),
                (typeof(RefundValidate), d =>
                {
                    Ui.Find<TextBox>(d, "txtLicense1").Text = "8888";
                    Click(d, "btnSubmit");
                }),
                (typeof(TypeCardPassword), d => Click(d, "btnOK")),
                (typeof(TypeCardPassword), d =>
                {
                    Ui.Find<TextBox>(d, "txtPassword").Text = "0000";
                    Click(d, "btnOK");
                }),
                (typeof(TypeCardPassword), d =>
                {
                    Assert.Equal("80.00", store.Table("member").Single()["szbalance"]);
                    Ui.Find<TextBox>(d, "txtPassword").Text = "1234";
                    Click(d, "btnOK");
                }));
            // The shop keeps stock, so the goods go back as a sale return too.
            Assert.Equal(new[] { "密码不能为空！", "密码错误，已经输错1次，还有4次！", "退款成功，已退金额50.00元！", "退货成功!" }, texts);
            Assert.Equal("M001", store.Table("salereturn").Single()["membercode"]);

            Dictionary<string, string> member = store.Table("member").Single();
            Assert.Equal(new[] { "130.00", "115.00" }, new[] { member["szbalance"], member["sumscore"] });
            Assert.Equal("0.00", order["refundableamount"]);
            Dictionary<string, string> back = store.Table("order").Single(o => o.Get("originalorder") == "O2001");
            Assert.Equal(new[] { "3", "50.00", "50.00" }, new[] { back["status"], back["orderamount"], back["cardamount"] });
            Assert.Equal(new[] { "可乐(P01) 2", "蛋糕(P02) 1" }, store.Table("consume").Where(l => l["orderid"] == back["orderid"]).Select(l => l["proname"] + " " + l["amount"]));
            Assert.Equal("50.00", store.Table("transaction").Single(t => t.Get("originalorder") == "O2001")["cardamount"]);
            Assert.Equal("130.00", Ui.Find<Control>(refund, "lblValue").Text);
            Assert.Empty(orders.Items);
        }

        [Fact]
        public void QuickRefundChecksTheAmountAndRefundsCashOrCard()
        {
            OPMain main = LogIn();
            Dictionary<string, string> cash = Order("O3001", "0", "cashamount", 30);
            Dictionary<string, string> card = Order("O3002", "M001", "cardamount", 40);
            QuickRefund quick = Session.Open<QuickRefund>(main);
            TextBox orderid = Ui.Find<TextBox>(quick, "txtOrderid");
            TextBox amount = Ui.Find<TextBox>(quick, "txtAmt");
            Assert.Equal(new[] { "请输入支付信息！" }, Ui.MessageBoxes(() => Click(quick, "btnBill")));

            orderid.Text = "O3001";
            amount.Text = "100";
            Assert.Equal(new[] { "退款金额错误！" }, Ui.MessageBoxes(() => Click(quick, "btnBill")));
            amount.Text = "20";
            Assert.Equal(new[] { "退款成功，已退金额20元！", "No printers are installed." }, Ui.MessageBoxes(() => Click(quick, "btnBill")));
            Assert.Equal("10.00", cash["refundableamount"]);

            Dialogs(() => Click(quick, "btnReadCard"), (typeof(MemberLogin), d =>
            {
                Ui.Find<TextBox>(d, "txtUserNameL").Text = Card;
                Click(d, "btnSureLogin");
            }));
            orderid.Text = "O3002";
            amount.Text = "40";
            List<string> texts = Dialogs(() => Click(quick, "btnBill"), (typeof(TypeCardPassword), d =>
            {
                Ui.Find<TextBox>(d, "txtPassword").Text = "1234";
                Click(d, "btnOK");
            }));
            Assert.Equal(new[] { "退款成功，已退金额40元！", "No printers are installed." }, texts);
            Assert.Equal("120.00", store.Table("member").Single()["szbalance"]);
            Assert.Equal("120.00", quick.lblValue.Text);
            Assert.Equal("0.00", card["refundableamount"]);
        }

        [Fact]
        public void AQuickSaleIsQuicklyRefundedAndItsPointsTakenBack()
        {
            OPMain main = LogIn();
            store.Table("member").Single()["credit"] = "1";
            store.Table("paymethod").Add(Row("merid", OPStaticVar.MerID, "method", "cashpay", "description", "现金"));
            QuicklyPay pay = Session.Open<QuicklyPay>(main);
            Dialogs(() => Click(pay, "btnReadCard"), (typeof(MemberLogin), d =>
            {
                Ui.Find<TextBox>(d, "txtUserNameL").Text = Card;
                Click(d, "btnSureLogin");
            }));
            Ui.Find<TextBox>(pay, "txtAmt").Text = "45.8";
            Dialogs(() => Click(pay, "btnBill"), (typeof(Cashier), d => Click(d, "btncashpay")), (typeof(Cashier), d => Click(d, "btnSubmit")));
            Dictionary<string, string> order = store.Table("order").Single();
            Assert.Equal(new[] { "1", "45.8", "165.80" }, new[] { order["status"], order["refundableamount"], store.Table("member").Single()["sumscore"] });

            QuickRefund quick = Session.Open<QuickRefund>(main);
            Ui.Find<TextBox>(quick, "txtOrderid").Text = order["orderid"];
            Ui.Find<TextBox>(quick, "txtAmt").Text = "45.8";
            Assert.Equal(new[] { "退款成功，已退金额45.8元！", "No printers are installed." }, Ui.MessageBoxes(() => Click(quick, "btnBill")));
            Assert.Equal(new[] { "0.00", "120.00" }, new[] { order["refundableamount"], store.Table("member").Single()["sumscore"] });
        }

        [Fact]
        public void OnlineOrdersAreConfirmedInTheirDetailsAndPaidAtTheCashier()
        {
            OPMain main = LogIn();
            store.Table("paymethod").Add(Row("merid", OPStaticVar.MerID, "method", "cashpay", "description", "现金"));
            Dictionary<string, string> order = Order("W1", "M001", "orderamount", 36, "可乐(P01)", 12, 3);
            order["laiyuan"] = "wwz";
            order["status"] = "7";

            NewUnconfirmedOrderList online = Session.Open<NewUnconfirmedOrderList>(main);
            ListView list = Ui.Find<ListView>(online, "lvOrderList");
            Assert.Equal(new[] { "W1", "M001", "张三", "13800000001", "36.00", "3", "待审核" }, Cells(list.Items[0]).Take(7));
            list.Items[0].Selected = true;
            ToolStripItem carry = Ui.Find<ToolStrip>(online, "toolStrip1").Items.Cast<ToolStripItem>().Single(i => i.Name == "tsbCarry");
            Assert.Equal(new[] { "当前订单为【待审核】状态，请先确认订单！" }, Ui.MessageBoxes(() => carry.PerformClick()));
            Assert.Equal(new[] { "订单状态为【待审核】的订单不能结算！" }, Ui.MessageBoxes(() => Click(online, "btnToPay")));

            Ui.DoubleClick(list, 0);
            OrderCheck check = Application.OpenForms.OfType<OrderCheck>().Single();
            Assert.Equal(new[] { "W1", "待审核", "36.00", "张三（13800000001）" }, new[] { "lblOrderid", "lblStatus", "lblAmount", "lblMember" }.Select(n => Ui.Find<Control>(check, n).Text));
            Assert.Equal(new[] { "可乐(P01)", "12.00", "3" }, Cells(Ui.Find<ListView>(check, "lvOrderItems").Items[0]));
            Assert.Equal(new[] { "订单确认成功！" }, Ui.MessageBoxes(() => Click(check, "btnConfirm")));
            Assert.True(check.IsDisposed);
            Assert.Equal("6", order["status"]);
            Assert.Equal("已确认", list.Items[0].SubItems[6].Text);

            list.Items[0].Selected = true;
            Dialogs(() => Click(online, "btnToPay"),
                (typeof(Cashier), d => Click(d, "btncashpay")),
                (typeof(Cashier), d => Click(d, "btnSubmit")));
            Assert.Equal("1", order["status"]);
            Assert.Equal("已完成", list.Items[0].SubItems[6].Text);
        }

        [Fact]
        public void ReservationsAreApprovedOrRefusedWithAReason()
        {
            OPMain main = LogIn();
            Dictionary<string, string> preorder = Row("merid", OPStaticVar.MerID, "code", "YY1", "pname", "李四", "mobile", "13900000002", "numberpeople", "4",
                "reservationstore", "S1", "reservationstorename", "总店", "reservationtime", "2026-12-24 18:30:00", "other", "靠窗", "status", "0");
            store.Table("preorder").Add(preorder);

            StorePreorderList reservations = Session.Open<StorePreorderList>(main);
            ListView list = Ui.Find<ListView>(reservations, "lvRecords");
            Assert.Equal(new[] { "YY1", "李四", "13900000002", "4", "总店", "2026-12-24 18:30:00", "靠窗", "等待审核中" }, Cells(list.Items[0]).Take(8));
            list.Items[0].Selected = true;
            ToolStripItem review = Ui.Find<ToolStrip>(reservations, "toolStrip1").Items.Cast<ToolStripItem>().Single(i => i.Name == "tsbEdit");
            List<string> texts = Dialogs(() => review.PerformClick(),
                (typeof(StorePreorder), d =>
                {
                    Assert.Equal("李四", Ui.Find<Control>(d, "txtName").Text);
                    Click(d, "btnOk");
                    Ui.Find<ComboBox>(d, "cmbMember").SelectedIndex = 1;
                    Click(d, "btnOk");
                    Click(d, "btnCancel");
                    Ui.Find<ComboBox>(d, "cmbMember").SelectedIndex = 0;
                    Click(d, "btnOk");
                }));
            Assert.Equal(new[] { "请处理审核结果！", "审核未通过，请在备注中注明拒绝理由！", "请填写拒绝原因！", "操作成功！" }, texts);
            Assert.Equal(new[] { "1", "S1" }, new[] { preorder["status"], preorder["verifystore"] });
            Assert.Equal(new[] { "通过", "总店" }, Cells(list.Items[0]).Skip(7).Where((t, i) => i != 1).Take(2));
        }

        [Fact]
        public void AlertsForNewReservationsAndOrdersOpenTheirLists()
        {
            OPMain main = LogIn();
            store.Table("preorder").Add(Row("merid", OPStaticVar.MerID, "code", "YY2", "pname", "王五", "reservationstore", "S1", "status", "0"));
            Dictionary<string, string> order = Order("W2", "M001", "orderamount", 20);
            order["laiyuan"] = "wwz";
            order["status"] = "7";

            Poll(main, "GetPreorderFromServer", "pStop");
            Wait(() => Application.OpenForms.OfType<Advertisment>().Any(a => a.Visible));
            Advertisment alert = Application.OpenForms.OfType<Advertisment>().Single();
            Assert.Equal("有新的预约啦，快去审核吧！", alert.lblContent.Text);
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(alert.lblContent, new object[] { EventArgs.Empty });
            Assert.Equal("StorePreorderList", main.stcMain.SelectedTab.Name);
            alert.Close();

            Poll(main, "GetUnconfirmedOrderFromServer", "gStop");
            Wait(() => Application.OpenForms.OfType<Advertisment>().Any(a => a.Visible));
            alert = Application.OpenForms.OfType<Advertisment>().Single();
            Assert.Equal("有新的订单啦，快去确认吧！", alert.lblContent.Text);
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(alert.lblContent, new object[] { EventArgs.Empty });
            Assert.Equal("NewUnconfirmedOrderList", main.stcMain.SelectedTab.Name);
            alert.Close();
        }

        [Fact]
        public void OnlinePaymentNoticesShowThePaidOrderOnceAndPrintIt()
        {
            OPMain main = LogIn();
            // Unpaid, as the checkout left it before the buyer paid by Alipay.
            Dictionary<string, string> order = Order("A1", "M001", "alipayamount", 88, "蛋糕(P02)", 88, 1);
            order["status"] = "0";
            order.Remove("refundableamount");
            Dictionary<string, string> notice = Row("merid", OPStaticVar.MerID, "storecode", "S1", "orderid", "A1", "totalfee", "88.00", "tradestatus", "TRADE_SUCCESS",
                "buyeremail", "buyer@pay.example", "gmtcreate", "2026-12-01 10:05:00.0");
            store.Table("alipaynotify").Add(notice);

            Poll(main, "DoWork", null);
            Wait(() => Application.OpenForms.OfType<AliPayNotify>().Any(a => a.Visible));
            AliPayNotify alert = Application.OpenForms.OfType<AliPayNotify>().Single();
            Assert.Equal("顾客张三已经结账!\r\n单号：A1\r\n结账时间：2026-12-01 10:05:00\r\n应收金额：88\r\n实收金额：88\r\n支付账号：buyer@pay.example\r\n", alert.lbcontent.Text);
            Assert.Equal("1", notice["notifystatus"]);
            alert.buttonX1.PerformClick();
            Assert.True(alert.IsDisposed);
            OnlinePayDetails details = Application.OpenForms.OfType<OnlinePayDetails>().Single();
            Assert.Equal(new[] { "", "A1", "M001", "张三", "消费收银", "88.00", "支付宝支付" }, Cells(Ui.Find<ListView>(details, "lvConsumList").Items[0]).Take(7));
            details.Close();

            // What the buyer paid can be refunded.
            Assert.Equal(new[] { "1", "88" }, new[] { order["status"], order["refundableamount"] });
            QuickRefund quick = Session.Open<QuickRefund>(main);
            Ui.Find<TextBox>(quick, "txtOrderid").Text = "A1";
            Ui.Find<TextBox>(quick, "txtAmt").Text = "88";
            Assert.Equal(new[] { "退款成功，已退金额88元！", "No printers are installed." }, Ui.MessageBoxes(() => Click(quick, "btnBill")));

            // A WeChat payment is pushed once as well.
            Order("T1", "0", "tenpayamount", 25);
            Dictionary<string, string> pay = Row("merid", OPStaticVar.MerID, "orderid", "T1", "totalfee", "25.00", "adddate", "2026-12-01 12:00:00", "ispush", "0");
            store.Table("payinfo").Add(pay);
            Poll(main, "GetTenpayorderFromServer", "tenpayStop");
            Wait(() => pay["ispush"] == "1" && AliPayNotify.GetInstance().lbcontent.Text.Contains("T1"));
            Assert.Equal("顾客散客已经结账!\r\n单号：T1\r\n结账时间：2026-12-01 12:00:00\r\n应收金额：25.00\r\n实收金额：25.00\r\n支付方式：微信支付\r\n", AliPayNotify.GetInstance().lbcontent.Text);
            Assert.Equal(new[] { "No printers are installed." }, Ui.MessageBoxes(() => AliPayNotify.GetInstance().buttonX2.PerformClick()));
        }

        [Fact]
        public void AdvertsAreDownloadedAndShownAtTheTopOnceAndAtTheBottom()
        {
            OPMain main = LogIn();
            store.Table("guanggao").Add(Row("orgid", "1", "code", "G1", "titlte", "双十二全场八折", "description", "会员再享积分翻倍", "status", "0", "pictureurl", "http://img.example/20261201100000.png",
                "picture", "iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mP8z8BQDwAEhQGAhKmMIQAAAABJRU5ErkJggg==", "rorder", "1", "gtype", "02", "uploaddate", "2026-12-01 09:00:00"));
            store.Table("guanggao").Add(Row("orgid", "1", "code", "G2", "titlte", "新品上市", "description", "拿铁第二杯半价", "status", "0", "rorder", "1", "gtype", "01", "uploaddate", "2026-12-01 09:30:00"));

            Poll(main, "ShowTopAdvertisment", "tStop");
            Wait(() => Application.OpenForms.OfType<TopAdvertisment>().Any(a => a.Visible));
            TopAdvertisment top = Application.OpenForms.OfType<TopAdvertisment>().Single();
            Assert.Equal("双十二全场八折", Ui.Find<Control>(top, "lblTitle").Text);
            Assert.NotNull(Ui.Find<PictureBox>(top, "picAd").Image);
            // Shown once: the advert is marked as shown.
            Wait(() => new MerWxsetGuangGaoService().GetAllAdvertismentByGtype("02") == null);
            Assert.Null(new MerWxsetGuangGaoService().GetAllAdvertismentByGtype("02"));
            top.Close();

            main.BottomShow();
            Wait(() => Application.OpenForms.OfType<Advertisment>().Any(a => a.Visible));
            Advertisment bottom = Application.OpenForms.OfType<Advertisment>().Single();
            Assert.Equal(new[] { "新品上市", "拿铁第二杯半价" }, new[] { bottom.lblTitle.Text, bottom.lblContent.Text });
            bottom.Close();
        }
    }
}
