namespace TalmeNo.OPForm
{
    partial class TheyShow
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTheyShow = new DevComponents.DotNetBar.LabelX();
            this.txtTheyShow = new TalmeNo.Common.Control.TextBoxEx();
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // lblTheyShow
            // 
            this.lblTheyShow.AutoSize = true;
            // 
            // 
            // 
            this.lblTheyShow.BackgroundStyle.Class = "";
            this.lblTheyShow.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTheyShow.Location = new System.Drawing.Point(20, 25);
            this.lblTheyShow.Name = "lblTheyShow";
            this.lblTheyShow.Size = new System.Drawing.Size(79, 20);
            this.lblTheyShow.TabIndex = 0;
            this.lblTheyShow.Text = "挂单备注：";
            // 
            // txtTheyShow
            // 
            // 
            // 
            // 
            this.txtTheyShow.Border.Class = "TextBoxBorder";
            this.txtTheyShow.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTheyShow.Location = new System.Drawing.Point(105, 23);
            this.txtTheyShow.MaxLength = 50;
            this.txtTheyShow.Name = "txtTheyShow";
            this.txtTheyShow.Size = new System.Drawing.Size(220, 23);
            this.txtTheyShow.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOK.Location = new System.Drawing.Point(80, 70);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 28);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.Location = new System.Drawing.Point(190, 70);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 28);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // TheyShow
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(350, 115);
            this.Controls.Add(this.lblTheyShow);
            this.Controls.Add(this.txtTheyShow);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TheyShow";
            this.Text = "挂单";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevComponents.DotNetBar.LabelX lblTheyShow;
        private TalmeNo.Common.Control.TextBoxEx txtTheyShow;
        private DevComponents.DotNetBar.ButtonX btnOK;
        private DevComponents.DotNetBar.ButtonX btnCancel;
    }
}
