namespace TalmeNo.OPForm
{
    partial class UserAdd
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserAdd));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.lblPhoneErr = new System.Windows.Forms.Label();
            this.txtMobile = new TalmeNo.Common.Control.DigitalTextBoxEx();
            this.txtPhone = new TalmeNo.Common.Control.DigitalTextBoxEx();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.rtbNote = new TalmeNo.Common.Control.TextBoxEx();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.btnSubmit = new DevComponents.DotNetBar.ButtonX();
            this.label2 = new DevComponents.DotNetBar.LabelX();
            this.lblError2 = new DevComponents.DotNetBar.LabelX();
            this.cbbRole = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbbStatus = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblNote = new DevComponents.DotNetBar.LabelX();
            this.label10 = new DevComponents.DotNetBar.LabelX();
            this.clbStoreRange = new System.Windows.Forms.CheckedListBox();
            this.cbbStorefront = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblStorefront = new DevComponents.DotNetBar.LabelX();
            this.lblPhone = new DevComponents.DotNetBar.LabelX();
            this.lblRole = new DevComponents.DotNetBar.LabelX();
            this.lblStatus = new DevComponents.DotNetBar.LabelX();
            this.txtPassword2 = new TalmeNo.Common.Control.TextBoxEx();
            this.txtPassword1 = new TalmeNo.Common.Control.TextBoxEx();
            this.lblPassword2 = new DevComponents.DotNetBar.LabelX();
            this.lblPassword1 = new DevComponents.DotNetBar.LabelX();
            this.lblTruename = new DevComponents.DotNetBar.LabelX();
            this.txtTruename = new TalmeNo.Common.Control.TextBoxEx();
            this.txtUsername = new TalmeNo.Common.Control.TextBoxEx();
            this.lblUsername = new DevComponents.DotNetBar.LabelX();
            this.lblMobile = new DevComponents.DotNetBar.LabelX();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.White;
            this.groupBox1.Controls.Add(this.labelX3);
            this.groupBox1.Controls.Add(this.labelX2);
            this.groupBox1.Controls.Add(this.lblPhoneErr);
            this.groupBox1.Controls.Add(this.txtMobile);
            this.groupBox1.Controls.Add(this.txtPhone);
            this.groupBox1.Controls.Add(this.labelX1);
            this.groupBox1.Controls.Add(this.rtbNote);
            this.groupBox1.Controls.Add(this.btnCancel);
            this.groupBox1.Controls.Add(this.btnSubmit);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.lblError2);
            this.groupBox1.Controls.Add(this.cbbRole);
            this.groupBox1.Controls.Add(this.cbbStatus);
            this.groupBox1.Controls.Add(this.lblNote);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.clbStoreRange);
            this.groupBox1.Controls.Add(this.cbbStorefront);
            this.groupBox1.Controls.Add(this.lblStorefront);
            this.groupBox1.Controls.Add(this.lblPhone);
            this.groupBox1.Controls.Add(this.lblRole);
            this.groupBox1.Controls.Add(this.lblStatus);
            this.groupBox1.Controls.Add(this.txtPassword2);
            this.groupBox1.Controls.Add(this.txtPassword1);
            this.groupBox1.Controls.Add(this.lblPassword2);
            this.groupBox1.Controls.Add(this.lblPassword1);
            this.groupBox1.Controls.Add(this.lblTruename);
            this.groupBox1.Controls.Add(this.txtTruename);
            this.groupBox1.Controls.Add(this.txtUsername);
            this.groupBox1.Controls.Add(this.lblUsername);
            this.groupBox1.Controls.Add(this.lblMobile);
            this.groupBox1.Location = new System.Drawing.Point(0, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(600, 484);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "基本信息";
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.ForeColor = System.Drawing.Color.Red;
            this.labelX3.Location = new System.Drawing.Point(582, 105);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(14, 18);
            this.labelX3.TabIndex = 85;
            this.labelX3.Text = "*";
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.ForeColor = System.Drawing.Color.Red;
            this.labelX2.Location = new System.Drawing.Point(287, 176);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(14, 18);
            this.labelX2.TabIndex = 84;
            this.labelX2.Text = "*";
            // 
            // lblPhoneErr
            // 
            this.lblPhoneErr.AutoSize = true;
            this.lblPhoneErr.Font = new System.Drawing.Font("宋体", 9F);
            this.lblPhoneErr.ForeColor = System.Drawing.Color.Red;
            this.lblPhoneErr.Location = new System.Drawing.Point(380, 165);
            this.lblPhoneErr.Name = "lblPhoneErr";
            this.lblPhoneErr.Size = new System.Drawing.Size(89, 12);
            this.lblPhoneErr.TabIndex = 83;
            this.lblPhoneErr.Text = "手机号格式错误";
            this.lblPhoneErr.Visible = false;
            // 
            // txtMobile
            // 
            this.txtMobile.Border.Class = "TextBoxBorder";
            this.txtMobile.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMobile.Location = new System.Drawing.Point(380, 138);
            this.txtMobile.MaxLength = 11;
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Size = new System.Drawing.Size(200, 23);
            this.txtMobile.TabIndex = 8;
            this.txtMobile.TextChanged += new System.EventHandler(this.txtMobile_TextChanged);
            // 
            // txtPhone
            // 
            this.txtPhone.Border.Class = "TextBoxBorder";
            this.txtPhone.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPhone.Location = new System.Drawing.Point(85, 138);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(200, 23);
            this.txtPhone.TabIndex = 7;
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.ForeColor = System.Drawing.Color.Red;
            this.labelX1.Location = new System.Drawing.Point(582, 70);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(14, 18);
            this.labelX1.TabIndex = 79;
            this.labelX1.Text = "*";
            // 
            // rtbNote
            // 
            this.rtbNote.Border.Class = "TextBoxBorder";
            this.rtbNote.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rtbNote.Location = new System.Drawing.Point(20, 230);
            this.rtbNote.Multiline = true;
            this.rtbNote.Name = "rtbNote";
            this.rtbNote.Size = new System.Drawing.Size(560, 90);
            this.rtbNote.TabIndex = 11;
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(365, 330);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 28);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSubmit
            // 
            this.btnSubmit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSubmit.Location = new System.Drawing.Point(165, 330);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(80, 28);
            this.btnSubmit.TabIndex = 12;
            this.btnSubmit.Text = "确定";
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackgroundStyle.Class = "";
            this.label2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(287, 70);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(14, 18);
            this.label2.TabIndex = 77;
            this.label2.Text = "*";
            // 
            // lblError2
            // 
            this.lblError2.AutoSize = true;
            this.lblError2.BackgroundStyle.Class = "";
            this.lblError2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblError2.ForeColor = System.Drawing.Color.Red;
            this.lblError2.Location = new System.Drawing.Point(287, 35);
            this.lblError2.Name = "lblError2";
            this.lblError2.Size = new System.Drawing.Size(14, 18);
            this.lblError2.TabIndex = 76;
            this.lblError2.Text = "*";
            // 
            // cbbRole
            // 
            this.cbbRole.DisplayMember = "1";
            this.cbbRole.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbRole.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbRole.ItemHeight = 17;
            this.cbbRole.Location = new System.Drawing.Point(380, 100);
            this.cbbRole.Name = "cbbRole";
            this.cbbRole.Size = new System.Drawing.Size(200, 23);
            this.cbbRole.TabIndex = 6;
            // 
            // cbbStatus
            // 
            this.cbbStatus.DisplayMember = "1";
            this.cbbStatus.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbStatus.ItemHeight = 17;
            this.cbbStatus.Location = new System.Drawing.Point(85, 100);
            this.cbbStatus.Name = "cbbStatus";
            this.cbbStatus.Size = new System.Drawing.Size(200, 23);
            this.cbbStatus.TabIndex = 5;
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.BackgroundStyle.Class = "";
            this.lblNote.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblNote.Location = new System.Drawing.Point(20, 205);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(50, 20);
            this.lblNote.TabIndex = 72;
            this.lblNote.Text = "备注：";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackgroundStyle.Class = "";
            this.label10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label10.Location = new System.Drawing.Point(20, 205);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(108, 20);
            this.label10.TabIndex = 71;
            this.label10.Text = "限定店面范围：";
            this.label10.Visible = false;
            // 
            // clbStoreRange
            // 
            this.clbStoreRange.CheckOnClick = true;
            this.clbStoreRange.FormattingEnabled = true;
            this.clbStoreRange.Items.AddRange(new object[] {
            "tttt",
            "qqqq",
            "www"});
            this.clbStoreRange.Location = new System.Drawing.Point(20, 230);
            this.clbStoreRange.Name = "clbStoreRange";
            this.clbStoreRange.Size = new System.Drawing.Size(560, 76);
            this.clbStoreRange.TabIndex = 10;
            this.clbStoreRange.Visible = false;
            // 
            // cbbStorefront
            // 
            this.cbbStorefront.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbStorefront.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbStorefront.FormattingEnabled = true;
            this.cbbStorefront.ItemHeight = 17;
            this.cbbStorefront.Items.AddRange(new object[] {
            "西直门",
            "海淀区"});
            this.cbbStorefront.Location = new System.Drawing.Point(85, 170);
            this.cbbStorefront.Name = "cbbStorefront";
            this.cbbStorefront.Size = new System.Drawing.Size(200, 23);
            this.cbbStorefront.TabIndex = 9;
            this.cbbStorefront.SelectedIndexChanged += new System.EventHandler(this.cbbStorefront_SelectedIndexChanged);
            // 
            // lblStorefront
            // 
            this.lblStorefront.AutoSize = true;
            this.lblStorefront.BackgroundStyle.Class = "";
            this.lblStorefront.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblStorefront.Location = new System.Drawing.Point(20, 174);
            this.lblStorefront.Name = "lblStorefront";
            this.lblStorefront.Size = new System.Drawing.Size(79, 20);
            this.lblStorefront.TabIndex = 68;
            this.lblStorefront.Text = "所属店面：";
            // 
            // lblPhone
            // 
            this.lblPhone.AutoSize = true;
            this.lblPhone.BackgroundStyle.Class = "";
            this.lblPhone.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPhone.Location = new System.Drawing.Point(20, 138);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(79, 20);
            this.lblPhone.TabIndex = 64;
            this.lblPhone.Text = "联系电话：";
            // 
            // lblRole
            // 
            this.lblRole.AutoSize = true;
            this.lblRole.BackgroundStyle.Class = "";
            this.lblRole.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblRole.Location = new System.Drawing.Point(315, 104);
            this.lblRole.Name = "lblRole";
            this.lblRole.Size = new System.Drawing.Size(50, 20);
            this.lblRole.TabIndex = 63;
            this.lblRole.Text = "角色：";
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.BackgroundStyle.Class = "";
            this.lblStatus.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblStatus.Location = new System.Drawing.Point(20, 104);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(50, 20);
            this.lblStatus.TabIndex = 62;
            this.lblStatus.Text = "状态：";
            // 
            // txtPassword2
            // 
            this.txtPassword2.Border.Class = "TextBoxBorder";
            this.txtPassword2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPassword2.Location = new System.Drawing.Point(380, 65);
            this.txtPassword2.Name = "txtPassword2";
            this.txtPassword2.PasswordChar = '*';
            this.txtPassword2.Size = new System.Drawing.Size(200, 23);
            this.txtPassword2.TabIndex = 4;
            // 
            // txtPassword1
            // 
            this.txtPassword1.Border.Class = "TextBoxBorder";
            this.txtPassword1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPassword1.Location = new System.Drawing.Point(85, 65);
            this.txtPassword1.Name = "txtPassword1";
            this.txtPassword1.PasswordChar = '*';
            this.txtPassword1.Size = new System.Drawing.Size(200, 23);
            this.txtPassword1.TabIndex = 3;
            this.txtPassword1.Tag = "";
            // 
            // lblPassword2
            // 
            this.lblPassword2.AutoSize = true;
            this.lblPassword2.BackgroundStyle.Class = "";
            this.lblPassword2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPassword2.Location = new System.Drawing.Point(315, 68);
            this.lblPassword2.Name = "lblPassword2";
            this.lblPassword2.Size = new System.Drawing.Size(79, 20);
            this.lblPassword2.TabIndex = 59;
            this.lblPassword2.Text = "重复密码：";
            // 
            // lblPassword1
            // 
            this.lblPassword1.AutoSize = true;
            this.lblPassword1.BackgroundStyle.Class = "";
            this.lblPassword1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPassword1.Location = new System.Drawing.Point(20, 65);
            this.lblPassword1.Name = "lblPassword1";
            this.lblPassword1.Size = new System.Drawing.Size(50, 20);
            this.lblPassword1.TabIndex = 58;
            this.lblPassword1.Text = "密码：";
            // 
            // lblTruename
            // 
            this.lblTruename.AutoSize = true;
            this.lblTruename.BackgroundStyle.Class = "";
            this.lblTruename.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTruename.Location = new System.Drawing.Point(315, 33);
            this.lblTruename.Name = "lblTruename";
            this.lblTruename.Size = new System.Drawing.Size(50, 20);
            this.lblTruename.TabIndex = 56;
            this.lblTruename.Text = "姓名：";
            // 
            // txtTruename
            // 
            this.txtTruename.Border.Class = "TextBoxBorder";
            this.txtTruename.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTruename.Location = new System.Drawing.Point(380, 30);
            this.txtTruename.Name = "txtTruename";
            this.txtTruename.Size = new System.Drawing.Size(200, 23);
            this.txtTruename.TabIndex = 2;
            // 
            // txtUsername
            // 
            this.txtUsername.Border.Class = "TextBoxBorder";
            this.txtUsername.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtUsername.Location = new System.Drawing.Point(85, 30);
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.Size = new System.Drawing.Size(200, 23);
            this.txtUsername.TabIndex = 1;
            // 
            // lblUsername
            // 
            this.lblUsername.AutoSize = true;
            this.lblUsername.BackgroundStyle.Class = "";
            this.lblUsername.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblUsername.Location = new System.Drawing.Point(20, 32);
            this.lblUsername.Name = "lblUsername";
            this.lblUsername.Size = new System.Drawing.Size(65, 20);
            this.lblUsername.TabIndex = 52;
            this.lblUsername.Text = "用户名：";
            // 
            // lblMobile
            // 
            this.lblMobile.AutoSize = true;
            this.lblMobile.BackgroundStyle.Class = "";
            this.lblMobile.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMobile.Location = new System.Drawing.Point(315, 138);
            this.lblMobile.Name = "lblMobile";
            this.lblMobile.Size = new System.Drawing.Size(79, 20);
            this.lblMobile.TabIndex = 67;
            this.lblMobile.Text = "手机号码：";
            // 
            // UserAdd
            // 
            this.AcceptButton = this.btnSubmit;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(604, 394);
            this.Controls.Add(this.groupBox1);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UserAdd";
            this.Text = "添加用户";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private DevComponents.DotNetBar.ButtonX btnCancel;
        private DevComponents.DotNetBar.ButtonX btnSubmit;
        private DevComponents.DotNetBar.LabelX lblError2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbbRole;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbbStatus;
        private DevComponents.DotNetBar.LabelX lblNote;
        private DevComponents.DotNetBar.LabelX label10;
        private System.Windows.Forms.CheckedListBox clbStoreRange;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbbStorefront;
        private DevComponents.DotNetBar.LabelX lblStorefront;
        private DevComponents.DotNetBar.LabelX lblMobile;
        private DevComponents.DotNetBar.LabelX lblPhone;
        private DevComponents.DotNetBar.LabelX lblRole;
        private DevComponents.DotNetBar.LabelX lblStatus;
        private DevComponents.DotNetBar.LabelX lblPassword2;
        private DevComponents.DotNetBar.LabelX lblPassword1;
        private DevComponents.DotNetBar.LabelX lblTruename;
        private DevComponents.DotNetBar.LabelX lblUsername;
        private DevComponents.DotNetBar.LabelX labelX1;
        private TalmeNo.Common.Control.TextBoxEx txtPassword2;
        private TalmeNo.Common.Control.TextBoxEx txtPassword1;
        private TalmeNo.Common.Control.TextBoxEx txtTruename;
        private TalmeNo.Common.Control.TextBoxEx txtUsername;
        private TalmeNo.Common.Control.TextBoxEx rtbNote;
        private TalmeNo.Common.Control.DigitalTextBoxEx txtPhone;
        private TalmeNo.Common.Control.DigitalTextBoxEx txtMobile;
        private System.Windows.Forms.Label lblPhoneErr;
        private DevComponents.DotNetBar.LabelX label2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX2;
    }
}
