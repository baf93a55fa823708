using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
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
            foreach (string table in new[] { "consumingsort", "product", "package", "parelatedprinfo", "order", "consume", "transaction", "member" })
            {
                store.Table(table).Clear();
            }
            merid = OPStaticVar.MerID;
            Put("consumingsort", "sortcode", "C01", "sortname", "饮品");
            Put("product", "proid", "P001", "proname", "咖啡", "sortid", "C01", "proretailprice", "20", "enablediscount", "0", "enablescore", "0", "isonshelves", "0", "issale", "1");
            Put("product", "proid", "P002", "proname", "蛋糕", "sortid", "C01", "proretailprice", "15", "enablediscount", "1", "enablescore", "1", "isonshelves", "0", "issale", "1");
            Put("package", "packagecode", "PA1", "packagename", "下午茶", "isdiscount", "1", "iscredit", "1");
            Put("parelatedprinfo", "packagecode", "PA1", "productcode", "P001", "amount", "1", "subtatol", "18");
            Put("parelatedprinfo", "packagecode", "PA1", "productcode", "P002", "amount", "1", "subtatol", "12");
            Put("member", "username", "M100", "truename", "张三", "cardno", "6200000000000001", "cardtrk2", "6200000000000001=0000", "mobile", "13800000001",
                "szbalance", "200.00", "sumscore", "10", "dicount", "0.8", "credit", "1", "levelname", "金卡", "status", "0");
        }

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
            return store.Table("order").Single(o => o.Get("orderid") == orderid);
        }

        /// <summary>Runs SQL on the program's local database.</summary>
        private static void Sql(string sql)
        {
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
            ProcessStartInfo start = new ProcessStartInfo("sqlite3", "\"" + Path.Combine(Application.StartupPath, "mslib32.dll") + "\" \"" + sql + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            using (Process sqlite = Process.Start(start))
            {
                string output = sqlite.StandardOutput.ReadToEnd().Trim();
                sqlite.WaitForExit();
                return output;
            }
        }

        /// <summary>Like Ui.MessageBoxes, but answers every message box with OK.</summary>
        private static List<string> Confirm(Action action, Action<Form> onWindow = null)
        {
            List<string> texts = new List<string>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                    box.DialogResult = DialogResult.OK;
                }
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

        private static void EnterProduct(ConsumCash cc, string product)
        {
            TextBox box = Ui.Find<TextBox>(cc, "txtProduct");
            box.Text = product;
            typeof(ConsumCash).GetMethod("txtProduct_KeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(cc, new object[] { box, new KeyPressEventArgs((char)13) });
        }

        private static ListView Cart(ConsumCash cc)
        {
            return Ui.Find<ListView>(cc, "lvCsumCashList");
        }

        [Fact]
        public void CheckoutListsTheMerchantsGoodsAndMakesTheOrderBeforePayment()
        {
            OPMain main = Session.LogIn();
            ConsumCash cc = Session.Open<ConsumCash>(main);
            TreeView tree = Ui.Find<TreeView>(cc, "tvCsortList");
            Assert.Equal(new[] { "饮品", "套餐" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.Equal(new[] { "咖啡", "蛋糕" }, tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.Equal("下午茶", tree.Nodes[1].Nodes[0].Text);

            EnterProduct(cc, "P001");
            EnterProduct(cc, "咖啡");
            tree.SelectedNode = tree.Nodes[1].Nodes[0];
            typeof(ConsumCash).GetMethod("tvCsortList_DoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(cc, new object[] { tree, EventArgs.Empty });
            Assert.Equal(new[] { "咖啡(P001)|2", "咖啡(P001)|1", "蛋糕(P002)|1" }, Cart(cc).Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text + "|" + i.SubItems[3].Text));
            Assert.Equal("70.00", Ui.Find<LabelX>(cc, "lbDiscount").Text);

            Form cashier = null;
            Ui.MessageBoxes(() => Ui.Find<ButtonX>(cc, "btnBill").PerformClick(), w => { if (w.GetType().Name == "Cashier") { cashier = w; w.Close(); } });
            Assert.NotNull(cashier);
            string orderid = Ui.Find<LabelX>(cc, "lblHiddenOrderid").Text;
            Dictionary<string, string> order = Order(orderid);
            Assert.Equal(new[] { "0", "0", "70" }, new[] { order.Get("status"), order.Get("membercode"), order.Get("orderamount") });
            Assert.Equal(new[] { "咖啡|2|20", "咖啡|1|18", "蛋糕|1|12" }, store.Table("consume").Where(c => c.Get("orderid") == orderid).Select(c => c.Get("proname") + "|" + c.Get("amount") + "|" + c.Get("prefreightamount")));
        }

        [Fact]
        public void CheckoutRefusesUnknownGoodsAnEmptyCartAndAZeroQuantity()
        {
            OPMain main = Session.LogIn();
            ConsumCash cc = Session.Open<ConsumCash>(main);
            Assert.Equal(new[] { "商品不存在！" }, Ui.MessageBoxes(() => EnterProduct(cc, "P999")));
            Assert.Equal(new[] { "请先选择产品后再点击结账！" }, Ui.MessageBoxes(() => typeof(ConsumCash).GetMethod("btnBill_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(cc, new object[] { null, EventArgs.Empty })));

            EnterProduct(cc, "P002");
            Cart(cc).Items[0].SubItems[3].Text = "0";
            Assert.Equal(new[] { "产品的消费数量必须大于0" }, Ui.MessageBoxes(() => Ui.Find<ButtonX>(cc, "btnBill").PerformClick()));
            Assert.Empty(store.Table("order"));
        }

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
