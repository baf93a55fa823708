using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BackOffice;
using TalmeNo.Common.Util;
using TalmeNo.OPForm;
using Xunit;

namespace TalmeNo.Tests
{
    /// <summary>Behind the licence: the stock jobs (进销存) against the back office.</summary>
    [Collection("db")]
    public class StockTests : IClassFixture<TestBackOffice>
    {
        private readonly RecordStore store;
        private readonly OPMain main;

        public StockTests(TestBackOffice backOffice)
        {
            // The back office store lives as long as the fixture, so its stock tables are emptied
            // here or rows from earlier tests would show up in later lists.
            TestDb.Fresh();
            store = backOffice.Server.Store;
            foreach (string table in new[] { "supplier", "customer", "customersort", "warehouse", "product", "consumingsort", "purchaseorder", "purchasedetails",
                "purchasereturn", "purchasereturndetails", "saleoutbound", "saledetails", "salereturn", "salereturndetails", "inventory", "inventorydetails" })
            {
                store.Table(table).Clear();
            }
            main = Session.LogIn();
        }

        /// <summary>
        /// The fields come in name/value pairs, and an odd count throws on the missing value. Each
        /// row is stamped with the current merchant and goes straight into the back office store,
        /// bypassing the forms. The row is returned so the caller can change it further.
        /// </summary>
        private Dictionary<string, string> Add(string table, params string[] fields)
        {
            Dictionary<string, string> row = Row.New();
            row["merid"] = OPStaticVar.MerID;
            for (int i = 0; i < fields.Length; i += 2)
            {
                row[fields[i]] = fields[i + 1];
            }
            store.Table(table).Add(row);
            return row;
        }

        /// <summary>
        /// Like Ui.MessageBoxes, but answers message boxes with OK when confirm is set, and hands
        /// the first dialog that opens meanwhile to onWindow, closing it afterwards if still open
        /// (onWindow may open the dialog's own dialogs with a Boxes call of its own).
        /// </summary>
        private static List<string> Boxes(Action action, Action<Form> onWindow = null, bool confirm = false)
        {
            List<string> texts = new List<string>();
            // Forms open before the action starts are never handed to onWindow.
            List<Form> seen = Application.OpenForms.Cast<Form>().ToList();
            bool handed = false;
            Exception error = null;
            // This is a Windows Forms timer, so it ticks on the UI thread while the action's modal
            // dialog pumps messages.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    // msgbox_text is a private field of the runtime's message box form, read by
                    // name.
                    texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                    if (confirm)
                    {
                        // Setting DialogResult closes the modal box as if OK had been pressed.
                        box.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        box.Close();
                    }
                }
                // Only forms shown modally count, so the action's own ShowDialog is what gets
                // caught.
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.GetType().Name != "MessageBoxForm" && !seen.Contains(f));
                // Only the first dialog is handed over. Nested dialogs need their own Boxes call
                // inside onWindow.
                if (dialog != null && !handed)
                {
                    handed = true;
                    // Run outside the tick, so that the dialog's own message boxes and dialogs
                    // are handled by later ticks.
                    dialog.BeginInvoke(new Action(() =>
                    {
                        try
                        {
                            onWindow?.Invoke(dialog);
                        }
                        catch (Exception ex)
                        {
                            // Only the first failure is kept. It is rethrown after the action
                            // returns, because an exception in the posted callback would otherwise
                            // reach the message loop instead of the test.
                            error = error ?? new Exception("in " + dialog.GetType().Name, ex);
                        }
                        // Closing whatever onWindow left open lets the action's ShowDialog return,
                        // so the test cannot hang. A dialog that is already disposed is left
                        // alone.
                        if (!dialog.IsDisposed)
                        {
                            dialog.Close();
                        }
                    }));
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                // The timer is disposed so it stops ticking into later tests.
                timer.Dispose();
            }
            if (error != null)
            {
                throw error;
            }
            return texts;
        }

        private static void Click(Form form, string button)
        {
            // Controls are searched in nested containers, and Single fails when no button, or more
            // than one, has this name.
            form.Controls.Find(button, true).OfType<Button>().Single().PerformClick();
        }

        private static void ClickTool(Form form, string button)
        {
            ((ToolStripButton)form.GetType().GetField(button, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form)).PerformClick();
        }

        private static void Type(Form form, string box, string text)
        {
            Ui.Find<TextBox>(form, box).Text = text;
        }

        private static string[] Row0(ListView list, int row = 0)
        {
            // The first sub-item holds the item's own text.
            return list.Items[row].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray();
        }

        [Fact]
        public void SuppliersAreAddedSearchedEditedAndDeleted()
        {
            SupplierList list = Session.Open<SupplierList>(main);
            ListView lv = Ui.Find<ListView>(list, "lvSupList");

            Assert.Empty(Boxes(() => ClickTool(list, "tsbNew"), w =>
            {
                Type(w, "txtSupcode", "S01");
                Type(w, "txtSupname", "华东食品");
                Click(w, "btnOK");
            }));
            Boxes(() => ClickTool(list, "tsbNew"), w =>
            {
                Type(w, "txtSupcode", "S02");
                Type(w, "txtSupname", "南方饮料");
                Click(w, "btnOK");
            });
            Assert.Equal(new[] { "S01", "S02" }, store.Table("supplier").Select(r => r.Get("supcode")));
            Assert.Equal(2, lv.Items.Count);

            Boxes(() => ClickTool(list, "tsbSearch"), w =>
            {
                Type(w, "txtName", "饮料");
                Click(w, "btnSearch");
            });
            // The result row has two columns, code and name.
            Assert.Equal(new[] { "S02", "南方饮料" }, Row0(lv));

            lv.Items[0].Selected = true;
            Boxes(() => ClickTool(list, "tsbEdit"), w =>
            {
                Assert.False(Ui.Find<TextBox>(w, "txtSupcode").Enabled);
                Type(w, "txtSupname", "南方饮料公司");
                Click(w, "btnOK");
            });
            Assert.Equal("南方饮料公司", store.Table("supplier")[1].Get("supname"));

            // After the edit the list holds both suppliers again, with S02 second.
            Assert.Equal(new[] { "S02", "南方饮料公司" }, Row0(lv, 1));
            lv.Items[1].Selected = true;
            // The delete prompt shows the name as edited.
            Assert.Equal(new[] { "确认删除[南方饮料公司]吗？" }, Boxes(() => ClickTool(list, "tsbDelete"), confirm: true));
            Assert.Equal(new[] { "S01" }, store.Table("supplier").Select(r => r.Get("supcode")));
            Assert.Equal(new[] { "S01", "华东食品" }, Row0(lv));
        }

        [Fact]
        public void CustomersAreFiledUnderCategoriesAndACategoryInUseStays()
        {
            CustomList list = Session.Open<CustomList>(main);
            TreeView tree = Ui.Find<TreeView>(list, "tvSupSort");
            ListView lv = Ui.Find<ListView>(list, "lvSupList");

            Boxes(() => ClickTool(list, "tsbNewSort"), w =>
            {
                Type(w, "txtCussortcode", "K1");
                Type(w, "txtCussortname", "批发");
                Click(w, "btnOK");
            });
            // Category nodes sit under the root node and are keyed by their code.
            tree.SelectedNode = tree.Nodes[0].Nodes["K1"];
            Boxes(() => ClickTool(list, "tsbEditSort"), w =>
            {
                Assert.False(Ui.Find<TextBox>(w, "txtCussortcode").Enabled);
                Type(w, "txtCussortname", "批发客户");
                Click(w, "btnOK");
            });
            Assert.Equal("批发客户", tree.Nodes[0].Nodes["K1"].Text);

            Boxes(() => ClickTool(list, "tsbNew"), w =>
            {
                Type(w, "txtCuscode", "C01");
                Type(w, "txtCusname", "张三超市");
                // The new customer form preselects the category chosen in the tree.
                Assert.Equal("K1", Ui.Find<ComboBox>(w, "cbbCusSort").SelectedValue);
                Type(w, "txtMobile", "13800000000");
                Click(w, "btnOK");
            });
            // C02 is added straight into the store without a category.
            Add("customer", "cuscode", "C02", "cusname", "李四商店");
            // Selecting the node again reloads the list, which holds C01 only.
            tree.SelectedNode = tree.Nodes[0].Nodes["K1"];
            Assert.Equal(new[] { "0", "C01", "张三超市", "批发客户", "", "13800000000", "", "", "", "" }, Row0(lv));
            Assert.Equal(1, lv.Items.Count);

            Boxes(() => ClickTool(list, "tsbSearch"), w =>
            {
                Type(w, "txtCusname", "李四");
                Click(w, "btnSearch");
            });
            // The search stays inside category K1, so 李四 is not found there.
            Assert.Equal(0, lv.Items.Count);
            tree.SelectedNode = tree.Nodes[0];
            Assert.Equal(2, lv.Items.Count);

            tree.SelectedNode = tree.Nodes[0].Nodes["K1"];
            // Both answers are OK, yet the category with a customer in it is refused and kept.
            Assert.Equal(new[] { "确认删除[批发客户]吗？", "该类别下存在客户，不能删除" }, Boxes(() => ClickTool(list, "tsbDeleteSort"), confirm: true));
            Assert.Single(store.Table("customersort"));

            lv.Items[0].Selected = true;
            Boxes(() => ClickTool(list, "tsbDelete"), confirm: true);
            Assert.Equal(new[] { "C02" }, store.Table("customer").Select(r => r.Get("cuscode")));
        }

        [Fact]
        public void WarehousesAreAddedEditedSearchedAndTheirFormsCheckTheirFields()
        {
            WarehouseList list = Session.Open<WarehouseList>(main);
            ListView lv = Ui.Find<ListView>(list, "lvSupList");
            Action<Form> fill = null;
            Action newWarehouse = () => ClickTool(list, "tsbNew");

            fill = w =>
            {
                Type(w, "txtWhcode", "W01");
                Click(w, "btnOK");
            };
            // A missing name is refused, and the same code saved twice is refused as already
            // existing.
            Assert.Equal(new[] { "必要信息不可为空！" }, Boxes(newWarehouse, w => fill(w)));
            fill = w =>
            {
                Type(w, "txtWhcode", "W01");
                Type(w, "txtWhname", "总仓");
                Type(w, "txtAddress", "北京路1号");
                Click(w, "btnOK");
            };
            Assert.Empty(Boxes(newWarehouse, w => fill(w)));
            Assert.Equal(new[] { "该仓库编码已存在，请更改！" }, Boxes(newWarehouse, w => fill(w)));
            Add("warehouse", "whcode", "W02", "whname", "门店仓");
            // W02 appears only after a reload, so the first row is still W01.
            Assert.Equal(new[] { "0", "W01", "总仓", "", "", "北京路1号", "" }, Row0(lv));

            lv.Items[0].Selected = true;
            Boxes(() => ClickTool(list, "tsbEdit"), w =>
            {
                Assert.Equal("总仓", Ui.Find<TextBox>(w, "txtWhname").Text);
                Type(w, "txtContact", "王五");
                Click(w, "btnOK");
            });
            Assert.Equal("王五", store.Table("warehouse")[0].Get("contact"));

            Boxes(() => ClickTool(list, "tsbSearch"), w =>
            {
                // The warehouse search reuses the supplier search dialog.
                Assert.IsType<SupplierSearch>(w);
                Type(w, "txtCode", "W02");
                Click(w, "btnSearch");
            });
            Assert.Equal(new[] { "W02", "门店仓" }, Row0(lv).Skip(1).Take(2));
            Assert.Equal(1, lv.Items.Count);
        }

        /// <summary>Adds a product to the order form through the product picker, as the 添加 button does.</summary>
        private static void Pick(Form order, string proid)
        {
            Boxes(() => ClickTool(order, "tsbNewProduct"), w =>
            {
                ListView products = Ui.Find<ListView>(w, "lvProduct");
                // The picker is matched by product id, and Single fails if the id is not listed
                // exactly once.
                products.Items.Cast<ListViewItem>().Single(i => i.Text == proid).Checked = true;
                Click(w, "btnOK");
            });
        }

        private void StockSetup(int amount)
        {
            Add("supplier", "supcode", "S01", "supname", "华东食品");
            Add("customer", "cuscode", "C01", "cusname", "张三超市");
            Add("warehouse", "whcode", "W01", "whname", "总仓");
            Add("consumingsort", "sortcode", "SP1", "sortname", "饮料");
            // This gives one supplier, customer, warehouse, category and product, so every list
            // starts with one choice. The amount sets the stock of P01.
            Add("product", "proid", "P01", "proname", "矿泉水", "version", "550ml", "title", "瓶", "units", "U01", "sortid", "SP1", "whcode", "W01", "whname", "总仓",
                "prepurchaseprice", "1.5", "proretailprice", "3", "currentamount", amount.ToString());
        }

        private string Stock()
        {
            return store.Table("product")[0].Get("currentamount");
        }

        [Fact]
        public void APurchaseOrderBringsGoodsInAndOpensReadOnly()
        {
            StockSetup(5);
            PurchaseOrderList list = Session.Open<PurchaseOrderList>(main);
            Assert.Empty(Boxes(() => ClickTool(list, "tsbNew"), w =>
            {
                Assert.Equal("S01", Ui.Find<ComboBox>(w, "cbbSupplier").SelectedValue);
                // Picking the same product twice raises its quantity to 2 instead of adding a
                // second row. The total is 2 × 1.5 = 3.00.
                Pick(w, "P01");
                Pick(w, "P01");
                Assert.Equal(new[] { "P01", "矿泉水", "瓶", "2", "1.5", "0", "0.00", "3.00", "总仓", "", "U01", "W01" }, Row0(Ui.Find<ListView>(w, "lvProduct")));
                // The rate is typed in two steps, so the recalculation also runs for the value 1.
                // At 10, the total 3.00 less 10% gives 2.70.
                Type(w, "txtDiscountRate", "1");
                Type(w, "txtDiscountRate", "10");
                Assert.Equal("2.70", Ui.Find<TextBox>(w, "txtDiscountedMoney").Text);
                Type(w, "txtThisMoney", "2.70");
                ClickTool(w, "tsbSave");
            }));
            // Stock goes from 5 + 2 = 7.
            Assert.Equal("7", Stock());
            Dictionary<string, string> order = Assert.Single(store.Table("purchaseorder"));
            Assert.Equal(new[] { "S01", "2", "2.7" }, new[] { order.Get("supcode"), order.Get("totalquantity"), order.Get("discountedmoney") });
            ListView lv = Ui.Find<ListView>(list, "lvSupList");
            // The list shows the rate 10.00, the discount 0.30 and the operator admin.
            Assert.Equal(new[] { order.Get("purcode"), "华东食品", "10.00", "0.30", "2.70", "admin" }, Row0(lv).Skip(1).Take(6));

            lv.Items[0].Selected = true;
            Boxes(() => ClickTool(list, "tsbEdit"), w =>
            {
                Assert.Equal("编辑采购入库", w.Text);
                Assert.Equal("2", Row0(Ui.Find<ListView>(w, "lvProduct"))[3]);
                Assert.False(Ui.Find<ComboBox>(w, "cbbSupplier").Enabled);
                Type(w, "txtNotes", "已到货");
                ClickTool(w, "tsbSave");
            });
            Assert.Equal("已到货", store.Table("purchaseorder")[0].Get("notes"));
            // Saving an edited order must not book the goods a second time.
            Assert.Equal("7", Stock());
        }

        [Fact]
        public void APurchaseOrderNeedsASupplierWhichItsFormCanAddAndProducts()
        {
            PurchaseOrderList list = Session.Open<PurchaseOrderList>(main);
            // Both refusals come from the outer dialog, on the first save and then on the second
            // save made after adding a supplier.
            Assert.Equal(new[] { "供应商信息不能为空！", "商品列表不能为空！" }, Boxes(() => ClickTool(list, "tsbNew"), w =>
            {
                ClickTool(w, "tsbSave");
                Boxes(() => Click(w, "btnAdd"), add =>
                {
                    Type(add, "txtSupcode", "S09");
                    Type(add, "txtSupname", "新供应商");
                    Click(add, "btnOK");
                });
                Assert.Equal("S09", Ui.Find<ComboBox>(w, "cbbSupplier").SelectedValue);
                ClickTool(w, "tsbSave");
            }));
            Assert.Empty(store.Table("purchaseorder"));
        }

        [Fact]
        public void APurchaseReturnTakesGoodsOutButNotMoreThanInStock()
        {
            StockSetup(1);
            PurchaseReturnList list = Session.Open<PurchaseReturnList>(main);
            Action<Form> fill = null;
            Action newReturn = () => ClickTool(list, "tsbNew");

            fill = w =>
            {
                Pick(w, "P01");
                Pick(w, "P01");
                Type(w, "txtThisMoney", "0");
                ClickTool(w, "tsbSave");
            };
            // A quantity of 2 against a stock of 1 is refused and leaves nothing saved.
            Assert.Equal(new[] { "产品当前库存不足!" }, Boxes(newReturn, w => fill(w)));
            Assert.Equal("1", Stock());
            Assert.Empty(store.Table("purchasereturn"));

            fill = w =>
            {
                Pick(w, "P01");
                Type(w, "txtThisMoney", "1.5");
                ClickTool(w, "tsbSave");
            };
            Assert.Empty(Boxes(newReturn, w => fill(w)));
            // Returning 1 of 1 takes the stock down to 0.
            Assert.Equal("0", Stock());
            ListView lv = Ui.Find<ListView>(list, "lvSupList");
            Assert.Equal("华东食品", Row0(lv)[2]);

            lv.Items[0].Selected = true;
            Boxes(() => ClickTool(list, "tsbEdit"), w => Assert.Equal(new[] { "P01", "矿泉水", "瓶", "1" }, Row0(Ui.Find<ListView>(w, "lvProduct")).Take(4)));
        }

        [Fact]
        public void SalesGoOutToACustomerAndReturnsComeBack()
        {
            StockSetup(5);
            SaleOutboundList sales = Session.Open<SaleOutboundList>(main);
            Assert.Empty(Boxes(() => ClickTool(sales, "tsbNew"), w =>
            {
                Assert.Equal("C01", Ui.Find<ComboBox>(w, "cbbSupplier").SelectedValue);
                Pick(w, "P01");
                Pick(w, "P01");
                Type(w, "txtThisMoney", "6");
                ClickTool(w, "tsbSave");
            }));
            // Selling 2 of 5 leaves 3. The sale amount is 2 × 3 retail = 6.00.
            Assert.Equal("3", Stock());
            ListView lv = Ui.Find<ListView>(sales, "lvSupList");
            Assert.Equal(new[] { "张三超市", "0.00", "0.00", "6.00" }, Row0(lv).Skip(2).Take(4));
            lv.Items[0].Selected = true;
            Boxes(() => ClickTool(sales, "tsbEdit"), w =>
            {
                Assert.Equal("张三超市", Ui.Find<ComboBox>(w, "cbbSupplier").Text);
                Assert.Equal(new[] { "P01", "矿泉水", "瓶", "2", "3" }, Row0(Ui.Find<ListView>(w, "lvProduct")).Take(5));
            });

            SaleReturnList returns = Session.Open<SaleReturnList>(main);
            Assert.Empty(Boxes(() => ClickTool(returns, "tsbNew"), w =>
            {
                Pick(w, "P01");
                Type(w, "txtThisMoney", "3");
                ClickTool(w, "tsbSave");
            }));
            // Taking 1 back brings the stock to 4.
            Assert.Equal("4", Stock());
            Assert.Equal("张三超市", Row0(Ui.Find<ListView>(returns, "lvSupList"))[2]);
            Assert.Equal("C01", Assert.Single(store.Table("salereturn")).Get("cuscode"));

            // Selling 5 with only 4 in stock is refused, and the stock is unchanged.
            Assert.Equal(new[] { "产品当前库存不足！" }, Boxes(() => ClickTool(sales, "tsbNew"), w =>
            {
                for (int i = 0; i < 5; i++)
                {
                    Pick(w, "P01");
                }
                Type(w, "txtThisMoney", "0");
                ClickTool(w, "tsbSave");
            }));
            Assert.Equal("4", Stock());
        }

        [Fact]
        public void StocktakingSetsTheCountedStockAndIsKeptInTheHistory()
        {
            StockSetup(5);
            // The product names its warehouse by code only.
            store.Table("product")[0].Remove("whname");
            // A search lists only P01, not P02.
            Add("product", "proid", "P02", "proname", "可乐", "sortid", "SP1", "whcode", "W01", "currentamount", "0");
            InventoryList count = Session.Open<InventoryList>(main);
            Type(count, "txtProduction", "牛奶");
            Assert.Equal(new[] { "没有符合条件的数据！" }, Boxes(() => Click(count, "btnSearch")));
            Type(count, "txtProduction", "");
            Assert.Empty(Boxes(() => Click(count, "btnSearch")));
            TalmeNo.Common.Util.ListViewEx lv = Ui.Find<TalmeNo.Common.Util.ListViewEx>(count, "lvSupList");
            // Book stock and counted stock both start at 5, so the difference is 0.
            Assert.Equal(new[] { "W01", "总仓", "饮料", "P01", "矿泉水", "550ml", "瓶", "5", "5", "0", "SP1", "U01" }, Row0(lv));
            Assert.Equal(1, lv.Items.Count);
            lv.Items[0].Selected = true;
            lv.SetSubItemEdited(lv.Items[0], 8);
            // The box shows over the cell in the area where Mono draws the rows.
            Rectangle cell = lv.Items[0].SubItems[8].Bounds;
            // item_control is a private field of the ListView, read by name. The edit box is a
            // child of it, found at the centre of the cell.
            Control rows = (Control)typeof(ListView).GetField("item_control", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(lv);
            TextBox box = (TextBox)rows.GetChildAtPoint(new Point(cell.X + cell.Width / 2, cell.Y + cell.Height / 2), GetChildAtPointSkip.Invisible);
            Assert.True(box.Bounds.Contains(cell));
            box.Text = "7";
            // The difference is recalculated as the count is typed, 7 − 5 = 2.
            Assert.Equal("2", lv.Items[0].SubItems[9].Text);
            Type(count, "txtNotes", "月底盘点");
            Assert.Equal(new[] { "保存成功！" }, Boxes(() => Click(count, "btnSave")));
            // The stock is set to the counted 7 rather than raised by the difference.
            Assert.Equal("7", Stock());

            InventoryRecordList history = Session.Open<InventoryRecordList>(main);
            ListView records = Ui.Find<ListView>(history, "lvInventoryList");
            Assert.Equal(new[] { store.Table("inventory")[0].Get("incode"), "W01", "总仓" }, Row0(records).Skip(1).Take(3));
            // The column between the operator and the notes is skipped.
            Assert.Equal(new[] { "admin", "月底盘点" }, Row0(records).Skip(5).Where((c, i) => i != 1));
            records.Items[0].Selected = true;
            Boxes(() => history.editInventoryList(), w =>
                Assert.Equal(new[] { "总仓", "饮料", "P01", "矿泉水", "550ml", "瓶", "5", "7", "2" }, Row0(Ui.Find<ListView>(w, "lvDetails"))));

            Boxes(() => ClickTool(history, "toolStripLabel1"), w =>
            {
                ((DateTimePicker)Ui.Find<DateTimePicker>(w, "dtpEnd")).Value = DateTime.Today.AddDays(-1);
                Click(w, "btnSearch");
            });
            Assert.Equal(0, records.Items.Count);
            Boxes(() => ClickTool(history, "toolStripLabel1"), w => Click(w, "btnSearch"));
            Assert.Equal(1, records.Items.Count);
        }
    }
}
