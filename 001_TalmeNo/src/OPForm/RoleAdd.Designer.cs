namespace TalmeNo.OPForm
{
    partial class RoleAdd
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RoleAdd));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblRolecode = new DevComponents.DotNetBar.LabelX();
            this.txtRolecode = new TalmeNo.Common.Control.TextBoxEx();
            this.lblError1 = new DevComponents.DotNetBar.LabelX();
            this.lblRolename = new DevComponents.DotNetBar.LabelX();
            this.txtRolename = new TalmeNo.Common.Control.TextBoxEx();
            this.lblError2 = new DevComponents.DotNetBar.LabelX();
            this.lblNote = new DevComponents.DotNetBar.LabelX();
            this.txtNote = new TalmeNo.Common.Control.TextBoxEx();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tvPromission = new System.Windows.Forms.TreeView();
            this.btnSubmit = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.White;
            this.groupBox1.Controls.Add(this.lblRolecode);
            this.groupBox1.Controls.Add(this.txtRolecode);
            this.groupBox1.Controls.Add(this.lblError1);
            this.groupBox1.Controls.Add(this.lblRolename);
            this.groupBox1.Controls.Add(this.txtRolename);
            this.groupBox1.Controls.Add(this.lblError2);
            this.groupBox1.Controls.Add(this.lblNote);
            this.groupBox1.Controls.Add(this.txtNote);
            this.groupBox1.Location = new System.Drawing.Point(0, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(600, 110);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "基本信息";
            // 
            // lblRolecode
            // 
            this.lblRolecode.AutoSize = true;
            this.lblRolecode.BackgroundStyle.Class = "";
            this.lblRolecode.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblRolecode.Location = new System.Drawing.Point(10, 33);
            this.lblRolecode.Name = "lblRolecode";
            this.lblRolecode.Size = new System.Drawing.Size(79, 20);
            this.lblRolecode.TabIndex = 0;
            this.lblRolecode.Text = "角色编码：";
            // 
            // txtRolecode
            // 
            this.txtRolecode.Border.Class = "TextBoxBorder";
            this.txtRolecode.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtRolecode.Location = new System.Drawing.Point(85, 30);
            this.txtRolecode.MaxLength = 20;
            this.txtRolecode.Name = "txtRolecode";
            this.txtRolecode.Size = new System.Drawing.Size(200, 23);
            this.txtRolecode.TabIndex = 1;
            // 
            // lblError1
            // 
            this.lblError1.AutoSize = true;
            this.lblError1.BackgroundStyle.Class = "";
            this.lblError1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblError1.ForeColor = System.Drawing.Color.Red;
            this.lblError1.Location = new System.Drawing.Point(287, 35);
            this.lblError1.Name = "lblError1";
            this.lblError1.Size = new System.Drawing.Size(14, 18);
            this.lblError1.TabIndex = 2;
            this.lblError1.Text = "*";
            // 
            // lblRolename
            // 
            this.lblRolename.AutoSize = true;
            this.lblRolename.BackgroundStyle.Class = "";
            this.lblRolename.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblRolename.Location = new System.Drawing.Point(305, 33);
            this.lblRolename.Name = "lblRolename";
            this.lblRolename.Size = new System.Drawing.Size(79, 20);
            this.lblRolename.TabIndex = 3;
            this.lblRolename.Text = "角色名称：";
            // 
            // txtRolename
            // 
            this.txtRolename.Border.Class = "TextBoxBorder";
            this.txtRolename.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtRolename.Location = new System.Drawing.Point(380, 30);
            this.txtRolename.MaxLength = 20;
            this.txtRolename.Name = "txtRolename";
            this.txtRolename.Size = new System.Drawing.Size(200, 23);
            this.txtRolename.TabIndex = 4;
            // 
            // lblError2
            // 
            this.lblError2.AutoSize = true;
            this.lblError2.BackgroundStyle.Class = "";
            this.lblError2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblError2.ForeColor = System.Drawing.Color.Red;
            this.lblError2.Location = new System.Drawing.Point(582, 35);
            this.lblError2.Name = "lblError2";
            this.lblError2.Size = new System.Drawing.Size(14, 18);
            this.lblError2.TabIndex = 5;
            this.lblError2.Text = "*";
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.BackgroundStyle.Class = "";
            this.lblNote.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblNote.Location = new System.Drawing.Point(10, 73);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(50, 20);
            this.lblNote.TabIndex = 6;
            this.lblNote.Text = "备注：";
            // 
            // txtNote
            // 
            this.txtNote.Border.Class = "TextBoxBorder";
            this.txtNote.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNote.Location = new System.Drawing.Point(85, 70);
            this.txtNote.MaxLength = 100;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(495, 23);
            this.txtNote.TabIndex = 7;
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.White;
            this.groupBox2.Controls.Add(this.tvPromission);
            this.groupBox2.Location = new System.Drawing.Point(0, 128);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(600, 330);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "权限";
            // 
            // tvPromission
            // 
            this.tvPromission.CheckBoxes = true;
            this.tvPromission.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvPromission.Location = new System.Drawing.Point(3, 19);
            this.tvPromission.Name = "tvPromission";
            this.tvPromission.Size = new System.Drawing.Size(594, 308);
            this.tvPromission.TabIndex = 0;
            this.tvPromission.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.tvPromission_AfterCheck);
            // 
            // btnSubmit
            // 
            this.btnSubmit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSubmit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSubmit.Location = new System.Drawing.Point(190, 470);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(80, 28);
            this.btnSubmit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSubmit.TabIndex = 2;
            this.btnSubmit.Text = "确定";
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(330, 470);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 28);
            this.btnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // RoleAdd
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(604, 510);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSubmit);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RoleAdd";
            this.Text = "新建角色";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private DevComponents.DotNetBar.LabelX lblRolecode;
        private TalmeNo.Common.Control.TextBoxEx txtRolecode;
        private DevComponents.DotNetBar.LabelX lblError1;
        private DevComponents.DotNetBar.LabelX lblRolename;
        private TalmeNo.Common.Control.TextBoxEx txtRolename;
        private DevComponents.DotNetBar.LabelX lblError2;
        private DevComponents.DotNetBar.LabelX lblNote;
        private TalmeNo.Common.Control.TextBoxEx txtNote;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TreeView tvPromission;
        private DevComponents.DotNetBar.ButtonX btnSubmit;
        private DevComponents.DotNetBar.ButtonX btnCancel;
    }
}
