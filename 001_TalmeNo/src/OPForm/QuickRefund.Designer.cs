namespace TalmeNo.OPForm
{
    partial class QuickRefund
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QuickRefund));
            this.lblLevel1 = new DevComponents.DotNetBar.LabelX();
            this.lblName1 = new DevComponents.DotNetBar.LabelX();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblChineseAmt = new DevComponents.DotNetBar.LabelX();
            this.txtAmt = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtOrderid = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnBill = new DevComponents.DotNetBar.ButtonX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.lblValue = new DevComponents.DotNetBar.LabelX();
            this.btnReadCard = new DevComponents.DotNetBar.ButtonX();
            this.lblCardNO = new DevComponents.DotNetBar.LabelX();
            this.lblCardNO1 = new DevComponents.DotNetBar.LabelX();
            this.lblValue1 = new DevComponents.DotNetBar.LabelX();
            this.lblLevel = new DevComponents.DotNetBar.LabelX();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblMembercode = new DevComponents.DotNetBar.LabelX();
            this.lblName = new DevComponents.DotNetBar.LabelX();
            this.panel3 = new System.Windows.Forms.Panel();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblLevel1
            // 
            this.lblLevel1.AutoSize = true;
            this.lblLevel1.BackgroundStyle.Class = "";
            this.lblLevel1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblLevel1.Location = new System.Drawing.Point(231, 38);
            this.lblLevel1.Name = "lblLevel1";
            this.lblLevel1.Size = new System.Drawing.Size(50, 20);
            this.lblLevel1.TabIndex = 21;
            this.lblLevel1.Text = "级别：";
            // 
            // lblName1
            // 
            this.lblName1.AutoSize = true;
            this.lblName1.BackgroundStyle.Class = "";
            this.lblName1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblName1.Location = new System.Drawing.Point(121, 38);
            this.lblName1.Name = "lblName1";
            this.lblName1.Size = new System.Drawing.Size(50, 20);
            this.lblName1.TabIndex = 19;
            this.lblName1.Text = "姓名：";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblChineseAmt);
            this.groupBox1.Controls.Add(this.txtAmt);
            this.groupBox1.Controls.Add(this.txtOrderid);
            this.groupBox1.Controls.Add(this.btnBill);
            this.groupBox1.Controls.Add(this.labelX1);
            this.groupBox1.Controls.Add(this.labelX2);
            this.groupBox1.Location = new System.Drawing.Point(17, 142);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(801, 215);
            this.groupBox1.TabIndex = 31;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "退款";
            // 
            // lblChineseAmt
            // 
            this.lblChineseAmt.BackgroundStyle.Class = "";
            this.lblChineseAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblChineseAmt.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold);
            this.lblChineseAmt.ForeColor = System.Drawing.Color.Red;
            this.lblChineseAmt.Location = new System.Drawing.Point(396, 89);
            this.lblChineseAmt.Name = "lblChineseAmt";
            this.lblChineseAmt.Size = new System.Drawing.Size(399, 30);
            this.lblChineseAmt.TabIndex = 31;
            this.lblChineseAmt.Text = "元";
            // 
            // txtAmt
            // 
            this.txtAmt.Border.Class = "TextBoxBorder";
            this.txtAmt.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAmt.Font = new System.Drawing.Font("宋体", 20F, System.Drawing.FontStyle.Bold);
            this.txtAmt.Location = new System.Drawing.Point(121, 86);
            this.txtAmt.Name = "txtAmt";
            this.txtAmt.Size = new System.Drawing.Size(269, 38);
            this.txtAmt.TabIndex = 3;
            this.txtAmt.TextChanged += new System.EventHandler(this.txtAmt_TextChanged);
            // 
            // txtOrderid
            // 
            this.txtOrderid.Border.Class = "TextBoxBorder";
            this.txtOrderid.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtOrderid.Location = new System.Drawing.Point(121, 36);
            this.txtOrderid.Name = "txtOrderid";
            this.txtOrderid.Size = new System.Drawing.Size(269, 23);
            this.txtOrderid.TabIndex = 1;
            // 
            // btnBill
            // 
            this.btnBill.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnBill.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnBill.Location = new System.Drawing.Point(148, 154);
            this.btnBill.Name = "btnBill";
            this.btnBill.Size = new System.Drawing.Size(80, 35);
            this.btnBill.TabIndex = 30;
            this.btnBill.Text = "退款";
            this.btnBill.Tooltip = "会员读卡（→）";
            this.btnBill.Click += new System.EventHandler(this.btnBill_Click);
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(35, 36);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(127, 23);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "原订单号：";
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(35, 93);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(83, 23);
            this.labelX2.TabIndex = 2;
            this.labelX2.Text = "退货金额：";
            // 
            // lblValue
            // 
            this.lblValue.BackgroundStyle.Class = "";
            this.lblValue.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblValue.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblValue.Location = new System.Drawing.Point(433, 34);
            this.lblValue.Name = "lblValue";
            this.lblValue.Size = new System.Drawing.Size(124, 17);
            this.lblValue.TabIndex = 30;
            // 
            // btnReadCard
            // 
            this.btnReadCard.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnReadCard.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnReadCard.Location = new System.Drawing.Point(16, 35);
            this.btnReadCard.Name = "btnReadCard";
            this.btnReadCard.Size = new System.Drawing.Size(80, 28);
            this.btnReadCard.TabIndex = 29;
            this.btnReadCard.Text = "会员读卡";
            this.btnReadCard.Tooltip = "会员读卡（→）";
            this.btnReadCard.Click += new System.EventHandler(this.btnReadCard_Click);
            // 
            // lblCardNO
            // 
            this.lblCardNO.BackgroundStyle.Class = "";
            this.lblCardNO.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCardNO.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCardNO.Location = new System.Drawing.Point(646, 33);
            this.lblCardNO.Name = "lblCardNO";
            this.lblCardNO.Size = new System.Drawing.Size(140, 17);
            this.lblCardNO.TabIndex = 28;
            // 
            // lblCardNO1
            // 
            this.lblCardNO1.AutoSize = true;
            this.lblCardNO1.BackgroundStyle.Class = "";
            this.lblCardNO1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCardNO1.Location = new System.Drawing.Point(577, 34);
            this.lblCardNO1.Name = "lblCardNO1";
            this.lblCardNO1.Size = new System.Drawing.Size(79, 20);
            this.lblCardNO1.TabIndex = 27;
            this.lblCardNO1.Text = "储值卡号：";
            // 
            // lblValue1
            // 
            this.lblValue1.AutoSize = true;
            this.lblValue1.BackgroundStyle.Class = "";
            this.lblValue1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblValue1.Location = new System.Drawing.Point(368, 35);
            this.lblValue1.Name = "lblValue1";
            this.lblValue1.Size = new System.Drawing.Size(79, 20);
            this.lblValue1.TabIndex = 25;
            this.lblValue1.Text = "可用余额：";
            // 
            // lblLevel
            // 
            this.lblLevel.BackgroundStyle.Class = "";
            this.lblLevel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblLevel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblLevel.Location = new System.Drawing.Point(276, 36);
            this.lblLevel.Name = "lblLevel";
            this.lblLevel.Size = new System.Drawing.Size(86, 21);
            this.lblLevel.TabIndex = 22;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblValue);
            this.groupBox2.Controls.Add(this.lblMembercode);
            this.groupBox2.Controls.Add(this.btnReadCard);
            this.groupBox2.Controls.Add(this.lblCardNO);
            this.groupBox2.Controls.Add(this.lblCardNO1);
            this.groupBox2.Controls.Add(this.lblValue1);
            this.groupBox2.Controls.Add(this.lblLevel);
            this.groupBox2.Controls.Add(this.lblLevel1);
            this.groupBox2.Controls.Add(this.lblName);
            this.groupBox2.Controls.Add(this.lblName1);
            this.groupBox2.Location = new System.Drawing.Point(17, 33);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(801, 87);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "会员信息";
            // 
            // lblMembercode
            // 
            this.lblMembercode.AutoSize = true;
            this.lblMembercode.BackgroundStyle.Class = "";
            this.lblMembercode.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMembercode.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMembercode.Location = new System.Drawing.Point(681, 65);
            this.lblMembercode.Name = "lblMembercode";
            this.lblMembercode.Size = new System.Drawing.Size(71, 16);
            this.lblMembercode.TabIndex = 21;
            this.lblMembercode.Text = "membercode";
            this.lblMembercode.Visible = false;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.BackgroundStyle.Class = "";
            this.lblName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblName.Location = new System.Drawing.Point(161, 38);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(31, 18);
            this.lblName.TabIndex = 20;
            this.lblName.Text = "散客";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.groupBox1);
            this.panel3.Controls.Add(this.groupBox2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(837, 537);
            this.panel3.TabIndex = 4;
            // 
            // QuickRefund
            // 
            this.AcceptButton = this.btnBill;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(837, 537);
            this.Controls.Add(this.panel3);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "QuickRefund";
            this.Text = "快速退款";
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.LabelX lblLevel1;
        private DevComponents.DotNetBar.LabelX lblName1;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtOrderid;
        private DevComponents.DotNetBar.ButtonX btnBill;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtAmt;
        private DevComponents.DotNetBar.ButtonX btnReadCard;
        private DevComponents.DotNetBar.LabelX lblCardNO;
        private DevComponents.DotNetBar.LabelX lblCardNO1;
        private DevComponents.DotNetBar.LabelX lblValue1;
        private DevComponents.DotNetBar.LabelX lblLevel;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevComponents.DotNetBar.LabelX lblMembercode;
        private DevComponents.DotNetBar.LabelX lblName;
        private System.Windows.Forms.Panel panel3;
        private DevComponents.DotNetBar.LabelX lblChineseAmt;
        public DevComponents.DotNetBar.LabelX lblValue;
    }
}
