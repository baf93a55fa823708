namespace TalmeNo.OPForm {
    partial class MemberRecharge {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MemberRecharge));
            this.toolStrip1 = new TalmeNo.Common.Control.ToolStripEx();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.btnReadCard = new DevComponents.DotNetBar.ButtonX();
            this.btnPrint = new DevComponents.DotNetBar.ButtonX();
            this.btnRecharge = new DevComponents.DotNetBar.ButtonX();
            this.tcRecharge = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.txtSumAmt = new DevComponents.DotNetBar.LabelX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.lblChineseAmt = new DevComponents.DotNetBar.LabelX();
            this.txtSendAmt = new TalmeNo.Common.Control.TextBoxEx();
            this.txtRechargeAmt = new TalmeNo.Common.Control.DecimalTextBoxEx();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.grpbxMember = new System.Windows.Forms.GroupBox();
            this.txtCardNo = new TalmeNo.Common.Control.TextBoxEx();
            this.txtAvailableValue = new TalmeNo.Common.Control.TextBoxEx();
            this.txtAvailableScore = new TalmeNo.Common.Control.TextBoxEx();
            this.txtValidDate = new TalmeNo.Common.Control.TextBoxEx();
            this.txtMemLevel = new TalmeNo.Common.Control.TextBoxEx();
            this.txtName = new TalmeNo.Common.Control.TextBoxEx();
            this.txtMemNo = new TalmeNo.Common.Control.TextBoxEx();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.label14 = new DevComponents.DotNetBar.LabelX();
            this.label13 = new DevComponents.DotNetBar.LabelX();
            this.label12 = new DevComponents.DotNetBar.LabelX();
            this.label11 = new DevComponents.DotNetBar.LabelX();
            this.label10 = new DevComponents.DotNetBar.LabelX();
            this.label9 = new DevComponents.DotNetBar.LabelX();
            this.lblHiddenOrderid = new DevComponents.DotNetBar.LabelX();
            this.btnExit = new DevComponents.DotNetBar.ButtonX();
            this.toolStrip1.SuspendLayout();
            this.tcRecharge.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.grpbxMember.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(774, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStrip1.Visible = false;
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(123, 22);
            this.toolStripButton1.Text = "toolStripButton1";
            // 
            // btnReadCard
            // 
            this.btnReadCard.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnReadCard.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnReadCard.Location = new System.Drawing.Point(10, 128);
            this.btnReadCard.Name = "btnReadCard";
            this.btnReadCard.Size = new System.Drawing.Size(80, 28);
            this.btnReadCard.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnReadCard.TabIndex = 2;
            this.btnReadCard.Text = "读卡";
            this.btnReadCard.Click += new System.EventHandler(this.btnReadCard_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPrint.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPrint.Location = new System.Drawing.Point(296, 128);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(80, 28);
            this.btnPrint.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPrint.TabIndex = 3;
            this.btnPrint.Text = "重打印";
            this.btnPrint.Visible = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnRecharge
            // 
            this.btnRecharge.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRecharge.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnRecharge.Location = new System.Drawing.Point(106, 128);
            this.btnRecharge.Name = "btnRecharge";
            this.btnRecharge.Size = new System.Drawing.Size(80, 28);
            this.btnRecharge.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnRecharge.TabIndex = 4;
            this.btnRecharge.Text = "充值";
            this.btnRecharge.Click += new System.EventHandler(this.btnRecharge_Click);
            // 
            // tcRecharge
            // 
            this.tcRecharge.Controls.Add(this.tabPage1);
            this.tcRecharge.Dock = System.Windows.Forms.DockStyle.Top;
            this.tcRecharge.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tcRecharge.Location = new System.Drawing.Point(0, 0);
            this.tcRecharge.Name = "tcRecharge";
            this.tcRecharge.SelectedIndex = 0;
            this.tcRecharge.Size = new System.Drawing.Size(774, 114);
            this.tcRecharge.TabIndex = 7;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.txtSumAmt);
            this.tabPage1.Controls.Add(this.labelX12);
            this.tabPage1.Controls.Add(this.lblChineseAmt);
            this.tabPage1.Controls.Add(this.txtSendAmt);
            this.tabPage1.Controls.Add(this.txtRechargeAmt);
            this.tabPage1.Controls.Add(this.labelX3);
            this.tabPage1.Controls.Add(this.labelX2);
            this.tabPage1.Controls.Add(this.labelX1);
            this.tabPage1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(766, 88);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "快速充值";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // txtSumAmt
            // 
            // 
            // 
            // 
            this.txtSumAmt.BackgroundStyle.Class = "";
            this.txtSumAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSumAmt.Font = new System.Drawing.Font("宋体", 20F, System.Drawing.FontStyle.Bold);
            this.txtSumAmt.ForeColor = System.Drawing.Color.Red;
            this.txtSumAmt.Location = new System.Drawing.Point(115, 139);
            this.txtSumAmt.Name = "txtSumAmt";
            this.txtSumAmt.Size = new System.Drawing.Size(560, 35);
            this.txtSumAmt.TabIndex = 16;
            this.txtSumAmt.Visible = false;
            // 
            // labelX12
            // 
            // 
            // 
            // 
            this.labelX12.BackgroundStyle.Class = "";
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold);
            this.labelX12.ForeColor = System.Drawing.Color.Red;
            this.labelX12.Location = new System.Drawing.Point(317, 80);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(37, 44);
            this.labelX12.TabIndex = 15;
            this.labelX12.Text = "元";
            this.labelX12.Visible = false;
            // 
            // lblChineseAmt
            // 
            // 
            // 
            // 
            this.lblChineseAmt.BackgroundStyle.Class = "";
            this.lblChineseAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblChineseAmt.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold);
            this.lblChineseAmt.ForeColor = System.Drawing.Color.Red;
            this.lblChineseAmt.Location = new System.Drawing.Point(292, 31);
            this.lblChineseAmt.Name = "lblChineseAmt";
            this.lblChineseAmt.Size = new System.Drawing.Size(399, 30);
            this.lblChineseAmt.TabIndex = 14;
            this.lblChineseAmt.Text = "元";
            // 
            // txtSendAmt
            // 
            // 
            // 
            // 
            this.txtSendAmt.Border.Class = "TextBoxBorder";
            this.txtSendAmt.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSendAmt.Font = new System.Drawing.Font("宋体", 20F, System.Drawing.FontStyle.Bold);
            this.txtSendAmt.ForeColor = System.Drawing.Color.Red;
            this.txtSendAmt.Location = new System.Drawing.Point(115, 85);
            this.txtSendAmt.Multiline = true;
            this.txtSendAmt.Name = "txtSendAmt";
            this.txtSendAmt.Size = new System.Drawing.Size(200, 35);
            this.txtSendAmt.TabIndex = 13;
            this.txtSendAmt.Text = "0";
            this.txtSendAmt.Visible = false;
            this.txtSendAmt.Click += new System.EventHandler(this.txtSendAmt_Click);
            this.txtSendAmt.TextChanged += new System.EventHandler(this.txtSendAmt_TextChanged);
            // 
            // txtRechargeAmt
            // 
            // 
            // 
            // 
            this.txtRechargeAmt.Border.Class = "TextBoxBorder";
            this.txtRechargeAmt.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtRechargeAmt.Font = new System.Drawing.Font("宋体", 20F, System.Drawing.FontStyle.Bold);
            this.txtRechargeAmt.ForeColor = System.Drawing.Color.Red;
            this.txtRechargeAmt.Location = new System.Drawing.Point(90, 29);
            this.txtRechargeAmt.Multiline = true;
            this.txtRechargeAmt.Name = "txtRechargeAmt";
            this.txtRechargeAmt.Size = new System.Drawing.Size(200, 35);
            this.txtRechargeAmt.TabIndex = 12;
            this.txtRechargeAmt.TextChanged += new System.EventHandler(this.txtRechargeAmt_TextChanged);
            // 
            // labelX3
            // 
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(50, 145);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(80, 23);
            this.labelX3.TabIndex = 11;
            this.labelX3.Text = "合计：";
            this.labelX3.Visible = false;
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(50, 91);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(80, 23);
            this.labelX2.TabIndex = 10;
            this.labelX2.Text = "赠送金额：";
            this.labelX2.Visible = false;
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(10, 35);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(80, 23);
            this.labelX1.TabIndex = 9;
            this.labelX1.Text = "充值金额：";
            // 
            // grpbxMember
            // 
            this.grpbxMember.AutoSize = true;
            this.grpbxMember.BackColor = System.Drawing.SystemColors.Window;
            this.grpbxMember.Controls.Add(this.txtCardNo);
            this.grpbxMember.Controls.Add(this.txtAvailableValue);
            this.grpbxMember.Controls.Add(this.txtAvailableScore);
            this.grpbxMember.Controls.Add(this.txtValidDate);
            this.grpbxMember.Controls.Add(this.txtMemLevel);
            this.grpbxMember.Controls.Add(this.txtName);
            this.grpbxMember.Controls.Add(this.txtMemNo);
            this.grpbxMember.Controls.Add(this.labelX11);
            this.grpbxMember.Controls.Add(this.label14);
            this.grpbxMember.Controls.Add(this.label13);
            this.grpbxMember.Controls.Add(this.label12);
            this.grpbxMember.Controls.Add(this.label11);
            this.grpbxMember.Controls.Add(this.label10);
            this.grpbxMember.Controls.Add(this.label9);
            this.grpbxMember.Location = new System.Drawing.Point(4, 167);
            this.grpbxMember.Name = "grpbxMember";
            this.grpbxMember.Size = new System.Drawing.Size(770, 233);
            this.grpbxMember.TabIndex = 17;
            this.grpbxMember.TabStop = false;
            this.grpbxMember.Text = "会员信息";
            // 
            // txtCardNo
            // 
            this.txtCardNo.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtCardNo.Border.Class = "TextBoxBorder";
            this.txtCardNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCardNo.Location = new System.Drawing.Point(413, 80);
            this.txtCardNo.Name = "txtCardNo";
            this.txtCardNo.ReadOnly = true;
            this.txtCardNo.Size = new System.Drawing.Size(200, 23);
            this.txtCardNo.TabIndex = 13;
            // 
            // txtAvailableValue
            // 
            this.txtAvailableValue.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtAvailableValue.Border.Class = "TextBoxBorder";
            this.txtAvailableValue.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAvailableValue.ForeColor = System.Drawing.Color.Red;
            this.txtAvailableValue.Location = new System.Drawing.Point(413, 160);
            this.txtAvailableValue.Name = "txtAvailableValue";
            this.txtAvailableValue.ReadOnly = true;
            this.txtAvailableValue.Size = new System.Drawing.Size(200, 23);
            this.txtAvailableValue.TabIndex = 7;
            // 
            // txtAvailableScore
            // 
            this.txtAvailableScore.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtAvailableScore.Border.Class = "TextBoxBorder";
            this.txtAvailableScore.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAvailableScore.ForeColor = System.Drawing.Color.Red;
            this.txtAvailableScore.Location = new System.Drawing.Point(96, 160);
            this.txtAvailableScore.Name = "txtAvailableScore";
            this.txtAvailableScore.ReadOnly = true;
            this.txtAvailableScore.Size = new System.Drawing.Size(200, 23);
            this.txtAvailableScore.TabIndex = 6;
            // 
            // txtValidDate
            // 
            this.txtValidDate.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtValidDate.Border.Class = "TextBoxBorder";
            this.txtValidDate.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtValidDate.Location = new System.Drawing.Point(413, 120);
            this.txtValidDate.Name = "txtValidDate";
            this.txtValidDate.ReadOnly = true;
            this.txtValidDate.Size = new System.Drawing.Size(200, 23);
            this.txtValidDate.TabIndex = 5;
            // 
            // txtMemLevel
            // 
            this.txtMemLevel.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtMemLevel.Border.Class = "TextBoxBorder";
            this.txtMemLevel.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMemLevel.Location = new System.Drawing.Point(96, 120);
            this.txtMemLevel.Name = "txtMemLevel";
            this.txtMemLevel.ReadOnly = true;
            this.txtMemLevel.Size = new System.Drawing.Size(200, 23);
            this.txtMemLevel.TabIndex = 4;
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtName.Border.Class = "TextBoxBorder";
            this.txtName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtName.Location = new System.Drawing.Point(96, 40);
            this.txtName.Name = "txtName";
            this.txtName.ReadOnly = true;
            this.txtName.Size = new System.Drawing.Size(200, 23);
            this.txtName.TabIndex = 3;
            // 
            // txtMemNo
            // 
            this.txtMemNo.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtMemNo.Border.Class = "TextBoxBorder";
            this.txtMemNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMemNo.Location = new System.Drawing.Point(96, 80);
            this.txtMemNo.Name = "txtMemNo";
            this.txtMemNo.ReadOnly = true;
            this.txtMemNo.Size = new System.Drawing.Size(200, 23);
            this.txtMemNo.TabIndex = 1;
            // 
            // labelX11
            // 
            this.labelX11.AutoSize = true;
            // 
            // 
            // 
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(342, 83);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(79, 20);
            this.labelX11.TabIndex = 12;
            this.labelX11.Text = "储值卡号：";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            // 
            // 
            // 
            this.label14.BackgroundStyle.Class = "";
            this.label14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label14.Location = new System.Drawing.Point(342, 163);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(79, 20);
            this.label14.TabIndex = 11;
            this.label14.Text = "可用余额：";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            // 
            // 
            // 
            this.label13.BackgroundStyle.Class = "";
            this.label13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label13.Location = new System.Drawing.Point(20, 163);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(79, 20);
            this.label13.TabIndex = 10;
            this.label13.Text = "可用积分：";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            // 
            // 
            // 
            this.label12.BackgroundStyle.Class = "";
            this.label12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label12.Location = new System.Drawing.Point(342, 123);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(79, 20);
            this.label12.TabIndex = 9;
            this.label12.Text = "到期时间：";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            // 
            // 
            // 
            this.label11.BackgroundStyle.Class = "";
            this.label11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label11.Location = new System.Drawing.Point(20, 123);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(79, 20);
            this.label11.TabIndex = 8;
            this.label11.Text = "会员级别：";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            // 
            // 
            // 
            this.label10.BackgroundStyle.Class = "";
            this.label10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label10.Location = new System.Drawing.Point(20, 43);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(50, 20);
            this.label10.TabIndex = 2;
            this.label10.Text = "姓名：";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            // 
            // 
            // 
            this.label9.BackgroundStyle.Class = "";
            this.label9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label9.Location = new System.Drawing.Point(20, 83);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 20);
            this.label9.TabIndex = 0;
            this.label9.Text = "会员号：";
            // 
            // lblHiddenOrderid
            // 
            this.lblHiddenOrderid.AutoSize = true;
            // 
            // 
            // 
            this.lblHiddenOrderid.BackgroundStyle.Class = "";
            this.lblHiddenOrderid.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblHiddenOrderid.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblHiddenOrderid.ForeColor = System.Drawing.Color.Red;
            this.lblHiddenOrderid.Location = new System.Drawing.Point(387, 201);
            this.lblHiddenOrderid.Name = "lblHiddenOrderid";
            this.lblHiddenOrderid.Size = new System.Drawing.Size(0, 0);
            this.lblHiddenOrderid.TabIndex = 18;
            this.lblHiddenOrderid.Visible = false;
            // 
            // btnExit
            // 
            this.btnExit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnExit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnExit.Location = new System.Drawing.Point(203, 128);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(80, 28);
            this.btnExit.TabIndex = 19;
            this.btnExit.Text = "退出读卡";
            this.btnExit.TextColor = System.Drawing.Color.Red;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // MemberRecharge
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(774, 403);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.lblHiddenOrderid);
            this.Controls.Add(this.tcRecharge);
            this.Controls.Add(this.btnRecharge);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnReadCard);
            this.Controls.Add(this.grpbxMember);
            this.Controls.Add(this.toolStrip1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MemberRecharge";
            this.Text = "会员充值";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tcRecharge.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.grpbxMember.ResumeLayout(false);
            this.grpbxMember.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private TalmeNo.Common.Control.ToolStripEx toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private DevComponents.DotNetBar.ButtonX btnReadCard;
        private DevComponents.DotNetBar.ButtonX btnPrint;
        private DevComponents.DotNetBar.ButtonX btnRecharge;
        private System.Windows.Forms.TabControl tcRecharge;
        private System.Windows.Forms.TabPage tabPage1;
        private DevComponents.DotNetBar.LabelX txtSumAmt;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.LabelX lblChineseAmt;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.GroupBox grpbxMember;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX label14;
        private DevComponents.DotNetBar.LabelX label13;
        private DevComponents.DotNetBar.LabelX label12;
        private DevComponents.DotNetBar.LabelX label11;
        private DevComponents.DotNetBar.LabelX label10;
        private DevComponents.DotNetBar.LabelX label9;
        private Common.Control.TextBoxEx txtSendAmt;
        private Common.Control.DecimalTextBoxEx txtRechargeAmt;
        private Common.Control.TextBoxEx txtCardNo;
        private Common.Control.TextBoxEx txtAvailableValue;
        private Common.Control.TextBoxEx txtAvailableScore;
        private Common.Control.TextBoxEx txtValidDate;
        private Common.Control.TextBoxEx txtMemLevel;
        private Common.Control.TextBoxEx txtName;
        private Common.Control.TextBoxEx txtMemNo;
        public DevComponents.DotNetBar.LabelX lblHiddenOrderid;
        private DevComponents.DotNetBar.ButtonX btnExit;
    }
}
