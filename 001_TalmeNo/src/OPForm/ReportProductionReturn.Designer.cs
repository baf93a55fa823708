namespace TalmeNo.OPForm
{
    partial class ReportProductionReturn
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportProductionReturn));
            this.panel1 = new System.Windows.Forms.Panel();
            this.tsbMemberDetails = new System.Windows.Forms.ToolStrip();
            this.tsbSearch = new System.Windows.Forms.ToolStripButton();
            this.tsbExport = new System.Windows.Forms.ToolStripButton();
            this.tsbRefesh = new System.Windows.Forms.ToolStripButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pageBar1 = new TalmeNo.Common.Control.PageBar();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lvRecords = new TalmeNo.Common.Util.ListViewEx();
            this.ID = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.单据号 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.会员号 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.会员姓名 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.会员级别 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.支付方式 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.退货内容 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.数量 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.应退金额 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.退款方式 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.操作员 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.操作店面 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.操作时间 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.备注 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.imglstForRowHeight = new System.Windows.Forms.ImageList(this.components);
            this.panel1.SuspendLayout();
            this.tsbMemberDetails.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tsbMemberDetails);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(895, 33);
            this.panel1.TabIndex = 0;
            // 
            // tsbMemberDetails
            // 
            this.tsbMemberDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tsbMemberDetails.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbSearch,
            this.tsbExport,
            this.tsbRefesh});
            this.tsbMemberDetails.Location = new System.Drawing.Point(0, 0);
            this.tsbMemberDetails.Name = "tsbMemberDetails";
            this.tsbMemberDetails.Size = new System.Drawing.Size(895, 33);
            this.tsbMemberDetails.TabIndex = 2;
            this.tsbMemberDetails.Text = "toolStrip1";
            // 
            // tsbSearch
            // 
            this.tsbSearch.Image = ((System.Drawing.Image)(resources.GetObject("tsbSearch.Image")));
            this.tsbSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSearch.Name = "tsbSearch";
            this.tsbSearch.Size = new System.Drawing.Size(52, 30);
            this.tsbSearch.Text = "查询";
            this.tsbSearch.Click += new System.EventHandler(this.tsbSearch_Click);
            // 
            // tsbExport
            // 
            this.tsbExport.Image = ((System.Drawing.Image)(resources.GetObject("tsbExport.Image")));
            this.tsbExport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbExport.Name = "tsbExport";
            this.tsbExport.Size = new System.Drawing.Size(52, 30);
            this.tsbExport.Text = "导出";
            this.tsbExport.Click += new System.EventHandler(this.tsbExport_Click);
            // 
            // tsbRefesh
            // 
            this.tsbRefesh.Image = ((System.Drawing.Image)(resources.GetObject("tsbRefesh.Image")));
            this.tsbRefesh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRefesh.Name = "tsbRefesh";
            this.tsbRefesh.Size = new System.Drawing.Size(52, 30);
            this.tsbRefesh.Text = "刷新";
            this.tsbRefesh.Click += new System.EventHandler(this.tsbRefesh_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.pageBar1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 446);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(895, 22);
            this.panel2.TabIndex = 1;
            // 
            // pageBar1
            // 
            this.pageBar1.CurrentPos = 0;
            this.pageBar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageBar1.Location = new System.Drawing.Point(0, 0);
            this.pageBar1.Name = "pageBar1";
            this.pageBar1.RecordsCount = null;
            this.pageBar1.Size = new System.Drawing.Size(895, 22);
            this.pageBar1.SkipCount = 0;
            this.pageBar1.TabIndex = 2;
            this.pageBar1.TotalSize = 0;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lvRecords);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 33);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(895, 413);
            this.panel3.TabIndex = 2;
            // 
            // lvRecords
            // 
            this.lvRecords.AllowEditColumnNo = "";
            // 
            // 
            // 
            this.lvRecords.Border.Class = "ListViewBorder";
            this.lvRecords.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lvRecords.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ID,
            this.单据号,
            this.会员号,
            this.会员姓名,
            this.会员级别,
            this.支付方式,
            this.退货内容,
            this.数量,
            this.应退金额,
            this.退款方式,
            this.操作员,
            this.操作店面,
            this.操作时间,
            this.备注});
            this.lvRecords.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvRecords.FullRowSelect = true;
            this.lvRecords.GridLines = true;
            this.lvRecords.Location = new System.Drawing.Point(0, 0);
            this.lvRecords.Name = "lvRecords";
            this.lvRecords.Size = new System.Drawing.Size(895, 413);
            this.lvRecords.SmallImageList = this.imglstForRowHeight;
            this.lvRecords.TabIndex = 4;
            this.lvRecords.UseCompatibleStateImageBehavior = false;
            this.lvRecords.View = System.Windows.Forms.View.Details;
            // 
            // ID
            // 
            this.ID.Text = "ID";
            this.ID.Width = 0;
            // 
            // 单据号
            // 
            this.单据号.Text = "单据号";
            this.单据号.Width = 120;
            // 
            // 会员号
            // 
            this.会员号.Text = "会员号";
            // 
            // 会员姓名
            // 
            this.会员姓名.Text = "会员姓名";
            this.会员姓名.Width = 80;
            // 
            // 会员级别
            // 
            this.会员级别.Text = "会员级别";
            this.会员级别.Width = 80;
            // 
            // 支付方式
            // 
            this.支付方式.Text = "支付方式";
            this.支付方式.Width = 80;
            // 
            // 退货内容
            // 
            this.退货内容.Text = "退货内容";
            this.退货内容.Width = 80;
            // 
            // 数量
            // 
            this.数量.Text = "数量";
            this.数量.Width = 80;
            // 
            // 应退金额
            // 
            this.应退金额.Text = "应退金额";
            this.应退金额.Width = 80;
            // 
            // 退款方式
            // 
            this.退款方式.Text = "退款方式";
            this.退款方式.Width = 80;
            // 
            // 操作员
            // 
            this.操作员.Text = "操作员";
            this.操作员.Width = 64;
            // 
            // 操作店面
            // 
            this.操作店面.Text = "操作店面";
            this.操作店面.Width = 80;
            // 
            // 操作时间
            // 
            this.操作时间.Text = "操作时间";
            this.操作时间.Width = 80;
            // 
            // 备注
            // 
            this.备注.Text = "备注";
            // 
            // imglstForRowHeight
            // 
            this.imglstForRowHeight.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imglstForRowHeight.ImageSize = new System.Drawing.Size(20, 20);
            this.imglstForRowHeight.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // ReportProductionReturn
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(895, 468);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ReportProductionReturn";
            this.Text = "退货统计报表";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tsbMemberDetails.ResumeLayout(false);
            this.tsbMemberDetails.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private TalmeNo.Common.Util.ListViewEx lvRecords;
        private System.Windows.Forms.ToolStrip tsbMemberDetails;
        private System.Windows.Forms.ToolStripButton tsbSearch;
        private System.Windows.Forms.ToolStripButton tsbExport;
        private System.Windows.Forms.ToolStripButton tsbRefesh;
        private TalmeNo.Common.Control.PageBar pageBar1;
        private System.Windows.Forms.ImageList imglstForRowHeight;
        private System.Windows.Forms.ColumnHeader ID;
        private System.Windows.Forms.ColumnHeader 单据号;
        private System.Windows.Forms.ColumnHeader 会员号;
        private System.Windows.Forms.ColumnHeader 会员姓名;
        private System.Windows.Forms.ColumnHeader 会员级别;
        private System.Windows.Forms.ColumnHeader 支付方式;
        private System.Windows.Forms.ColumnHeader 退货内容;
        private System.Windows.Forms.ColumnHeader 应退金额;
        private System.Windows.Forms.ColumnHeader 退款方式;
        private System.Windows.Forms.ColumnHeader 操作员;
        private System.Windows.Forms.ColumnHeader 操作店面;
        private System.Windows.Forms.ColumnHeader 操作时间;
        private System.Windows.Forms.ColumnHeader 备注;
        private System.Windows.Forms.ColumnHeader 数量;
    }
}
