// SKELETON: scaffold only, must be replaced before landing
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using TalmeNo.Models;
using TalmeNo.Common.Util;

namespace TalmeNo.OPForm
{
    public partial class Cashier
    {
        internal double SYJE;
        internal string _amount_random;
        internal string _cardtk2;
        internal string _cardtk2Str;
        internal CountAdd _countAdd;
        internal ICCardConsume _ic;
        internal MemberRecharge _mr;
        internal string _paymethod;
        internal string _randomcode;
        internal List<MerConsumingRecord> _recordlist;
        internal TimeConsum _tc;
        internal System.Timers.Timer aTimer;
        internal double aliPayAmt;
        internal bool alipayortenpay;
        internal string balance;
        internal double bankAmt;
        internal string bankcardno;
        internal double bankpay;
        internal string batchNo;
        internal DevComponents.DotNetBar.ButtonX btnChangeOther;
        internal DevComponents.DotNetBar.ButtonX btnRebuiltQrcode;
        internal DevComponents.DotNetBar.ButtonX btnSubmit;
        internal DevComponents.DotNetBar.ButtonX btnVouchers;
        internal double cardAmt;
        internal string cardno;
        internal double cardpay;
        internal string cardpwd;
        internal double cashAmt;
        internal double cashpay;
        internal double change;
        internal DevComponents.DotNetBar.Controls.CheckBoxX chbEnableHongbao;
        internal DevComponents.DotNetBar.Controls.CheckBoxX chbEnableScore;
        internal double checkAmt;
        internal double checkpay;
        internal System.ComponentModel.IContainer components;
        internal string consumType;
        internal string consumetype;
        internal System.Windows.Forms.Timer countDownTimer;
        internal double credit;
        internal string currentPayment;
        internal bool flag;
        internal GroupBox gbBody;
        internal bool hasRandomCode;
        internal double hongbaoAmt;
        internal double hongbaoValue;
        internal double hongbaopay;
        internal System.Drawing.Image imageQR;
        internal string invoiceNo;
        internal bool isUpdated;
        internal DevComponents.DotNetBar.LabelX lbbuytime;
        internal DevComponents.DotNetBar.LabelX lbcapneedpay;
        internal DevComponents.DotNetBar.LabelX lblBankShouldPay;
        internal DevComponents.DotNetBar.LabelX lblCardBanlace;
        internal DevComponents.DotNetBar.LabelX lblCardShouldPay;
        internal DevComponents.DotNetBar.Controls.TextBoxX lblCardno;
        internal DevComponents.DotNetBar.LabelX lblCashShouldPay;
        internal DevComponents.DotNetBar.LabelX lblChanges;
        internal DevComponents.DotNetBar.LabelX lblCheckShouldPay;
        internal DevComponents.DotNetBar.LabelX lblHJPay;
        internal DevComponents.DotNetBar.LabelX lblInTime;
        internal DevComponents.DotNetBar.LabelX lblMoneyToScore;
        internal DevComponents.DotNetBar.LabelX lblOtherShouldPay;
        internal DevComponents.DotNetBar.LabelX lblSYJE;
        internal DevComponents.DotNetBar.LabelX lblTenpayFee;
        internal DevComponents.DotNetBar.LabelX lblTenpayOrderid;
        internal DevComponents.DotNetBar.LabelX lblTenpaySeller;
        internal DevComponents.DotNetBar.LabelX lblTenpayTmShouldPay;
        internal DevComponents.DotNetBar.LabelX lblTenpayTradeDate;
        internal DevComponents.DotNetBar.LabelX lblTotalAmount;
        internal DevComponents.DotNetBar.LabelX lblTotalHongbao;
        internal DevComponents.DotNetBar.LabelX lblTotalScore;
        internal DevComponents.DotNetBar.LabelX lbmoney;
        internal DevComponents.DotNetBar.LabelX lbordrid;
        internal DevComponents.DotNetBar.LabelX lbsellname;
        internal ListView lvPayment;
        internal TalmeNo.com.mirolio.cloud.Monitor mon;
        internal double moneyToScore;
        internal string notes;
        internal string orederid;
        internal double otherAmt;
        internal double otherpay;
        internal PrinterParam param;
        internal int pay_type;
        internal PictureBox pbTenpayQRCode;
        internal PictureBox pbcodeimage;
        internal Panel plBankPay;
        internal Panel plCardPay;
        internal Panel plCashPay;
        internal Panel plCheckPay;
        internal Panel plHongbao;
        internal Panel plMoling;
        internal Panel plOtherPay;
        internal Panel plPayInTime;
        internal Panel plRight;
        internal Panel plScore;
        internal Panel plSelectPayment;
        internal Panel plTenpaySM;
        internal Panel plTenpayTm;
        internal Panel plalipay;
        internal Panel plalipaycap;
        internal string randomcodeFromWWZ;
        internal double realamount;
        internal string referno;
        internal double scoreAmt;
        internal double scorePerYuan;
        internal double scoreValue;
        internal double scorepay;
        internal string sumscore;
        internal int tempNum;
        internal double tenpaySmAmt;
        internal double tenpayTmAmt;
        internal string termDate;
        internal DevComponents.DotNetBar.Controls.TextBoxX txtBankActualPay;
        internal DevComponents.DotNetBar.Controls.TextBoxX txtBankCardNo;
        internal DevComponents.DotNetBar.Controls.TextBoxX txtCardActualPay;
        internal DevComponents.DotNetBar.Controls.TextBoxX txtCardpwd;
        internal DevComponents.DotNetBar.Controls.TextBoxX txtCashActualPay;
        internal DevComponents.DotNetBar.Controls.TextBoxX txtCheckActualPay;
        internal DevComponents.DotNetBar.Controls.TextBoxX txtCustomerFee;
        internal DevComponents.DotNetBar.Controls.TextBoxX txtHongbaoPay;
        internal DevComponents.DotNetBar.Controls.TextBoxX txtNotes;
        internal DevComponents.DotNetBar.Controls.TextBoxX txtOtherActualPay;
        internal DevComponents.DotNetBar.Controls.TextBoxX txtOtherPayNote;
        internal DevComponents.DotNetBar.Controls.TextBoxX txtScorePay;
        internal DevComponents.DotNetBar.Controls.TextBoxX txtTenpayBarcode;
        internal DevComponents.DotNetBar.Controls.TextBoxX txtcapamount;
        internal DevComponents.DotNetBar.Controls.TextBoxX txtcapcode;
        private void InitializeComponent() { }
        private void DoConsume() { }
        private void MemberRechargeFunction() { }
        private void PayForOrderFormNUO() { }
        private void ReturnCash() { }
        private void TimeConsumeFunction() { }
        private void ConsumCash() { }
        public Cashier(params object[] a) { }
    }
}
namespace TalmeNo.Common.Util
{
    public enum PosCommand { CARDMES, CARDPWDMES, SHOWMESINFO }
    public static class PrinterFlag { public const int conPayPrint = 0, otherPayPrint = 1; }
}
namespace TalmeNo.Common.Util
{
    public static class SkelXml { public static T TurnXmlToClass<T>(this XmlHelper h, string s, TalmeNo.com.etnetera.EncodeType e) { return default(T); } }
}
