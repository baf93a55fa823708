namespace TalmeNo.OPForm
{
    partial class SaleCardSucceedly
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
            this.lblInfo = new DevComponents.DotNetBar.LabelX();
            this.lblCardno = new DevComponents.DotNetBar.LabelX();
            this.btnSetPwd = new DevComponents.DotNetBar.ButtonX();
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // lblInfo
            // 
            this.lblInfo.BackgroundStyle.Class = "";
            this.lblInfo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblInfo.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold);
            this.lblInfo.ForeColor = System.Drawing.Color.Green;
            this.lblInfo.Location = new System.Drawing.Point(40, 20);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(300, 30);
            this.lblInfo.TabIndex = 0;
            this.lblInfo.Text = "开卡成功！";
            // 
            // lblCardno
            // 
            this.lblCardno.BackgroundStyle.Class = "";
            this.lblCardno.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCardno.Location = new System.Drawing.Point(40, 65);
            this.lblCardno.Name = "lblCardno";
            this.lblCardno.Size = new System.Drawing.Size(300, 23);
            this.lblCardno.TabIndex = 1;
            // 
            // btnSetPwd
            // 
            this.btnSetPwd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSetPwd.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSetPwd.Location = new System.Drawing.Point(90, 110);
            this.btnSetPwd.Name = "btnSetPwd";
            this.btnSetPwd.Size = new System.Drawing.Size(79, 30);
            this.btnSetPwd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSetPwd.TabIndex = 2;
            this.btnSetPwd.Text = "设置密码";
            this.btnSetPwd.Click += new System.EventHandler(this.btnSetPwd_Click);
            // 
            // btnOK
            // 
            this.btnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOK.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnOK.Location = new System.Drawing.Point(200, 110);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(79, 30);
            this.btnOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // SaleCardSucceedly
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(370, 160);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnSetPwd);
            this.Controls.Add(this.lblCardno);
            this.Controls.Add(this.lblInfo);
            this.EnableGlass = false;
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SaleCardSucceedly";
            this.ShowInTaskbar = false;
            this.Text = "开卡";
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.LabelX lblInfo;
        private DevComponents.DotNetBar.LabelX lblCardno;
        private DevComponents.DotNetBar.ButtonX btnSetPwd;
        private DevComponents.DotNetBar.ButtonX btnOK;
    }
}
