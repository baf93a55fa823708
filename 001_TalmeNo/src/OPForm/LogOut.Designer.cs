namespace TalmeNo.OPForm
{
    partial class LogOut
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LogOut));
            this.rbHide = new System.Windows.Forms.RadioButton();
            this.rbExit = new System.Windows.Forms.RadioButton();
            this.btnSure = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.chbNotips = new System.Windows.Forms.CheckBox();
            this.highlighter1 = new DevComponents.DotNetBar.Validator.Highlighter();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // rbHide
            // 
            this.rbHide.AutoSize = true;
            this.rbHide.Location = new System.Drawing.Point(50, 54);
            this.rbHide.Name = "rbHide";
            this.rbHide.Size = new System.Drawing.Size(220, 17);
            this.rbHide.TabIndex = 0;
            this.rbHide.TabStop = true;
            this.rbHide.Text = "隐藏到任务通知区域，不退出程序";
            this.rbHide.UseVisualStyleBackColor = true;
            // 
            // rbExit
            // 
            this.rbExit.AutoSize = true;
            this.rbExit.Location = new System.Drawing.Point(50, 89);
            this.rbExit.Name = "rbExit";
            this.rbExit.Size = new System.Drawing.Size(77, 17);
            this.rbExit.TabIndex = 1;
            this.rbExit.TabStop = true;
            this.rbExit.Text = "退出程序";
            this.rbExit.UseVisualStyleBackColor = true;
            // 
            // btnSure
            // 
            this.btnSure.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSure.Location = new System.Drawing.Point(128, 131);
            this.btnSure.Name = "btnSure";
            this.btnSure.Size = new System.Drawing.Size(80, 28);
            this.btnSure.TabIndex = 2;
            this.btnSure.Text = "确定";
            this.btnSure.Click += new System.EventHandler(this.btnSure_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.Location = new System.Drawing.Point(218, 131);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 28);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // chbNotips
            // 
            this.chbNotips.AutoSize = true;
            this.chbNotips.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.chbNotips.Location = new System.Drawing.Point(20, 136);
            this.chbNotips.Name = "chbNotips";
            this.chbNotips.Size = new System.Drawing.Size(78, 17);
            this.chbNotips.TabIndex = 4;
            this.chbNotips.Text = "不再提示";
            this.chbNotips.UseVisualStyleBackColor = true;
            // 
            // highlighter1
            // 
            this.highlighter1.ContainerControl = this;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(176, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "您点击了退出按扭，您是想：";
            // 
            // LogOut
            // 
            this.AcceptButton = this.btnSure;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(304, 162);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.chbNotips);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSure);
            this.Controls.Add(this.rbExit);
            this.Controls.Add(this.rbHide);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LogOut";
            this.Text = "退出提示";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.LogOut_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.RadioButton rbHide;
        private System.Windows.Forms.RadioButton rbExit;
        private DevComponents.DotNetBar.ButtonX btnSure;
        private DevComponents.DotNetBar.ButtonX btnCancel;
        private System.Windows.Forms.CheckBox chbNotips;
        private DevComponents.DotNetBar.Validator.Highlighter highlighter1;
        private System.Windows.Forms.Label label1;
    }
}
