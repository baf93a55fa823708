namespace TalmeNo.OPForm
{
    partial class InventoryRecordList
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InventoryRecordList));
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolStrip1 = new TalmeNo.Common.Control.ToolStripEx();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lvInventoryList = new TalmeNo.Common.Util.ListViewEx();
            this.id = new System.Windows.Forms.ColumnHeader();
            this.盘点单号 = new System.Windows.Forms.ColumnHeader();
            this.whcode = new System.Windows.Forms.ColumnHeader();
            this.仓库 = new System.Windows.Forms.ColumnHeader();
            this.商品类别 = new System.Windows.Forms.ColumnHeader();
            this.制单人 = new System.Windows.Forms.ColumnHeader();
            this.制单时间 = new System.Windows.Forms.ColumnHeader();
            this.备注 = new System.Windows.Forms.ColumnHeader();
            this.imglstForRowHeight = new System.Windows.Forms.ImageList(this.components);
            this.panel3 = new System.Windows.Forms.Panel();
            this.pageBar1 = new TalmeNo.Common.Control.PageBar();
            this.panel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toolStrip1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(883, 33);
            this.panel1.TabIndex = 2;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(883, 33);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripLabel1.Image")));
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(52, 30);
            this.toolStripLabel1.Text = "查询";
            this.toolStripLabel1.Click += new System.EventHandler(this.toolStripLabel1_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(52, 30);
            this.toolStripButton1.Text = "刷新";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 33);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(883, 365);
            this.panel2.TabIndex = 3;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.lvInventoryList);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(883, 337);
            this.panel4.TabIndex = 1;
            // 
            // lvInventoryList
            // 
            this.lvInventoryList.AllowEditColumnNo = "";
            this.lvInventoryList.Border.Class = "ListViewBorder";
            this.lvInventoryList.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lvInventoryList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.id,
            this.盘点单号,
            this.whcode,
            this.仓库,
            this.商品类别,
            this.制单人,
            this.制单时间,
            this.备注});
            this.lvInventoryList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvInventoryList.FullRowSelect = true;
            this.lvInventoryList.GridLines = true;
            this.lvInventoryList.Location = new System.Drawing.Point(0, 0);
            this.lvInventoryList.Name = "lvInventoryList";
            this.lvInventoryList.Size = new System.Drawing.Size(883, 337);
            this.lvInventoryList.SmallImageList = this.imglstForRowHeight;
            this.lvInventoryList.TabIndex = 1;
            this.lvInventoryList.UseCompatibleStateImageBehavior = false;
            this.lvInventoryList.View = System.Windows.Forms.View.Details;
            this.lvInventoryList.DoubleClick += new System.EventHandler(this.lvConsumList_DoubleClick);
            // 
            // id
            // 
            this.id.Text = "id";
            this.id.Width = 0;
            // 
            // 盘点单号
            // 
            this.盘点单号.Text = "盘点单号";
            this.盘点单号.Width = 150;
            // 
            // whcode
            // 
            this.whcode.Text = "仓库编码";
            this.whcode.Width = 0;
            // 
            // 仓库
            // 
            this.仓库.Text = "仓库";
            this.仓库.Width = 100;
            // 
            // 商品类别
            // 
            this.商品类别.Text = "商品类别";
            this.商品类别.Width = 100;
            // 
            // 制单人
            // 
            this.制单人.Text = "制单人";
            this.制单人.Width = 100;
            // 
            // 制单时间
            // 
            this.制单时间.Text = "制单时间";
            this.制单时间.Width = 130;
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
            // panel3
            // 
            this.panel3.Controls.Add(this.pageBar1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 337);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(883, 28);
            this.panel3.TabIndex = 0;
            // 
            // pageBar1
            // 
            this.pageBar1.CurrentPos = 0;
            this.pageBar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageBar1.Location = new System.Drawing.Point(0, 0);
            this.pageBar1.Name = "pageBar1";
            this.pageBar1.RecordsCount = null;
            this.pageBar1.Size = new System.Drawing.Size(883, 28);
            this.pageBar1.SkipCount = 0;
            this.pageBar1.TabIndex = 1;
            this.pageBar1.TotalSize = 0;
            // 
            // InventoryRecordList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(883, 398);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "InventoryRecordList";
            this.Text = "盘点历史";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private TalmeNo.Common.Control.ToolStripEx toolStrip1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ToolStripButton toolStripLabel1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.Panel panel4;
        private TalmeNo.Common.Util.ListViewEx lvInventoryList;
        private System.Windows.Forms.Panel panel3;
        private TalmeNo.Common.Control.PageBar pageBar1;
        private System.Windows.Forms.ImageList imglstForRowHeight;
        private System.Windows.Forms.ColumnHeader id;
        private System.Windows.Forms.ColumnHeader 盘点单号;
        private System.Windows.Forms.ColumnHeader whcode;
        private System.Windows.Forms.ColumnHeader 仓库;
        private System.Windows.Forms.ColumnHeader 商品类别;
        private System.Windows.Forms.ColumnHeader 制单人;
        private System.Windows.Forms.ColumnHeader 制单时间;
        private System.Windows.Forms.ColumnHeader 备注;
    }
}
