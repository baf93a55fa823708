using System;
using System.Collections.Generic;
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
            TestDb.Fresh();
            store = backOffice.Server.Store;
            foreach (string table in new[] { "supplier", "customer", "customersort", "warehouse", "product", "consumingsort", "purchaseorder", "purchasedetails",
                "purchasereturn", "purchasereturndetails", "saleoutbound", "saledetails", "salereturn", "salereturndetails", "inventory", "inventorydetails" })
            {
                store.Table(table).Clear();
            }
            main = Session.LogIn();
        }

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
        /// the first visible window of type T (if given) to fill, closing it afterwards if still open.
        /// </summary>
        private static List<string> Boxes<T>(Action action, Action<T> fill, bool confirm = false) where T : Form
        {
            List<string> texts = new List<string>();
            bool done = false;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                    if (confirm)
                    {
                        box.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        box.Close();
                    }
                }
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (!done && fill != null && dialog != null)
                {
                    done = true;
                    fill(dialog);
                    if (!dialog.IsDisposed)
                    {
                        dialog.Close();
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
                timer.Dispose();
            }
            return texts;
        }

        private static List<string> Boxes(Action action, bool confirm = false)
        {
            return Boxes<Form>(action, null, confirm);
        }

        private static void Click(Form form, string button)
        {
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
            return list.Items[row].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray();
        }

        [Fact]
        public void SuppliersAreAddedSearchedEditedAndDeleted()
        {
            SupplierList list = Session.Open<SupplierList>(main);
            ListView lv = Ui.Find<ListView>(list, "lvSupList");

            Assert.Empty(Boxes<SupplierAdd>(() => ClickTool(list, "tsbNew"), add =>
            {
                Type(add, "txtSupcode", "S01");
                Type(add, "txtSupname", "华东食品");
                Click(add, "btnOK");
            }));
            Boxes<SupplierAdd>(() => ClickTool(list, "tsbNew"), add =>
            {
                Type(add, "txtSupcode", "S02");
                Type(add, "txtSupname", "南方饮料");
                Click(add, "btnOK");
            });
            Assert.Equal(new[] { "S01", "S02" }, store.Table("supplier").Select(r => r.Get("supcode")));
            Assert.Equal(2, lv.Items.Count);

            Boxes<SupplierSearch>(() => ClickTool(list, "tsbSearch"), search =>
            {
                Type(search, "txtName", "饮料");
                Click(search, "btnSearch");
            });
            Assert.Equal(new[] { "S02", "南方饮料" }, Row0(lv));

            lv.Items[0].Selected = true;
            Boxes<SupplierAdd>(() => ClickTool(list, "tsbEdit"), edit =>
            {
                Assert.False(Ui.Find<TextBox>(edit, "txtSupcode").Enabled);
                Type(edit, "txtSupname", "南方饮料公司");
                Click(edit, "btnOK");
            });
            Assert.Equal("南方饮料公司", store.Table("supplier")[1].Get("supname"));

            Assert.Equal(new[] { "S02", "南方饮料公司" }, Row0(lv, 1));
            lv.Items[1].Selected = true;
            Assert.Equal(new[] { "确认删除[南方饮料公司]吗？" }, Boxes(() => ClickTool(list, "tsbDelete"), true));
            Assert.Equal(new[] { "S01" }, store.Table("supplier").Select(r => r.Get("supcode")));
            Assert.Equal(new[] { "S01", "华东食品" }, Row0(lv));
        }
    }
}
