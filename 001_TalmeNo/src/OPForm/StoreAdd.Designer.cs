namespace TalmeNo.OPForm
{
    partial class StoreAdd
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StoreAdd));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.txtZip = new TalmeNo.Common.Control.DigitalTextBoxEx();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.cbbEnableType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.label22 = new DevComponents.DotNetBar.LabelX();
            this.cbDistict = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.label9 = new DevComponents.DotNetBar.LabelX();
            this.cbProvince = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.label7 = new DevComponents.DotNetBar.LabelX();
            this.lblError2 = new DevComponents.DotNetBar.LabelX();
            this.lblError1 = new DevComponents.DotNetBar.LabelX();
            this.cbCity = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.label8 = new DevComponents.DotNetBar.LabelX();
            this.txtStorecode = new TalmeNo.Common.Control.TextBoxEx();
            this.label20 = new DevComponents.DotNetBar.LabelX();
            this.txtAddress = new TalmeNo.Common.Control.TextBoxEx();
            this.label6 = new DevComponents.DotNetBar.LabelX();
            this.label4 = new DevComponents.DotNetBar.LabelX();
            this.txtTel = new TalmeNo.Common.Control.TextBoxEx();
            this.label3 = new DevComponents.DotNetBar.LabelX();
            this.txtPerson = new TalmeNo.Common.Control.TextBoxEx();
            this.label2 = new DevComponents.DotNetBar.LabelX();
            this.txtStoreName = new TalmeNo.Common.Control.TextBoxEx();
            this.label1 = new DevComponents.DotNetBar.LabelX();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
            this.txtProdiscount = new TalmeNo.Common.Control.TextBoxEx();
            this.txtProcredit = new TalmeNo.Common.Control.TextBoxEx();
            this.txtMemBirthdayDiscount = new TalmeNo.Common.Control.TextBoxEx();
            this.txtMemBirthdayCredit = new TalmeNo.Common.Control.TextBoxEx();
            this.label18 = new DevComponents.DotNetBar.LabelX();
            this.label19 = new DevComponents.DotNetBar.LabelX();
            this.label17 = new DevComponents.DotNetBar.LabelX();
            this.label16 = new DevComponents.DotNetBar.LabelX();
            this.cbbSingleRules = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.label15 = new DevComponents.DotNetBar.LabelX();
            this.cbbTimespanRules = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.label14 = new DevComponents.DotNetBar.LabelX();
            this.cbbProdiscount = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.label13 = new DevComponents.DotNetBar.LabelX();
            this.cbbProcredit = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.label12 = new DevComponents.DotNetBar.LabelX();
            this.cbbMemGradeDiscount = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.label11 = new DevComponents.DotNetBar.LabelX();
            this.cbbMemGradeCredit = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.label10 = new DevComponents.DotNetBar.LabelX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            this.labMerchantId = new DevComponents.DotNetBar.LabelX();
            this.tetMerchantId = new TalmeNo.Common.Control.TextBoxEx();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labMerchantName = new DevComponents.DotNetBar.LabelX();
            this.tetMerchantName = new TalmeNo.Common.Control.TextBoxEx();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabControl1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(673, 279);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.tetMerchantName);
            this.tabPage1.Controls.Add(this.labelX5);
            this.tabPage1.Controls.Add(this.tetMerchantId);
            this.tabPage1.Controls.Add(this.txtZip);
            this.tabPage1.Controls.Add(this.labelX12);
            this.tabPage1.Controls.Add(this.cbbEnableType);
            this.tabPage1.Controls.Add(this.label22);
            this.tabPage1.Controls.Add(this.cbDistict);
            this.tabPage1.Controls.Add(this.label9);
            this.tabPage1.Controls.Add(this.cbProvince);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.lblError2);
            this.tabPage1.Controls.Add(this.labelX4);
            this.tabPage1.Controls.Add(this.lblError1);
            this.tabPage1.Controls.Add(this.cbCity);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.txtStorecode);
            this.tabPage1.Controls.Add(this.labMerchantId);
            this.tabPage1.Controls.Add(this.label20);
            this.tabPage1.Controls.Add(this.txtAddress);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.txtTel);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.txtPerson);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.txtStoreName);
            this.tabPage1.Controls.Add(this.labMerchantName);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(665, 253);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "基本信息";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // txtZip
            // 
            // 
            // 
            // 
            this.txtZip.Border.Class = "TextBoxBorder";
            this.txtZip.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtZip.Location = new System.Drawing.Point(88, 136);
            this.txtZip.MaxLength = 6;
            this.txtZip.Name = "txtZip";
            this.txtZip.Size = new System.Drawing.Size(200, 23);
            this.txtZip.TabIndex = 64;
            // 
            // labelX12
            // 
            this.labelX12.AutoSize = true;
            // 
            // 
            // 
            this.labelX12.BackgroundStyle.Class = "";
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Location = new System.Drawing.Point(23, 176);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(50, 20);
            this.labelX12.TabIndex = 63;
            this.labelX12.Text = "地址：";
            // 
            // cbbEnableType
            // 
            this.cbbEnableType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbEnableType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbEnableType.FormattingEnabled = true;
            this.cbbEnableType.ItemHeight = 17;
            this.cbbEnableType.Location = new System.Drawing.Point(413, 136);
            this.cbbEnableType.Name = "cbbEnableType";
            this.cbbEnableType.Size = new System.Drawing.Size(200, 23);
            this.cbbEnableType.TabIndex = 5;
            this.cbbEnableType.Visible = false;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            // 
            // 
            // 
            this.label22.BackgroundStyle.Class = "";
            this.label22.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label22.Location = new System.Drawing.Point(328, 139);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(79, 20);
            this.label22.TabIndex = 52;
            this.label22.Text = "限定类型：";
            this.label22.Visible = false;
            // 
            // cbDistict
            // 
            this.cbDistict.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbDistict.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDistict.FormattingEnabled = true;
            this.cbDistict.ItemHeight = 17;
            this.cbDistict.Location = new System.Drawing.Point(351, 176);
            this.cbDistict.Name = "cbDistict";
            this.cbDistict.Size = new System.Drawing.Size(100, 23);
            this.cbDistict.TabIndex = 9;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            // 
            // 
            // 
            this.label9.BackgroundStyle.Class = "";
            this.label9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label9.Location = new System.Drawing.Point(457, 179);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(22, 20);
            this.label9.TabIndex = 43;
            this.label9.Text = "区";
            // 
            // cbProvince
            // 
            this.cbProvince.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbProvince.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbProvince.FormattingEnabled = true;
            this.cbProvince.ItemHeight = 17;
            this.cbProvince.Location = new System.Drawing.Point(88, 176);
            this.cbProvince.Name = "cbProvince";
            this.cbProvince.Size = new System.Drawing.Size(100, 23);
            this.cbProvince.TabIndex = 7;
            this.cbProvince.SelectedValueChanged += new System.EventHandler(this.cbProvince_SelectedValueChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            // 
            // 
            // 
            this.label7.BackgroundStyle.Class = "";
            this.label7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label7.Location = new System.Drawing.Point(192, 180);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(22, 20);
            this.label7.TabIndex = 39;
            this.label7.Text = "省";
            // 
            // lblError2
            // 
            this.lblError2.AutoSize = true;
            // 
            // 
            // 
            this.lblError2.BackgroundStyle.Class = "";
            this.lblError2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblError2.ForeColor = System.Drawing.Color.Red;
            this.lblError2.Location = new System.Drawing.Point(294, 63);
            this.lblError2.Name = "lblError2";
            this.lblError2.Size = new System.Drawing.Size(14, 18);
            this.lblError2.TabIndex = 48;
            this.lblError2.Text = "*";
            // 
            // lblError1
            // 
            this.lblError1.AutoSize = true;
            // 
            // 
            // 
            this.lblError1.BackgroundStyle.Class = "";
            this.lblError1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblError1.ForeColor = System.Drawing.Color.Red;
            this.lblError1.Location = new System.Drawing.Point(619, 26);
            this.lblError1.Name = "lblError1";
            this.lblError1.Size = new System.Drawing.Size(14, 18);
            this.lblError1.TabIndex = 47;
            this.lblError1.Text = "*";
            // 
            // cbCity
            // 
            this.cbCity.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbCity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCity.FormattingEnabled = true;
            this.cbCity.ItemHeight = 17;
            this.cbCity.Location = new System.Drawing.Point(217, 176);
            this.cbCity.Name = "cbCity";
            this.cbCity.Size = new System.Drawing.Size(100, 23);
            this.cbCity.TabIndex = 8;
            this.cbCity.SelectedValueChanged += new System.EventHandler(this.cbCity_SelectedValueChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            // 
            // 
            // 
            this.label8.BackgroundStyle.Class = "";
            this.label8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label8.Location = new System.Drawing.Point(323, 179);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(22, 20);
            this.label8.TabIndex = 41;
            this.label8.Text = "市";
            // 
            // txtStorecode
            // 
            // 
            // 
            // 
            this.txtStorecode.Border.Class = "TextBoxBorder";
            this.txtStorecode.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtStorecode.Location = new System.Drawing.Point(88, 58);
            this.txtStorecode.Name = "txtStorecode";
            this.txtStorecode.Size = new System.Drawing.Size(200, 23);
            this.txtStorecode.TabIndex = 0;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            // 
            // 
            // 
            this.label20.BackgroundStyle.Class = "";
            this.label20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label20.Location = new System.Drawing.Point(8, 62);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(79, 20);
            this.label20.TabIndex = 46;
            this.label20.Text = "店面编码：";
            // 
            // txtAddress
            // 
            // 
            // 
            // 
            this.txtAddress.Border.Class = "TextBoxBorder";
            this.txtAddress.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAddress.Location = new System.Drawing.Point(88, 216);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(500, 23);
            this.txtAddress.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            // 
            // 
            // 
            this.label6.BackgroundStyle.Class = "";
            this.label6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label6.Location = new System.Drawing.Point(8, 219);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(79, 20);
            this.label6.TabIndex = 35;
            this.label6.Text = "详细地址：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            // 
            // 
            // 
            this.label4.BackgroundStyle.Class = "";
            this.label4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label4.Location = new System.Drawing.Point(23, 139);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(50, 20);
            this.label4.TabIndex = 29;
            this.label4.Text = "邮编：";
            // 
            // txtTel
            // 
            // 
            // 
            // 
            this.txtTel.Border.Class = "TextBoxBorder";
            this.txtTel.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTel.Location = new System.Drawing.Point(413, 98);
            this.txtTel.Name = "txtTel";
            this.txtTel.Size = new System.Drawing.Size(200, 23);
            this.txtTel.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            // 
            // 
            // 
            this.label3.BackgroundStyle.Class = "";
            this.label3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label3.Location = new System.Drawing.Point(328, 101);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(79, 20);
            this.label3.TabIndex = 27;
            this.label3.Text = "联系电话：";
            // 
            // txtPerson
            // 
            // 
            // 
            // 
            this.txtPerson.Border.Class = "TextBoxBorder";
            this.txtPerson.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPerson.Location = new System.Drawing.Point(88, 98);
            this.txtPerson.Name = "txtPerson";
            this.txtPerson.Size = new System.Drawing.Size(200, 23);
            this.txtPerson.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            // 
            // 
            // 
            this.label2.BackgroundStyle.Class = "";
            this.label2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label2.Location = new System.Drawing.Point(15, 101);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 20);
            this.label2.TabIndex = 25;
            this.label2.Text = "联系人：";
            // 
            // txtStoreName
            // 
            // 
            // 
            // 
            this.txtStoreName.Border.Class = "TextBoxBorder";
            this.txtStoreName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtStoreName.Location = new System.Drawing.Point(413, 59);
            this.txtStoreName.Name = "txtStoreName";
            this.txtStoreName.Size = new System.Drawing.Size(200, 23);
            this.txtStoreName.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            // 
            // 
            // 
            this.label1.BackgroundStyle.Class = "";
            this.label1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label1.Location = new System.Drawing.Point(328, 63);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 20);
            this.label1.TabIndex = 23;
            this.label1.Text = "店面名称：";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.labelX3);
            this.tabPage2.Controls.Add(this.labelX2);
            this.tabPage2.Controls.Add(this.labelX1);
            this.tabPage2.Controls.Add(this.labelX23);
            this.tabPage2.Controls.Add(this.txtProdiscount);
            this.tabPage2.Controls.Add(this.txtProcredit);
            this.tabPage2.Controls.Add(this.txtMemBirthdayDiscount);
            this.tabPage2.Controls.Add(this.txtMemBirthdayCredit);
            this.tabPage2.Controls.Add(this.label18);
            this.tabPage2.Controls.Add(this.label19);
            this.tabPage2.Controls.Add(this.label17);
            this.tabPage2.Controls.Add(this.label16);
            this.tabPage2.Controls.Add(this.cbbSingleRules);
            this.tabPage2.Controls.Add(this.label15);
            this.tabPage2.Controls.Add(this.cbbTimespanRules);
            this.tabPage2.Controls.Add(this.label14);
            this.tabPage2.Controls.Add(this.cbbProdiscount);
            this.tabPage2.Controls.Add(this.label13);
            this.tabPage2.Controls.Add(this.cbbProcredit);
            this.tabPage2.Controls.Add(this.label12);
            this.tabPage2.Controls.Add(this.cbbMemGradeDiscount);
            this.tabPage2.Controls.Add(this.label11);
            this.tabPage2.Controls.Add(this.cbbMemGradeCredit);
            this.tabPage2.Controls.Add(this.label10);
            this.tabPage2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(665, 226);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "积分规则";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(632, 184);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(18, 23);
            this.labelX3.TabIndex = 36;
            this.labelX3.Text = "%";
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.SystemColors.ControlLightLight;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(632, 144);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(18, 23);
            this.labelX2.TabIndex = 35;
            this.labelX2.Text = "%";
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(309, 184);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(18, 23);
            this.labelX1.TabIndex = 34;
            this.labelX1.Text = "%";
            // 
            // labelX23
            // 
            this.labelX23.BackColor = System.Drawing.SystemColors.ControlLightLight;
            // 
            // 
            // 
            this.labelX23.BackgroundStyle.Class = "";
            this.labelX23.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX23.Location = new System.Drawing.Point(309, 144);
            this.labelX23.Name = "labelX23";
            this.labelX23.Size = new System.Drawing.Size(18, 23);
            this.labelX23.TabIndex = 33;
            this.labelX23.Text = "%";
            // 
            // txtProdiscount
            // 
            // 
            // 
            // 
            this.txtProdiscount.Border.Class = "TextBoxBorder";
            this.txtProdiscount.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtProdiscount.Location = new System.Drawing.Point(451, 185);
            this.txtProdiscount.Name = "txtProdiscount";
            this.txtProdiscount.Size = new System.Drawing.Size(180, 23);
            this.txtProdiscount.TabIndex = 10;
            this.txtProdiscount.Text = "100";
            // 
            // txtProcredit
            // 
            // 
            // 
            // 
            this.txtProcredit.Border.Class = "TextBoxBorder";
            this.txtProcredit.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtProcredit.Location = new System.Drawing.Point(129, 185);
            this.txtProcredit.Name = "txtProcredit";
            this.txtProcredit.Size = new System.Drawing.Size(180, 23);
            this.txtProcredit.TabIndex = 9;
            this.txtProcredit.Text = "100";
            // 
            // txtMemBirthdayDiscount
            // 
            // 
            // 
            // 
            this.txtMemBirthdayDiscount.Border.Class = "TextBoxBorder";
            this.txtMemBirthdayDiscount.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMemBirthdayDiscount.Location = new System.Drawing.Point(451, 145);
            this.txtMemBirthdayDiscount.Name = "txtMemBirthdayDiscount";
            this.txtMemBirthdayDiscount.Size = new System.Drawing.Size(180, 23);
            this.txtMemBirthdayDiscount.TabIndex = 8;
            this.txtMemBirthdayDiscount.Text = "100";
            // 
            // txtMemBirthdayCredit
            // 
            // 
            // 
            // 
            this.txtMemBirthdayCredit.Border.Class = "TextBoxBorder";
            this.txtMemBirthdayCredit.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMemBirthdayCredit.Location = new System.Drawing.Point(129, 145);
            this.txtMemBirthdayCredit.Name = "txtMemBirthdayCredit";
            this.txtMemBirthdayCredit.Size = new System.Drawing.Size(180, 23);
            this.txtMemBirthdayCredit.TabIndex = 7;
            this.txtMemBirthdayCredit.Text = "100";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            // 
            // 
            // 
            this.label18.BackgroundStyle.Class = "";
            this.label18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label18.Location = new System.Drawing.Point(328, 188);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(108, 20);
            this.label18.TabIndex = 18;
            this.label18.Text = "店面折扣系数：";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            // 
            // 
            // 
            this.label19.BackgroundStyle.Class = "";
            this.label19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label19.Location = new System.Drawing.Point(8, 188);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(108, 20);
            this.label19.TabIndex = 16;
            this.label19.Text = "店面积分系数：";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            // 
            // 
            // 
            this.label17.BackgroundStyle.Class = "";
            this.label17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label17.Location = new System.Drawing.Point(328, 148);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(137, 20);
            this.label17.TabIndex = 14;
            this.label17.Text = "会员生日折扣系数：";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            // 
            // 
            // 
            this.label16.BackgroundStyle.Class = "";
            this.label16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label16.Location = new System.Drawing.Point(8, 148);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(137, 20);
            this.label16.TabIndex = 12;
            this.label16.Text = "会员生日积分系数：";
            // 
            // cbbSingleRules
            // 
            this.cbbSingleRules.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbSingleRules.FormattingEnabled = true;
            this.cbbSingleRules.ItemHeight = 17;
            this.cbbSingleRules.Location = new System.Drawing.Point(451, 105);
            this.cbbSingleRules.Name = "cbbSingleRules";
            this.cbbSingleRules.Size = new System.Drawing.Size(180, 23);
            this.cbbSingleRules.TabIndex = 6;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            // 
            // 
            // 
            this.label15.BackgroundStyle.Class = "";
            this.label15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label15.Location = new System.Drawing.Point(328, 109);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(79, 20);
            this.label15.TabIndex = 10;
            this.label15.Text = "整单规则：";
            // 
            // cbbTimespanRules
            // 
            this.cbbTimespanRules.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbTimespanRules.FormattingEnabled = true;
            this.cbbTimespanRules.ItemHeight = 17;
            this.cbbTimespanRules.Location = new System.Drawing.Point(129, 105);
            this.cbbTimespanRules.Name = "cbbTimespanRules";
            this.cbbTimespanRules.Size = new System.Drawing.Size(180, 23);
            this.cbbTimespanRules.TabIndex = 5;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            // 
            // 
            // 
            this.label14.BackgroundStyle.Class = "";
            this.label14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label14.Location = new System.Drawing.Point(8, 109);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(79, 20);
            this.label14.TabIndex = 8;
            this.label14.Text = "时段规则：";
            // 
            // cbbProdiscount
            // 
            this.cbbProdiscount.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbProdiscount.FormattingEnabled = true;
            this.cbbProdiscount.ItemHeight = 17;
            this.cbbProdiscount.Location = new System.Drawing.Point(451, 65);
            this.cbbProdiscount.Name = "cbbProdiscount";
            this.cbbProdiscount.Size = new System.Drawing.Size(180, 23);
            this.cbbProdiscount.TabIndex = 4;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            // 
            // 
            // 
            this.label13.BackgroundStyle.Class = "";
            this.label13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label13.Location = new System.Drawing.Point(328, 69);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(79, 20);
            this.label13.TabIndex = 6;
            this.label13.Text = "商品折扣：";
            // 
            // cbbProcredit
            // 
            this.cbbProcredit.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbProcredit.FormattingEnabled = true;
            this.cbbProcredit.ItemHeight = 17;
            this.cbbProcredit.Location = new System.Drawing.Point(129, 65);
            this.cbbProcredit.Name = "cbbProcredit";
            this.cbbProcredit.Size = new System.Drawing.Size(180, 23);
            this.cbbProcredit.TabIndex = 3;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            // 
            // 
            // 
            this.label12.BackgroundStyle.Class = "";
            this.label12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label12.Location = new System.Drawing.Point(8, 69);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(79, 20);
            this.label12.TabIndex = 4;
            this.label12.Text = "商品积分：";
            // 
            // cbbMemGradeDiscount
            // 
            this.cbbMemGradeDiscount.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbMemGradeDiscount.FormattingEnabled = true;
            this.cbbMemGradeDiscount.ItemHeight = 17;
            this.cbbMemGradeDiscount.Location = new System.Drawing.Point(451, 25);
            this.cbbMemGradeDiscount.Name = "cbbMemGradeDiscount";
            this.cbbMemGradeDiscount.Size = new System.Drawing.Size(180, 23);
            this.cbbMemGradeDiscount.TabIndex = 2;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            // 
            // 
            // 
            this.label11.BackgroundStyle.Class = "";
            this.label11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label11.Location = new System.Drawing.Point(328, 29);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(108, 20);
            this.label11.TabIndex = 2;
            this.label11.Text = "会员级别折扣：";
            // 
            // cbbMemGradeCredit
            // 
            this.cbbMemGradeCredit.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbMemGradeCredit.FormattingEnabled = true;
            this.cbbMemGradeCredit.ItemHeight = 17;
            this.cbbMemGradeCredit.Location = new System.Drawing.Point(129, 25);
            this.cbbMemGradeCredit.Name = "cbbMemGradeCredit";
            this.cbbMemGradeCredit.Size = new System.Drawing.Size(180, 23);
            this.cbbMemGradeCredit.TabIndex = 1;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            // 
            // 
            // 
            this.label10.BackgroundStyle.Class = "";
            this.label10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label10.Location = new System.Drawing.Point(8, 29);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(108, 20);
            this.label10.TabIndex = 0;
            this.label10.Text = "会员级别积分：";
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(355, 291);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(69, 24);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOK.Location = new System.Drawing.Point(183, 291);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(69, 24);
            this.btnOK.TabIndex = 11;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // labMerchantId
            // 
            this.labMerchantId.AutoSize = true;
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labMerchantId.Location = new System.Drawing.Point(8, 24);
            this.labMerchantId.Name = "labMerchantId";
            this.labMerchantId.Size = new System.Drawing.Size(79, 20);
            this.labMerchantId.TabIndex = 46;
            this.labMerchantId.Text = "商户编码：";
            // 
            // tetMerchantId
            // 
            // 
            // 
            // 
            this.tetMerchantId.Border.Class = "TextBoxBorder";
            this.tetMerchantId.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tetMerchantId.Location = new System.Drawing.Point(88, 21);
            this.tetMerchantId.Name = "tetMerchantId";
            this.tetMerchantId.Size = new System.Drawing.Size(200, 23);
            this.tetMerchantId.TabIndex = 65;
            // 
            // labelX5
            // 
            this.labelX5.AutoSize = true;
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.ForeColor = System.Drawing.Color.Red;
            this.labelX5.Location = new System.Drawing.Point(294, 27);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(14, 18);
            this.labelX5.TabIndex = 66;
            this.labelX5.Text = "*";
            // 
            // labMerchantName
            // 
            this.labMerchantName.AutoSize = true;
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labMerchantName.Location = new System.Drawing.Point(328, 26);
            this.labMerchantName.Name = "labMerchantName";
            this.labMerchantName.Size = new System.Drawing.Size(79, 20);
            this.labMerchantName.TabIndex = 23;
            this.labMerchantName.Text = "商户名称：";
            // 
            // tetMerchantName
            // 
            // 
            // 
            // 
            this.tetMerchantName.Border.Class = "TextBoxBorder";
            this.tetMerchantName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tetMerchantName.Location = new System.Drawing.Point(413, 21);
            this.tetMerchantName.Name = "tetMerchantName";
            this.tetMerchantName.Size = new System.Drawing.Size(200, 23);
            this.tetMerchantName.TabIndex = 67;
            // 
            // labelX4
            // 
            this.labelX4.AutoSize = true;
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.ForeColor = System.Drawing.Color.Red;
            this.labelX4.Location = new System.Drawing.Point(619, 65);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(14, 18);
            this.labelX4.TabIndex = 47;
            this.labelX4.Text = "*";
            // 
            // StoreAdd
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(673, 324);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StoreAdd";
            this.Text = "新建店面";
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbDistict;
        private DevComponents.DotNetBar.LabelX label9;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbCity;
        private DevComponents.DotNetBar.LabelX label8;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbProvince;
        private DevComponents.DotNetBar.LabelX label7;
        private DevComponents.DotNetBar.ButtonX btnCancel;
        private DevComponents.DotNetBar.ButtonX btnOK;
        private DevComponents.DotNetBar.LabelX label6;
        private DevComponents.DotNetBar.LabelX label4;
        private DevComponents.DotNetBar.LabelX label3;
        private DevComponents.DotNetBar.LabelX label2;
        private DevComponents.DotNetBar.LabelX label1;
        private System.Windows.Forms.TabPage tabPage2;
        private DevComponents.DotNetBar.LabelX label10;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbbMemGradeDiscount;
        private DevComponents.DotNetBar.LabelX label11;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbbMemGradeCredit;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbbProcredit;
        private DevComponents.DotNetBar.LabelX label12;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbbProdiscount;
        private DevComponents.DotNetBar.LabelX label13;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbbTimespanRules;
        private DevComponents.DotNetBar.LabelX label14;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbbSingleRules;
        private DevComponents.DotNetBar.LabelX label15;
        private DevComponents.DotNetBar.LabelX label16;
        private DevComponents.DotNetBar.LabelX label17;
        private DevComponents.DotNetBar.LabelX label18;
        private DevComponents.DotNetBar.LabelX label19;
        private DevComponents.DotNetBar.LabelX label20;
        private DevComponents.DotNetBar.LabelX lblError1;
        private DevComponents.DotNetBar.LabelX lblError2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbbEnableType;
        private DevComponents.DotNetBar.LabelX label22;
        public DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX23;
        private TalmeNo.Common.Control.TextBoxEx txtStorecode;
        private TalmeNo.Common.Control.TextBoxEx txtAddress;
        private TalmeNo.Common.Control.TextBoxEx txtTel;
        private TalmeNo.Common.Control.TextBoxEx txtPerson;
        private TalmeNo.Common.Control.TextBoxEx txtStoreName;
        private TalmeNo.Common.Control.TextBoxEx txtProdiscount;
        private TalmeNo.Common.Control.TextBoxEx txtProcredit;
        private TalmeNo.Common.Control.TextBoxEx txtMemBirthdayDiscount;
        private TalmeNo.Common.Control.TextBoxEx txtMemBirthdayCredit;
        private TalmeNo.Common.Control.DigitalTextBoxEx txtZip;
        private DevComponents.DotNetBar.LabelX labelX5;
        private TalmeNo.Common.Control.TextBoxEx tetMerchantId;
        private DevComponents.DotNetBar.LabelX labMerchantId;
        private TalmeNo.Common.Control.TextBoxEx tetMerchantName;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labMerchantName;


    }
}
