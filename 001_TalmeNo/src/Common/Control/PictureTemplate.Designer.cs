namespace TalmeNo.Common.Control
{
    partial class PictureTemplate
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
            this.plInfo = new System.Windows.Forms.Panel();
            this.lblCode = new System.Windows.Forms.Label();
            this.lblDescription = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.picTemplate = new System.Windows.Forms.PictureBox();
            this.plInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // plInfo
            // 
            this.plInfo.Controls.Add(this.lblCode);
            this.plInfo.Controls.Add(this.lblDescription);
            this.plInfo.Controls.Add(this.lblName);
            this.plInfo.Location = new System.Drawing.Point(0, 330);
            this.plInfo.Name = "plInfo";
            this.plInfo.Size = new System.Drawing.Size(280, 60);
            this.plInfo.TabIndex = 0;
            // 
            // lblCode
            // 
            this.lblCode.Location = new System.Drawing.Point(0, 0);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(0, 0);
            this.lblCode.TabIndex = 0;
            this.lblCode.Visible = false;
            // 
            // lblDescription
            // 
            this.lblDescription.ForeColor = System.Drawing.Color.Gray;
            this.lblDescription.Location = new System.Drawing.Point(0, 26);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(280, 34);
            this.lblDescription.TabIndex = 1;
            this.lblDescription.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblName
            // 
            this.lblName.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.lblName.Location = new System.Drawing.Point(0, 2);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(280, 22);
            this.lblName.TabIndex = 2;
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // picTemplate
            // 
            this.picTemplate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picTemplate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picTemplate.Location = new System.Drawing.Point(0, 0);
            this.picTemplate.Name = "picTemplate";
            this.picTemplate.Size = new System.Drawing.Size(280, 328);
            this.picTemplate.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picTemplate.TabIndex = 1;
            this.picTemplate.TabStop = false;
            // 
            // PictureTemplate
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.plInfo);
            this.Controls.Add(this.picTemplate);
            this.Name = "PictureTemplate";
            this.Size = new System.Drawing.Size(280, 390);
            this.plInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picTemplate)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel plInfo;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.PictureBox picTemplate;
    }
}
