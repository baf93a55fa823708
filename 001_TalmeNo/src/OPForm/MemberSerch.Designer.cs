namespace TalmeNo.OPForm
{
    partial class MemberSerch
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MemberSerch));
            this.label1 = new DevComponents.DotNetBar.LabelX();
            this.txtMemberid = new TalmeNo.Common.Control.TextBoxEx();
            this.lblLevelName = new DevComponents.DotNetBar.LabelX();
            this.cbbSLevel = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.button1 = new DevComponents.DotNetBar.ButtonX();
            this.button2 = new DevComponents.DotNetBar.ButtonX();
            this.txtMemberName = new TalmeNo.Common.Control.TextBoxEx();
            this.lblMemberName = new DevComponents.DotNetBar.LabelX();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackgroundStyle.Class = "";
            this.label1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label1.Location = new System.Drawing.Point(10, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "会员号：";
            // 
            // txtMemberid
            // 
            this.txtMemberid.Border.Class = "TextBoxBorder";
            this.txtMemberid.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMemberid.Location = new System.Drawing.Point(75, 20);
            this.txtMemberid.Name = "txtMemberid";
            this.txtMemberid.Size = new System.Drawing.Size(200, 23);
            this.txtMemberid.TabIndex = 1;
            // 
            // lblLevelName
            // 
            this.lblLevelName.AutoSize = true;
            this.lblLevelName.BackgroundStyle.Class = "";
            this.lblLevelName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblLevelName.Location = new System.Drawing.Point(10, 62);
            this.lblLevelName.Name = "lblLevelName";
            this.lblLevelName.Size = new System.Drawing.Size(79, 20);
            this.lblLevelName.TabIndex = 2;
            this.lblLevelName.Text = "会员级别：";
            // 
            // cbbSLevel
            // 
            this.cbbSLevel.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbSLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbSLevel.FormattingEnabled = true;
            this.cbbSLevel.ItemHeight = 17;
            this.cbbSLevel.Location = new System.Drawing.Point(75, 60);
            this.cbbSLevel.Name = "cbbSLevel";
            this.cbbSLevel.Size = new System.Drawing.Size(200, 23);
            this.cbbSLevel.TabIndex = 3;
            // 
            // button1
            // 
            this.button1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.button1.Location = new System.Drawing.Point(40, 110);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(80, 28);
            this.button1.TabIndex = 4;
            this.button1.Text = "确定";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Location = new System.Drawing.Point(165, 110);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(80, 28);
            this.button2.TabIndex = 5;
            this.button2.Text = "取消";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // txtMemberName
            // 
            this.txtMemberName.Border.Class = "TextBoxBorder";
            this.txtMemberName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMemberName.Location = new System.Drawing.Point(75, 59);
            this.txtMemberName.Name = "txtMemberName";
            this.txtMemberName.Size = new System.Drawing.Size(200, 23);
            this.txtMemberName.TabIndex = 7;
            this.txtMemberName.Visible = false;
            // 
            // lblMemberName
            // 
            this.lblMemberName.AutoSize = true;
            this.lblMemberName.BackgroundStyle.Class = "";
            this.lblMemberName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMemberName.Location = new System.Drawing.Point(10, 61);
            this.lblMemberName.Name = "lblMemberName";
            this.lblMemberName.Size = new System.Drawing.Size(79, 20);
            this.lblMemberName.TabIndex = 6;
            this.lblMemberName.Text = "会员姓名：";
            this.lblMemberName.Visible = false;
            // 
            // MemberSerch
            // 
            this.AcceptButton = this.button1;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.button2;
            this.ClientSize = new System.Drawing.Size(293, 152);
            this.Controls.Add(this.txtMemberName);
            this.Controls.Add(this.lblMemberName);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.cbbSLevel);
            this.Controls.Add(this.lblLevelName);
            this.Controls.Add(this.txtMemberid);
            this.Controls.Add(this.label1);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MemberSerch";
            this.Text = "会员查询";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevComponents.DotNetBar.LabelX label1;
        private DevComponents.DotNetBar.LabelX lblLevelName;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbbSLevel;
        private DevComponents.DotNetBar.ButtonX button1;
        private DevComponents.DotNetBar.ButtonX button2;
        private TalmeNo.Common.Control.TextBoxEx txtMemberid;
        private TalmeNo.Common.Control.TextBoxEx txtMemberName;
        private DevComponents.DotNetBar.LabelX lblMemberName;
    }
}
