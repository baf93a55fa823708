namespace TalmeNo.OPForm
{
    partial class CouponVerify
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CouponVerify));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtMembercode = new TalmeNo.Common.Control.TextBoxEx();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.tetRandomCode = new TalmeNo.Common.Control.DigitalTextBoxEx();
            this.btnReadCard = new DevComponents.DotNetBar.ButtonX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnuse = new DevComponents.DotNetBar.ButtonX();
            this.labAmt = new DevComponents.DotNetBar.LabelX();
            this.labname = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtMembercode);
            this.groupBox1.Controls.Add(this.labelX3);
            this.groupBox1.Controls.Add(this.tetRandomCode);
            this.groupBox1.Controls.Add(this.btnReadCard);
            this.groupBox1.Controls.Add(this.labelX7);
            this.groupBox1.Location = new System.Drawing.Point(13, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(489, 100);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // txtMembercode
            // 
            this.txtMembercode.Border.Class = "TextBoxBorder";
            this.txtMembercode.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMembercode.Font = new System.Drawing.Font("宋体", 20F, System.Drawing.FontStyle.Bold);
            this.txtMembercode.Location = new System.Drawing.Point(114, 12);
            this.txtMembercode.Name = "txtMembercode";
            this.txtMembercode.Size = new System.Drawing.Size(270, 38);
            this.txtMembercode.TabIndex = 0;
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Font = new System.Drawing.Font("宋体", 10.5F);
            this.labelX3.Location = new System.Drawing.Point(17, 20);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(80, 23);
            this.labelX3.TabIndex = 5;
            this.labelX3.Text = "会 员 号：";
            // 
            // tetRandomCode
            // 
            this.tetRandomCode.Border.Class = "TextBoxBorder";
            this.tetRandomCode.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tetRandomCode.Font = new System.Drawing.Font("宋体", 20F, System.Drawing.FontStyle.Bold);
            this.tetRandomCode.Location = new System.Drawing.Point(114, 56);
            this.tetRandomCode.MaxLength = 16;
            this.tetRandomCode.Name = "tetRandomCode";
            this.tetRandomCode.Size = new System.Drawing.Size(270, 38);
            this.tetRandomCode.TabIndex = 4;
            // 
            // btnReadCard
            // 
            this.btnReadCard.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnReadCard.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnReadCard.Font = new System.Drawing.Font("宋体", 10.5F);
            this.btnReadCard.Location = new System.Drawing.Point(400, 56);
            this.btnReadCard.Name = "btnReadCard";
            this.btnReadCard.Size = new System.Drawing.Size(83, 36);
            this.btnReadCard.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnReadCard.TabIndex = 3;
            this.btnReadCard.Text = "查  询";
            this.btnReadCard.Click += new System.EventHandler(this.btnReadCard_Click);
            // 
            // labelX7
            // 
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Font = new System.Drawing.Font("宋体", 10.5F);
            this.labelX7.Location = new System.Drawing.Point(17, 64);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(80, 23);
            this.labelX7.TabIndex = 1;
            this.labelX7.Text = "扫    码：";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnuse);
            this.groupBox2.Controls.Add(this.labAmt);
            this.groupBox2.Controls.Add(this.labname);
            this.groupBox2.Controls.Add(this.labelX2);
            this.groupBox2.Controls.Add(this.labelX1);
            this.groupBox2.Location = new System.Drawing.Point(13, 111);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(489, 103);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // btnuse
            // 
            this.btnuse.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnuse.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnuse.Font = new System.Drawing.Font("宋体", 10.5F);
            this.btnuse.Location = new System.Drawing.Point(400, 50);
            this.btnuse.Name = "btnuse";
            this.btnuse.Size = new System.Drawing.Size(83, 36);
            this.btnuse.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnuse.TabIndex = 6;
            this.btnuse.Enabled = false;
            this.btnuse.Text = "核  销";
            this.btnuse.Click += new System.EventHandler(this.btnuse_Click);
            // 
            // labAmt
            // 
            this.labAmt.BackgroundStyle.Class = "";
            this.labAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labAmt.Font = new System.Drawing.Font("宋体", 20F, System.Drawing.FontStyle.Bold);
            this.labAmt.ForeColor = System.Drawing.Color.Red;
            this.labAmt.Location = new System.Drawing.Point(114, 56);
            this.labAmt.Name = "labAmt";
            this.labAmt.Size = new System.Drawing.Size(270, 30);
            this.labAmt.TabIndex = 5;
            this.labAmt.Text = "0.00";
            // 
            // labname
            // 
            this.labname.BackgroundStyle.Class = "";
            this.labname.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labname.Font = new System.Drawing.Font("宋体", 20F, System.Drawing.FontStyle.Bold);
            this.labname.ForeColor = System.Drawing.Color.Red;
            this.labname.Location = new System.Drawing.Point(114, 16);
            this.labname.Name = "labname";
            this.labname.Size = new System.Drawing.Size(270, 30);
            this.labname.TabIndex = 4;
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("宋体", 10.5F);
            this.labelX2.Location = new System.Drawing.Point(17, 66);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(80, 23);
            this.labelX2.TabIndex = 3;
            this.labelX2.Text = "抵扣金额：";
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("宋体", 10.5F);
            this.labelX1.Location = new System.Drawing.Point(17, 20);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(80, 23);
            this.labelX1.TabIndex = 2;
            this.labelX1.Text = "名    称：";
            // 
            // CouponVerify
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(514, 218);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CouponVerify";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "优惠券核销";
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private DevComponents.DotNetBar.LabelX labelX7;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevComponents.DotNetBar.LabelX labAmt;
        private DevComponents.DotNetBar.LabelX labname;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.ButtonX btnReadCard;
        private DevComponents.DotNetBar.ButtonX btnuse;
        private TalmeNo.Common.Control.DigitalTextBoxEx tetRandomCode;
        private TalmeNo.Common.Control.TextBoxEx txtMembercode;
        private DevComponents.DotNetBar.LabelX labelX3;
    }
}
