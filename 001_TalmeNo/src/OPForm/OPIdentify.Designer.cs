namespace TalmeNo.OPForm
{
    partial class OPIdentify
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OPIdentify));
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnGetLickey = new DevComponents.DotNetBar.ButtonX();
            this.txtMerid = new TalmeNo.Common.Control.DigitalTextBoxEx();
            this.txtTermid = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblMerid = new DevComponents.DotNetBar.LabelX();
            this.lblCode = new DevComponents.DotNetBar.LabelX();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(156, 116);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(140, 27);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "请输入软件授权信息";
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(93, 167);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(82, 23);
            this.labelX2.TabIndex = 1;
            this.labelX2.Text = "商户编码：";
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(93, 225);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(75, 23);
            this.labelX3.TabIndex = 3;
            this.labelX3.Text = "授权码：";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(154, 16);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(195, 73);
            this.pictureBox1.TabIndex = 7;
            this.pictureBox1.TabStop = false;
            // 
            // btnGetLickey
            // 
            this.btnGetLickey.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnGetLickey.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnGetLickey.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnGetLickey.Location = new System.Drawing.Point(187, 286);
            this.btnGetLickey.Name = "btnGetLickey";
            this.btnGetLickey.Size = new System.Drawing.Size(79, 30);
            this.btnGetLickey.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnGetLickey.TabIndex = 3;
            this.btnGetLickey.Text = "授权验证";
            // 
            // txtMerid
            // 
            this.txtMerid.Border.Class = "TextBoxBorder";
            this.txtMerid.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMerid.Location = new System.Drawing.Point(163, 167);
            this.txtMerid.MaxLength = 18;
            this.txtMerid.Name = "txtMerid";
            this.txtMerid.Size = new System.Drawing.Size(200, 23);
            this.txtMerid.TabIndex = 9;
            this.txtMerid.TextChanged += new System.EventHandler(this.txtMerid_TextChanged);
            // 
            // txtTermid
            // 
            this.txtTermid.Border.Class = "TextBoxBorder";
            this.txtTermid.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTermid.Location = new System.Drawing.Point(163, 225);
            this.txtTermid.MaxLength = 32;
            this.txtTermid.Name = "txtTermid";
            this.txtTermid.Size = new System.Drawing.Size(200, 23);
            this.txtTermid.TabIndex = 10;
            this.txtTermid.TextChanged += new System.EventHandler(this.txtMerid_TextChanged);
            // 
            // lblMerid
            // 
            this.lblMerid.BackgroundStyle.Class = "";
            this.lblMerid.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMerid.ForeColor = System.Drawing.Color.Red;
            this.lblMerid.Location = new System.Drawing.Point(369, 165);
            this.lblMerid.Name = "lblMerid";
            this.lblMerid.Size = new System.Drawing.Size(50, 27);
            this.lblMerid.TabIndex = 11;
            this.lblMerid.Text = "！";
            this.lblMerid.Visible = false;
            // 
            // lblCode
            // 
            this.lblCode.BackgroundStyle.Class = "";
            this.lblCode.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCode.ForeColor = System.Drawing.Color.Red;
            this.lblCode.Location = new System.Drawing.Point(369, 223);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(50, 27);
            this.lblCode.TabIndex = 12;
            this.lblCode.Text = "！";
            this.lblCode.Visible = false;
            // 
            // OPIdentify
            // 
            this.AcceptButton = this.btnGetLickey;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(448, 367);
            this.Controls.Add(this.lblCode);
            this.Controls.Add(this.lblMerid);
            this.Controls.Add(this.txtTermid);
            this.Controls.Add(this.txtMerid);
            this.Controls.Add(this.btnGetLickey);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.labelX1);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OPIdentify";
            this.ShowInTaskbar = false;
            this.Text = "软件授权";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OPIdentify_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevComponents.DotNetBar.ButtonX btnGetLickey;
        private TalmeNo.Common.Control.DigitalTextBoxEx txtMerid;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTermid;
        private DevComponents.DotNetBar.LabelX lblMerid;
        private DevComponents.DotNetBar.LabelX lblCode;
    }
}
