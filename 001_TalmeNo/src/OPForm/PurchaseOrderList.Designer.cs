namespace TalmeNo.OPForm
{
    partial class PurchaseOrderList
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PurchaseOrderList));
            this.panel3 = new System.Windows.Forms.Panel();
            this.lvSupList = new TalmeNo.Common.Util.ListViewEx();
            this.id = new System.Windows.Forms.ColumnHeader();
            this.单据号 = new System.Windows.Forms.ColumnHeader();
            this.供应商 = new System.Windows.Forms.ColumnHeader();
            this.折扣率 = new System.Windows.Forms.ColumnHeader();
            this.折扣额 = new System.Windows.Forms.ColumnHeader();
            this.折后金额 = new System.Windows.Forms.ColumnHeader();
            this.制单人 = new System.Windows.Forms.ColumnHeader();
            this.制单时间 = new System.Windows.Forms.ColumnHeader();
            this.备注 = new System.Windows.Forms.ColumnHeader();
            this.imglstForRowHeight = new System.Windows.Forms.ImageList(this.components);
            this.pageBar1 = new TalmeNo.Common.Control.PageBar();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tsbRefresh = new System.Windows.Forms.ToolStripButton();
            this.tsbNew = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1 = new TalmeNo.Common.Control.ToolStripEx();
            this.tsbEdit = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lvSupList);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 25);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(707, 386);
            this.panel3.TabIndex = 5;
            // 
            // lvSupList
            // 
            // 
            // 
            // 
            this.lvSupList.Border.Class = "ListViewBorder";
            this.lvSupList.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lvSupList.AllowEditColumnNo = "";
            this.lvSupList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.id,
            this.单据号,
            this.供应商,
            this.折扣率,
            this.折扣额,
            this.折后金额,
            this.制单人,
            this.制单时间,
            this.备注});
            this.lvSupList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvSupList.FullRowSelect = true;
            this.lvSupList.GridLines = true;
            this.lvSupList.Location = new System.Drawing.Point(0, 0);
            this.lvSupList.Name = "lvSupList";
            this.lvSupList.Size = new System.Drawing.Size(707, 386);
            this.lvSupList.SmallImageList = this.imglstForRowHeight;
            this.lvSupList.TabIndex = 9;
            this.lvSupList.UseCompatibleStateImageBehavior = false;
            this.lvSupList.View = System.Windows.Forms.View.Details;
            this.lvSupList.DoubleClick += new System.EventHandler(this.lvSupList_DoubleClick);
            // 
            // id
            // 
            this.id.Text = "id";
            this.id.Width = 0;
            // 
            // 单据号
            // 
            this.单据号.Text = "单据号";
            this.单据号.Width = 190;
            // 
            // 供应商
            // 
            this.供应商.Text = "供应商";
            this.供应商.Width = 100;
            // 
            // 折扣率
            // 
            this.折扣率.Text = "折扣率(%)";
            this.折扣率.Width = 100;
            // 
            // 折扣额
            // 
            this.折扣额.Text = "折扣额";
            this.折扣额.Width = 100;
            // 
            // 折后金额
            // 
            this.折后金额.Text = "折后金额";
            this.折后金额.Width = 100;
            // 
            // 制单人
            // 
            this.制单人.Text = "制单人";
            this.制单人.Width = 100;
            // 
            // 制单时间
            // 
            this.制单时间.Text = "制单时间";
            this.制单时间.Width = 150;
            // 
            // 备注
            // 
            this.备注.Text = "备注";
            this.备注.Width = 200;
            // 
            // imglstForRowHeight
            // 
            this.imglstForRowHeight.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imglstForRowHeight.ImageSize = new System.Drawing.Size(20, 20);
            this.imglstForRowHeight.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // pageBar1
            // 
            this.pageBar1.CurrentPos = 0;
            this.pageBar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageBar1.Location = new System.Drawing.Point(0, 0);
            this.pageBar1.Name = "pageBar1";
            this.pageBar1.RecordsCount = null;
            this.pageBar1.Size = new System.Drawing.Size(707, 28);
            this.pageBar1.SkipCount = 0;
            this.pageBar1.TabIndex = 1;
            this.pageBar1.TotalSize = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.pageBar1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 411);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(707, 28);
            this.panel2.TabIndex = 4;
            // 
            // tsbRefresh
            // 
            this.tsbRefresh.Image = ((System.Drawing.Image)(resources.GetObject("tsbRefresh.Image")));
            this.tsbRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRefresh.Name = "tsbRefresh";
            this.tsbRefresh.Size = new System.Drawing.Size(52, 22);
            this.tsbRefresh.Text = "刷新";
            this.tsbRefresh.Click += new System.EventHandler(this.tsbRefresh_Click);
            // 
            // tsbNew
            // 
            this.tsbNew.Image = ((System.Drawing.Image)(resources.GetObject("tsbNew.Image")));
            this.tsbNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbNew.Name = "tsbNew";
            this.tsbNew.Size = new System.Drawing.Size(52, 22);
            this.tsbNew.Text = "新建";
            this.tsbNew.Click += new System.EventHandler(this.tsbNew_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbNew,
            this.tsbEdit,
            this.tsbRefresh});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(707, 25);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbEdit
            // 
            this.tsbEdit.Image = ((System.Drawing.Image)(resources.GetObject("tsbEdit.Image")));
            this.tsbEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEdit.Name = "tsbEdit";
            this.tsbEdit.Size = new System.Drawing.Size(52, 22);
            this.tsbEdit.Text = "编辑";
            this.tsbEdit.Click += new System.EventHandler(this.tsbEdit_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toolStrip1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(707, 25);
            this.panel1.TabIndex = 3;
            // 
            // PurchaseOrderList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(707, 439);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "PurchaseOrderList";
            this.Text = "采购入库";
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel3;
        private TalmeNo.Common.Util.ListViewEx lvSupList;
        private System.Windows.Forms.ColumnHeader id;
        private System.Windows.Forms.ColumnHeader 单据号;
        private System.Windows.Forms.ColumnHeader 供应商;
        private System.Windows.Forms.ColumnHeader 折扣率;
        private System.Windows.Forms.ColumnHeader 折扣额;
        private System.Windows.Forms.ColumnHeader 折后金额;
        private System.Windows.Forms.ColumnHeader 制单人;
        private System.Windows.Forms.ColumnHeader 制单时间;
        private System.Windows.Forms.ColumnHeader 备注;
        private System.Windows.Forms.ImageList imglstForRowHeight;
        private TalmeNo.Common.Control.PageBar pageBar1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ToolStripButton tsbRefresh;
        private System.Windows.Forms.ToolStripButton tsbNew;
        private TalmeNo.Common.Control.ToolStripEx toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbEdit;
        private System.Windows.Forms.Panel panel1;
    }
}
