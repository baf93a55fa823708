namespace TalmeNo.OPForm
{
    partial class OPLoading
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OPLoading));
            this.lblProcess = new DevComponents.DotNetBar.LabelX();
            this.labload = new DevComponents.DotNetBar.LabelX();
            this.timerProcess = new System.Windows.Forms.Timer(this.components);
            this.picBack = new System.Windows.Forms.PictureBox();
            this.lblTips = new DevComponents.DotNetBar.LabelX();
            ((System.ComponentModel.ISupportInitialize)(this.picBack)).BeginInit();
            this.SuspendLayout();
            // 
            // lblProcess
            // 
            this.lblProcess.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.lblProcess.BackgroundStyle.Class = "";
            this.lblProcess.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblProcess.Location = new System.Drawing.Point(32, 255);
            this.lblProcess.Name = "lblProcess";
            this.lblProcess.Size = new System.Drawing.Size(520, 10);
            this.lblProcess.TabIndex = 1;
            // 
            // labload
            // 
            this.labload.BackColor = System.Drawing.Color.Lime;
            this.labload.BackgroundStyle.Class = "";
            this.labload.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labload.Location = new System.Drawing.Point(32, 255);
            this.labload.Name = "labload";
            this.labload.Size = new System.Drawing.Size(10, 10);
            this.labload.TabIndex = 1;
            // 
            // timerProcess
            // 
            this.timerProcess.Enabled = true;
            this.timerProcess.Interval = 1;
            this.timerProcess.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // picBack
            // 
            this.picBack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picBack.Image = ((System.Drawing.Image)(resources.GetObject("picBack.Image")));
            this.picBack.Location = new System.Drawing.Point(0, 0);
            this.picBack.Name = "picBack";
            this.picBack.Size = new System.Drawing.Size(587, 313);
            this.picBack.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBack.TabIndex = 0;
            this.picBack.TabStop = false;
            // 
            // lblTips
            // 
            this.lblTips.AutoSize = true;
            this.lblTips.BackColor = System.Drawing.Color.FromArgb(32, 100, 161);
            this.lblTips.BackgroundStyle.Class = "";
            this.lblTips.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTips.ForeColor = System.Drawing.Color.LightGray;
            this.lblTips.Location = new System.Drawing.Point(227, 272);
            this.lblTips.Name = "lblTips";
            this.lblTips.Size = new System.Drawing.Size(112, 18);
            this.lblTips.TabIndex = 2;
            this.lblTips.Text = "系统正在初始化...";
            // 
            // OPLoading
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(587, 313);
            this.Controls.Add(this.lblTips);
            this.Controls.Add(this.labload);
            this.Controls.Add(this.lblProcess);
            this.Controls.Add(this.picBack);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "OPLoading";
            this.Text = "祥付宝会员平台加载中……";
            ((System.ComponentModel.ISupportInitialize)(this.picBack)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox picBack;
        private DevComponents.DotNetBar.LabelX lblProcess;
        private DevComponents.DotNetBar.LabelX labload;
        private System.Windows.Forms.Timer timerProcess;
        private DevComponents.DotNetBar.LabelX lblTips;
    }
}
