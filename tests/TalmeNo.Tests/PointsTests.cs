using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using BackOffice;
using TalmeNo.Common.DB.Service;
using TalmeNo.Common.Util;
using TalmeNo.Models;
using TalmeNo.OPForm;
using Xunit;

namespace TalmeNo.Tests
{
    /// <summary>Behind the licence: points exchange, gifts, gift categories and exchange records.</summary>
    [Collection("db")]
    public class PointsTests : IClassFixture<TestBackOffice>
    {
        private readonly RecordStore store;
        private readonly string merid;

        public PointsTests(TestBackOffice backOffice)
        {
            TestDb.Fresh();
            store = backOffice.Server.Store;
            foreach (string table in new[] { "giftsort", "giftinfo", "creditinfo", "member", "transaction" })
            {
                store.Table(table).Clear();
            }
            merid = MerId();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string MerId()
        {
            return OPStaticVar.MerID;
        }

        private Dictionary<string, string> Add(string table, params string[] fields)
        {
            // merid is set first, so a field passed in can still override it.
            Dictionary<string, string> row = Row.New();
            row["merid"] = merid;
            for (int i = 0; i < fields.Length; i += 2)
            {
                row[fields[i]] = fields[i + 1];
            }
            store.Table(table).Add(row);
            return row;
        }

        /// <summary>Like Ui.MessageBoxes, but every message box is answered OK (the forms ask to confirm).</summary>
        private static List<string> Confirmed(Action action, Action<Form> onWindow = null)
        {
            List<string> texts = new List<string>();
            // A Windows Forms timer ticks on the UI thread, so it runs while the action's modal
            // dialogs pump messages.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // The open forms are copied first, because closing a message box changes
                // Application.OpenForms during the loop.
                foreach (Form window in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (window.GetType().Name == "MessageBoxForm")
                    {
                        // The text is read from a private field by reflection. If that field is
                        // missing, GetField returns null and this line throws.
                        texts.Add((string)window.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(window));
                        // Setting DialogResult closes the modal box, which answers it with OK.
                        window.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        // Runs every 50 ms for every other open form, so handlers must check
                        // Visible and guard against acting twice.
                        onWindow?.Invoke(window);
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                // The timer is disposed even on failure, so it cannot go on answering boxes in
                // later tests.
                timer.Dispose();
            }
            return texts;
        }

        /// <summary>Types text into the box and presses Enter.</summary>
        private static void Enter(TextBox box, string text)
        {
            box.Text = text;
            // Text is set first because the KeyPress handler reads it. The protected OnKeyPress is
            // called with '\r' to raise KeyPress as if Enter were typed.
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { new KeyPressEventArgs('\r') });
        }

        /// <summary>会员读卡: the member dialog is filled in with the member code and confirmed.</summary>
        private static List<string> ReadCard(CreditRecord form, string username)
        {
            return Confirmed(() => Ui.Find<Button>(form, "btnReadCard").PerformClick(), window =>
            {
                if (window is MemberLogin && window.Visible)
                {
                    Ui.Find<TextBox>(window, "txtUserNameL").Text = username;
                    Ui.Find<Button>(window, "btnSureLogin").PerformClick();
                }
            });
        }

        private static string[] Row0(ListView list)
        {
            // Throws if the list has no rows.
            return list.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray();
        }

        [Fact]
        public void ExchangeTakesPointsAndStockAndShowsInTheExchangeRecords()
        {
            Add("giftsort", "sortcode", "A", "sortname", "日用品");
            Add("giftinfo", "giftid", "G1", "giftname", "毛巾", "sortcode", "A", "credit", "20", "amount", "5");
            Dictionary<string, string> member = Add("member", "username", "M1", "truename", "张三", "sumscore", "100", "status", "0", "levelname", "普通会员", "dicount", "1");
            OPMain main = Session.LogIn();
            CreditRecord form = Session.Open<CreditRecord>(main);
            TreeNode sort = Ui.Find<TreeView>(form, "tvCrsortList").Nodes.Cast<TreeNode>().Single();
            Assert.Equal("日用品 毛巾", sort.Text + " " + sort.Nodes[0].Text);

            Assert.Empty(ReadCard(form, "M1"));
            Assert.Equal("张三 100.00", Ui.Find<Control>(form, "lblName").Text + " " + Ui.Find<Control>(form, "lblCredit").Text);
            Enter(Ui.Find<TextBox>(form, "txtGift"), "G1");
            // A gift can be entered by its code or by its name. Entering it twice makes 2 of them:
            // 2 × 20 = 40.00 points.
            Enter(Ui.Find<TextBox>(form, "txtGift"), "毛巾");
            Assert.Equal("40.00", Ui.Find<Control>(form, "lsumCredit").Text);
            Assert.Equal("2", Ui.Find<Control>(form, "lsumNumber").Text);

            Assert.Equal(new[] { "确定要将40.00积分兑换成【毛巾】[2]份]吗？", "兑换成功！" },
                Confirmed(() => Ui.Find<Button>(form, "btnChange").PerformClick()));
            // 100 - 40 = 60.00 points are left, and stock falls from 5 to 3.
            Assert.Equal("60.00", Ui.Find<Control>(form, "lblCredit").Text);
            Assert.Equal("60.00", member["sumscore"]);
            Assert.Equal("3", store.Table("giftinfo").Single()["amount"]);
            Assert.Equal("M1 G1 2 40", string.Join(" ", new[] { "membercode", "giftid", "amount", "credit" }.Select(f => store.Table("creditinfo").Single()[f])));
            // The transaction records the points spent as a negative credit.
            Assert.Equal("积分兑换 -40", store.Table("transaction").Single()["consumetype"] + " " + store.Table("transaction").Single()["credit"]);

            ExchangeRecordList records = Session.Open<ExchangeRecordList>(main);
            Assert.Equal(new[] { "", "M1", "G1", "毛巾", "2", "40.00", "admin" }, Row0(Ui.Find<ListView>(records, "lvExchangeList")).Take(7));
        }

        [Fact]
        public void NoExchangeWithoutEnoughPointsOrStock()
        {
            Add("giftsort", "sortcode", "A", "sortname", "日用品");
            Dictionary<string, string> towel = Add("giftinfo", "giftid", "G1", "giftname", "毛巾", "sortcode", "A", "credit", "20", "amount", "1");
            Dictionary<string, string> cup = Add("giftinfo", "giftid", "G2", "giftname", "水杯", "sortcode", "A", "credit", "10", "amount", "5");
            Dictionary<string, string> poor = Add("member", "username", "M1", "truename", "张三", "sumscore", "30", "status", "0");
            Dictionary<string, string> rich = Add("member", "username", "M2", "truename", "李四", "sumscore", "100", "status", "0");
            OPMain main = Session.LogIn();
            CreditRecord form = Session.Open<CreditRecord>(main);
            TextBox gift = Ui.Find<TextBox>(form, "txtGift");

            ReadCard(form, "M1");
            Assert.Equal(new[] { "礼品不存在！" }, Ui.MessageBoxes(() => Enter(gift, "G9")));
            Enter(gift, "G1");
            // Two towels cost 2 × 20 = 40 points, more than M1's 30.
            Enter(gift, "G1");
            Assert.Equal(new[] { "积分不够！" }, Confirmed(() => Ui.Find<Button>(form, "btnChange").PerformClick()));

            // Reading another card while gifts are listed asks to cancel this exchange and to
            // clear the list.
            Assert.Equal(new[] { "确定要取消本次兑换操作吗？", "确定要清空所有礼品吗？" }, ReadCard(form, "M2"));
            Enter(gift, "G1");
            // Only 1 towel is in stock, so asking for 2 is refused by the form itself.
            Enter(gift, "G1");
            Assert.Equal("礼品【毛巾】剩余数量不足！", Confirmed(() => Ui.Find<Button>(form, "btnChange").PerformClick()).Last());

            // The stock shown is what the gift had when it was picked; the back office refuses if it has gone since.
            Ui.Find<ListView>(form, "lvCgiftList").Items[0].Selected = true;
            Ui.Find<Button>(form, "btnDelete").PerformClick();
            Enter(gift, "G1");
            // Stock is emptied in the store after the towel was picked, leaving the form's figure
            // out of date.
            towel["amount"] = "0";
            Assert.Equal("礼品[毛巾]兑换失败，库存不足！", Confirmed(() => Ui.Find<Button>(form, "btnChange").PerformClick()).Last());

            // No refused exchange took points or stock.
            Assert.Equal("30 100 0", poor["sumscore"] + " " + rich["sumscore"] + " " + towel["amount"]);
            Assert.Empty(store.Table("creditinfo"));
            Assert.Equal(0, Convert.ToInt32(new MerCreditService().GetMerCreditListCount()));

            // A gift exchanged before a later one is refused leaves the list, so exchanging again
            // does not take it twice.
            towel["amount"] = "5";
            // The list now holds a towel that can be exchanged and a cup whose stock is gone.
            Enter(gift, "G2");
            cup["amount"] = "0";
            Assert.Equal("礼品[水杯]兑换失败，库存不足！", Confirmed(() => Ui.Find<Button>(form, "btnChange").PerformClick()).Last());
            // The second attempt only retries the cup. M2 paid 100 - 20 = 80.00 for one towel, and
            // towel stock went from 5 to 4, once.
            Assert.Equal("礼品[水杯]兑换失败，库存不足！", Confirmed(() => Ui.Find<Button>(form, "btnChange").PerformClick()).Last());
            Assert.Equal("80.00 4", rich["sumscore"] + " " + towel["amount"]);
            Assert.Single(store.Table("creditinfo"));
        }

        [Fact]
        public void GiftsAreAddedAndEditedFromTheGiftList()
        {
            Add("giftsort", "sortcode", "A", "sortname", "日用品");
            Add("giftsort", "sortcode", "B", "sortname", "数码");
            OPMain main = Session.LogIn();
            GiftList list = Session.Open<GiftList>(main);
            TreeView sorts = Ui.Find<TreeView>(list, "tvGiftSortList");
            Assert.Equal(new[] { "日用品", "数码" }, sorts.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
            // Sort B (数码) is selected, so a new gift defaults to that category.
            sorts.SelectedNode = sorts.Nodes[0].Nodes[1];

            Assert.Empty(Ui.MessageBoxes(() => list.Controls.Find("toolStrip1", true).OfType<ToolStrip>().Single().Items["tsbNew"].PerformClick(), window =>
            {
                if (window is GiftAdd && window.Visible)
                {
                    Assert.Equal("数码", Ui.Find<ComboBox>(window, "cbbGiftType").Text);
                    Ui.Find<TextBox>(window, "txtGiftId").Text = "G9";
                    Ui.Find<TextBox>(window, "txtGiftName").Text = "耳机";
                    Ui.Find<TextBox>(window, "txtCredit").Text = "200";
                    Ui.Find<TextBox>(window, "txtAmount").Text = "10";
                    Ui.Find<Button>(window, "button2").PerformClick();
                }
            }));
            Dictionary<string, string> saved = store.Table("giftinfo").Single();
            // The gift stores both the sort code and the category name.
            Assert.Equal("G9 耳机 200 10 B 数码", string.Join(" ", new[] { "giftid", "giftname", "credit", "amount", "sortcode", "gifttype" }.Select(f => saved[f])));
            ListView gifts = Ui.Find<ListView>(list, "lvGiftList");
            Assert.Equal(new[] { "", "G9", "耳机", "数码", "200", "10" }, Row0(gifts).Take(6));

            gifts.Items[0].Selected = true;
            Assert.Empty(Ui.MessageBoxes(() => list.Controls.Find("toolStrip1", true).OfType<ToolStrip>().Single().Items["tsbEdit"].PerformClick(), window =>
            {
                if (window is GiftAdd && window.Visible)
                {
                    // A gift's code cannot be changed when editing it.
                    Assert.True(Ui.Find<TextBox>(window, "txtGiftId").ReadOnly);
                    Ui.Find<TextBox>(window, "txtAmount").Text = "8";
                    Ui.Find<Button>(window, "button2").PerformClick();
                }
            }));
            Assert.Equal("8", saved["amount"]);
            Assert.Equal("8", Row0(gifts)[5]);
        }

        [Fact]
        public void NewGiftNeedsItsFieldsAFreeCodeAndAFutureExpiry()
        {
            Add("giftsort", "sortcode", "A", "sortname", "日用品");
            Add("giftinfo", "giftid", "G1", "giftname", "毛巾", "sortcode", "A", "credit", "20", "amount", "5");
            OPMain main = Session.LogIn();
            GiftList list = Session.Open<GiftList>(main);
            List<string> texts = null;
            Ui.MessageBoxes(() => list.Controls.Find("toolStrip1", true).OfType<ToolStrip>().Single().Items["tsbNew"].PerformClick(), window =>
            {
                // The callback fires on every tick, so texts == null keeps this block to a single
                // run.
                if (window is GiftAdd && window.Visible && texts == null)
                {
                    Button ok = Ui.Find<Button>(window, "button2");
                    texts = Ui.MessageBoxes(() =>
                    {
                        Ui.Find<TextBox>(window, "txtGiftId").Text = "G1";
                        Ui.Find<TextBox>(window, "txtCredit").Text = "20";
                        Ui.Find<TextBox>(window, "txtAmount").Text = "5";
                        // The name is still empty, so this click is refused for missing fields.
                        ok.PerformClick();
                        Ui.Find<TextBox>(window, "txtGiftName").Text = "浴巾";
                        DateTimePicker expiry = Ui.Find<DateTimePicker>(window, "dateTimePicker1");
                        expiry.Format = DateTimePickerFormat.Long;
                        // An expiry of yesterday is refused; it must lie after today.
                        expiry.Value = DateTime.Today.AddDays(-1);
                        ok.PerformClick();
                        expiry.Value = DateTime.Today.AddDays(30);
                        // With every field valid, G1 is refused because that code already exists.
                        ok.PerformClick();
                    });
                    // Closing the dialog lets the outer MessageBoxes call return.
                    window.Close();
                }
            });
            Assert.Equal(new[] { "必要信息不可为空！", "礼品到期时间必须大于当前时间！", "礼品编码已存在！" }, texts);
            Assert.Equal("毛巾", store.Table("giftinfo").Single()["giftname"]);
        }

        [Fact]
        public void GiftSortsAreAddedEditedAndDeleted()
        {
            OPMain main = Session.LogIn();
            GiftSortList form = Session.Open<GiftSortList>(main);
            ToolStrip tools = form.Controls.Find("toolStrip1", true).OfType<ToolStrip>().Single();
            ListView sorts = Ui.Find<ListView>(form, "lvGiftSortList");
            TextBox name = Ui.Find<TextBox>(form, "txtSortName");
            Button save = Ui.Find<Button>(form, "btnSave");

            name.Text = "日用品";
            Ui.Find<TextBox>(form, "txtDescription").Text = "毛巾、水杯";
            Assert.Equal(new[] { "保存成功！" }, Ui.MessageBoxes(() => save.PerformClick()));
            // The sort code is generated, not typed in.
            MerGiftSort added = new MerGiftSortService().getGiftSortList().Single();
            Assert.Equal("日用品 毛巾、水杯", added.Sortname + " " + added.Description);
            Assert.Equal(new[] { "", added.Sortcode, "日用品", "毛巾、水杯" }, Row0(sorts));

            // With a row selected, saving updates that sort instead of adding a new one.
            sorts.Items[0].Selected = true;
            name.Text = "家居";
            Assert.Equal(new[] { "保存成功！" }, Ui.MessageBoxes(() => save.PerformClick()));
            Assert.Equal("家居", new MerGiftSortService().getGiftSortList().Single().Sortname);

            sorts.Items[0].Selected = true;
            Assert.Equal(new[] { "确认删除该条吗？" }, Confirmed(() => tools.Items["tsbDelete"].PerformClick()));
            Assert.Empty(sorts.Items);
            Assert.Empty(new MerGiftSortService().getGiftSortList());
        }

        [Fact]
        public void GiftSortNeedsANameNotTakenByAnother()
        {
            OPMain main = Session.LogIn();
            GiftSortList form = Session.Open<GiftSortList>(main);
            ToolStrip tools = form.Controls.Find("toolStrip1", true).OfType<ToolStrip>().Single();
            TextBox name = Ui.Find<TextBox>(form, "txtSortName");
            Button save = Ui.Find<Button>(form, "btnSave");

            Assert.Equal(new[] { "类别名称不能为空！" }, Ui.MessageBoxes(() => save.PerformClick()));
            name.Text = "日用品";
            Ui.MessageBoxes(() => save.PerformClick());
            // Starting a new entry means the save adds a sort, so the duplicate name is refused.
            tools.Items["tsbNew"].PerformClick();
            name.Text = "日用品";
            Assert.Equal(new[] { "礼品类别名称已经存在！" }, Ui.MessageBoxes(() => save.PerformClick()));
            Assert.Single(new MerGiftSortService().getGiftSortList());
        }
    }
}
