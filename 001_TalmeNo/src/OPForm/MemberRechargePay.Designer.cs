namespace TalmeNo.OPForm
{
    partial class MemberRechargePay
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.lblCardNo = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.lblShouldPay = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.lblChanges = new DevComponents.DotNetBar.LabelX();
            this.txtCashPay = new TalmeNo.Common.Control.DecimalTextBoxEx();
            this.txtBankPay = new TalmeNo.Common.Control.DecimalTextBoxEx();
            this.txtBankCardNo = new TalmeNo.Common.Control.DigitalTextBoxEx();
            this.txtCheckPay = new TalmeNo.Common.Control.DecimalTextBoxEx();
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(20, 15);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(90, 23);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "卡　　号：";
            // 
            // lblCardNo
            // 
            // 
            // 
            // 
            this.lblCardNo.BackgroundStyle.Class = "";
            this.lblCardNo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCardNo.Location = new System.Drawing.Point(115, 15);
            this.lblCardNo.Name = "lblCardNo";
            this.lblCardNo.Size = new System.Drawing.Size(160, 23);
            this.lblCardNo.TabIndex = 0;
            this.lblCardNo.Text = "";
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(20, 45);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(90, 23);
            this.labelX2.TabIndex = 0;
            this.labelX2.Text = "应收金额：";
            // 
            // lblShouldPay
            // 
            // 
            // 
            // 
            this.lblShouldPay.BackgroundStyle.Class = "";
            this.lblShouldPay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblShouldPay.Location = new System.Drawing.Point(115, 45);
            this.lblShouldPay.Name = "lblShouldPay";
            this.lblShouldPay.Size = new System.Drawing.Size(160, 23);
            this.lblShouldPay.TabIndex = 0;
            this.lblShouldPay.Text = "";
            // 
            // labelX3
            // 
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(20, 80);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(90, 23);
            this.labelX3.TabIndex = 0;
            this.labelX3.Text = "现　　金：";
            // 
            // labelX4
            // 
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(20, 112);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(90, 23);
            this.labelX4.TabIndex = 0;
            this.labelX4.Text = "银 行 卡：";
            // 
            // labelX5
            // 
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(20, 144);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(90, 23);
            this.labelX5.TabIndex = 0;
            this.labelX5.Text = "银行卡号：";
            // 
            // labelX6
            // 
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(20, 176);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(90, 23);
            this.labelX6.TabIndex = 0;
            this.labelX6.Text = "支　　票：";
            // 
            // labelX7
            // 
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(20, 210);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(90, 23);
            this.labelX7.TabIndex = 0;
            this.labelX7.Text = "找　　零：";
            // 
            // lblChanges
            // 
            // 
            // 
            // 
            this.lblChanges.BackgroundStyle.Class = "";
            this.lblChanges.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblChanges.Location = new System.Drawing.Point(115, 210);
            this.lblChanges.Name = "lblChanges";
            this.lblChanges.Size = new System.Drawing.Size(160, 23);
            this.lblChanges.TabIndex = 0;
            this.lblChanges.Text = "0.00";
            // 
            // txtCashPay
            // 
            // 
            // 
            // 
            this.txtCashPay.Border.Class = "TextBoxBorder";
            this.txtCashPay.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCashPay.Location = new System.Drawing.Point(115, 79);
            this.txtCashPay.Name = "txtCashPay";
            this.txtCashPay.Size = new System.Drawing.Size(180, 23);
            this.txtCashPay.TabIndex = 1;
            this.txtCashPay.TextChanged += new System.EventHandler(this.txtPay_TextChanged);
            // 
            // txtBankPay
            // 
            // 
            // 
            // 
            this.txtBankPay.Border.Class = "TextBoxBorder";
            this.txtBankPay.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBankPay.Location = new System.Drawing.Point(115, 111);
            this.txtBankPay.Name = "txtBankPay";
            this.txtBankPay.Size = new System.Drawing.Size(180, 23);
            this.txtBankPay.TabIndex = 2;
            this.txtBankPay.TextChanged += new System.EventHandler(this.txtPay_TextChanged);
            // 
            // txtBankCardNo
            // 
            // 
            // 
            // 
            this.txtBankCardNo.Border.Class = "TextBoxBorder";
            this.txtBankCardNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBankCardNo.Location = new System.Drawing.Point(115, 143);
            this.txtBankCardNo.Name = "txtBankCardNo";
            this.txtBankCardNo.Size = new System.Drawing.Size(180, 23);
            this.txtBankCardNo.TabIndex = 3;
            // 
            // txtCheckPay
            // 
            // 
            // 
            // 
            this.txtCheckPay.Border.Class = "TextBoxBorder";
            this.txtCheckPay.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCheckPay.Location = new System.Drawing.Point(115, 175);
            this.txtCheckPay.Name = "txtCheckPay";
            this.txtCheckPay.Size = new System.Drawing.Size(180, 23);
            this.txtCheckPay.TabIndex = 4;
            this.txtCheckPay.TextChanged += new System.EventHandler(this.txtPay_TextChanged);
            // 
            // btnOK
            // 
            this.btnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOK.Location = new System.Drawing.Point(60, 250);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 28);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.Location = new System.Drawing.Point(180, 250);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 28);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // MemberRechargePay
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(320, 295);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.lblCardNo);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.lblShouldPay);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.labelX7);
            this.Controls.Add(this.lblChanges);
            this.Controls.Add(this.txtCashPay);
            this.Controls.Add(this.txtBankPay);
            this.Controls.Add(this.txtBankCardNo);
            this.Controls.Add(this.txtCheckPay);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MemberRechargePay";
            this.Text = "充值收款";
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX lblCardNo;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX lblShouldPay;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX lblChanges;
        private TalmeNo.Common.Control.DecimalTextBoxEx txtCashPay;
        private TalmeNo.Common.Control.DecimalTextBoxEx txtBankPay;
        private TalmeNo.Common.Control.DigitalTextBoxEx txtBankCardNo;
        private TalmeNo.Common.Control.DecimalTextBoxEx txtCheckPay;
        private DevComponents.DotNetBar.ButtonX btnOK;
        private DevComponents.DotNetBar.ButtonX btnCancel;
    }
}
