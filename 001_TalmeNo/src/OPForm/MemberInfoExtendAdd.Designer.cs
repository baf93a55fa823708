namespace TalmeNo.OPForm
{
    partial class MemberInfoExtendAdd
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

        #region 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.txtNames = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cbbType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtLength = new TalmeNo.Common.Control.DigitalTextBoxEx();
            this.chbEnableselect = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cbbSelecttype = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtList = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnList = new DevComponents.DotNetBar.ButtonX();
            this.txtNotes = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(15, 22);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(79, 20);
            this.labelX1.TabIndex = 20;
            this.labelX1.Text = "字段名称：";
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(15, 57);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(79, 20);
            this.labelX2.TabIndex = 21;
            this.labelX2.Text = "字段类型：";
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(15, 92);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(79, 20);
            this.labelX3.TabIndex = 22;
            this.labelX3.Text = "字段长度：";
            // 
            // labelX4
            // 
            this.labelX4.AutoSize = true;
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(15, 162);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(79, 20);
            this.labelX4.TabIndex = 23;
            this.labelX4.Text = "输入方式：";
            // 
            // labelX5
            // 
            this.labelX5.AutoSize = true;
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(15, 197);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(79, 20);
            this.labelX5.TabIndex = 24;
            this.labelX5.Text = "选择列表：";
            // 
            // labelX6
            // 
            this.labelX6.AutoSize = true;
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(15, 232);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(79, 20);
            this.labelX6.TabIndex = 25;
            this.labelX6.Text = "备注：";
            // 
            // txtNames
            // 
            this.txtNames.Border.Class = "TextBoxBorder";
            this.txtNames.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNames.MaxLength = 20;
            this.txtNames.Location = new System.Drawing.Point(95, 20);
            this.txtNames.Name = "txtNames";
            this.txtNames.Size = new System.Drawing.Size(200, 23);
            this.txtNames.TabIndex = 0;
            // 
            // cbbType
            // 
            this.cbbType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbType.FormattingEnabled = true;
            this.cbbType.ItemHeight = 17;
            this.cbbType.Items.AddRange(new object[] {
            "文本",
            "整数",
            "小数",
            "日期"});
            this.cbbType.Location = new System.Drawing.Point(95, 55);
            this.cbbType.Name = "cbbType";
            this.cbbType.Size = new System.Drawing.Size(200, 23);
            this.cbbType.TabIndex = 1;
            // 
            // txtLength
            // 
            this.txtLength.Border.Class = "TextBoxBorder";
            this.txtLength.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtLength.MaxLength = 3;
            this.txtLength.Location = new System.Drawing.Point(95, 90);
            this.txtLength.Name = "txtLength";
            this.txtLength.Size = new System.Drawing.Size(200, 23);
            this.txtLength.TabIndex = 2;
            this.txtLength.Text = "50";
            // 
            // chbEnableselect
            // 
            this.chbEnableselect.BackgroundStyle.Class = "";
            this.chbEnableselect.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chbEnableselect.Location = new System.Drawing.Point(95, 125);
            this.chbEnableselect.Name = "chbEnableselect";
            this.chbEnableselect.Size = new System.Drawing.Size(200, 23);
            this.chbEnableselect.TabIndex = 3;
            this.chbEnableselect.Text = "启用选择列表";
            // 
            // cbbSelecttype
            // 
            this.cbbSelecttype.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbSelecttype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbSelecttype.FormattingEnabled = true;
            this.cbbSelecttype.ItemHeight = 17;
            this.cbbSelecttype.Items.AddRange(new object[] {
            "可输入",
            "只能选择"});
            this.cbbSelecttype.Location = new System.Drawing.Point(95, 160);
            this.cbbSelecttype.Name = "cbbSelecttype";
            this.cbbSelecttype.Size = new System.Drawing.Size(200, 23);
            this.cbbSelecttype.TabIndex = 4;
            // 
            // txtList
            // 
            this.txtList.Border.Class = "TextBoxBorder";
            this.txtList.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtList.ReadOnly = true;
            this.txtList.Location = new System.Drawing.Point(95, 195);
            this.txtList.Name = "txtList";
            this.txtList.Size = new System.Drawing.Size(140, 23);
            this.txtList.TabIndex = 5;
            // 
            // btnList
            // 
            this.btnList.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnList.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnList.Location = new System.Drawing.Point(240, 192);
            this.btnList.Name = "btnList";
            this.btnList.Size = new System.Drawing.Size(55, 28);
            this.btnList.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnList.TabIndex = 6;
            this.btnList.Text = "设置";
            this.btnList.Click += new System.EventHandler(this.btnList_Click);
            // 
            // txtNotes
            // 
            this.txtNotes.Border.Class = "TextBoxBorder";
            this.txtNotes.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNotes.MaxLength = 100;
            this.txtNotes.Location = new System.Drawing.Point(95, 230);
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.Size = new System.Drawing.Size(200, 23);
            this.txtNotes.TabIndex = 7;
            // 
            // btnOK
            // 
            this.btnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOK.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnOK.Location = new System.Drawing.Point(70, 275);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 28);
            this.btnOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCancel.Location = new System.Drawing.Point(180, 275);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 28);
            this.btnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // MemberInfoExtendAdd
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(320, 320);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtNotes);
            this.Controls.Add(this.btnList);
            this.Controls.Add(this.txtList);
            this.Controls.Add(this.cbbSelecttype);
            this.Controls.Add(this.chbEnableselect);
            this.Controls.Add(this.txtLength);
            this.Controls.Add(this.cbbType);
            this.Controls.Add(this.txtNames);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.labelX1);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MemberInfoExtendAdd";
            this.Text = "新增扩展字段";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.Controls.TextBoxX txtNames;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbbType;
        private TalmeNo.Common.Control.DigitalTextBoxEx txtLength;
        private DevComponents.DotNetBar.Controls.CheckBoxX chbEnableselect;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbbSelecttype;
        public DevComponents.DotNetBar.Controls.TextBoxX txtList;
        private DevComponents.DotNetBar.ButtonX btnList;
        private DevComponents.DotNetBar.Controls.TextBoxX txtNotes;
        private DevComponents.DotNetBar.ButtonX btnOK;
        private DevComponents.DotNetBar.ButtonX btnCancel;
    }
}
