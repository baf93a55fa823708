namespace TalmeNo.OPForm
{
    partial class ProductList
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
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tvSortList = new System.Windows.Forms.TreeView();
            this.panel5 = new System.Windows.Forms.Panel();
            this.lvProductList = new TalmeNo.Common.Util.ListViewEx();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.colProid = new System.Windows.Forms.ColumnHeader();
            this.colProname = new System.Windows.Forms.ColumnHeader();
            this.colSortname = new System.Windows.Forms.ColumnHeader();
            this.colUnits = new System.Windows.Forms.ColumnHeader();
            this.colRetailprice = new System.Windows.Forms.ColumnHeader();
            this.colDiscount = new System.Windows.Forms.ColumnHeader();
            this.colScore = new System.Windows.Forms.ColumnHeader();
            this.colNote = new System.Windows.Forms.ColumnHeader();
            this.panel4 = new System.Windows.Forms.Panel();
            this.pageBar1 = new TalmeNo.Common.Control.PageBar();
            this.panel3 = new System.Windows.Forms.Panel();
            this.toolStrip1 = new TalmeNo.Common.Control.ToolStripEx();
            this.tsbNew = new System.Windows.Forms.ToolStripButton();
            this.tsbEdit = new System.Windows.Forms.ToolStripButton();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            this.tsbRefresh = new System.Windows.Forms.ToolStripButton();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tvSortList);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.panel5);
            this.splitContainer1.Panel2.Controls.Add(this.panel4);
            this.splitContainer1.Panel2.Controls.Add(this.panel3);
            this.splitContainer1.Size = new System.Drawing.Size(950, 464);
            this.splitContainer1.SplitterDistance = 187;
            this.splitContainer1.TabIndex = 0;
            // 
            // tvSortList
            // 
            this.tvSortList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvSortList.HideSelection = false;
            this.tvSortList.ItemHeight = 24;
            this.tvSortList.Location = new System.Drawing.Point(0, 0);
            this.tvSortList.Name = "tvSortList";
            this.tvSortList.Size = new System.Drawing.Size(187, 464);
            this.tvSortList.TabIndex = 0;
            this.tvSortList.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvSortList_AfterSelect);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.lvProductList);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 30);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(759, 409);
            this.panel5.TabIndex = 2;
            // 
            // lvProductList
            // 
            this.lvProductList.AllowEditColumnNo = "";
            // 
            // 
            // 
            this.lvProductList.Border.Class = "ListViewBorder";
            this.lvProductList.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lvProductList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.colProid,
            this.colProname,
            this.colSortname,
            this.colUnits,
            this.colRetailprice,
            this.colDiscount,
            this.colScore,
            this.colNote});
            this.lvProductList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvProductList.FullRowSelect = true;
            this.lvProductList.GridLines = true;
            this.lvProductList.HideSelection = false;
            this.lvProductList.Location = new System.Drawing.Point(0, 0);
            this.lvProductList.MultiSelect = false;
            this.lvProductList.Name = "lvProductList";
            this.lvProductList.Size = new System.Drawing.Size(759, 409);
            this.lvProductList.TabIndex = 0;
            this.lvProductList.UseCompatibleStateImageBehavior = false;
            this.lvProductList.View = System.Windows.Forms.View.Details;
            this.lvProductList.DoubleClick += new System.EventHandler(this.lvProductList_DoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "";
            this.columnHeader1.Width = 20;
            // 
            // colProid
            // 
            this.colProid.Text = "产品编码";
            this.colProid.Width = 120;
            // 
            // colProname
            // 
            this.colProname.Text = "产品名称";
            this.colProname.Width = 150;
            // 
            // colSortname
            // 
            this.colSortname.Text = "产品类别";
            this.colSortname.Width = 100;
            // 
            // colUnits
            // 
            this.colUnits.Text = "单位";
            this.colUnits.Width = 60;
            // 
            // colRetailprice
            // 
            this.colRetailprice.Text = "零售价";
            this.colRetailprice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colRetailprice.Width = 80;
            // 
            // colDiscount
            // 
            this.colDiscount.Text = "参与折扣";
            this.colDiscount.Width = 80;
            // 
            // colScore
            // 
            this.colScore.Text = "参与积分";
            this.colScore.Width = 80;
            // 
            // colNote
            // 
            this.colNote.Text = "备注";
            this.colNote.Width = 150;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.pageBar1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 439);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(759, 25);
            this.panel4.TabIndex = 1;
            // 
            // pageBar1
            // 
            this.pageBar1.CurrentPos = 0;
            this.pageBar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageBar1.Location = new System.Drawing.Point(0, 0);
            this.pageBar1.Name = "pageBar1";
            this.pageBar1.RecordsCount = null;
            this.pageBar1.Size = new System.Drawing.Size(759, 25);
            this.pageBar1.SkipCount = 0;
            this.pageBar1.TabIndex = 0;
            this.pageBar1.TotalSize = 0;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.toolStrip1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(759, 30);
            this.panel3.TabIndex = 0;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbNew,
            this.tsbEdit,
            this.tsbDelete,
            this.tsbRefresh});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(759, 30);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbNew
            // 
            this.tsbNew.Name = "tsbNew";
            this.tsbNew.Size = new System.Drawing.Size(52, 27);
            this.tsbNew.Text = "新建";
            this.tsbNew.Click += new System.EventHandler(this.tsbNew_Click);
            // 
            // tsbEdit
            // 
            this.tsbEdit.Name = "tsbEdit";
            this.tsbEdit.Size = new System.Drawing.Size(52, 27);
            this.tsbEdit.Text = "编辑";
            this.tsbEdit.Click += new System.EventHandler(this.tsbEdit_Click);
            // 
            // tsbDelete
            // 
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Size = new System.Drawing.Size(52, 27);
            this.tsbDelete.Text = "删除";
            this.tsbDelete.Click += new System.EventHandler(this.tsbDelete_Click);
            // 
            // tsbRefresh
            // 
            this.tsbRefresh.Name = "tsbRefresh";
            this.tsbRefresh.Size = new System.Drawing.Size(52, 27);
            this.tsbRefresh.Text = "刷新";
            this.tsbRefresh.Click += new System.EventHandler(this.tsbRefresh_Click);
            // 
            // ProductList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(950, 464);
            this.Controls.Add(this.splitContainer1);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "ProductList";
            this.Text = "产品列表";
            this.Load += new System.EventHandler(this.ProductList_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TreeView tvSortList;
        private System.Windows.Forms.Panel panel5;
        private Common.Util.ListViewEx lvProductList;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader colProid;
        private System.Windows.Forms.ColumnHeader colProname;
        private System.Windows.Forms.ColumnHeader colSortname;
        private System.Windows.Forms.ColumnHeader colUnits;
        private System.Windows.Forms.ColumnHeader colRetailprice;
        private System.Windows.Forms.ColumnHeader colDiscount;
        private System.Windows.Forms.ColumnHeader colScore;
        private System.Windows.Forms.ColumnHeader colNote;
        private System.Windows.Forms.Panel panel4;
        private Common.Control.PageBar pageBar1;
        private System.Windows.Forms.Panel panel3;
        private Common.Control.ToolStripEx toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbNew;
        private System.Windows.Forms.ToolStripButton tsbEdit;
        private System.Windows.Forms.ToolStripButton tsbDelete;
        private System.Windows.Forms.ToolStripButton tsbRefresh;
    }
}
