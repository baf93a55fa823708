namespace TalmeNo.OPForm
{
    partial class SelectStaff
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
            this.lblCommision = new DevComponents.DotNetBar.LabelX();
            this.lvStaff = new TalmeNo.Common.Util.ListViewEx();
            this.员工编号 = new System.Windows.Forms.ColumnHeader();
            this.姓名 = new System.Windows.Forms.ColumnHeader();
            this.职位 = new System.Windows.Forms.ColumnHeader();
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // lblCommision
            // 
            // 
            // 
            // 
            this.lblCommision.BackgroundStyle.Class = "";
            this.lblCommision.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCommision.Location = new System.Drawing.Point(12, 8);
            this.lblCommision.Name = "lblCommision";
            this.lblCommision.Size = new System.Drawing.Size(360, 23);
            this.lblCommision.TabIndex = 0;
            // 
            // lvStaff
            // 
            this.lvStaff.AllowEditColumnNo = "";
            // 
            // 
            // 
            this.lvStaff.Border.Class = "ListViewBorder";
            this.lvStaff.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lvStaff.CheckBoxes = true;
            this.lvStaff.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.员工编号,
            this.姓名,
            this.职位});
            this.lvStaff.FullRowSelect = true;
            this.lvStaff.GridLines = true;
            this.lvStaff.Location = new System.Drawing.Point(12, 36);
            this.lvStaff.Name = "lvStaff";
            this.lvStaff.Size = new System.Drawing.Size(360, 220);
            this.lvStaff.TabIndex = 1;
            this.lvStaff.UseCompatibleStateImageBehavior = false;
            this.lvStaff.View = System.Windows.Forms.View.Details;
            // 
            // 员工编号
            // 
            this.员工编号.Text = "员工编号";
            this.员工编号.Width = 120;
            // 
            // 姓名
            // 
            this.姓名.Text = "姓名";
            this.姓名.Width = 110;
            // 
            // 职位
            // 
            this.职位.Text = "职位";
            this.职位.Width = 110;
            // 
            // btnOK
            // 
            this.btnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOK.Location = new System.Drawing.Point(95, 268);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 28);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.Location = new System.Drawing.Point(205, 268);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 28);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // SelectStaff
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(384, 310);
            this.Controls.Add(this.lblCommision);
            this.Controls.Add(this.lvStaff);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectStaff";
            this.Text = "设置提成人";
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.LabelX lblCommision;
        private TalmeNo.Common.Util.ListViewEx lvStaff;
        private System.Windows.Forms.ColumnHeader 员工编号;
        private System.Windows.Forms.ColumnHeader 姓名;
        private System.Windows.Forms.ColumnHeader 职位;
        private DevComponents.DotNetBar.ButtonX btnOK;
        private DevComponents.DotNetBar.ButtonX btnCancel;
    }
}
