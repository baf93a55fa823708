namespace TalmeNo.Common.Control
{
    partial class ComplexMessage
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.plMessage = new System.Windows.Forms.Panel();
            this.lblCode = new System.Windows.Forms.Label();
            this.lblSummary = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.picCover = new System.Windows.Forms.PictureBox();
            this.plMessage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCover)).BeginInit();
            this.SuspendLayout();
            // 
            // plMessage
            // 
            this.plMessage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.plMessage.Controls.Add(this.lblCode);
            this.plMessage.Controls.Add(this.lblSummary);
            this.plMessage.Controls.Add(this.lblTitle);
            this.plMessage.Controls.Add(this.picCover);
            this.plMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plMessage.Location = new System.Drawing.Point(0, 0);
            this.plMessage.Name = "plMessage";
            this.plMessage.Size = new System.Drawing.Size(240, 300);
            this.plMessage.TabIndex = 0;
            // 
            // lblCode
            // 
            this.lblCode.Location = new System.Drawing.Point(0, 0);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(0, 0);
            this.lblCode.TabIndex = 0;
            this.lblCode.Visible = false;
            // 
            // lblSummary
            // 
            this.lblSummary.ForeColor = System.Drawing.Color.Gray;
            this.lblSummary.Location = new System.Drawing.Point(9, 200);
            this.lblSummary.Name = "lblSummary";
            this.lblSummary.Size = new System.Drawing.Size(220, 90);
            this.lblSummary.TabIndex = 1;
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Location = new System.Drawing.Point(9, 8);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(220, 22);
            this.lblTitle.TabIndex = 2;
            // 
            // picCover
            // 
            this.picCover.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picCover.Location = new System.Drawing.Point(9, 34);
            this.picCover.Name = "picCover";
            this.picCover.Size = new System.Drawing.Size(220, 160);
            this.picCover.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picCover.TabIndex = 3;
            this.picCover.TabStop = false;
            // 
            // ComplexMessage
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.plMessage);
            this.Name = "ComplexMessage";
            this.Size = new System.Drawing.Size(240, 300);
            this.plMessage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picCover)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel plMessage;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.Label lblSummary;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.PictureBox picCover;
    }
}
