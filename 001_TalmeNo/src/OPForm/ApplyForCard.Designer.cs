namespace TalmeNo.OPForm
{
    partial class ApplyForCard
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ApplyForCard));
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.txtName = new TalmeNo.Common.Control.TextBoxEx();
            this.cbbType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.txtQuantity = new TalmeNo.Common.Control.DigitalTextBoxEx();
            this.txtQuota = new TalmeNo.Common.Control.DecimalTextBoxEx();
            this.txtMerchantabb = new TalmeNo.Common.Control.TextBoxEx();
            this.txtDescription = new TalmeNo.Common.Control.TextBoxEx();
            this.lblNote = new DevComponents.DotNetBar.LabelX();
            this.picTemplate = new System.Windows.Forms.PictureBox();
            this.lblTemplateName = new DevComponents.DotNetBar.LabelX();
            this.btnSelectTemplate = new DevComponents.DotNetBar.ButtonX();
            this.btnSubmit = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.picTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(30, 32);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(79, 20);
            this.labelX1.TabIndex = 20;
            this.labelX1.Text = "卡名称：";
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(30, 72);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(79, 20);
            this.labelX2.TabIndex = 21;
            this.labelX2.Text = "卡类型：";
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(30, 112);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(79, 20);
            this.labelX3.TabIndex = 22;
            this.labelX3.Text = "卡张数：";
            // 
            // labelX4
            // 
            this.labelX4.AutoSize = true;
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(30, 152);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(79, 20);
            this.labelX4.TabIndex = 23;
            this.labelX4.Text = "卡额度：";
            // 
            // labelX5
            // 
            this.labelX5.AutoSize = true;
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(30, 192);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(79, 20);
            this.labelX5.TabIndex = 24;
            this.labelX5.Text = "商户简称：";
            // 
            // labelX6
            // 
            this.labelX6.AutoSize = true;
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(30, 232);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(79, 20);
            this.labelX6.TabIndex = 25;
            this.labelX6.Text = "申请说明：";
            // 
            // labelX7
            // 
            this.labelX7.AutoSize = true;
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(30, 312);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(79, 20);
            this.labelX7.TabIndex = 26;
            this.labelX7.Text = "审核备注：";
            // 
            // txtName
            // 
            // 
            // 
            // 
            this.txtName.Border.Class = "TextBoxBorder";
            this.txtName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtName.Location = new System.Drawing.Point(120, 28);
            this.txtName.MaxLength = 50;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(200, 23);
            this.txtName.TabIndex = 1;
            // 
            // cbbType
            // 
            this.cbbType.DisplayMember = "Text";
            this.cbbType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbType.ItemHeight = 17;
            this.cbbType.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2});
            this.cbbType.Location = new System.Drawing.Point(120, 68);
            this.cbbType.Name = "cbbType";
            this.cbbType.Size = new System.Drawing.Size(200, 23);
            this.cbbType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbbType.TabIndex = 2;
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "磁条卡";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "IC卡";
            // 
            // txtQuantity
            // 
            // 
            // 
            // 
            this.txtQuantity.Border.Class = "TextBoxBorder";
            this.txtQuantity.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtQuantity.Location = new System.Drawing.Point(120, 108);
            this.txtQuantity.MaxLength = 6;
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.Size = new System.Drawing.Size(200, 23);
            this.txtQuantity.TabIndex = 3;
            // 
            // txtQuota
            // 
            // 
            // 
            // 
            this.txtQuota.Border.Class = "TextBoxBorder";
            this.txtQuota.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtQuota.Location = new System.Drawing.Point(120, 148);
            this.txtQuota.MaxLength = 10;
            this.txtQuota.Name = "txtQuota";
            this.txtQuota.Size = new System.Drawing.Size(200, 23);
            this.txtQuota.TabIndex = 4;
            // 
            // txtMerchantabb
            // 
            // 
            // 
            // 
            this.txtMerchantabb.Border.Class = "TextBoxBorder";
            this.txtMerchantabb.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMerchantabb.Location = new System.Drawing.Point(120, 188);
            this.txtMerchantabb.MaxLength = 20;
            this.txtMerchantabb.Name = "txtMerchantabb";
            this.txtMerchantabb.Size = new System.Drawing.Size(200, 23);
            this.txtMerchantabb.TabIndex = 5;
            // 
            // txtDescription
            // 
            // 
            // 
            // 
            this.txtDescription.Border.Class = "TextBoxBorder";
            this.txtDescription.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDescription.Location = new System.Drawing.Point(120, 228);
            this.txtDescription.MaxLength = 200;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Multiline = true;
            this.txtDescription.Size = new System.Drawing.Size(200, 70);
            this.txtDescription.TabIndex = 6;
            // 
            // lblNote
            // 
            // 
            // 
            // 
            this.lblNote.BackgroundStyle.Class = "";
            this.lblNote.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblNote.ForeColor = System.Drawing.Color.Red;
            this.lblNote.Location = new System.Drawing.Point(120, 312);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(200, 40);
            this.lblNote.TabIndex = 27;
            this.lblNote.WordWrap = true;
            // 
            // picTemplate
            // 
            this.picTemplate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picTemplate.Location = new System.Drawing.Point(360, 28);
            this.picTemplate.Name = "picTemplate";
            this.picTemplate.Size = new System.Drawing.Size(250, 150);
            this.picTemplate.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picTemplate.TabIndex = 28;
            this.picTemplate.TabStop = false;
            // 
            // lblTemplateName
            // 
            // 
            // 
            // 
            this.lblTemplateName.BackgroundStyle.Class = "";
            this.lblTemplateName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTemplateName.Location = new System.Drawing.Point(360, 184);
            this.lblTemplateName.Name = "lblTemplateName";
            this.lblTemplateName.Size = new System.Drawing.Size(250, 20);
            this.lblTemplateName.TabIndex = 29;
            this.lblTemplateName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnSelectTemplate
            // 
            this.btnSelectTemplate.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSelectTemplate.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnSelectTemplate.Location = new System.Drawing.Point(445, 214);
            this.btnSelectTemplate.Name = "btnSelectTemplate";
            this.btnSelectTemplate.Size = new System.Drawing.Size(80, 28);
            this.btnSelectTemplate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSelectTemplate.TabIndex = 7;
            this.btnSelectTemplate.Text = "选择卡样";
            this.btnSelectTemplate.Click += new System.EventHandler(this.btnSelectTemplate_Click);
            // 
            // btnSubmit
            // 
            this.btnSubmit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSubmit.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnSubmit.Location = new System.Drawing.Point(270, 370);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(100, 28);
            this.btnSubmit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSubmit.TabIndex = 8;
            this.btnSubmit.Text = "提交申请";
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // ApplyForCard
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(640, 420);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.labelX7);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.cbbType);
            this.Controls.Add(this.txtQuantity);
            this.Controls.Add(this.txtQuota);
            this.Controls.Add(this.txtMerchantabb);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.picTemplate);
            this.Controls.Add(this.lblTemplateName);
            this.Controls.Add(this.btnSelectTemplate);
            this.Controls.Add(this.btnSubmit);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "ApplyForCard";
            this.Text = "申请制卡";
            ((System.ComponentModel.ISupportInitialize)(this.picTemplate)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX7;
        private TalmeNo.Common.Control.TextBoxEx txtName;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbbType;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private TalmeNo.Common.Control.DigitalTextBoxEx txtQuantity;
        private TalmeNo.Common.Control.DecimalTextBoxEx txtQuota;
        private TalmeNo.Common.Control.TextBoxEx txtMerchantabb;
        private TalmeNo.Common.Control.TextBoxEx txtDescription;
        private DevComponents.DotNetBar.LabelX lblNote;
        private System.Windows.Forms.PictureBox picTemplate;
        private DevComponents.DotNetBar.LabelX lblTemplateName;
        private DevComponents.DotNetBar.ButtonX btnSelectTemplate;
        private DevComponents.DotNetBar.ButtonX btnSubmit;
    }
}
