using System;
using System.Collections.Generic;
using System.Linq;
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
    /// Behind the licence: reading a member card, selling, replacing, reporting lost, binding and
    /// unbinding, finding, cancelling a card and its PIN, from the member screen (会员信息) as a user does.
    /// </summary>
    [Collection("db")]
    public class CardsTests : IClassFixture<TestBackOffice>
    {
        private readonly RecordStore store;
        private readonly OPMain main;
        private readonly HashSet<Form> answered = new HashSet<Form>();

        public CardsTests(TestBackOffice backOffice)
        {
            // Each test gets a fresh database, emptied back-office tables and a new login, since
            // xUnit builds one instance per test.
            TestDb.Fresh();
            store = backOffice.Server.Store;
            foreach (string table in new[] { Members.Table, Endpoints.Cards, "transaction", "salecardrecord" })
            {
                store.Table(table).Clear();
            }
            main = Session.LogIn();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string MerId()
        {
            return OPStaticVar.MerID;
        }

        /// <summary>
        /// Track 2 text for a card: the number, '=', then fixed digits. Swipe wraps it in ';' and
        /// '?' as a reader would.
        /// </summary>
        private static string Track(string cardno)
        {
            return cardno + "=49121200000000000000";
        }

        /// <summary>
        /// Default member: status "0", balance 10.00, and no card unless cardno is given. The extra
        /// fields come as name-value pairs that override these. Tests read the returned row after
        /// an action to see what the program wrote.
        /// </summary>
        private Dictionary<string, string> AddMember(string username, string mobile, string cardno = "", params string[] fields)
        {
            Dictionary<string, string> row = Row.New();
            row["merid"] = MerId();
            row["username"] = username;
            row["truename"] = "会员" + username;
            row["mobile"] = mobile;
            row["status"] = "0";
            row["szbalance"] = "10.00";
            if (cardno != "")
            {
                row["cardno"] = cardno;
                row["cardtrk2"] = Track(cardno);
                row["cardtype"] = "1";
            }
            for (int i = 0; i < fields.Length; i += 2)
            {
                row[fields[i]] = fields[i + 1];
            }
            store.Table(Members.Table).Add(row);
            return row;
        }

        /// <summary>
        /// Adds a card to the back-office card table. The sale test shows status "07" is a card for
        /// sale and "00" a sold one.
        /// </summary>
        private Dictionary<string, string> AddCard(string cardno, string status, params string[] fields)
        {
            Dictionary<string, string> row = Row.New();
            row["merid"] = MerId();
            row["cardno"] = cardno;
            row["cardtrk2"] = Track(cardno);
            row["cardtype"] = "1";
            row["status"] = status;
            for (int i = 0; i < fields.Length; i += 2)
            {
                row[fields[i]] = fields[i + 1];
            }
            store.Table(Endpoints.Cards).Add(row);
            return row;
        }

        /// <summary>
        /// The first time a window of type T shows: fill it, click its button (posted, so message
        /// boxes it raises are answered) and close it if it stayed open.
        /// </summary>
        private void Answer<T>(Form window, string button, Action<T> fill = null) where T : Form
        {
            // answered holds every window already handled, so a dialog that fires the handler
            // again is left alone. A new window of the same type, such as a retry, is handled
            // afresh.
            if (window is T form && window.Visible && answered.Add(window))
            {
                fill?.Invoke(form);
                // Posted so that the click runs after the handler returns and any message boxes it
                // raises can be answered.
                window.BeginInvoke((Action)(() =>
                {
                    Ui.Find<ButtonX>(window, button).PerformClick();
                    // A dialog that closes itself on success is already gone. A modal one left
                    // open after a refusal would keep its caller's ShowDialog waiting.
                    if (!window.IsDisposed && window.Visible)
                    {
                        window.Close();
                    }
                }));
            }
        }

        /// <summary>Clicks a toolbar button; message boxes are confirmed with OK and their texts returned.</summary>
        private List<string> Click(ToolStripItem item, Action<Form> onWindow)
        {
            // Each box is confirmed with OK, so questions such as the lost-card confirmation go
            // ahead.
            return Ui.MessageBoxes(() => item.PerformClick(), onWindow, DialogResult.OK);
        }

        private static void Type(Form form, string box, string text)
        {
            Ui.Find<Control>(form, box).Text = text;
        }

        private static void Swipe(Form form, string box, string cardno)
        {
            Type(form, box, ";" + Track(cardno) + "?");
        }

        /// <summary>Opens 会员信息 from the menu; its card reader dialog reads the member by mobile.</summary>
        private MemberInfoCommon OpenMember(string mobile)
        {
            MemberInfoCommon mic = null;
            // Opening 会员信息 raises the card reader dialog at once; it is answered with the mobile
            // number.
            Ui.MessageBoxes(() => mic = Session.Open<MemberInfoCommon>(main),
                w => Answer<MemberLogin>(w, "btnSureLogin", ml => Type(ml, "txtUserNameL", mobile)));
            return mic;
        }

        [Theory]
        [InlineData("MemberInfoCommon")]
        [InlineData("MemberRecharge")]
        [InlineData("ConsumCash")]
        [InlineData("CountAdd")]
        [InlineData("CountConsum")]
        [InlineData("QuicklyPay")]
        [InlineData("QuickRefund")]
        [InlineData("Refund")]
        [InlineData("CreditRecord")]
        [InlineData("VouchersNew")]
        [InlineData("MermberInfoOperate")]
        public void ReadingACardHandsTheMemberToTheFormThatAsked(string formName)
        {
            AddMember("M0001", "13800000001", "6225880000000001", "truename", "张小三");
            Form form = null;
            Ui.MessageBoxes(() =>
            {
                main.OpenSubWindow(formName);
                form = main.stcMain.SelectedTab.AttachedControl.Controls.OfType<Form>().Single();
                // Some forms raise the reader dialog as they open. The button is clicked only if
                // none has been answered yet, so exactly one read happens either way.
                if (answered.Count == 0)
                {
                    form.Controls.Find("btnReadCard", true).OfType<Button>().Single().PerformClick();
                }
            }, w => Answer<MemberLogin>(w, "btnSureLogin", ml => Type(ml, "txtUserNameL", "13800000001")));

            Assert.Single(answered);
            // Passes if the member's name or card number shows anywhere among the form's controls.
            Assert.Contains(Texts(form), t => t.Contains("张小三") || t.Contains("6225880000000001"));
        }

        private static IEnumerable<string> Texts(Control parent)
        {
            // Walks all nested controls depth first; a null Text counts as empty.
            foreach (Control c in parent.Controls)
            {
                yield return c.Text ?? "";
                foreach (string t in Texts(c))
                {
                    yield return t;
                }
            }
        }

        [Fact]
        public void ReadingACardRefusesEmptyUnknownLockedAndExpiredAndTakesASwipe()
        {
            AddMember("M0001", "13800000001", "6225880000000001", "szbalance", "66.00");
            AddMember("M0002", "13800000002", "", "status", "1");
            AddMember("M0003", "13800000003", "", "endvalid", "2001-01-01 00:00:00");
            VouchersNew vc = new VouchersNew();
            vc.Show();
            MemberLogin ml = new MemberLogin(vc, 16);
            ml.Show();
            string Read(string text)
            {
                Type(ml, "txtUserNameL", text);
                Ui.Find<ButtonX>(ml, "btnSureLogin").PerformClick();
                return Ui.Find<Control>(ml, "lbMeber").Text;
            }

            // Each refusal shows in lbMeber and leaves the dialog open.
            Assert.Equal("请输入读卡信息！", Read(""));
            Assert.Equal("该会员不存在！", Read("13899999999"));
            Assert.Equal("该会员已经被锁定！", Read("13800000002"));
            Assert.Equal("该会员已经过期！", Read("13800000003"));
            Assert.False(ml.IsDisposed);

            // A full swipe reads the card without a click and closes the dialog.
            Type(ml, "txtUserNameL", ";" + Track("6225880000000001") + "?");
            Assert.True(ml.IsDisposed);
            // The balance comes from this member's row (66.00), not from the default.
            Assert.Equal("66.00", Ui.Find<Control>(vc, "lblBalance").Text);
            Assert.Equal("6225880000000001", Ui.Find<Control>(vc, "lblCardno").Text);
        }

        [Fact]
        public void SellingACardPutsTheFirstValueOnItAndPrintsTheReceipt()
        {
            // The sale price of 20 is paid in cash, and the first value of 100 goes onto the card:
            // 10.00 + 100 = 110.00.
            Dictionary<string, string> member = AddMember("M0001", "13800000001", "", "firstvalue", "100", "sellcash", "20");
            Dictionary<string, string> card = AddCard("6225880000000001", "07");
            MemberInfoCommon mic = OpenMember("13800000001");
            string shownCardno = null;

            List<string> boxes = Click(mic.tsbSalecard, w =>
            {
                Answer<SaleCard>(w, "btnOK", sc => Swipe(sc, "txtCardNo", "6225880000000001"));
                Answer<SaleCardSucceedly>(w, "btnOK", s => shownCardno = Ui.Find<Control>(s, "lblCardno").Text);
            });

            // Printing raises the system's no-printer box in the test run, yet the receipt text is
            // still built.
            Assert.Equal(new[] { "请确认开卡信息：\r\n卡号为：【6225880000000001】\r\n 首次充值：【100.00】元！", "No printers are installed." }, boxes);
            Assert.Equal("卡号：6225880000000001", shownCardno);
            string receipt = Printer.GetPrintStr();
            // The receipt masks the middle of the card number.
            Assert.Contains("卡号：6225***********0001", receipt);
            Assert.Contains("实体卡   现金       20.00", receipt);
            Assert.Contains("卡内余额：110.00", receipt);
            Assert.Equal("6225880000000001", mic.txtCardno.Text);
            Assert.Equal("110.00", mic.txtAvailableValue.Text);
            Assert.True(main.Enabled && mic.Enabled);
            // After the sale the member holds the card with state 00, and the card's status moves
            // from 07 to 00.
            Assert.Equal(new[] { "6225880000000001", "110.00", "00", "1" }, new[] { member["cardno"], member["szbalance"], member["cardstat"], member["cardtype"] });
            Assert.Equal("00", card["status"]);
            Dictionary<string, string> transaction = Assert.Single(store.Table("transaction"));
            // The transaction records the first value, not the cash paid for the card.
            Assert.Equal(new[] { "M0001", "开卡", "100.00" }, new[] { transaction["membercode"], transaction["consumetype"], transaction["money"] });
        }

        [Fact]
        public void AVirtualCardComesFromThePoolAndARefusedSaleCanBeTriedAgain()
        {
            Dictionary<string, string> member = AddMember("M0001", "13800000001", "", "firstvalue", "50");
            MemberInfoCommon mic = OpenMember("13800000001");
            string error = null;
            int sales = 0;

            Click(mic.tsbSalecard, w =>
            {
                Answer<SaleCard>(w, "btnOK", sc =>
                {
                    ((RadioButton)Ui.Find<Control>(sc, "rbVirtual")).Checked = true;
                    sales++;
                });
                // The pool is empty, so the first sale fails. Retry adds a virtual card with an
                // empty track and a new SaleCard window opens, so sales ends at 2.
                Answer<SaleCardFailly>(w, "btnRetry", f =>
                {
                    error = Ui.Find<Control>(f, "lblError").Text;
                    AddCard("8800000000000001", "07", "virtual", "1", "cardtrk2", "");
                });
                Answer<SaleCardSucceedly>(w, "btnOK");
            });

            Assert.Equal("虚拟卡数量不足，请联系管理员！", error);
            Assert.Equal(2, sales);
            // 10.00 + first value 50 = 60.00.
            Assert.Equal(new[] { "8800000000000001", "60.00" }, new[] { member["cardno"], member["szbalance"] });
            Assert.Equal("8800000000000001", mic.txtCardno.Text);
        }

        [Fact]
        public void SellingACardNeedsASwipeAndACardNoOtherMemberHas()
        {
            AddMember("M0009", "13800000009", "6225880000000001");
            AddCard("6225880000000001", "00");
            Dictionary<string, string> member = AddMember("M0001", "13800000001", "", "sellcash", "20");
            MemberInfoCommon mic = OpenMember("13800000001");

            // A typed number is refused; a sale needs a swipe.
            Assert.Equal(new[] { "请先刷一张待售卡！" }, Click(mic.tsbSalecard, w => Answer<SaleCard>(w, "btnOK", sc => Type(sc, "txtCardNo", "6225880000000001"))));
            string error = null;
            Click(mic.tsbSalecard, w =>
            {
                // The swiped card is bound to M0009, so the sale fails and the member keeps no
                // card and a balance of 10.00.
                Answer<SaleCard>(w, "btnOK", sc => Swipe(sc, "txtCardNo", "6225880000000001"));
                Answer<SaleCardFailly>(w, "btnCancel", f => error = Ui.Find<Control>(f, "lblError").Text);
            });

            Assert.Equal("该卡已经被绑定！", error);
            Assert.Equal("", member.Get("cardno"));
            Assert.Equal("10.00", member["szbalance"]);

            // Less cash than the card's price is refused before anything is sold.
            AddCard("6225880000000002", "07");
            Assert.Equal(new[] { "现金支付金额不足！" }, Click(mic.tsbSalecard, w =>
            {
                Answer<SaleCard>(w, "btnOK", sc =>
                {
                    Swipe(sc, "txtCardNo", "6225880000000002");
                    // 10 in cash is below the sellcash of 20.
                    Type(sc, "txtInCash", "10");
                });
                Answer<SaleCardSucceedly>(w, "btnOK");
            }));
            Assert.Equal("", member.Get("cardno"));
        }

        [Fact]
        public void ReplacingACardMovesTheMemberToTheNewCard()
        {
            Dictionary<string, string> member = AddMember("M0001", "13800000001", "6225880000000001");
            Dictionary<string, string> oldCard = AddCard("6225880000000001", "00");
            AddCard("6225880000000002", "07");
            AddMember("M0009", "13800000009", "6225880000000003");
            AddCard("6225880000000003", "00");
            MemberInfoCommon mic = OpenMember("13800000001");

            // Tried in order: an empty new number, a card bound to M0009, then a free card.
            Assert.Equal(new[] { "必要信息不可为空！" }, Click(mic.tsbChangeCard, w => Answer<RemoveBindCard>(w, "btnBindcard")));
            Assert.Equal(new[] { "该卡已经被绑定！" }, Click(mic.tsbChangeCard, w => Answer<RemoveBindCard>(w, "btnBindcard", f => Type(f, "txtNewcardno", "6225880000000003"))));
            Assert.Equal(new[] { "换卡成功！" }, Click(mic.tsbChangeCard, w => Answer<RemoveBindCard>(w, "btnBindcard", f => Type(f, "txtNewcardno", "6225880000000002"))));

            // The balance stays with the member at 10.00, and the old card gets status 2.
            Assert.Equal(new[] { "6225880000000002", Track("6225880000000002"), "00", "10.00" }, new[] { member["cardno"], member["cardtrk2"], member["cardstat"], member["szbalance"] });
            Assert.Equal("2", oldCard["status"]);
            Assert.Equal("6225880000000002", mic.txtCardno.Text);
        }

        [Fact]
        public void ReportingACardLostOnlyWorksForANormalCard()
        {
            Dictionary<string, string> member = AddMember("M0001", "13800000001", "6225880000000001");
            AddMember("M0002", "13800000002");
            MemberInfoCommon mic = OpenMember("13800000001");

            // Confirmed with OK. Reporting moves cardstat from 00 to 01 and swaps the report and
            // find buttons.
            Assert.Equal(new[] { "确认要挂失卡号为【6225880000000001】的卡吗？", "挂失成功！" }, Click(mic.tsbRptloss, null));
            Assert.Equal("01", member["cardstat"]);
            Assert.True(mic.tsbFindLoss.Visible);
            Assert.False(mic.tsbRptloss.Visible);
            // A second report is refused because the card is no longer in state 00.
            Assert.Equal("挂失失败，当前卡状态不能进行挂失！", Click(mic.tsbRptloss, null).Last());

            // Reads another member, one who has no card.
            Click(mic.tsbReadCard, w => Answer<MemberLogin>(w, "btnSureLogin", ml => Type(ml, "txtUserNameL", "13800000002")));
            Assert.Equal(new[] { "该会员无卡可挂失！" }, Click(mic.tsbRptloss, null));
        }

        [Fact]
        public void BindingAndUnbindingACard()
        {
            Dictionary<string, string> member = AddMember("M0001", "13800000001", "", "szbalance", "30.00");
            Dictionary<string, string> card = AddCard("6225880000000001", "07");
            MemberInfoCommon mic = OpenMember("13800000001");

            // Tried in order: nothing given, a typed number not in the card table, then a swiped
            // card that is for sale.
            Assert.Equal(new[] { "请刷卡来获取卡号！" }, Click(mic.tsbBindCard, w => Answer<BindCard>(w, "btnOK")));
            Assert.Equal(new[] { "绑卡失败，无效卡号，请联系发卡行！" }, Click(mic.tsbBindCard, w => Answer<BindCard>(w, "btnOK", b => Type(b, "txtCardno", "6225889999999999"))));
            Assert.Equal(new[] { "绑卡成功！" }, Click(mic.tsbBindCard, w => Answer<BindCard>(w, "btnOK", b => Swipe(b, "txtCardno", "6225880000000001"))));
            Assert.Equal(new[] { "6225880000000001", Track("6225880000000001"), "00" }, new[] { member["cardno"], member["cardtrk2"], member["cardstat"] });
            Assert.Equal("00", card["status"]);
            Assert.Equal("6225880000000001", mic.txtCardno.Text);
            // With a card bound, the sell button is hidden.
            Assert.False(mic.tsbSalecard.Visible);

            // Unbinding takes a typed number, and it must be the member's own card.
            Assert.Equal(new[] { "解绑失败，当前会员没有该卡！" }, Click(mic.tsbRemoveBind, w => Answer<BindCard>(w, "btnOK", b => Type(b, "txtCardno", "6225880000000002"))));
            Assert.Equal(new[] { "解绑成功！" }, Click(mic.tsbRemoveBind, w => Answer<BindCard>(w, "btnOK", b => Type(b, "txtCardno", "6225880000000001"))));
            // Unbinding keeps the balance.
            Assert.Equal(new[] { "", "30.00" }, new[] { member["cardno"], member["szbalance"] });
            Assert.Equal("", mic.txtCardno.Text);
            Assert.True(mic.tsbBindCard.Visible);
        }

        [Fact]
        public void FindingALostCardAndCancellingACardTakeTheCardPin()
        {
            // The member starts with a lost card (01) and PIN 123456.
            Dictionary<string, string> member = AddMember("M0001", "13800000001", "6225880000000001", "cardstat", "01", "password", "123456", "szbalance", "45.00");
            Dictionary<string, string> card = AddCard("6225880000000001", "00");
            MemberInfoCommon mic = OpenMember("13800000001");

            Assert.Equal(new[] { "请刷卡来获取卡号！" }, Click(mic.tsbFindLoss, w => Answer<FindLossCard>(w, "btnOK")));
            Assert.Equal(new[] { "解挂失败，密码错误！" }, Click(mic.tsbFindLoss, w => Answer<FindLossCard>(w, "btnOK", f =>
            {
                Swipe(f, "txtCardno", "6225880000000001");
                Type(f, "txtPassword", "000000");
            })));
            Assert.Equal(new[] { "解挂成功！" }, Click(mic.tsbFindLoss, w => Answer<FindLossCard>(w, "btnOK", f =>
            {
                Swipe(f, "txtCardno", "6225880000000001");
                Type(f, "txtPassword", "123456");
            })));
            Assert.Equal("00", member["cardstat"]);
            Assert.True(mic.tsbRptloss.Visible);

            // Cancelling asks only for the PIN. It clears the card number and state but keeps the
            // balance, and the card gets status 2 as a replaced one does.
            Assert.Equal(new[] { "销卡成功！" }, Click(mic.tsbLogoff, w => Answer<FindLossCard>(w, "btnOK", f => Type(f, "txtPassword", "123456"))));
            Assert.Equal(new[] { "", "", "45.00" }, new[] { member["cardno"], member["cardstat"], member["szbalance"] });
            Assert.Equal("2", card["status"]);
            Assert.Equal("", mic.txtCardno.Text);
            Assert.True(mic.tsbSalecard.Visible);
        }

        [Fact]
        public void ChangingTheCardPinChecksTheNewPinTwiceAndTheOldOne()
        {
            Dictionary<string, string> member = AddMember("M0001", "13800000001", "6225880000000001", "password", "123456");
            MemberInfoCommon mic = OpenMember("13800000001");
            Action<Form> pins(string old, string pin, string again)
            {
                return w => Answer<ChangeCardPwd>(w, "btnOK", f =>
                {
                    Type(f, "txtOldPwd", old);
                    Type(f, "txtNewPwd", pin);
                    Type(f, "txtConfirmPwd", again);
                });
            }

            // Checks run in this order: an empty new PIN, a mismatched repeat, then the old PIN. A
            // refusal leaves the stored PIN as it was.
            Assert.Equal(new[] { "请输入新密码！" }, Click(mic.tsbUpdateCardpwd, pins("123456", "", "")));
            Assert.Equal(new[] { "两次输入的新密码不一致！" }, Click(mic.tsbUpdateCardpwd, pins("123456", "654321", "654320")));
            Assert.Equal(new[] { "修改卡密码失败，原密码错误！" }, Click(mic.tsbUpdateCardpwd, pins("111111", "654321", "654321")));
            Assert.Equal("123456", member["password"]);
            Assert.Equal(new[] { "修改卡密码成功！" }, Click(mic.tsbUpdateCardpwd, pins("123456", "654321", "654321")));
            Assert.Equal("654321", member["password"]);
        }
    }
}
