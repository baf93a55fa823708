namespace TalmeNo.OPForm
{
    partial class LevelAdd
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
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.txtLevelname = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtDicount = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtCredit = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtValdate = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtFirstvalue = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtSellcash = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtFirstcredit = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtReferrercredit = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtNote = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(30, 30);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(95, 23);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "级别名称：";
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(30, 70);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(95, 23);
            this.labelX2.TabIndex = 1;
            this.labelX2.Text = "折扣：";
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(30, 110);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(95, 23);
            this.labelX3.TabIndex = 2;
            this.labelX3.Text = "积分比例：";
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(30, 150);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(95, 23);
            this.labelX4.TabIndex = 3;
            this.labelX4.Text = "有效期：";
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(30, 190);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(95, 23);
            this.labelX5.TabIndex = 4;
            this.labelX5.Text = "初始储值：";
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(30, 230);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(95, 23);
            this.labelX6.TabIndex = 5;
            this.labelX6.Text = "售卡金额：";
            // 
            // labelX7
            // 
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(30, 270);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(95, 23);
            this.labelX7.TabIndex = 6;
            this.labelX7.Text = "初始积分：";
            // 
            // labelX8
            // 
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(30, 310);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(95, 23);
            this.labelX8.TabIndex = 7;
            this.labelX8.Text = "推荐人积分：";
            // 
            // labelX9
            // 
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(30, 350);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(95, 23);
            this.labelX9.TabIndex = 8;
            this.labelX9.Text = "备注：";
            // 
            // txtLevelname
            // 
            this.txtLevelname.Border.Class = "TextBoxBorder";
            this.txtLevelname.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtLevelname.Location = new System.Drawing.Point(130, 30);
            this.txtLevelname.Name = "txtLevelname";
            this.txtLevelname.Size = new System.Drawing.Size(200, 23);
            this.txtLevelname.TabIndex = 9;
            // 
            // txtDicount
            // 
            this.txtDicount.Border.Class = "TextBoxBorder";
            this.txtDicount.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDicount.Location = new System.Drawing.Point(130, 70);
            this.txtDicount.Name = "txtDicount";
            this.txtDicount.Size = new System.Drawing.Size(200, 23);
            this.txtDicount.TabIndex = 10;
            this.txtDicount.Text = "1.00";
            // 
            // txtCredit
            // 
            this.txtCredit.Border.Class = "TextBoxBorder";
            this.txtCredit.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCredit.Location = new System.Drawing.Point(130, 110);
            this.txtCredit.Name = "txtCredit";
            this.txtCredit.Size = new System.Drawing.Size(200, 23);
            this.txtCredit.TabIndex = 11;
            this.txtCredit.Text = "0.00";
            // 
            // txtValdate
            // 
            this.txtValdate.Border.Class = "TextBoxBorder";
            this.txtValdate.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtValdate.Location = new System.Drawing.Point(130, 150);
            this.txtValdate.Name = "txtValdate";
            this.txtValdate.Size = new System.Drawing.Size(200, 23);
            this.txtValdate.TabIndex = 12;
            this.txtValdate.Text = "永久";
            // 
            // txtFirstvalue
            // 
            this.txtFirstvalue.Border.Class = "TextBoxBorder";
            this.txtFirstvalue.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFirstvalue.Location = new System.Drawing.Point(130, 190);
            this.txtFirstvalue.Name = "txtFirstvalue";
            this.txtFirstvalue.Size = new System.Drawing.Size(200, 23);
            this.txtFirstvalue.TabIndex = 13;
            this.txtFirstvalue.Text = "0.00";
            // 
            // txtSellcash
            // 
            this.txtSellcash.Border.Class = "TextBoxBorder";
            this.txtSellcash.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSellcash.Location = new System.Drawing.Point(130, 230);
            this.txtSellcash.Name = "txtSellcash";
            this.txtSellcash.Size = new System.Drawing.Size(200, 23);
            this.txtSellcash.TabIndex = 14;
            this.txtSellcash.Text = "0.00";
            // 
            // txtFirstcredit
            // 
            this.txtFirstcredit.Border.Class = "TextBoxBorder";
            this.txtFirstcredit.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFirstcredit.Location = new System.Drawing.Point(130, 270);
            this.txtFirstcredit.Name = "txtFirstcredit";
            this.txtFirstcredit.Size = new System.Drawing.Size(200, 23);
            this.txtFirstcredit.TabIndex = 15;
            this.txtFirstcredit.Text = "0.00";
            // 
            // txtReferrercredit
            // 
            this.txtReferrercredit.Border.Class = "TextBoxBorder";
            this.txtReferrercredit.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtReferrercredit.Location = new System.Drawing.Point(130, 310);
            this.txtReferrercredit.Name = "txtReferrercredit";
            this.txtReferrercredit.Size = new System.Drawing.Size(200, 23);
            this.txtReferrercredit.TabIndex = 16;
            this.txtReferrercredit.Text = "0.00";
            // 
            // txtNote
            // 
            this.txtNote.Border.Class = "TextBoxBorder";
            this.txtNote.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNote.Location = new System.Drawing.Point(130, 350);
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(200, 23);
            this.txtNote.TabIndex = 17;
            // 
            // btnOK
            // 
            this.btnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOK.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnOK.Location = new System.Drawing.Point(145, 395);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(79, 30);
            this.btnOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOK.TabIndex = 18;
            this.btnOK.Text = "保存";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // LevelAdd
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(370, 445);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtNote);
            this.Controls.Add(this.txtReferrercredit);
            this.Controls.Add(this.txtFirstcredit);
            this.Controls.Add(this.txtSellcash);
            this.Controls.Add(this.txtFirstvalue);
            this.Controls.Add(this.txtValdate);
            this.Controls.Add(this.txtCredit);
            this.Controls.Add(this.txtDicount);
            this.Controls.Add(this.txtLevelname);
            this.Controls.Add(this.labelX9);
            this.Controls.Add(this.labelX8);
            this.Controls.Add(this.labelX7);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.labelX1);
            this.EnableGlass = false;
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LevelAdd";
            this.ShowInTaskbar = false;
            this.Text = "新增会员级别";
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.Controls.TextBoxX txtLevelname;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDicount;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCredit;
        private DevComponents.DotNetBar.Controls.TextBoxX txtValdate;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFirstvalue;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSellcash;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFirstcredit;
        private DevComponents.DotNetBar.Controls.TextBoxX txtReferrercredit;
        private DevComponents.DotNetBar.Controls.TextBoxX txtNote;
        private DevComponents.DotNetBar.ButtonX btnOK;
    }
}
