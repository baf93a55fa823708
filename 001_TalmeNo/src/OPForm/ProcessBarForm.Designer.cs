namespace TalmeNo.OPForm
{
    partial class ProcessBarForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProcessBarForm));
            this.lblTips = new System.Windows.Forms.Label();
            this.pgbr = new System.Windows.Forms.ProgressBar();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblTips
            // 
            this.lblTips.AutoSize = true;
            this.lblTips.Font = new System.Drawing.Font("宋体", 10.5F);
            this.lblTips.Location = new System.Drawing.Point(180, 81);
            this.lblTips.Name = "lblTips";
            this.lblTips.Size = new System.Drawing.Size(0, 14);
            this.lblTips.TabIndex = 0;
            // 
            // pgbr
            // 
            this.pgbr.Location = new System.Drawing.Point(13, 50);
            this.pgbr.Maximum = 500;
            this.pgbr.Name = "pgbr";
            this.pgbr.Size = new System.Drawing.Size(438, 16);
            this.pgbr.Step = 1;
            this.pgbr.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 10.5F);
            this.label1.Location = new System.Drawing.Point(181, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(105, 14);
            this.label1.TabIndex = 2;
            this.label1.Text = "数据同步中……";
            // 
            // ProcessBarForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(462, 128);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pgbr);
            this.Controls.Add(this.lblTips);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProcessBarForm";
            this.Text = "数据同步";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.ProgressBar pgbr;
        public System.Windows.Forms.Label lblTips;
        private System.Windows.Forms.Label label1;
    }
}
