namespace TalmeNo.OPForm
{
    partial class UnLockListInfo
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
            this.lvLockList = new TalmeNo.Common.Util.ListViewEx();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.订单号 = new System.Windows.Forms.ColumnHeader();
            this.会员号 = new System.Windows.Forms.ColumnHeader();
            this.会员姓名 = new System.Windows.Forms.ColumnHeader();
            this.金额 = new System.Windows.Forms.ColumnHeader();
            this.挂单备注 = new System.Windows.Forms.ColumnHeader();
            this.挂单时间 = new System.Windows.Forms.ColumnHeader();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // lvLockList
            // 
            this.lvLockList.AllowEditColumnNo = "";
            // 
            // 
            // 
            this.lvLockList.Border.Class = "ListViewBorder";
            this.lvLockList.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lvLockList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.订单号,
            this.会员号,
            this.会员姓名,
            this.金额,
            this.挂单备注,
            this.挂单时间});
            this.lvLockList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvLockList.FullRowSelect = true;
            this.lvLockList.GridLines = true;
            this.lvLockList.HideSelection = false;
            this.lvLockList.Location = new System.Drawing.Point(0, 0);
            this.lvLockList.MultiSelect = false;
            this.lvLockList.Name = "lvLockList";
            this.lvLockList.Size = new System.Drawing.Size(700, 330);
            this.lvLockList.TabIndex = 0;
            this.lvLockList.UseCompatibleStateImageBehavior = false;
            this.lvLockList.View = System.Windows.Forms.View.Details;
            this.lvLockList.DoubleClick += new System.EventHandler(this.lvLockList_DoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "";
            this.columnHeader1.Width = 0;
            // 
            // 订单号
            // 
            this.订单号.Text = "订单号";
            this.订单号.Width = 160;
            // 
            // 会员号
            // 
            this.会员号.Text = "会员号";
            this.会员号.Width = 90;
            // 
            // 会员姓名
            // 
            this.会员姓名.Text = "会员姓名";
            this.会员姓名.Width = 90;
            // 
            // 金额
            // 
            this.金额.Text = "金额";
            this.金额.Width = 80;
            // 
            // 挂单备注
            // 
            this.挂单备注.Text = "挂单备注";
            this.挂单备注.Width = 120;
            // 
            // 挂单时间
            // 
            this.挂单时间.Text = "挂单时间";
            this.挂单时间.Width = 150;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnOK);
            this.pnlBottom.Controls.Add(this.btnCancel);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 330);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(700, 50);
            this.pnlBottom.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOK.Location = new System.Drawing.Point(240, 11);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 28);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "取单";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.Location = new System.Drawing.Point(380, 11);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 28);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // UnLockListInfo
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(700, 380);
            this.Controls.Add(this.lvLockList);
            this.Controls.Add(this.pnlBottom);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UnLockListInfo";
            this.Text = "解挂";
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private TalmeNo.Common.Util.ListViewEx lvLockList;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader 订单号;
        private System.Windows.Forms.ColumnHeader 会员号;
        private System.Windows.Forms.ColumnHeader 会员姓名;
        private System.Windows.Forms.ColumnHeader 金额;
        private System.Windows.Forms.ColumnHeader 挂单备注;
        private System.Windows.Forms.ColumnHeader 挂单时间;
        private System.Windows.Forms.Panel pnlBottom;
        private DevComponents.DotNetBar.ButtonX btnOK;
        private DevComponents.DotNetBar.ButtonX btnCancel;
    }
}
