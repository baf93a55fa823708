namespace TalmeNo.OPForm
{
    partial class MemberLogin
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MemberLogin));
            this.lbMeber = new DevComponents.DotNetBar.LabelX();
            this.button2 = new DevComponents.DotNetBar.ButtonX();
            this.btnSureLogin = new DevComponents.DotNetBar.ButtonX();
            this.txtUserNameL = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label1 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.lblCardtk2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbMeber
            // 
            this.lbMeber.AutoSize = true;
            // 
            // 
            // 
            this.lbMeber.BackgroundStyle.Class = "";
            this.lbMeber.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbMeber.ForeColor = System.Drawing.Color.Red;
            this.lbMeber.Location = new System.Drawing.Point(30, 108);
            this.lbMeber.Name = "lbMeber";
            this.lbMeber.Size = new System.Drawing.Size(0, 0);
            this.lbMeber.TabIndex = 5;
            // 
            // button2
            // 
            this.button2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button2.Location = new System.Drawing.Point(192, 136);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(80, 28);
            this.button2.TabIndex = 8;
            this.button2.Text = "取消";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // btnSureLogin
            // 
            this.btnSureLogin.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSureLogin.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSureLogin.Location = new System.Drawing.Point(51, 136);
            this.btnSureLogin.Name = "btnSureLogin";
            this.btnSureLogin.Size = new System.Drawing.Size(80, 28);
            this.btnSureLogin.TabIndex = 7;
            this.btnSureLogin.Text = "确定";
            this.btnSureLogin.Click += new System.EventHandler(this.button1_Click);
            // 
            // txtUserNameL
            // 
            // 
            // 
            // 
            this.txtUserNameL.Border.Class = "TextBoxBorder";
            this.txtUserNameL.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtUserNameL.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtUserNameL.Location = new System.Drawing.Point(30, 80);
            this.txtUserNameL.Name = "txtUserNameL";
            this.txtUserNameL.Size = new System.Drawing.Size(256, 23);
            this.txtUserNameL.TabIndex = 6;
            this.txtUserNameL.TextChanged += new System.EventHandler(this.txtUserNameL_TextChanged);
            this.txtUserNameL.Enter += new System.EventHandler(this.txtUserNameL_Enter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            // 
            // 
            // 
            this.label1.BackgroundStyle.Class = "";
            this.label1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label1.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(30, 57);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(117, 19);
            this.label1.TabIndex = 4;
            this.label1.Text = "手机号/储值卡号:";
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX1.Location = new System.Drawing.Point(63, 12);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(209, 35);
            this.labelX1.TabIndex = 9;
            this.labelX1.Text = "请刷卡或手动输入";
            // 
            // lblCardtk2
            // 
            this.lblCardtk2.AutoSize = true;
            this.lblCardtk2.Location = new System.Drawing.Point(137, 148);
            this.lblCardtk2.Name = "lblCardtk2";
            this.lblCardtk2.Size = new System.Drawing.Size(0, 12);
            this.lblCardtk2.TabIndex = 10;
            // 
            // MemberLogin
            // 
            this.AcceptButton = this.btnSureLogin;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.button2;
            this.ClientSize = new System.Drawing.Size(324, 174);
            this.Controls.Add(this.lblCardtk2);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.lbMeber);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.btnSureLogin);
            this.Controls.Add(this.txtUserNameL);
            this.Controls.Add(this.label1);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MemberLogin";
            this.Text = "会员读卡";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevComponents.DotNetBar.LabelX lbMeber;
        private DevComponents.DotNetBar.ButtonX button2;
        private DevComponents.DotNetBar.ButtonX btnSureLogin;
        public DevComponents.DotNetBar.Controls.TextBoxX txtUserNameL;
        private DevComponents.DotNetBar.LabelX label1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.Label lblCardtk2;
    }
}
