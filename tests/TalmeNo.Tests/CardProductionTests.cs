using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using BackOffice;
using TalmeNo.Common.Control;
using TalmeNo.Common.DB.Service;
using TalmeNo.Common.Util;
using TalmeNo.Models;
using TalmeNo.OPForm;
using Xunit;

namespace TalmeNo.Tests
{
    /// <summary>Card production (apply for cards, the application list) and card stock-in.</summary>
    [Collection("db")]
    public class CardProductionTests : IClassFixture<TestBackOffice>
    {
        private readonly RecordStore store;

        public CardProductionTests(TestBackOffice backOffice)
        {
            // Each test gets a fresh local database and empty back-office tables. xUnit builds a
            // new instance per test, but the fixture's store is shared by the whole class.
            TestDb.Fresh();
            store = backOffice.Server.Store;
            foreach (string table in new[] { "cardtemplatelib", "wxsetwstemplatetype", "cardapply", "cardstoragedetails" })
            {
                store.Table(table).Clear();
            }
        }

        /// <summary>
        /// Takes field names and values in turn, e.g. ("code", "T1", "status", "0"). An odd count
        /// runs past the end and throws.
        /// </summary>
        private static Dictionary<string, string> Record(params string[] fieldsAndValues)
        {
            Dictionary<string, string> row = Row.New();
            for (int i = 0; i < fieldsAndValues.Length; i += 2)
            {
                row[fieldsAndValues[i]] = fieldsAndValues[i + 1];
            }
            return row;
        }

        /// <summary>
        /// OnDoubleClick is protected, so it is called through reflection to raise DoubleClick as a
        /// user's double click would.
        /// </summary>
        private static void DoubleClick(Control control)
        {
            typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// A small solid PNG as Base64. It is stored as the template's front picture so the dialog
        /// has an image to show.
        /// </summary>
        private static string Png()
        {
            using (Bitmap bitmap = new Bitmap(40, 24))
            using (MemoryStream stream = new MemoryStream())
            {
                Graphics.FromImage(bitmap).Clear(Color.SteelBlue);
                bitmap.Save(stream, ImageFormat.Png);
                return Convert.ToBase64String(stream.ToArray());
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string MerID()
        {
            return OPStaticVar.MerID;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void AddLocalApply(string code, string name, string verifystatus)
        {
            new MerCardApplyService().InsertMerCardApply(new MerCardApply { Code = code, Merid = OPStaticVar.MerID, Clientuniquekey = OPStaticVar.UniqueKey, Name = name, Type = "IC卡", Quantity = 100, Quota = 50, Cardcode = "C1", Verifystatus = verifystatus, Status = "0", Adddate = DateTime.Now });
        }

        [Fact]
        public void ApplyForCardDownloadsTheTemplatesAndSubmitsTheApplication()
        {
            string now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            store.Table("wxsetwstemplatetype").Add(Record("id", "1", "code", "T1", "typename", "商务", "order", "1", "status", "0", "uploaddate", now));
            store.Table("cardtemplatelib").Add(Record("id", "7", "code", "C1", "typecode", "T1", "name", "蓝色商务卡", "description", "简洁大方",
                "forepictureurl", "http://cms/card/20240101120000.png", "backpictureurl", "http://cms/card/20240101120001.png", "order", "1",
                "adddate", now, "uploaddate", now, "status", "0", "forepicture", Png()));
            ApplyForCard form = Session.Open<ApplyForCard>(Session.LogIn());
            Button submit = Ui.Find<Button>(form, "btnSubmit");

            // The checks run in this order and stop at the first failure, so each click shows one
            // message until all four fields are given.
            Assert.Equal(new[] { "卡名称不能为空！" }, Ui.MessageBoxes(submit.PerformClick));
            Ui.Find<TextBox>(form, "txtName").Text = "金卡";
            Assert.Equal(new[] { "请选择卡类型！" }, Ui.MessageBoxes(submit.PerformClick));
            Ui.Find<ComboBox>(form, "cbbType").SelectedIndex = 1;
            Assert.Equal(new[] { "卡张数不能为空！" }, Ui.MessageBoxes(submit.PerformClick));
            Ui.Find<TextBox>(form, "txtQuantity").Text = "500";
            Ui.Find<TextBox>(form, "txtQuota").Text = "100";
            Assert.Equal(new[] { "请选择卡样！" }, Ui.MessageBoxes(submit.PerformClick));

            // The template dialog shows the downloaded category and template; a double click on the picture picks it.
            List<string> shown = new List<string>();
            Ui.MessageBoxes(Ui.Find<Button>(form, "btnSelectTemplate").PerformClick, w =>
            {
                // The handler can be called again for the same dialog. The count guard makes it
                // act only once.
                if (w is SelectCardTemplate && w.Modal && shown.Count == 0)
                {
                    shown.AddRange(Ui.Find<TreeView>(w, "tvTypeList").Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
                    CardTemplate template = Ui.Find<Panel>(w, "panelPictureContainer").Controls.OfType<CardTemplate>().Single();
                    // Relies on the order of CardTemplate's child controls: index 2 holds the name
                    // and index 3 the picture.
                    shown.Add(template.Controls[2].Text);
                    Assert.NotNull(((PictureBox)template.Controls[3]).Image);
                    DoubleClick(template.Controls[3]);
                }
            });
            Assert.Equal(new[] { "商务", "蓝色商务卡" }, shown);
            Assert.Equal("蓝色商务卡", Ui.Find<Label>(form, "lblTemplateName").Text);

            Assert.Equal(new[] { "制卡申请已提交，请等待审核！" }, Ui.MessageBoxes(submit.PerformClick));
            MerCardApply local = new MerCardApplyService().GetMerCardApply().Single();
            // Quantity is stored as a whole number and Quota as a double. A new application starts
            // with Verifystatus "1".
            Assert.Equal(new object[] { "金卡", "IC卡", 500, 100.0, "C1", "1" }, new object[] { local.Name, local.Type, local.Quantity, local.Quota, local.Cardcode, local.Verifystatus });
            Dictionary<string, string> sent = store.Table("cardapply").Single();
            // The uploaded row carries the local code. The next test shows that reviews from the
            // back office are matched back by that code.
            Assert.Equal(new[] { MerID(), local.Code, "金卡", "500", "C1", "1" }, new[] { "merid", "code", "name", "quantity", "cardcode", "verifystatus" }.Select(f => sent.Get(f)));
            // A successful submit clears the form.
            Assert.Equal("", Ui.Find<TextBox>(form, "txtName").Text);
        }

        [Fact]
        public void ApplicationListTakesTheReviewFromTheBackOfficeAndAFailedOneCanBeSentAgain()
        {
            AddLocalApply("A1", "银卡", "1");
            AddLocalApply("A2", "铜卡", "1");
            string later = DateTime.Now.AddMinutes(1).ToString("yyyy-MM-dd HH:mm:ss");
            // Back-office reviews for both local applications: status 2 and 3 replace the local 1.
            store.Table("cardapply").Add(Record("merid", MerID(), "code", "A1", "verifystatus", "2", "verifier", "审核员", "verifydate", later, "uploaddate", later));
            store.Table("cardapply").Add(Record("merid", MerID(), "code", "A2", "verifystatus", "3", "verifier", "审核员", "note", "卡样不清晰", "uploaddate", later));
            CardApplyList list = Session.Open<CardApplyList>(Session.LogIn());
            ListView view = Ui.Find<ListView>(list, "lvCardApplyList");
            // SubItems[1] is the name and [6] the review text. Status 3 shows as 审核失败 and status 2
            // as 审核成功.
            Assert.Equal(new[] { "铜卡 审核失败", "银卡 审核成功" }, view.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text + " " + i.SubItems[6].Text));

            Assert.Equal(new[] { "请选择您要查看的申请单！" }, Ui.MessageBoxes(() => Ui.Find<ToolStrip>(list, "toolStrip1").Items["tsbEdit"].PerformClick()));
            view.Items.Cast<ListViewItem>().Single(i => i.SubItems[0].Text == "A1").Selected = true;
            bool canSend = true;
            Ui.MessageBoxes(() => Ui.Find<ToolStrip>(list, "toolStrip1").Items["tsbEdit"].PerformClick(), w =>
            {
                if (w is ApplyForCard && w.Modal)
                {
                    canSend = Ui.Find<Button>(w, "btnSubmit").Enabled;
                    w.Close();
                }
            });
            // An approved application opens with its submit button disabled, so it cannot be sent
            // again.
            Assert.False(canSend);

            // Cleared first so that only A2 is selected.
            view.SelectedItems.Clear();
            view.Items.Cast<ListViewItem>().Single(i => i.SubItems[0].Text == "A2").Selected = true;
            string note = null;
            List<string> texts = Ui.MessageBoxes(() => Ui.Find<ToolStrip>(list, "toolStrip1").Items["tsbEdit"].PerformClick(), w =>
            {
                if (w is ApplyForCard && w.Modal && note == null)
                {
                    note = Ui.Find<Label>(w, "lblNote").Text;
                    ((ApplyForCard)w).FillTemplateInfo(new MerCardTemplateLib { Code = "C2", Name = "新卡样" });
                    // Posted so that the click runs after this handler returns and the message box
                    // it raises is collected.
                    w.BeginInvoke((Action)Ui.Find<Button>(w, "btnSubmit").PerformClick);
                }
            });
            Assert.Equal("卡样不清晰", note);
            Assert.Equal(new[] { "制卡申请已提交，请等待审核！" }, texts);
            // Resending puts the application back to status 1 and uploads an empty note, dropping
            // the refusal reason.
            Assert.Equal("1", new MerCardApplyService().GetMerCardApplyByCode("A2").Verifystatus);
            Dictionary<string, string> sent = store.Table("cardapply").Single(r => r.Get("code") == "A2");
            Assert.Equal(new[] { "铜卡", "C2", "1", "" }, new[] { "name", "cardcode", "verifystatus", "note" }.Select(f => sent.Get(f)));
        }

        [Fact]
        public void CardStockInSavesTheCardsOfTheRangeWithTheirStatus()
        {
            for (int n = 1; n <= 5; n++)
            {
                // Cards 8800000001 to 8800000005. Only number 3 is sold ("00"); the rest wait for
                // sale ("07").
                store.Table("cardstoragedetails").Add(Record("merid", MerID(), "cardno", "880000000" + n, "status", n == 3 ? "00" : "07"));
            }
            CardStorageList list = Session.Open<CardStorageList>(Session.LogIn());
            Func<string, string, List<string>> stockIn = (start, end) =>
            {
                bool done = false;
                return Ui.MessageBoxes(() => Ui.Find<ToolStrip>(list, "toolStrip1").Items["tsbAdd"].PerformClick(), w =>
                {
                    // done makes the dialog be filled once, even if the handler runs again for it.
                    if (w is CardStorageAdd && w.Modal && !done)
                    {
                        done = true;
                        Ui.Find<TextBox>(w, "txtStartcardno").Text = start;
                        Ui.Find<TextBox>(w, "txtEndcardno").Text = end;
                        // Clicked after this timer tick, so that the message box it raises is closed.
                        w.BeginInvoke((Action)(() =>
                        {
                            Ui.Find<Button>(w, "btnOK").PerformClick();
                            w.Close();
                        }));
                    }
                });
            };

            Assert.Equal(new[] { "起始卡号不能为空！" }, stockIn("", "8800000004"));
            // The start number must exist among the card details.
            Assert.Equal(new[] { "入库失败：起始卡号不存在！" }, stockIn("8800000009", "8800000004"));
            // The start card is swiped (track 2), the end card typed.
            Assert.Empty(stockIn(";8800000002=49121200000?", "8800000004"));
            // A start already inside a stocked range is refused, so the list keeps one row.
            Assert.Equal(new[] { "该起始卡号已经入库！" }, stockIn("8800000002", "8800000005"));

            ListView view = Ui.Find<ListView>(list, "lvStorageList");
            ListViewItem stock = Assert.Single(view.Items.Cast<ListViewItem>());
            Assert.Equal(new[] { "8800000002", "8800000004" }, new[] { stock.SubItems[2].Text, stock.SubItems[3].Text });
            stock.Selected = true;
            List<string> details = new List<string>();
            Ui.MessageBoxes(() => Ui.Find<ToolStrip>(list, "toolStrip1").Items["tsbView"].PerformClick(), w =>
            {
                if (w is CardStorageDetails && w.Modal)
                {
                    details.AddRange(Ui.Find<ListView>(w, "lvRecords").Items.Cast<ListViewItem>().Select(i => i.SubItems[2].Text + " " + i.SubItems[3].Text));
                    w.Close();
                }
            });
            // The details list every card from start to end inclusive, 2 to 4. Status 07 shows as
            // 待售 and 00 as 已售.
            Assert.Equal(new[] { "8800000002 待售", "8800000003 已售", "8800000004 待售" }, details);
        }
    }
}
