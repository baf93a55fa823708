using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BackOffice;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using TalmeNo.Common.Util;
using TalmeNo.Models;
using TalmeNo.OPForm;
using Xunit;

namespace TalmeNo.Tests
{
    /// <summary>
    /// Behind the licence: the cashier (收银台) as quick consumption and consumption checkout open it,
    /// paying with its tenders against the back office; coupons through UseCoupons.
    /// </summary>
    [Collection("db")]
    public class PaymentTests : IClassFixture<TestBackOffice>
    {
        private const string Card = "6222000011112222";
        private const string Track = Card + "=12345678901234567890";
        private readonly RecordStore store;
        private QuicklyPay quicklyPay;

        public PaymentTests(TestBackOffice backOffice)
        {
            TestDb.Fresh();
            store = backOffice.Server.Store;
            foreach (string table in new[] { "paymethod", "member", "order", "transaction", "payrequest", "coupon" })
            {
                store.Table(table).Clear();
            }
        }

        private static Dictionary<string, string> Row(params string[] fields)
        {
            Dictionary<string, string> row = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            for (int i = 0; i < fields.Length; i += 2)
            {
                row[fields[i]] = fields[i + 1];
            }
            return row;
        }

        /// <summary>Logs in; the merchant takes cash, card, bank card and Alipay; member M001 has 500.00 on card 6222000011112222 (PIN 123456).</summary>
        private Mermemberinfo LogIn()
        {
            Session.LogIn();
            foreach (string method in new[] { "cashpay,现金", "cardpay,储值卡", "bankpay,银行卡", "alipay,支付宝扫码" })
            {
                store.Table("paymethod").Add(Row("merid", OPStaticVar.MerID, "method", method.Split(',')[0], "description", method.Split(',')[1]));
            }
            store.Table("member").Add(Row("merid", OPStaticVar.MerID, "username", "M001", "cardno", Card, "cardtrk2", Track, "truename", "张三", "szbalance", "500.00", "sumscore", "100", "password", "123456"));
            return new Mermemberinfo { Username = "M001", Cardno = Card, Cardtrk2 = Track, Truename = "张三", Szbalance = "500.00", Sumscore = 100 };
        }

        /// <summary>An unpaid order of 80.00, as makeOrderForCash leaves it.</summary>
        private Dictionary<string, string> Order(string orderid)
        {
            Dictionary<string, string> order = Row("merid", OPStaticVar.MerID, "orderid", orderid, "orderamount", "80.00", "status", "0");
            store.Table("order").Add(order);
            return order;
        }

        /// <summary>The cashier as QuicklyPay opens it for an order of 80.00.</summary>
        private Cashier QuickPayCashier(Mermemberinfo member, string orderid)
        {
            quicklyPay = new QuicklyPay();
            Cashier cashier = new Cashier(quicklyPay, member, "80.00", orderid);
            cashier.Show();
            return cashier;
        }

        private static List<string> Click(Control form, string button)
        {
            return Ui.MessageBoxes(() => Ui.Find<ButtonX>(form, button).PerformClick());
        }

        private static void Wait(Func<bool> done, int seconds)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        [Fact]
        public void CashPaysTheOrderAndGivesChange()
        {
            LogIn();
            Dictionary<string, string> order = Order("Q1");
            Cashier cashier = QuickPayCashier(null, "Q1");
            // A walk-in customer is offered no card payment.
            Assert.Equal(new[] { "btncashpay", "btnbankpay", "btnalipay" }, Ui.Find<Panel>(cashier, "plSelectPayment").Controls.Cast<Control>().Select(c => c.Name));
            Assert.Equal(new[] { "实付金额不足！" }, Click(cashier, "btnSubmit"));

            Click(cashier, "btncashpay");
            TextBoxX cash = Ui.Find<TextBoxX>(cashier, "txtCashActualPay");
            Assert.Equal("80.00", cash.Text);
            cash.Text = "50";
            Assert.Equal(new[] { "付款金额不能小于剩余应付！" }, Click(cashier, "btnSubmit"));
            cash.Text = "100";
            LabelX changes = Ui.Find<LabelX>(cashier, "lblChanges");
            // The receipt printer's own error is the only message: there is no printer here.
            Assert.Single(Click(cashier, "btnSubmit"));
            Assert.Equal("20.00", changes.Text);
            Assert.True(cashier.IsDisposed);
            Assert.Equal("1", order["status"]);
            Assert.Equal("80", order["cashamount"]);
        }

        [Fact]
        public void MemberCardChecksThePinAndTakesTheBalance()
        {
            Mermemberinfo member = LogIn();
            Dictionary<string, string> order = Order("Q2");
            Cashier cashier = QuickPayCashier(member, "Q2");
            Click(cashier, "btncardpay");
            Assert.Equal(Card, Ui.Find<TextBoxX>(cashier, "lblCardno").Text);
            Assert.Equal("500.00", Ui.Find<LabelX>(cashier, "lblCardBanlace").Text);
            Assert.Equal(new[] { "密码不能为空！" }, Click(cashier, "btnSubmit"));

            TextBoxX pin = Ui.Find<TextBoxX>(cashier, "txtCardpwd");
            pin.Text = "111111";
            Assert.Equal(new[] { "密码错误，已经输错1次，还有4次！" }, Click(cashier, "btnSubmit"));
            Dictionary<string, string> account = store.Table("member").Single();
            Assert.Equal("500.00", account["szbalance"]);
            Assert.Equal("0", order["status"]);

            pin.Text = "123456";
            Assert.Single(Click(cashier, "btnSubmit"));
            Assert.True(cashier.IsDisposed);
            Assert.Equal("420.00", account["szbalance"]);
            Assert.Equal("420.00", quicklyPay.lblValue.Text);
            Assert.Equal("1", order["status"]);
            Dictionary<string, string> move = store.Table("transaction").Single();
            Assert.Equal(new[] { "M001", "Q2", "80.00" }, new[] { move["membercode"], move["orderid"], move["amount"] });
        }

        [Fact]
        public void BankCardNumberIsCheckedAndTheBankAmountRecorded()
        {
            Mermemberinfo member = LogIn();
            Dictionary<string, string> order = Order("C3");
            Cashier cashier = QuickPayCashier(member, "C3");
            Click(cashier, "btnbankpay");
            TextBoxX bankCard = Ui.Find<TextBoxX>(cashier, "txtBankCardNo");
            bankCard.Text = "6222";
            Assert.Equal(new[] { "银行卡卡号格式错误！" }, Click(cashier, "btnSubmit"));
            Assert.Equal("0", order["status"]);
            bankCard.Text = "6222021234567890123";
            // The receipt printer's own error is the only message: there is no printer here.
            Assert.Single(Click(cashier, "btnSubmit"));
            Assert.True(cashier.IsDisposed);
            Assert.Equal("1", order["status"]);
            Assert.Equal("80", order["bankamount"]);
        }

        [Fact]
        public void AlipayStaysUnpaidUntilTheBuyerPays()
        {
            LogIn();
            Dictionary<string, string> order = Order("Q4");
            Cashier cashier = QuickPayCashier(null, "Q4");
            Assert.Empty(Click(cashier, "btnalipay"));
            Assert.Equal("支付中……", Ui.Find<ButtonX>(cashier, "btnSubmit").Text);
            Assert.NotNull(Ui.Find<PictureBox>(cashier, "pbcodeimage").ImageLocation);
            Dictionary<string, string> trade = store.Table("payrequest").Single();
            Wait(() => false, 6);
            Assert.Equal("NOTPAY", trade["tradestate"]);
            Assert.False(cashier.IsDisposed);
            Assert.Equal("0", order["status"]);

            trade["tradestate"] = "TRADE_SUCCESS";
            List<string> texts = Ui.MessageBoxes(() => Wait(() => cashier.IsDisposed, 15));
            Assert.StartsWith("散客已经结账！", texts.First());
            Assert.True(cashier.IsDisposed);
            Assert.Equal("1", order["status"]);
        }

        [Fact]
        public void CouponLowersTheAmountAndIsUsedOnce()
        {
            Mermemberinfo member = LogIn();
            Dictionary<string, string> coupon = Row("merid", OPStaticVar.MerID, "membercode", "M001", "randomcode", "123456789012", "couponname", "满50减20", "reductionmoney", "20", "deductioncondition", "50", "couponstate", "0");
            store.Table("coupon").Add(coupon);
            Dictionary<string, string> order = Order("Q5");
            Cashier cashier = QuickPayCashier(member, "Q5");
            Ui.Find<ButtonX>(cashier, "btnVouchers").PerformClick();
            UseCoupons coupons = Application.OpenForms.OfType<UseCoupons>().Single();
            Assert.Equal(new[] { "请先输入优惠券随机码！" }, Click(coupons, "btnReadCard"));
            Ui.Find<TextBox>(coupons, "tetRandomCode").Text = "123456789012";
            Click(coupons, "btnReadCard");
            Assert.Equal("满50减20", Ui.Find<LabelX>(coupons, "labname").Text);
            // A code not found leaves nothing to use; a code typed after the lookup is not the one used.
            Ui.Find<TextBox>(coupons, "tetRandomCode").Text = "999999999999";
            Click(coupons, "btnReadCard");
            Assert.Equal("当前会员未绑定该优惠券！", Ui.Find<LabelX>(coupons, "labname").Text);
            Click(coupons, "btnuse");
            Assert.Equal("", Ui.Find<TextBoxX>(cashier, "txtCustomerFee").Text);
            Ui.Find<TextBox>(coupons, "tetRandomCode").Text = "123456789012";
            Click(coupons, "btnReadCard");
            Ui.Find<TextBox>(coupons, "tetRandomCode").Text = "999999999999";
            Click(coupons, "btnuse");
            Assert.Equal("60.00", Ui.Find<TextBoxX>(cashier, "txtCustomerFee").Text);

            // A payment refused after the coupon is redeemed can be made again.
            Click(cashier, "btncardpay");
            TextBoxX pin = Ui.Find<TextBoxX>(cashier, "txtCardpwd");
            pin.Text = "111111";
            Assert.Equal(new[] { "密码错误，已经输错1次，还有4次！" }, Click(cashier, "btnSubmit"));
            pin.Text = "123456";
            Assert.Single(Click(cashier, "btnSubmit"));
            Assert.Equal("1", coupon["couponstate"]);
            Assert.Equal(new[] { "1", "60", "20", "440.00" }, new[] { order["status"], order["orderamount"], order["discountamount"], store.Table("member").Single()["szbalance"] });
            // A used coupon is no longer offered.
            Order("Q6");
            Assert.False(Ui.Find<ButtonX>(QuickPayCashier(member, "Q6"), "btnVouchers").Visible);
        }
    }
}
