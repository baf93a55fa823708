namespace TalmeNo.OPForm
{
    partial class Cashier
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.lblTotalAmount = new DevComponents.DotNetBar.LabelX();
            this.btnVouchers = new DevComponents.DotNetBar.ButtonX();
            this.plMoling = new System.Windows.Forms.Panel();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txtCustomerFee = new TalmeNo.Common.Control.DecimalTextBoxEx();
            this.btnRebuiltQrcode = new DevComponents.DotNetBar.ButtonX();
            this.gbBody = new System.Windows.Forms.GroupBox();
            this.plSelectPayment = new System.Windows.Forms.Panel();
            this.plCardPay = new System.Windows.Forms.Panel();
            this.plCashPay = new System.Windows.Forms.Panel();
            this.plBankPay = new System.Windows.Forms.Panel();
            this.plCheckPay = new System.Windows.Forms.Panel();
            this.plOtherPay = new System.Windows.Forms.Panel();
            this.plalipay = new System.Windows.Forms.Panel();
            this.plalipaycap = new System.Windows.Forms.Panel();
            this.plTenpaySM = new System.Windows.Forms.Panel();
            this.plTenpayTm = new System.Windows.Forms.Panel();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.lblCardno = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.lblCardBanlace = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.txtCardpwd = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.lblCardShouldPay = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.txtCardActualPay = new TalmeNo.Common.Control.DecimalTextBoxEx();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.lblCashShouldPay = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.txtCashActualPay = new TalmeNo.Common.Control.DecimalTextBoxEx();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.lblChanges = new DevComponents.DotNetBar.LabelX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.lblBankShouldPay = new DevComponents.DotNetBar.LabelX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.txtBankActualPay = new TalmeNo.Common.Control.DecimalTextBoxEx();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.txtBankCardNo = new TalmeNo.Common.Control.DigitalTextBoxEx();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.lblCheckShouldPay = new DevComponents.DotNetBar.LabelX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.txtCheckActualPay = new TalmeNo.Common.Control.DecimalTextBoxEx();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.lblOtherShouldPay = new DevComponents.DotNetBar.LabelX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.txtOtherActualPay = new TalmeNo.Common.Control.DecimalTextBoxEx();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.txtOtherPayNote = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.pbcodeimage = new System.Windows.Forms.PictureBox();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.lbsellname = new DevComponents.DotNetBar.LabelX();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.lbordrid = new DevComponents.DotNetBar.LabelX();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.lbmoney = new DevComponents.DotNetBar.LabelX();
            this.labelX22 = new DevComponents.DotNetBar.LabelX();
            this.lbbuytime = new DevComponents.DotNetBar.LabelX();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
            this.pbTenpayQRCode = new System.Windows.Forms.PictureBox();
            this.labelX24 = new DevComponents.DotNetBar.LabelX();
            this.lblTenpaySeller = new DevComponents.DotNetBar.LabelX();
            this.labelX25 = new DevComponents.DotNetBar.LabelX();
            this.lblTenpayOrderid = new DevComponents.DotNetBar.LabelX();
            this.labelX26 = new DevComponents.DotNetBar.LabelX();
            this.lblTenpayFee = new DevComponents.DotNetBar.LabelX();
            this.labelX27 = new DevComponents.DotNetBar.LabelX();
            this.lblTenpayTradeDate = new DevComponents.DotNetBar.LabelX();
            this.labelX28 = new DevComponents.DotNetBar.LabelX();
            this.labelX29 = new DevComponents.DotNetBar.LabelX();
            this.lbcapneedpay = new DevComponents.DotNetBar.LabelX();
            this.labelX30 = new DevComponents.DotNetBar.LabelX();
            this.txtcapamount = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX31 = new DevComponents.DotNetBar.LabelX();
            this.txtcapcode = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX32 = new DevComponents.DotNetBar.LabelX();
            this.lblTenpayTmShouldPay = new DevComponents.DotNetBar.LabelX();
            this.labelX33 = new DevComponents.DotNetBar.LabelX();
            this.txtTenpayBarcode = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.plHongbao = new System.Windows.Forms.Panel();
            this.chbEnableHongbao = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.lblTotalHongbao = new DevComponents.DotNetBar.LabelX();
            this.txtHongbaoPay = new TalmeNo.Common.Control.DecimalTextBoxEx();
            this.plScore = new System.Windows.Forms.Panel();
            this.chbEnableScore = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.lblTotalScore = new DevComponents.DotNetBar.LabelX();
            this.txtScorePay = new TalmeNo.Common.Control.DecimalTextBoxEx();
            this.lblMoneyToScore = new DevComponents.DotNetBar.LabelX();
            this.labelX34 = new DevComponents.DotNetBar.LabelX();
            this.txtNotes = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.plPayInTime = new System.Windows.Forms.Panel();
            this.labelX35 = new DevComponents.DotNetBar.LabelX();
            this.lblInTime = new DevComponents.DotNetBar.LabelX();
            this.labelX36 = new DevComponents.DotNetBar.LabelX();
            this.btnChangeOther = new DevComponents.DotNetBar.ButtonX();
            this.btnSubmit = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.plRight = new System.Windows.Forms.Panel();
            this.labelX37 = new DevComponents.DotNetBar.LabelX();
            this.lvPayment = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.labelX38 = new DevComponents.DotNetBar.LabelX();
            this.lblHJPay = new DevComponents.DotNetBar.LabelX();
            this.labelX39 = new DevComponents.DotNetBar.LabelX();
            this.lblSYJE = new DevComponents.DotNetBar.LabelX();
            this.countDownTimer = new System.Windows.Forms.Timer(this.components);
            this.aTimer = new System.Timers.Timer();
            this.plMoling.SuspendLayout();
            this.gbBody.SuspendLayout();
            this.plSelectPayment.SuspendLayout();
            this.plCardPay.SuspendLayout();
            this.plCashPay.SuspendLayout();
            this.plBankPay.SuspendLayout();
            this.plCheckPay.SuspendLayout();
            this.plOtherPay.SuspendLayout();
            this.plalipay.SuspendLayout();
            this.plalipaycap.SuspendLayout();
            this.plTenpaySM.SuspendLayout();
            this.plTenpayTm.SuspendLayout();
            this.plHongbao.SuspendLayout();
            this.plScore.SuspendLayout();
            this.plPayInTime.SuspendLayout();
            this.plRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aTimer)).BeginInit();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(15, 16);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(90, 23);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "应收金额：";
            // 
            // lblTotalAmount
            // 
            // 
            // 
            // 
            this.lblTotalAmount.BackgroundStyle.Class = "";
            this.lblTotalAmount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTotalAmount.Font = new System.Drawing.Font("宋体", 20F, System.Drawing.FontStyle.Bold);
            this.lblTotalAmount.ForeColor = System.Drawing.Color.Red;
            this.lblTotalAmount.Location = new System.Drawing.Point(105, 10);
            this.lblTotalAmount.Name = "lblTotalAmount";
            this.lblTotalAmount.Size = new System.Drawing.Size(180, 35);
            this.lblTotalAmount.TabIndex = 1;
            // 
            // btnVouchers
            // 
            this.btnVouchers.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnVouchers.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnVouchers.Location = new System.Drawing.Point(455, 12);
            this.btnVouchers.Name = "btnVouchers";
            this.btnVouchers.Size = new System.Drawing.Size(120, 32);
            this.btnVouchers.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnVouchers.TabIndex = 2;
            this.btnVouchers.Text = "使用优惠券";
            this.btnVouchers.Visible = false;
            this.btnVouchers.Click += new System.EventHandler(this.btnVouchers_Click);
            // 
            // plMoling
            // 
            this.plMoling.Controls.Add(this.btnRebuiltQrcode);
            this.plMoling.Controls.Add(this.txtCustomerFee);
            this.plMoling.Controls.Add(this.labelX2);
            this.plMoling.Location = new System.Drawing.Point(15, 52);
            this.plMoling.Name = "plMoling";
            this.plMoling.Size = new System.Drawing.Size(565, 34);
            this.plMoling.TabIndex = 3;
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(0, 6);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(90, 23);
            this.labelX2.TabIndex = 0;
            this.labelX2.Text = "实收金额：";
            // 
            // txtCustomerFee
            // 
            // 
            // 
            // 
            this.txtCustomerFee.Border.Class = "TextBoxBorder";
            this.txtCustomerFee.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCustomerFee.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.txtCustomerFee.ForeColor = System.Drawing.Color.Red;
            this.txtCustomerFee.Location = new System.Drawing.Point(90, 3);
            this.txtCustomerFee.Name = "txtCustomerFee";
            this.txtCustomerFee.Size = new System.Drawing.Size(150, 26);
            this.txtCustomerFee.TabIndex = 1;
            this.txtCustomerFee.TextChanged += new System.EventHandler(this.txtCustomerFee_TextChanged);
            // 
            // btnRebuiltQrcode
            // 
            this.btnRebuiltQrcode.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRebuiltQrcode.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnRebuiltQrcode.Location = new System.Drawing.Point(255, 1);
            this.btnRebuiltQrcode.Name = "btnRebuiltQrcode";
            this.btnRebuiltQrcode.Size = new System.Drawing.Size(130, 30);
            this.btnRebuiltQrcode.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnRebuiltQrcode.TabIndex = 2;
            this.btnRebuiltQrcode.Text = "重新生成二维码";
            this.btnRebuiltQrcode.Visible = false;
            this.btnRebuiltQrcode.Click += new System.EventHandler(this.btnRebuiltQrcode_Click);
            // 
            // gbBody
            // 
            this.gbBody.Controls.Add(this.plTenpayTm);
            this.gbBody.Controls.Add(this.plTenpaySM);
            this.gbBody.Controls.Add(this.plalipaycap);
            this.gbBody.Controls.Add(this.plalipay);
            this.gbBody.Controls.Add(this.plOtherPay);
            this.gbBody.Controls.Add(this.plCheckPay);
            this.gbBody.Controls.Add(this.plBankPay);
            this.gbBody.Controls.Add(this.plCashPay);
            this.gbBody.Controls.Add(this.plCardPay);
            this.gbBody.Controls.Add(this.plSelectPayment);
            this.gbBody.Location = new System.Drawing.Point(15, 92);
            this.gbBody.Name = "gbBody";
            this.gbBody.Size = new System.Drawing.Size(565, 262);
            this.gbBody.TabIndex = 4;
            this.gbBody.Text = "请选择支付方式";
            // 
            // plSelectPayment
            // 
            this.plSelectPayment.Location = new System.Drawing.Point(27, 22);
            this.plSelectPayment.Name = "plSelectPayment";
            this.plSelectPayment.Size = new System.Drawing.Size(515, 228);
            this.plSelectPayment.TabIndex = 0;
            // 
            // plCardPay
            // 
            this.plCardPay.Controls.Add(this.txtCardActualPay);
            this.plCardPay.Controls.Add(this.labelX7);
            this.plCardPay.Controls.Add(this.lblCardShouldPay);
            this.plCardPay.Controls.Add(this.labelX6);
            this.plCardPay.Controls.Add(this.txtCardpwd);
            this.plCardPay.Controls.Add(this.labelX5);
            this.plCardPay.Controls.Add(this.lblCardBanlace);
            this.plCardPay.Controls.Add(this.labelX4);
            this.plCardPay.Controls.Add(this.lblCardno);
            this.plCardPay.Controls.Add(this.labelX3);
            this.plCardPay.Location = new System.Drawing.Point(27, 22);
            this.plCardPay.Name = "plCardPay";
            this.plCardPay.Size = new System.Drawing.Size(515, 228);
            this.plCardPay.TabIndex = 1;
            this.plCardPay.Visible = false;
            // 
            // plCashPay
            // 
            this.plCashPay.Controls.Add(this.lblChanges);
            this.plCashPay.Controls.Add(this.labelX10);
            this.plCashPay.Controls.Add(this.txtCashActualPay);
            this.plCashPay.Controls.Add(this.labelX9);
            this.plCashPay.Controls.Add(this.lblCashShouldPay);
            this.plCashPay.Controls.Add(this.labelX8);
            this.plCashPay.Location = new System.Drawing.Point(27, 22);
            this.plCashPay.Name = "plCashPay";
            this.plCashPay.Size = new System.Drawing.Size(515, 228);
            this.plCashPay.TabIndex = 2;
            this.plCashPay.Visible = false;
            // 
            // plBankPay
            // 
            this.plBankPay.Controls.Add(this.txtBankCardNo);
            this.plBankPay.Controls.Add(this.labelX13);
            this.plBankPay.Controls.Add(this.txtBankActualPay);
            this.plBankPay.Controls.Add(this.labelX12);
            this.plBankPay.Controls.Add(this.lblBankShouldPay);
            this.plBankPay.Controls.Add(this.labelX11);
            this.plBankPay.Location = new System.Drawing.Point(27, 22);
            this.plBankPay.Name = "plBankPay";
            this.plBankPay.Size = new System.Drawing.Size(515, 228);
            this.plBankPay.TabIndex = 3;
            this.plBankPay.Visible = false;
            // 
            // plCheckPay
            // 
            this.plCheckPay.Controls.Add(this.txtCheckActualPay);
            this.plCheckPay.Controls.Add(this.labelX15);
            this.plCheckPay.Controls.Add(this.lblCheckShouldPay);
            this.plCheckPay.Controls.Add(this.labelX14);
            this.plCheckPay.Location = new System.Drawing.Point(27, 22);
            this.plCheckPay.Name = "plCheckPay";
            this.plCheckPay.Size = new System.Drawing.Size(515, 228);
            this.plCheckPay.TabIndex = 4;
            this.plCheckPay.Visible = false;
            // 
            // plOtherPay
            // 
            this.plOtherPay.Controls.Add(this.txtOtherPayNote);
            this.plOtherPay.Controls.Add(this.labelX18);
            this.plOtherPay.Controls.Add(this.txtOtherActualPay);
            this.plOtherPay.Controls.Add(this.labelX17);
            this.plOtherPay.Controls.Add(this.lblOtherShouldPay);
            this.plOtherPay.Controls.Add(this.labelX16);
            this.plOtherPay.Location = new System.Drawing.Point(27, 22);
            this.plOtherPay.Name = "plOtherPay";
            this.plOtherPay.Size = new System.Drawing.Size(515, 228);
            this.plOtherPay.TabIndex = 5;
            this.plOtherPay.Visible = false;
            // 
            // plalipay
            // 
            this.plalipay.Controls.Add(this.labelX23);
            this.plalipay.Controls.Add(this.lbbuytime);
            this.plalipay.Controls.Add(this.labelX22);
            this.plalipay.Controls.Add(this.lbmoney);
            this.plalipay.Controls.Add(this.labelX21);
            this.plalipay.Controls.Add(this.lbordrid);
            this.plalipay.Controls.Add(this.labelX20);
            this.plalipay.Controls.Add(this.lbsellname);
            this.plalipay.Controls.Add(this.labelX19);
            this.plalipay.Controls.Add(this.pbcodeimage);
            this.plalipay.Location = new System.Drawing.Point(27, 22);
            this.plalipay.Name = "plalipay";
            this.plalipay.Size = new System.Drawing.Size(515, 228);
            this.plalipay.TabIndex = 6;
            this.plalipay.Visible = false;
            // 
            // plalipaycap
            // 
            this.plalipaycap.Controls.Add(this.txtcapcode);
            this.plalipaycap.Controls.Add(this.labelX31);
            this.plalipaycap.Controls.Add(this.txtcapamount);
            this.plalipaycap.Controls.Add(this.labelX30);
            this.plalipaycap.Controls.Add(this.lbcapneedpay);
            this.plalipaycap.Controls.Add(this.labelX29);
            this.plalipaycap.Location = new System.Drawing.Point(27, 22);
            this.plalipaycap.Name = "plalipaycap";
            this.plalipaycap.Size = new System.Drawing.Size(515, 228);
            this.plalipaycap.TabIndex = 7;
            this.plalipaycap.Visible = false;
            // 
            // plTenpaySM
            // 
            this.plTenpaySM.Controls.Add(this.labelX28);
            this.plTenpaySM.Controls.Add(this.lblTenpayTradeDate);
            this.plTenpaySM.Controls.Add(this.labelX27);
            this.plTenpaySM.Controls.Add(this.lblTenpayFee);
            this.plTenpaySM.Controls.Add(this.labelX26);
            this.plTenpaySM.Controls.Add(this.lblTenpayOrderid);
            this.plTenpaySM.Controls.Add(this.labelX25);
            this.plTenpaySM.Controls.Add(this.lblTenpaySeller);
            this.plTenpaySM.Controls.Add(this.labelX24);
            this.plTenpaySM.Controls.Add(this.pbTenpayQRCode);
            this.plTenpaySM.Location = new System.Drawing.Point(27, 22);
            this.plTenpaySM.Name = "plTenpaySM";
            this.plTenpaySM.Size = new System.Drawing.Size(515, 228);
            this.plTenpaySM.TabIndex = 8;
            this.plTenpaySM.Visible = false;
            // 
            // plTenpayTm
            // 
            this.plTenpayTm.Controls.Add(this.txtTenpayBarcode);
            this.plTenpayTm.Controls.Add(this.labelX33);
            this.plTenpayTm.Controls.Add(this.lblTenpayTmShouldPay);
            this.plTenpayTm.Controls.Add(this.labelX32);
            this.plTenpayTm.Location = new System.Drawing.Point(27, 22);
            this.plTenpayTm.Name = "plTenpayTm";
            this.plTenpayTm.Size = new System.Drawing.Size(515, 228);
            this.plTenpayTm.TabIndex = 9;
            this.plTenpayTm.Visible = false;
            // 
            // labelX3
            // 
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(20, 14);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(95, 23);
            this.labelX3.TabIndex = 0;
            this.labelX3.Text = "会员卡号：";
            // 
            // lblCardno
            // 
            // 
            // 
            // 
            this.lblCardno.Border.Class = "TextBoxBorder";
            this.lblCardno.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCardno.Font = new System.Drawing.Font("宋体", 14F);
            this.lblCardno.Location = new System.Drawing.Point(115, 10);
            this.lblCardno.Name = "lblCardno";
            this.lblCardno.Size = new System.Drawing.Size(220, 30);
            this.lblCardno.TabIndex = 1;
            this.lblCardno.TextChanged += new System.EventHandler(this.lblCardno_TextChanged);
            this.lblCardno.Enter += new System.EventHandler(this.lblCardno_Enter);
            // 
            // labelX4
            // 
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(20, 50);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(95, 23);
            this.labelX4.TabIndex = 2;
            this.labelX4.Text = "卡内余额：";
            // 
            // lblCardBanlace
            // 
            // 
            // 
            // 
            this.lblCardBanlace.BackgroundStyle.Class = "";
            this.lblCardBanlace.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCardBanlace.Font = new System.Drawing.Font("宋体", 14F);
            this.lblCardBanlace.ForeColor = System.Drawing.Color.Red;
            this.lblCardBanlace.Location = new System.Drawing.Point(115, 46);
            this.lblCardBanlace.Name = "lblCardBanlace";
            this.lblCardBanlace.Size = new System.Drawing.Size(220, 30);
            this.lblCardBanlace.TabIndex = 3;
            // 
            // labelX5
            // 
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(20, 86);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(95, 23);
            this.labelX5.TabIndex = 4;
            this.labelX5.Text = "卡密码：";
            // 
            // txtCardpwd
            // 
            // 
            // 
            // 
            this.txtCardpwd.Border.Class = "TextBoxBorder";
            this.txtCardpwd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCardpwd.Font = new System.Drawing.Font("宋体", 14F);
            this.txtCardpwd.Location = new System.Drawing.Point(115, 82);
            this.txtCardpwd.Name = "txtCardpwd";
            this.txtCardpwd.PasswordChar = '*';
            this.txtCardpwd.Size = new System.Drawing.Size(220, 30);
            this.txtCardpwd.TabIndex = 5;
            this.txtCardpwd.Enter += new System.EventHandler(this.txtCardpwd_Enter);
            // 
            // labelX6
            // 
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(20, 122);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(95, 23);
            this.labelX6.TabIndex = 6;
            this.labelX6.Text = "应付金额：";
            // 
            // lblCardShouldPay
            // 
            // 
            // 
            // 
            this.lblCardShouldPay.BackgroundStyle.Class = "";
            this.lblCardShouldPay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCardShouldPay.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold);
            this.lblCardShouldPay.ForeColor = System.Drawing.Color.Red;
            this.lblCardShouldPay.Location = new System.Drawing.Point(115, 118);
            this.lblCardShouldPay.Name = "lblCardShouldPay";
            this.lblCardShouldPay.Size = new System.Drawing.Size(220, 30);
            this.lblCardShouldPay.TabIndex = 7;
            // 
            // labelX7
            // 
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(20, 158);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(95, 23);
            this.labelX7.TabIndex = 8;
            this.labelX7.Text = "实付金额：";
            // 
            // txtCardActualPay
            // 
            // 
            // 
            // 
            this.txtCardActualPay.Border.Class = "TextBoxBorder";
            this.txtCardActualPay.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCardActualPay.Font = new System.Drawing.Font("宋体", 14F);
            this.txtCardActualPay.Location = new System.Drawing.Point(115, 154);
            this.txtCardActualPay.Name = "txtCardActualPay";
            this.txtCardActualPay.Size = new System.Drawing.Size(220, 30);
            this.txtCardActualPay.TabIndex = 9;
            this.txtCardActualPay.TextChanged += new System.EventHandler(this.txtCardActualPay_TextChanged);
            // 
            // labelX8
            // 
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(20, 19);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(95, 23);
            this.labelX8.TabIndex = 0;
            this.labelX8.Text = "应付金额：";
            // 
            // lblCashShouldPay
            // 
            // 
            // 
            // 
            this.lblCashShouldPay.BackgroundStyle.Class = "";
            this.lblCashShouldPay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCashShouldPay.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold);
            this.lblCashShouldPay.ForeColor = System.Drawing.Color.Red;
            this.lblCashShouldPay.Location = new System.Drawing.Point(115, 15);
            this.lblCashShouldPay.Name = "lblCashShouldPay";
            this.lblCashShouldPay.Size = new System.Drawing.Size(220, 30);
            this.lblCashShouldPay.TabIndex = 1;
            // 
            // labelX9
            // 
            // 
            // 
            // 
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(20, 64);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(95, 23);
            this.labelX9.TabIndex = 2;
            this.labelX9.Text = "实收现金：";
            // 
            // txtCashActualPay
            // 
            // 
            // 
            // 
            this.txtCashActualPay.Border.Class = "TextBoxBorder";
            this.txtCashActualPay.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCashActualPay.Font = new System.Drawing.Font("宋体", 14F);
            this.txtCashActualPay.Location = new System.Drawing.Point(115, 60);
            this.txtCashActualPay.Name = "txtCashActualPay";
            this.txtCashActualPay.Size = new System.Drawing.Size(220, 30);
            this.txtCashActualPay.TabIndex = 3;
            // 
            // labelX10
            // 
            // 
            // 
            // 
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(20, 109);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(95, 23);
            this.labelX10.TabIndex = 4;
            this.labelX10.Text = "找零：";
            // 
            // lblChanges
            // 
            // 
            // 
            // 
            this.lblChanges.BackgroundStyle.Class = "";
            this.lblChanges.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblChanges.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold);
            this.lblChanges.ForeColor = System.Drawing.Color.Red;
            this.lblChanges.Location = new System.Drawing.Point(115, 105);
            this.lblChanges.Name = "lblChanges";
            this.lblChanges.Size = new System.Drawing.Size(220, 30);
            this.lblChanges.TabIndex = 5;
            // 
            // labelX11
            // 
            // 
            // 
            // 
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(20, 19);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(95, 23);
            this.labelX11.TabIndex = 0;
            this.labelX11.Text = "应付金额：";
            // 
            // lblBankShouldPay
            // 
            // 
            // 
            // 
            this.lblBankShouldPay.BackgroundStyle.Class = "";
            this.lblBankShouldPay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblBankShouldPay.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold);
            this.lblBankShouldPay.ForeColor = System.Drawing.Color.Red;
            this.lblBankShouldPay.Location = new System.Drawing.Point(115, 15);
            this.lblBankShouldPay.Name = "lblBankShouldPay";
            this.lblBankShouldPay.Size = new System.Drawing.Size(220, 30);
            this.lblBankShouldPay.TabIndex = 1;
            // 
            // labelX12
            // 
            // 
            // 
            // 
            this.labelX12.BackgroundStyle.Class = "";
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Location = new System.Drawing.Point(20, 64);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(95, 23);
            this.labelX12.TabIndex = 2;
            this.labelX12.Text = "刷卡金额：";
            // 
            // txtBankActualPay
            // 
            // 
            // 
            // 
            this.txtBankActualPay.Border.Class = "TextBoxBorder";
            this.txtBankActualPay.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBankActualPay.Font = new System.Drawing.Font("宋体", 14F);
            this.txtBankActualPay.Location = new System.Drawing.Point(115, 60);
            this.txtBankActualPay.Name = "txtBankActualPay";
            this.txtBankActualPay.Size = new System.Drawing.Size(220, 30);
            this.txtBankActualPay.TabIndex = 3;
            this.txtBankActualPay.TextChanged += new System.EventHandler(this.txtBankActualPay_TextChanged);
            // 
            // labelX13
            // 
            // 
            // 
            // 
            this.labelX13.BackgroundStyle.Class = "";
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Location = new System.Drawing.Point(20, 109);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(95, 23);
            this.labelX13.TabIndex = 4;
            this.labelX13.Text = "银行卡号：";
            // 
            // txtBankCardNo
            // 
            // 
            // 
            // 
            this.txtBankCardNo.Border.Class = "TextBoxBorder";
            this.txtBankCardNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBankCardNo.Font = new System.Drawing.Font("宋体", 14F);
            this.txtBankCardNo.Location = new System.Drawing.Point(115, 105);
            this.txtBankCardNo.MaxLength = 19;
            this.txtBankCardNo.Name = "txtBankCardNo";
            this.txtBankCardNo.Size = new System.Drawing.Size(270, 30);
            this.txtBankCardNo.TabIndex = 5;
            // 
            // labelX14
            // 
            // 
            // 
            // 
            this.labelX14.BackgroundStyle.Class = "";
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Location = new System.Drawing.Point(20, 19);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(95, 23);
            this.labelX14.TabIndex = 0;
            this.labelX14.Text = "应付金额：";
            // 
            // lblCheckShouldPay
            // 
            // 
            // 
            // 
            this.lblCheckShouldPay.BackgroundStyle.Class = "";
            this.lblCheckShouldPay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCheckShouldPay.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold);
            this.lblCheckShouldPay.ForeColor = System.Drawing.Color.Red;
            this.lblCheckShouldPay.Location = new System.Drawing.Point(115, 15);
            this.lblCheckShouldPay.Name = "lblCheckShouldPay";
            this.lblCheckShouldPay.Size = new System.Drawing.Size(220, 30);
            this.lblCheckShouldPay.TabIndex = 1;
            // 
            // labelX15
            // 
            // 
            // 
            // 
            this.labelX15.BackgroundStyle.Class = "";
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Location = new System.Drawing.Point(20, 64);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(95, 23);
            this.labelX15.TabIndex = 2;
            this.labelX15.Text = "支票金额：";
            // 
            // txtCheckActualPay
            // 
            // 
            // 
            // 
            this.txtCheckActualPay.Border.Class = "TextBoxBorder";
            this.txtCheckActualPay.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCheckActualPay.Font = new System.Drawing.Font("宋体", 14F);
            this.txtCheckActualPay.Location = new System.Drawing.Point(115, 60);
            this.txtCheckActualPay.Name = "txtCheckActualPay";
            this.txtCheckActualPay.Size = new System.Drawing.Size(220, 30);
            this.txtCheckActualPay.TabIndex = 3;
            this.txtCheckActualPay.TextChanged += new System.EventHandler(this.txtCheckActualPay_TextChanged);
            // 
            // labelX16
            // 
            // 
            // 
            // 
            this.labelX16.BackgroundStyle.Class = "";
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Location = new System.Drawing.Point(20, 19);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(95, 23);
            this.labelX16.TabIndex = 0;
            this.labelX16.Text = "应付金额：";
            // 
            // lblOtherShouldPay
            // 
            // 
            // 
            // 
            this.lblOtherShouldPay.BackgroundStyle.Class = "";
            this.lblOtherShouldPay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblOtherShouldPay.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold);
            this.lblOtherShouldPay.ForeColor = System.Drawing.Color.Red;
            this.lblOtherShouldPay.Location = new System.Drawing.Point(115, 15);
            this.lblOtherShouldPay.Name = "lblOtherShouldPay";
            this.lblOtherShouldPay.Size = new System.Drawing.Size(220, 30);
            this.lblOtherShouldPay.TabIndex = 1;
            // 
            // labelX17
            // 
            // 
            // 
            // 
            this.labelX17.BackgroundStyle.Class = "";
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.Location = new System.Drawing.Point(20, 64);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(95, 23);
            this.labelX17.TabIndex = 2;
            this.labelX17.Text = "支付金额：";
            // 
            // txtOtherActualPay
            // 
            // 
            // 
            // 
            this.txtOtherActualPay.Border.Class = "TextBoxBorder";
            this.txtOtherActualPay.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtOtherActualPay.Font = new System.Drawing.Font("宋体", 14F);
            this.txtOtherActualPay.Location = new System.Drawing.Point(115, 60);
            this.txtOtherActualPay.Name = "txtOtherActualPay";
            this.txtOtherActualPay.Size = new System.Drawing.Size(220, 30);
            this.txtOtherActualPay.TabIndex = 3;
            this.txtOtherActualPay.TextChanged += new System.EventHandler(this.txtOtherActualPay_TextChanged);
            // 
            // labelX18
            // 
            // 
            // 
            // 
            this.labelX18.BackgroundStyle.Class = "";
            this.labelX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX18.Location = new System.Drawing.Point(20, 109);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(95, 23);
            this.labelX18.TabIndex = 4;
            this.labelX18.Text = "支付说明：";
            // 
            // txtOtherPayNote
            // 
            // 
            // 
            // 
            this.txtOtherPayNote.Border.Class = "TextBoxBorder";
            this.txtOtherPayNote.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtOtherPayNote.Font = new System.Drawing.Font("宋体", 14F);
            this.txtOtherPayNote.Location = new System.Drawing.Point(115, 105);
            this.txtOtherPayNote.Name = "txtOtherPayNote";
            this.txtOtherPayNote.Size = new System.Drawing.Size(220, 30);
            this.txtOtherPayNote.TabIndex = 5;
            // 
            // pbcodeimage
            // 
            this.pbcodeimage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbcodeimage.Location = new System.Drawing.Point(10, 5);
            this.pbcodeimage.Name = "pbcodeimage";
            this.pbcodeimage.Size = new System.Drawing.Size(200, 200);
            this.pbcodeimage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbcodeimage.TabIndex = 0;
            this.pbcodeimage.TabStop = false;
            // 
            // labelX19
            // 
            // 
            // 
            // 
            this.labelX19.BackgroundStyle.Class = "";
            this.labelX19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX19.Location = new System.Drawing.Point(225, 15);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(60, 23);
            this.labelX19.TabIndex = 1;
            this.labelX19.Text = "商户：";
            // 
            // lbsellname
            // 
            // 
            // 
            // 
            this.lbsellname.BackgroundStyle.Class = "";
            this.lbsellname.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbsellname.Location = new System.Drawing.Point(285, 15);
            this.lbsellname.Name = "lbsellname";
            this.lbsellname.Size = new System.Drawing.Size(225, 23);
            this.lbsellname.TabIndex = 2;
            // 
            // labelX20
            // 
            // 
            // 
            // 
            this.labelX20.BackgroundStyle.Class = "";
            this.labelX20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX20.Location = new System.Drawing.Point(225, 50);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(60, 23);
            this.labelX20.TabIndex = 3;
            this.labelX20.Text = "订单号：";
            // 
            // lbordrid
            // 
            // 
            // 
            // 
            this.lbordrid.BackgroundStyle.Class = "";
            this.lbordrid.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbordrid.Location = new System.Drawing.Point(285, 50);
            this.lbordrid.Name = "lbordrid";
            this.lbordrid.Size = new System.Drawing.Size(225, 23);
            this.lbordrid.TabIndex = 4;
            // 
            // labelX21
            // 
            // 
            // 
            // 
            this.labelX21.BackgroundStyle.Class = "";
            this.labelX21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX21.Location = new System.Drawing.Point(225, 85);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(60, 23);
            this.labelX21.TabIndex = 5;
            this.labelX21.Text = "金额：";
            // 
            // lbmoney
            // 
            // 
            // 
            // 
            this.lbmoney.BackgroundStyle.Class = "";
            this.lbmoney.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbmoney.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold);
            this.lbmoney.ForeColor = System.Drawing.Color.Red;
            this.lbmoney.Location = new System.Drawing.Point(285, 85);
            this.lbmoney.Name = "lbmoney";
            this.lbmoney.Size = new System.Drawing.Size(225, 23);
            this.lbmoney.TabIndex = 6;
            // 
            // labelX22
            // 
            // 
            // 
            // 
            this.labelX22.BackgroundStyle.Class = "";
            this.labelX22.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX22.Location = new System.Drawing.Point(225, 120);
            this.labelX22.Name = "labelX22";
            this.labelX22.Size = new System.Drawing.Size(60, 23);
            this.labelX22.TabIndex = 7;
            this.labelX22.Text = "时间：";
            // 
            // lbbuytime
            // 
            // 
            // 
            // 
            this.lbbuytime.BackgroundStyle.Class = "";
            this.lbbuytime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbbuytime.Location = new System.Drawing.Point(285, 120);
            this.lbbuytime.Name = "lbbuytime";
            this.lbbuytime.Size = new System.Drawing.Size(225, 23);
            this.lbbuytime.TabIndex = 8;
            // 
            // labelX23
            // 
            // 
            // 
            // 
            this.labelX23.BackgroundStyle.Class = "";
            this.labelX23.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX23.Location = new System.Drawing.Point(225, 170);
            this.labelX23.Name = "labelX23";
            this.labelX23.Size = new System.Drawing.Size(280, 23);
            this.labelX23.TabIndex = 9;
            this.labelX23.Text = "请顾客用支付宝扫描二维码付款";
            // 
            // pbTenpayQRCode
            // 
            this.pbTenpayQRCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbTenpayQRCode.Location = new System.Drawing.Point(10, 5);
            this.pbTenpayQRCode.Name = "pbTenpayQRCode";
            this.pbTenpayQRCode.Size = new System.Drawing.Size(200, 200);
            this.pbTenpayQRCode.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbTenpayQRCode.TabIndex = 0;
            this.pbTenpayQRCode.TabStop = false;
            // 
            // labelX24
            // 
            // 
            // 
            // 
            this.labelX24.BackgroundStyle.Class = "";
            this.labelX24.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX24.Location = new System.Drawing.Point(225, 15);
            this.labelX24.Name = "labelX24";
            this.labelX24.Size = new System.Drawing.Size(60, 23);
            this.labelX24.TabIndex = 1;
            this.labelX24.Text = "商户：";
            // 
            // lblTenpaySeller
            // 
            // 
            // 
            // 
            this.lblTenpaySeller.BackgroundStyle.Class = "";
            this.lblTenpaySeller.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTenpaySeller.Location = new System.Drawing.Point(285, 15);
            this.lblTenpaySeller.Name = "lblTenpaySeller";
            this.lblTenpaySeller.Size = new System.Drawing.Size(225, 23);
            this.lblTenpaySeller.TabIndex = 2;
            // 
            // labelX25
            // 
            // 
            // 
            // 
            this.labelX25.BackgroundStyle.Class = "";
            this.labelX25.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX25.Location = new System.Drawing.Point(225, 50);
            this.labelX25.Name = "labelX25";
            this.labelX25.Size = new System.Drawing.Size(60, 23);
            this.labelX25.TabIndex = 3;
            this.labelX25.Text = "订单号：";
            // 
            // lblTenpayOrderid
            // 
            // 
            // 
            // 
            this.lblTenpayOrderid.BackgroundStyle.Class = "";
            this.lblTenpayOrderid.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTenpayOrderid.Location = new System.Drawing.Point(285, 50);
            this.lblTenpayOrderid.Name = "lblTenpayOrderid";
            this.lblTenpayOrderid.Size = new System.Drawing.Size(225, 23);
            this.lblTenpayOrderid.TabIndex = 4;
            // 
            // labelX26
            // 
            // 
            // 
            // 
            this.labelX26.BackgroundStyle.Class = "";
            this.labelX26.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX26.Location = new System.Drawing.Point(225, 85);
            this.labelX26.Name = "labelX26";
            this.labelX26.Size = new System.Drawing.Size(60, 23);
            this.labelX26.TabIndex = 5;
            this.labelX26.Text = "金额：";
            // 
            // lblTenpayFee
            // 
            // 
            // 
            // 
            this.lblTenpayFee.BackgroundStyle.Class = "";
            this.lblTenpayFee.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTenpayFee.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold);
            this.lblTenpayFee.ForeColor = System.Drawing.Color.Red;
            this.lblTenpayFee.Location = new System.Drawing.Point(285, 85);
            this.lblTenpayFee.Name = "lblTenpayFee";
            this.lblTenpayFee.Size = new System.Drawing.Size(225, 23);
            this.lblTenpayFee.TabIndex = 6;
            // 
            // labelX27
            // 
            // 
            // 
            // 
            this.labelX27.BackgroundStyle.Class = "";
            this.labelX27.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX27.Location = new System.Drawing.Point(225, 120);
            this.labelX27.Name = "labelX27";
            this.labelX27.Size = new System.Drawing.Size(60, 23);
            this.labelX27.TabIndex = 7;
            this.labelX27.Text = "时间：";
            // 
            // lblTenpayTradeDate
            // 
            // 
            // 
            // 
            this.lblTenpayTradeDate.BackgroundStyle.Class = "";
            this.lblTenpayTradeDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTenpayTradeDate.Location = new System.Drawing.Point(285, 120);
            this.lblTenpayTradeDate.Name = "lblTenpayTradeDate";
            this.lblTenpayTradeDate.Size = new System.Drawing.Size(225, 23);
            this.lblTenpayTradeDate.TabIndex = 8;
            // 
            // labelX28
            // 
            // 
            // 
            // 
            this.labelX28.BackgroundStyle.Class = "";
            this.labelX28.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX28.Location = new System.Drawing.Point(225, 170);
            this.labelX28.Name = "labelX28";
            this.labelX28.Size = new System.Drawing.Size(280, 23);
            this.labelX28.TabIndex = 9;
            this.labelX28.Text = "请顾客用微信扫描二维码付款";
            // 
            // labelX29
            // 
            // 
            // 
            // 
            this.labelX29.BackgroundStyle.Class = "";
            this.labelX29.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX29.Location = new System.Drawing.Point(20, 19);
            this.labelX29.Name = "labelX29";
            this.labelX29.Size = new System.Drawing.Size(95, 23);
            this.labelX29.TabIndex = 0;
            this.labelX29.Text = "应付金额：";
            // 
            // lbcapneedpay
            // 
            // 
            // 
            // 
            this.lbcapneedpay.BackgroundStyle.Class = "";
            this.lbcapneedpay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbcapneedpay.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold);
            this.lbcapneedpay.ForeColor = System.Drawing.Color.Red;
            this.lbcapneedpay.Location = new System.Drawing.Point(115, 15);
            this.lbcapneedpay.Name = "lbcapneedpay";
            this.lbcapneedpay.Size = new System.Drawing.Size(220, 30);
            this.lbcapneedpay.TabIndex = 1;
            // 
            // labelX30
            // 
            // 
            // 
            // 
            this.labelX30.BackgroundStyle.Class = "";
            this.labelX30.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX30.Location = new System.Drawing.Point(20, 64);
            this.labelX30.Name = "labelX30";
            this.labelX30.Size = new System.Drawing.Size(95, 23);
            this.labelX30.TabIndex = 2;
            this.labelX30.Text = "支付金额：";
            // 
            // txtcapamount
            // 
            // 
            // 
            // 
            this.txtcapamount.Border.Class = "TextBoxBorder";
            this.txtcapamount.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtcapamount.Font = new System.Drawing.Font("宋体", 14F);
            this.txtcapamount.Location = new System.Drawing.Point(115, 60);
            this.txtcapamount.Name = "txtcapamount";
            this.txtcapamount.Size = new System.Drawing.Size(220, 30);
            this.txtcapamount.TabIndex = 3;
            this.txtcapamount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtcapamount_KeyPress);
            // 
            // labelX31
            // 
            // 
            // 
            // 
            this.labelX31.BackgroundStyle.Class = "";
            this.labelX31.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX31.Location = new System.Drawing.Point(20, 109);
            this.labelX31.Name = "labelX31";
            this.labelX31.Size = new System.Drawing.Size(95, 23);
            this.labelX31.TabIndex = 4;
            this.labelX31.Text = "付款条码：";
            // 
            // txtcapcode
            // 
            // 
            // 
            // 
            this.txtcapcode.Border.Class = "TextBoxBorder";
            this.txtcapcode.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtcapcode.Font = new System.Drawing.Font("宋体", 14F);
            this.txtcapcode.Location = new System.Drawing.Point(115, 105);
            this.txtcapcode.Name = "txtcapcode";
            this.txtcapcode.Size = new System.Drawing.Size(270, 30);
            this.txtcapcode.TabIndex = 5;
            this.txtcapcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtcapcode_KeyPress);
            // 
            // labelX32
            // 
            // 
            // 
            // 
            this.labelX32.BackgroundStyle.Class = "";
            this.labelX32.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX32.Location = new System.Drawing.Point(20, 19);
            this.labelX32.Name = "labelX32";
            this.labelX32.Size = new System.Drawing.Size(95, 23);
            this.labelX32.TabIndex = 0;
            this.labelX32.Text = "应付金额：";
            // 
            // lblTenpayTmShouldPay
            // 
            // 
            // 
            // 
            this.lblTenpayTmShouldPay.BackgroundStyle.Class = "";
            this.lblTenpayTmShouldPay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTenpayTmShouldPay.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold);
            this.lblTenpayTmShouldPay.ForeColor = System.Drawing.Color.Red;
            this.lblTenpayTmShouldPay.Location = new System.Drawing.Point(115, 15);
            this.lblTenpayTmShouldPay.Name = "lblTenpayTmShouldPay";
            this.lblTenpayTmShouldPay.Size = new System.Drawing.Size(220, 30);
            this.lblTenpayTmShouldPay.TabIndex = 1;
            // 
            // labelX33
            // 
            // 
            // 
            // 
            this.labelX33.BackgroundStyle.Class = "";
            this.labelX33.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX33.Location = new System.Drawing.Point(20, 64);
            this.labelX33.Name = "labelX33";
            this.labelX33.Size = new System.Drawing.Size(95, 23);
            this.labelX33.TabIndex = 2;
            this.labelX33.Text = "付款条码：";
            // 
            // txtTenpayBarcode
            // 
            // 
            // 
            // 
            this.txtTenpayBarcode.Border.Class = "TextBoxBorder";
            this.txtTenpayBarcode.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTenpayBarcode.Font = new System.Drawing.Font("宋体", 14F);
            this.txtTenpayBarcode.Location = new System.Drawing.Point(115, 60);
            this.txtTenpayBarcode.Name = "txtTenpayBarcode";
            this.txtTenpayBarcode.Size = new System.Drawing.Size(270, 30);
            this.txtTenpayBarcode.TabIndex = 3;
            this.txtTenpayBarcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTenpayBarcode_KeyPress);
            // 
            // plHongbao
            // 
            this.plHongbao.Controls.Add(this.txtHongbaoPay);
            this.plHongbao.Controls.Add(this.lblTotalHongbao);
            this.plHongbao.Controls.Add(this.chbEnableHongbao);
            this.plHongbao.Location = new System.Drawing.Point(15, 360);
            this.plHongbao.Name = "plHongbao";
            this.plHongbao.Size = new System.Drawing.Size(280, 30);
            this.plHongbao.TabIndex = 5;
            // 
            // chbEnableHongbao
            // 
            // 
            // 
            // 
            this.chbEnableHongbao.BackgroundStyle.Class = "";
            this.chbEnableHongbao.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chbEnableHongbao.Location = new System.Drawing.Point(0, 4);
            this.chbEnableHongbao.Name = "chbEnableHongbao";
            this.chbEnableHongbao.Size = new System.Drawing.Size(60, 23);
            this.chbEnableHongbao.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chbEnableHongbao.TabIndex = 0;
            this.chbEnableHongbao.Text = "红包";
            this.chbEnableHongbao.CheckedChanged += new System.EventHandler(this.chbEnableHongbao_CheckedChanged);
            // 
            // lblTotalHongbao
            // 
            // 
            // 
            // 
            this.lblTotalHongbao.BackgroundStyle.Class = "";
            this.lblTotalHongbao.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTotalHongbao.Location = new System.Drawing.Point(62, 4);
            this.lblTotalHongbao.Name = "lblTotalHongbao";
            this.lblTotalHongbao.Size = new System.Drawing.Size(80, 23);
            this.lblTotalHongbao.TabIndex = 1;
            // 
            // txtHongbaoPay
            // 
            // 
            // 
            // 
            this.txtHongbaoPay.Border.Class = "TextBoxBorder";
            this.txtHongbaoPay.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtHongbaoPay.Location = new System.Drawing.Point(150, 2);
            this.txtHongbaoPay.Name = "txtHongbaoPay";
            this.txtHongbaoPay.Size = new System.Drawing.Size(120, 26);
            this.txtHongbaoPay.TabIndex = 2;
            this.txtHongbaoPay.TextChanged += new System.EventHandler(this.txtHongbaoPay_TextChanged);
            // 
            // plScore
            // 
            this.plScore.Controls.Add(this.lblMoneyToScore);
            this.plScore.Controls.Add(this.txtScorePay);
            this.plScore.Controls.Add(this.lblTotalScore);
            this.plScore.Controls.Add(this.chbEnableScore);
            this.plScore.Location = new System.Drawing.Point(300, 360);
            this.plScore.Name = "plScore";
            this.plScore.Size = new System.Drawing.Size(280, 30);
            this.plScore.TabIndex = 6;
            // 
            // chbEnableScore
            // 
            // 
            // 
            // 
            this.chbEnableScore.BackgroundStyle.Class = "";
            this.chbEnableScore.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chbEnableScore.Location = new System.Drawing.Point(0, 4);
            this.chbEnableScore.Name = "chbEnableScore";
            this.chbEnableScore.Size = new System.Drawing.Size(60, 23);
            this.chbEnableScore.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chbEnableScore.TabIndex = 0;
            this.chbEnableScore.Text = "积分";
            this.chbEnableScore.CheckedChanged += new System.EventHandler(this.chbEnableScore_CheckedChanged);
            // 
            // lblTotalScore
            // 
            // 
            // 
            // 
            this.lblTotalScore.BackgroundStyle.Class = "";
            this.lblTotalScore.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTotalScore.Location = new System.Drawing.Point(62, 4);
            this.lblTotalScore.Name = "lblTotalScore";
            this.lblTotalScore.Size = new System.Drawing.Size(70, 23);
            this.lblTotalScore.TabIndex = 1;
            // 
            // txtScorePay
            // 
            // 
            // 
            // 
            this.txtScorePay.Border.Class = "TextBoxBorder";
            this.txtScorePay.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtScorePay.Location = new System.Drawing.Point(135, 2);
            this.txtScorePay.Name = "txtScorePay";
            this.txtScorePay.Size = new System.Drawing.Size(80, 26);
            this.txtScorePay.TabIndex = 2;
            this.txtScorePay.TextChanged += new System.EventHandler(this.txtScorePay_TextChanged);
            // 
            // lblMoneyToScore
            // 
            // 
            // 
            // 
            this.lblMoneyToScore.BackgroundStyle.Class = "";
            this.lblMoneyToScore.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMoneyToScore.Location = new System.Drawing.Point(220, 4);
            this.lblMoneyToScore.Name = "lblMoneyToScore";
            this.lblMoneyToScore.Size = new System.Drawing.Size(60, 23);
            this.lblMoneyToScore.TabIndex = 3;
            // 
            // labelX34
            // 
            // 
            // 
            // 
            this.labelX34.BackgroundStyle.Class = "";
            this.labelX34.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX34.Location = new System.Drawing.Point(15, 398);
            this.labelX34.Name = "labelX34";
            this.labelX34.Size = new System.Drawing.Size(50, 23);
            this.labelX34.TabIndex = 7;
            this.labelX34.Text = "备注：";
            // 
            // txtNotes
            // 
            // 
            // 
            // 
            this.txtNotes.Border.Class = "TextBoxBorder";
            this.txtNotes.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNotes.Location = new System.Drawing.Point(65, 395);
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.Size = new System.Drawing.Size(300, 26);
            this.txtNotes.TabIndex = 8;
            this.txtNotes.TextChanged += new System.EventHandler(this.txtNotes_TextChanged);
            // 
            // plPayInTime
            // 
            this.plPayInTime.Controls.Add(this.labelX36);
            this.plPayInTime.Controls.Add(this.lblInTime);
            this.plPayInTime.Controls.Add(this.labelX35);
            this.plPayInTime.Location = new System.Drawing.Point(380, 395);
            this.plPayInTime.Name = "plPayInTime";
            this.plPayInTime.Size = new System.Drawing.Size(200, 28);
            this.plPayInTime.TabIndex = 9;
            this.plPayInTime.Visible = false;
            // 
            // labelX35
            // 
            // 
            // 
            // 
            this.labelX35.BackgroundStyle.Class = "";
            this.labelX35.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX35.Location = new System.Drawing.Point(0, 3);
            this.labelX35.Name = "labelX35";
            this.labelX35.Size = new System.Drawing.Size(120, 23);
            this.labelX35.TabIndex = 0;
            this.labelX35.Text = "剩余支付时间：";
            // 
            // lblInTime
            // 
            // 
            // 
            // 
            this.lblInTime.BackgroundStyle.Class = "";
            this.lblInTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblInTime.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.lblInTime.ForeColor = System.Drawing.Color.Red;
            this.lblInTime.Location = new System.Drawing.Point(120, 3);
            this.lblInTime.Name = "lblInTime";
            this.lblInTime.Size = new System.Drawing.Size(40, 23);
            this.lblInTime.TabIndex = 1;
            // 
            // labelX36
            // 
            // 
            // 
            // 
            this.labelX36.BackgroundStyle.Class = "";
            this.labelX36.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX36.Location = new System.Drawing.Point(160, 3);
            this.labelX36.Name = "labelX36";
            this.labelX36.Size = new System.Drawing.Size(30, 23);
            this.labelX36.TabIndex = 2;
            this.labelX36.Text = "秒";
            // 
            // btnChangeOther
            // 
            this.btnChangeOther.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnChangeOther.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnChangeOther.Location = new System.Drawing.Point(15, 430);
            this.btnChangeOther.Name = "btnChangeOther";
            this.btnChangeOther.Size = new System.Drawing.Size(120, 32);
            this.btnChangeOther.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnChangeOther.TabIndex = 10;
            this.btnChangeOther.Text = "更换支付方式";
            this.btnChangeOther.Visible = false;
            this.btnChangeOther.Click += new System.EventHandler(this.btnChangeOther_Click);
            // 
            // btnSubmit
            // 
            this.btnSubmit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSubmit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSubmit.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.btnSubmit.Location = new System.Drawing.Point(380, 430);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(95, 32);
            this.btnSubmit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSubmit.TabIndex = 11;
            this.btnSubmit.Text = "确定";
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCancel.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.btnCancel.Location = new System.Drawing.Point(485, 430);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(95, 32);
            this.btnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // plRight
            // 
            this.plRight.Controls.Add(this.lblSYJE);
            this.plRight.Controls.Add(this.labelX39);
            this.plRight.Controls.Add(this.lblHJPay);
            this.plRight.Controls.Add(this.labelX38);
            this.plRight.Controls.Add(this.lvPayment);
            this.plRight.Controls.Add(this.labelX37);
            this.plRight.Location = new System.Drawing.Point(605, 61);
            this.plRight.Name = "plRight";
            this.plRight.Size = new System.Drawing.Size(260, 390);
            this.plRight.TabIndex = 13;
            this.plRight.Visible = false;
            // 
            // labelX37
            // 
            // 
            // 
            // 
            this.labelX37.BackgroundStyle.Class = "";
            this.labelX37.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX37.Location = new System.Drawing.Point(5, 5);
            this.labelX37.Name = "labelX37";
            this.labelX37.Size = new System.Drawing.Size(120, 23);
            this.labelX37.TabIndex = 0;
            this.labelX37.Text = "支付明细";
            // 
            // lvPayment
            // 
            this.lvPayment.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.lvPayment.FullRowSelect = true;
            this.lvPayment.GridLines = true;
            this.lvPayment.Location = new System.Drawing.Point(5, 32);
            this.lvPayment.Name = "lvPayment";
            this.lvPayment.Size = new System.Drawing.Size(250, 280);
            this.lvPayment.TabIndex = 1;
            this.lvPayment.UseCompatibleStateImageBehavior = false;
            this.lvPayment.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "";
            this.columnHeader1.Width = 0;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "序号";
            this.columnHeader2.Width = 45;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "支付方式";
            this.columnHeader3.Width = 110;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "金额";
            this.columnHeader4.Width = 80;
            // 
            // labelX38
            // 
            // 
            // 
            // 
            this.labelX38.BackgroundStyle.Class = "";
            this.labelX38.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX38.Location = new System.Drawing.Point(5, 322);
            this.labelX38.Name = "labelX38";
            this.labelX38.Size = new System.Drawing.Size(85, 23);
            this.labelX38.TabIndex = 2;
            this.labelX38.Text = "合计：";
            // 
            // lblHJPay
            // 
            // 
            // 
            // 
            this.lblHJPay.BackgroundStyle.Class = "";
            this.lblHJPay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblHJPay.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.lblHJPay.ForeColor = System.Drawing.Color.Red;
            this.lblHJPay.Location = new System.Drawing.Point(90, 322);
            this.lblHJPay.Name = "lblHJPay";
            this.lblHJPay.Size = new System.Drawing.Size(150, 23);
            this.lblHJPay.TabIndex = 3;
            // 
            // labelX39
            // 
            // 
            // 
            // 
            this.labelX39.BackgroundStyle.Class = "";
            this.labelX39.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX39.Location = new System.Drawing.Point(5, 352);
            this.labelX39.Name = "labelX39";
            this.labelX39.Size = new System.Drawing.Size(85, 23);
            this.labelX39.TabIndex = 4;
            this.labelX39.Text = "剩余应付：";
            // 
            // lblSYJE
            // 
            // 
            // 
            // 
            this.lblSYJE.BackgroundStyle.Class = "";
            this.lblSYJE.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSYJE.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.lblSYJE.ForeColor = System.Drawing.Color.Red;
            this.lblSYJE.Location = new System.Drawing.Point(90, 352);
            this.lblSYJE.Name = "lblSYJE";
            this.lblSYJE.Size = new System.Drawing.Size(150, 23);
            this.lblSYJE.TabIndex = 5;
            // 
            // aTimer
            // 
            this.aTimer.SynchronizingObject = this;
            // 
            // Cashier
            // 
            this.AcceptButton = this.btnSubmit;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(594, 472);
            this.Controls.Add(this.plRight);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSubmit);
            this.Controls.Add(this.btnChangeOther);
            this.Controls.Add(this.plPayInTime);
            this.Controls.Add(this.txtNotes);
            this.Controls.Add(this.labelX34);
            this.Controls.Add(this.plScore);
            this.Controls.Add(this.plHongbao);
            this.Controls.Add(this.gbBody);
            this.Controls.Add(this.plMoling);
            this.Controls.Add(this.btnVouchers);
            this.Controls.Add(this.lblTotalAmount);
            this.Controls.Add(this.labelX1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Cashier";
            this.ShowInTaskbar = false;
            this.Text = "收银台";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Cashier_FormClosing);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Cashier_KeyPress);
            this.plMoling.ResumeLayout(false);
            this.plMoling.PerformLayout();
            this.gbBody.ResumeLayout(false);
            this.plSelectPayment.ResumeLayout(false);
            this.plCardPay.ResumeLayout(false);
            this.plCardPay.PerformLayout();
            this.plCashPay.ResumeLayout(false);
            this.plCashPay.PerformLayout();
            this.plBankPay.ResumeLayout(false);
            this.plBankPay.PerformLayout();
            this.plCheckPay.ResumeLayout(false);
            this.plCheckPay.PerformLayout();
            this.plOtherPay.ResumeLayout(false);
            this.plOtherPay.PerformLayout();
            this.plalipay.ResumeLayout(false);
            this.plalipaycap.ResumeLayout(false);
            this.plalipaycap.PerformLayout();
            this.plTenpaySM.ResumeLayout(false);
            this.plTenpayTm.ResumeLayout(false);
            this.plTenpayTm.PerformLayout();
            this.plHongbao.ResumeLayout(false);
            this.plHongbao.PerformLayout();
            this.plScore.ResumeLayout(false);
            this.plScore.PerformLayout();
            this.plPayInTime.ResumeLayout(false);
            this.plRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aTimer)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX lblTotalAmount;
        private DevComponents.DotNetBar.ButtonX btnVouchers;
        private System.Windows.Forms.Panel plMoling;
        private DevComponents.DotNetBar.LabelX labelX2;
        private TalmeNo.Common.Control.DecimalTextBoxEx txtCustomerFee;
        private DevComponents.DotNetBar.ButtonX btnRebuiltQrcode;
        private System.Windows.Forms.GroupBox gbBody;
        private System.Windows.Forms.Panel plSelectPayment;
        private System.Windows.Forms.Panel plCardPay;
        private System.Windows.Forms.Panel plCashPay;
        private System.Windows.Forms.Panel plBankPay;
        private System.Windows.Forms.Panel plCheckPay;
        private System.Windows.Forms.Panel plOtherPay;
        private System.Windows.Forms.Panel plalipay;
        private System.Windows.Forms.Panel plalipaycap;
        private System.Windows.Forms.Panel plTenpaySM;
        private System.Windows.Forms.Panel plTenpayTm;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX lblCardno;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX lblCardBanlace;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCardpwd;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX lblCardShouldPay;
        private DevComponents.DotNetBar.LabelX labelX7;
        private TalmeNo.Common.Control.DecimalTextBoxEx txtCardActualPay;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX lblCashShouldPay;
        private DevComponents.DotNetBar.LabelX labelX9;
        private TalmeNo.Common.Control.DecimalTextBoxEx txtCashActualPay;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX lblChanges;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX lblBankShouldPay;
        private DevComponents.DotNetBar.LabelX labelX12;
        private TalmeNo.Common.Control.DecimalTextBoxEx txtBankActualPay;
        private DevComponents.DotNetBar.LabelX labelX13;
        private TalmeNo.Common.Control.DigitalTextBoxEx txtBankCardNo;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.LabelX lblCheckShouldPay;
        private DevComponents.DotNetBar.LabelX labelX15;
        private TalmeNo.Common.Control.DecimalTextBoxEx txtCheckActualPay;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.LabelX lblOtherShouldPay;
        private DevComponents.DotNetBar.LabelX labelX17;
        private TalmeNo.Common.Control.DecimalTextBoxEx txtOtherActualPay;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.Controls.TextBoxX txtOtherPayNote;
        private System.Windows.Forms.PictureBox pbcodeimage;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevComponents.DotNetBar.LabelX lbsellname;
        private DevComponents.DotNetBar.LabelX labelX20;
        private DevComponents.DotNetBar.LabelX lbordrid;
        private DevComponents.DotNetBar.LabelX labelX21;
        private DevComponents.DotNetBar.LabelX lbmoney;
        private DevComponents.DotNetBar.LabelX labelX22;
        private DevComponents.DotNetBar.LabelX lbbuytime;
        private DevComponents.DotNetBar.LabelX labelX23;
        private System.Windows.Forms.PictureBox pbTenpayQRCode;
        private DevComponents.DotNetBar.LabelX labelX24;
        private DevComponents.DotNetBar.LabelX lblTenpaySeller;
        private DevComponents.DotNetBar.LabelX labelX25;
        private DevComponents.DotNetBar.LabelX lblTenpayOrderid;
        private DevComponents.DotNetBar.LabelX labelX26;
        private DevComponents.DotNetBar.LabelX lblTenpayFee;
        private DevComponents.DotNetBar.LabelX labelX27;
        private DevComponents.DotNetBar.LabelX lblTenpayTradeDate;
        private DevComponents.DotNetBar.LabelX labelX28;
        private DevComponents.DotNetBar.LabelX labelX29;
        private DevComponents.DotNetBar.LabelX lbcapneedpay;
        private DevComponents.DotNetBar.LabelX labelX30;
        private DevComponents.DotNetBar.Controls.TextBoxX txtcapamount;
        private DevComponents.DotNetBar.LabelX labelX31;
        private DevComponents.DotNetBar.Controls.TextBoxX txtcapcode;
        private DevComponents.DotNetBar.LabelX labelX32;
        private DevComponents.DotNetBar.LabelX lblTenpayTmShouldPay;
        private DevComponents.DotNetBar.LabelX labelX33;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTenpayBarcode;
        private System.Windows.Forms.Panel plHongbao;
        private DevComponents.DotNetBar.Controls.CheckBoxX chbEnableHongbao;
        private DevComponents.DotNetBar.LabelX lblTotalHongbao;
        private TalmeNo.Common.Control.DecimalTextBoxEx txtHongbaoPay;
        private System.Windows.Forms.Panel plScore;
        private DevComponents.DotNetBar.Controls.CheckBoxX chbEnableScore;
        private DevComponents.DotNetBar.LabelX lblTotalScore;
        private TalmeNo.Common.Control.DecimalTextBoxEx txtScorePay;
        private DevComponents.DotNetBar.LabelX lblMoneyToScore;
        private DevComponents.DotNetBar.LabelX labelX34;
        private DevComponents.DotNetBar.Controls.TextBoxX txtNotes;
        private System.Windows.Forms.Panel plPayInTime;
        private DevComponents.DotNetBar.LabelX labelX35;
        private DevComponents.DotNetBar.LabelX lblInTime;
        private DevComponents.DotNetBar.LabelX labelX36;
        private DevComponents.DotNetBar.ButtonX btnChangeOther;
        private DevComponents.DotNetBar.ButtonX btnSubmit;
        private DevComponents.DotNetBar.ButtonX btnCancel;
        private System.Windows.Forms.Panel plRight;
        private DevComponents.DotNetBar.LabelX labelX37;
        private System.Windows.Forms.ListView lvPayment;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private DevComponents.DotNetBar.LabelX labelX38;
        private DevComponents.DotNetBar.LabelX lblHJPay;
        private DevComponents.DotNetBar.LabelX labelX39;
        private DevComponents.DotNetBar.LabelX lblSYJE;
        private System.Windows.Forms.Timer countDownTimer;
        private System.Timers.Timer aTimer;
    }
}
