namespace TalmeNo.OPForm
{
    partial class CommisionSetAdd
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommisionSetAdd));
            this.label1 = new DevComponents.DotNetBar.LabelX();
            this.cbbProid = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.label2 = new DevComponents.DotNetBar.LabelX();
            this.cbbStoreCode = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.label3 = new DevComponents.DotNetBar.LabelX();
            this.cbbCustomerType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.label4 = new DevComponents.DotNetBar.LabelX();
            this.txtCaValue = new TalmeNo.Common.Control.TextBoxEx();
            this.cbb1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.label5 = new DevComponents.DotNetBar.LabelX();
            this.label6 = new DevComponents.DotNetBar.LabelX();
            this.cbbPostType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbbSta = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.label7 = new DevComponents.DotNetBar.LabelX();
            this.label8 = new DevComponents.DotNetBar.LabelX();
            this.cbb2 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtCz = new TalmeNo.Common.Control.TextBoxEx();
            this.cbb3 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtjf = new TalmeNo.Common.Control.TextBoxEx();
            this.button1 = new DevComponents.DotNetBar.ButtonX();
            this.button2 = new DevComponents.DotNetBar.ButtonX();
            this.lb1 = new DevComponents.DotNetBar.LabelX();
            this.lb2 = new DevComponents.DotNetBar.LabelX();
            this.lb3 = new DevComponents.DotNetBar.LabelX();
            this.label9 = new DevComponents.DotNetBar.LabelX();
            this.lb4 = new DevComponents.DotNetBar.LabelX();
            this.txtxftcbm = new DevComponents.DotNetBar.LabelX();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            // 
            // 
            // 
            this.label1.BackgroundStyle.Class = "";
            this.label1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label1.Location = new System.Drawing.Point(20, 59);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "消费项目：";
            // 
            // cbbProid
            // 
            this.cbbProid.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbProid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbProid.FormattingEnabled = true;
            this.cbbProid.ItemHeight = 17;
            this.cbbProid.Location = new System.Drawing.Point(88, 55);
            this.cbbProid.Name = "cbbProid";
            this.cbbProid.Size = new System.Drawing.Size(180, 23);
            this.cbbProid.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            // 
            // 
            // 
            this.label2.BackgroundStyle.Class = "";
            this.label2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label2.Location = new System.Drawing.Point(305, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 20);
            this.label2.TabIndex = 2;
            this.label2.Text = "店面：";
            // 
            // cbbStoreCode
            // 
            this.cbbStoreCode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbStoreCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbStoreCode.FormattingEnabled = true;
            this.cbbStoreCode.ItemHeight = 17;
            this.cbbStoreCode.Location = new System.Drawing.Point(399, 20);
            this.cbbStoreCode.Name = "cbbStoreCode";
            this.cbbStoreCode.Size = new System.Drawing.Size(180, 23);
            this.cbbStoreCode.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            // 
            // 
            // 
            this.label3.BackgroundStyle.Class = "";
            this.label3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label3.Location = new System.Drawing.Point(20, 94);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(79, 20);
            this.label3.TabIndex = 4;
            this.label3.Text = "顾客类型：";
            // 
            // cbbCustomerType
            // 
            this.cbbCustomerType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbCustomerType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbCustomerType.FormattingEnabled = true;
            this.cbbCustomerType.ItemHeight = 17;
            this.cbbCustomerType.Location = new System.Drawing.Point(88, 90);
            this.cbbCustomerType.Name = "cbbCustomerType";
            this.cbbCustomerType.Size = new System.Drawing.Size(180, 23);
            this.cbbCustomerType.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            // 
            // 
            // 
            this.label4.BackgroundStyle.Class = "";
            this.label4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label4.Location = new System.Drawing.Point(305, 59);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(108, 20);
            this.label4.TabIndex = 6;
            this.label4.Text = "现金／银行卡：";
            // 
            // txtCaValue
            // 
            // 
            // 
            // 
            this.txtCaValue.Border.Class = "TextBoxBorder";
            this.txtCaValue.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCaValue.Location = new System.Drawing.Point(399, 56);
            this.txtCaValue.Name = "txtCaValue";
            this.txtCaValue.Size = new System.Drawing.Size(60, 23);
            this.txtCaValue.TabIndex = 3;
            this.txtCaValue.Text = "0";
            // 
            // cbb1
            // 
            this.cbb1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbb1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb1.FormattingEnabled = true;
            this.cbb1.ItemHeight = 17;
            this.cbb1.Location = new System.Drawing.Point(469, 55);
            this.cbb1.Name = "cbb1";
            this.cbb1.Size = new System.Drawing.Size(110, 23);
            this.cbb1.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            // 
            // 
            // 
            this.label5.BackgroundStyle.Class = "";
            this.label5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label5.Location = new System.Drawing.Point(20, 129);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(79, 20);
            this.label5.TabIndex = 9;
            this.label5.Text = "职位类型：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            // 
            // 
            // 
            this.label6.BackgroundStyle.Class = "";
            this.label6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label6.Location = new System.Drawing.Point(20, 164);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(79, 20);
            this.label6.TabIndex = 10;
            this.label6.Text = "指定状态：";
            // 
            // cbbPostType
            // 
            this.cbbPostType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbPostType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbPostType.FormattingEnabled = true;
            this.cbbPostType.ItemHeight = 17;
            this.cbbPostType.Location = new System.Drawing.Point(88, 125);
            this.cbbPostType.Name = "cbbPostType";
            this.cbbPostType.Size = new System.Drawing.Size(180, 23);
            this.cbbPostType.TabIndex = 8;
            // 
            // cbbSta
            // 
            this.cbbSta.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbSta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbSta.FormattingEnabled = true;
            this.cbbSta.ItemHeight = 17;
            this.cbbSta.Location = new System.Drawing.Point(88, 160);
            this.cbbSta.Name = "cbbSta";
            this.cbbSta.Size = new System.Drawing.Size(180, 23);
            this.cbbSta.TabIndex = 11;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            // 
            // 
            // 
            this.label7.BackgroundStyle.Class = "";
            this.label7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label7.Location = new System.Drawing.Point(305, 94);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(79, 20);
            this.label7.TabIndex = 13;
            this.label7.Text = "储值部分：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            // 
            // 
            // 
            this.label8.BackgroundStyle.Class = "";
            this.label8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label8.Location = new System.Drawing.Point(305, 129);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(79, 20);
            this.label8.TabIndex = 14;
            this.label8.Text = "积分部分：";
            // 
            // cbb2
            // 
            this.cbb2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbb2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb2.FormattingEnabled = true;
            this.cbb2.ItemHeight = 17;
            this.cbb2.Location = new System.Drawing.Point(469, 90);
            this.cbb2.Name = "cbb2";
            this.cbb2.Size = new System.Drawing.Size(110, 23);
            this.cbb2.TabIndex = 7;
            // 
            // txtCz
            // 
            // 
            // 
            // 
            this.txtCz.Border.Class = "TextBoxBorder";
            this.txtCz.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCz.Location = new System.Drawing.Point(399, 91);
            this.txtCz.Name = "txtCz";
            this.txtCz.Size = new System.Drawing.Size(60, 23);
            this.txtCz.TabIndex = 6;
            this.txtCz.Text = "0";
            // 
            // cbb3
            // 
            this.cbb3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbb3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb3.FormattingEnabled = true;
            this.cbb3.ItemHeight = 17;
            this.cbb3.Location = new System.Drawing.Point(469, 125);
            this.cbb3.Name = "cbb3";
            this.cbb3.Size = new System.Drawing.Size(110, 23);
            this.cbb3.TabIndex = 10;
            // 
            // txtjf
            // 
            // 
            // 
            // 
            this.txtjf.Border.Class = "TextBoxBorder";
            this.txtjf.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtjf.Location = new System.Drawing.Point(399, 126);
            this.txtjf.Name = "txtjf";
            this.txtjf.Size = new System.Drawing.Size(60, 23);
            this.txtjf.TabIndex = 9;
            this.txtjf.Text = "0";
            // 
            // button1
            // 
            this.button1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.button1.Location = new System.Drawing.Point(180, 205);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(80, 28);
            this.button1.TabIndex = 12;
            this.button1.Text = "确定";
            this.button1.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // button2
            // 
            this.button2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Location = new System.Drawing.Point(340, 205);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(80, 28);
            this.button2.TabIndex = 13;
            this.button2.Text = "取消";
            this.button2.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lb1
            // 
            this.lb1.AutoSize = true;
            // 
            // 
            // 
            this.lb1.BackgroundStyle.Class = "";
            this.lb1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lb1.Font = new System.Drawing.Font("宋体", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb1.ForeColor = System.Drawing.Color.Red;
            this.lb1.Location = new System.Drawing.Point(269, 19);
            this.lb1.Name = "lb1";
            this.lb1.Size = new System.Drawing.Size(17, 22);
            this.lb1.TabIndex = 21;
            this.lb1.Text = "*";
            // 
            // lb2
            // 
            this.lb2.AutoSize = true;
            // 
            // 
            // 
            this.lb2.BackgroundStyle.Class = "";
            this.lb2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lb2.Font = new System.Drawing.Font("宋体", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb2.ForeColor = System.Drawing.Color.Red;
            this.lb2.Location = new System.Drawing.Point(579, 20);
            this.lb2.Name = "lb2";
            this.lb2.Size = new System.Drawing.Size(17, 22);
            this.lb2.TabIndex = 22;
            this.lb2.Text = "*";
            // 
            // lb3
            // 
            this.lb3.AutoSize = true;
            // 
            // 
            // 
            this.lb3.BackgroundStyle.Class = "";
            this.lb3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lb3.Font = new System.Drawing.Font("宋体", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb3.ForeColor = System.Drawing.Color.Red;
            this.lb3.Location = new System.Drawing.Point(269, 55);
            this.lb3.Name = "lb3";
            this.lb3.Size = new System.Drawing.Size(17, 22);
            this.lb3.TabIndex = 23;
            this.lb3.Text = "*";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            // 
            // 
            // 
            this.label9.BackgroundStyle.Class = "";
            this.label9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label9.Location = new System.Drawing.Point(20, 23);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(50, 20);
            this.label9.TabIndex = 24;
            this.label9.Text = "编码：";
            // 
            // lb4
            // 
            this.lb4.AutoSize = true;
            // 
            // 
            // 
            this.lb4.BackgroundStyle.Class = "";
            this.lb4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lb4.Font = new System.Drawing.Font("宋体", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb4.ForeColor = System.Drawing.Color.Red;
            this.lb4.Location = new System.Drawing.Point(269, 125);
            this.lb4.Name = "lb4";
            this.lb4.Size = new System.Drawing.Size(17, 22);
            this.lb4.TabIndex = 26;
            this.lb4.Text = "*";
            // 
            // txtxftcbm
            // 
            // 
            // 
            // 
            this.txtxftcbm.BackgroundStyle.Class = "";
            this.txtxftcbm.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtxftcbm.Location = new System.Drawing.Point(88, 20);
            this.txtxftcbm.Name = "txtxftcbm";
            this.txtxftcbm.Size = new System.Drawing.Size(180, 23);
            this.txtxftcbm.TabIndex = 27;
            // 
            // CommisionSetAdd
            // 
            this.AcceptButton = this.button1;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.button2;
            this.ClientSize = new System.Drawing.Size(606, 247);
            this.Controls.Add(this.txtxftcbm);
            this.Controls.Add(this.lb4);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.lb3);
            this.Controls.Add(this.lb2);
            this.Controls.Add(this.lb1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.cbb3);
            this.Controls.Add(this.txtjf);
            this.Controls.Add(this.cbb2);
            this.Controls.Add(this.txtCz);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cbbSta);
            this.Controls.Add(this.cbbPostType);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cbb1);
            this.Controls.Add(this.txtCaValue);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cbbCustomerType);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cbbStoreCode);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbbProid);
            this.Controls.Add(this.label1);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CommisionSetAdd";
            this.Text = "消费提成设置－－添加";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevComponents.DotNetBar.LabelX label1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbbProid;
        private DevComponents.DotNetBar.LabelX label2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbbStoreCode;
        private DevComponents.DotNetBar.LabelX label3;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbbCustomerType;
        private DevComponents.DotNetBar.LabelX label4;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbb1;
        private DevComponents.DotNetBar.LabelX label5;
        private DevComponents.DotNetBar.LabelX label6;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbbPostType;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbbSta;
        private DevComponents.DotNetBar.LabelX label7;
        private DevComponents.DotNetBar.LabelX label8;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbb2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbb3;
        private DevComponents.DotNetBar.ButtonX button1;
        private DevComponents.DotNetBar.ButtonX button2;
        private DevComponents.DotNetBar.LabelX lb1;
        private DevComponents.DotNetBar.LabelX lb2;
        private DevComponents.DotNetBar.LabelX lb3;
        private DevComponents.DotNetBar.LabelX label9;
        private DevComponents.DotNetBar.LabelX lb4;
        private Common.Control.TextBoxEx txtCaValue;
        private Common.Control.TextBoxEx txtCz;
        private Common.Control.TextBoxEx txtjf;
        private DevComponents.DotNetBar.LabelX txtxftcbm;
    }
}
