namespace TalmeNo.OPForm
{
    partial class CardStorageList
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CardStorageList));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbAdd = new System.Windows.Forms.ToolStripButton();
            this.tsbView = new System.Windows.Forms.ToolStripButton();
            this.lvStorageList = new TalmeNo.Common.Util.ListViewEx();
            this.code = new System.Windows.Forms.ColumnHeader();
            this.序号 = new System.Windows.Forms.ColumnHeader();
            this.起始卡号 = new System.Windows.Forms.ColumnHeader();
            this.终止卡号 = new System.Windows.Forms.ColumnHeader();
            this.入库时间 = new System.Windows.Forms.ColumnHeader();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbAdd,
            this.tsbView});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(882, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbAdd
            // 
            this.tsbAdd.Image = ((System.Drawing.Image)(resources.GetObject("tsbAdd.Image")));
            this.tsbAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAdd.Name = "tsbAdd";
            this.tsbAdd.Size = new System.Drawing.Size(52, 22);
            this.tsbAdd.Text = "入库";
            this.tsbAdd.Click += new System.EventHandler(this.tsbAdd_Click);
            // 
            // tsbView
            // 
            this.tsbView.Image = ((System.Drawing.Image)(resources.GetObject("tsbView.Image")));
            this.tsbView.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbView.Name = "tsbView";
            this.tsbView.Size = new System.Drawing.Size(80, 22);
            this.tsbView.Text = "查看明细";
            this.tsbView.Click += new System.EventHandler(this.tsbView_Click);
            // 
            // lvStorageList
            // 
            this.lvStorageList.AllowEditColumnNo = "";
            // 
            // 
            // 
            this.lvStorageList.Border.Class = "ListViewBorder";
            this.lvStorageList.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lvStorageList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.code,
            this.序号,
            this.起始卡号,
            this.终止卡号,
            this.入库时间});
            this.lvStorageList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvStorageList.FullRowSelect = true;
            this.lvStorageList.GridLines = true;
            this.lvStorageList.HideSelection = false;
            this.lvStorageList.Location = new System.Drawing.Point(0, 25);
            this.lvStorageList.Name = "lvStorageList";
            this.lvStorageList.Size = new System.Drawing.Size(882, 409);
            this.lvStorageList.TabIndex = 1;
            this.lvStorageList.UseCompatibleStateImageBehavior = false;
            this.lvStorageList.View = System.Windows.Forms.View.Details;
            this.lvStorageList.DoubleClick += new System.EventHandler(this.lvStorageList_DoubleClick);
            // 
            // code
            // 
            this.code.Text = "code";
            this.code.Width = 0;
            // 
            // 序号
            // 
            this.序号.Text = "序号";
            this.序号.Width = 55;
            // 
            // 起始卡号
            // 
            this.起始卡号.Text = "起始卡号";
            this.起始卡号.Width = 200;
            // 
            // 终止卡号
            // 
            this.终止卡号.Text = "终止卡号";
            this.终止卡号.Width = 200;
            // 
            // 入库时间
            // 
            this.入库时间.Text = "入库时间";
            this.入库时间.Width = 168;
            // 
            // CardStorageList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(882, 434);
            this.Controls.Add(this.lvStorageList);
            this.Controls.Add(this.toolStrip1);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CardStorageList";
            this.Text = "卡片入库";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbAdd;
        private System.Windows.Forms.ToolStripButton tsbView;
        private TalmeNo.Common.Util.ListViewEx lvStorageList;
        private System.Windows.Forms.ColumnHeader code;
        private System.Windows.Forms.ColumnHeader 序号;
        private System.Windows.Forms.ColumnHeader 起始卡号;
        private System.Windows.Forms.ColumnHeader 终止卡号;
        private System.Windows.Forms.ColumnHeader 入库时间;
    }
}
