namespace TalmeNo.OPForm
{
    partial class CustomList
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomList));
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("默认类别");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("所有类别", new System.Windows.Forms.TreeNode[] {
            treeNode1});
            this.panel4 = new System.Windows.Forms.Panel();
            this.pageBar1 = new TalmeNo.Common.Control.PageBar();
            this.panel3 = new System.Windows.Forms.Panel();
            this.toolStrip1 = new TalmeNo.Common.Control.ToolStripEx();
            this.tsbNew = new System.Windows.Forms.ToolStripButton();
            this.tsbEdit = new System.Windows.Forms.ToolStripButton();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            this.tsbSearch = new System.Windows.Forms.ToolStripButton();
            this.tsbImport = new System.Windows.Forms.ToolStripButton();
            this.tsbDownLoad = new System.Windows.Forms.ToolStripButton();
            this.tsbExport = new System.Windows.Forms.ToolStripButton();
            this.tsbRefresh = new System.Windows.Forms.ToolStripButton();
            this.imglstForRowHeight = new System.Windows.Forms.ImageList(this.components);
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tvSupSort = new System.Windows.Forms.TreeView();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolStrip2 = new TalmeNo.Common.Control.ToolStripEx();
            this.tsbNewSort = new System.Windows.Forms.ToolStripButton();
            this.tsbEditSort = new System.Windows.Forms.ToolStripButton();
            this.tsbDeleteSort = new System.Windows.Forms.ToolStripButton();
            this.panel5 = new System.Windows.Forms.Panel();
            this.lvSupList = new TalmeNo.Common.Util.ListViewEx();
            this.id = new System.Windows.Forms.ColumnHeader();
            this.客户编码 = new System.Windows.Forms.ColumnHeader();
            this.客户名称 = new System.Windows.Forms.ColumnHeader();
            this.客户类别 = new System.Windows.Forms.ColumnHeader();
            this.联系人 = new System.Windows.Forms.ColumnHeader();
            this.手机 = new System.Windows.Forms.ColumnHeader();
            this.座机 = new System.Windows.Forms.ColumnHeader();
            this.邮箱 = new System.Windows.Forms.ColumnHeader();
            this.QQ = new System.Windows.Forms.ColumnHeader();
            this.收货地址 = new System.Windows.Forms.ColumnHeader();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.panel5.SuspendLayout();
            this.SuspendLayout();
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
            this.tsbSearch,
            this.tsbImport,
            this.tsbDownLoad,
            this.tsbExport,
            this.tsbRefresh});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(759, 30);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbNew
            // 
            this.tsbNew.Image = ((System.Drawing.Image)(resources.GetObject("tsbNew.Image")));
            this.tsbNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbNew.Name = "tsbNew";
            this.tsbNew.Size = new System.Drawing.Size(52, 27);
            this.tsbNew.Text = "新建";
            this.tsbNew.Click += new System.EventHandler(this.tsbNew_Click);
            // 
            // tsbEdit
            // 
            this.tsbEdit.Image = ((System.Drawing.Image)(resources.GetObject("tsbEdit.Image")));
            this.tsbEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEdit.Name = "tsbEdit";
            this.tsbEdit.Size = new System.Drawing.Size(52, 27);
            this.tsbEdit.Text = "编辑";
            this.tsbEdit.Click += new System.EventHandler(this.tsbEdit_Click);
            // 
            // tsbDelete
            // 
            this.tsbDelete.Image = ((System.Drawing.Image)(resources.GetObject("tsbDelete.Image")));
            this.tsbDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Size = new System.Drawing.Size(52, 27);
            this.tsbDelete.Text = "删除";
            this.tsbDelete.Click += new System.EventHandler(this.tsbDelete_Click);
            // 
            // tsbSearch
            // 
            this.tsbSearch.Image = ((System.Drawing.Image)(resources.GetObject("tsbSearch.Image")));
            this.tsbSearch.Name = "tsbSearch";
            this.tsbSearch.Size = new System.Drawing.Size(52, 27);
            this.tsbSearch.Text = "查询";
            this.tsbSearch.Click += new System.EventHandler(this.tsbSearch_Click);
            // 
            // tsbImport
            // 
            this.tsbImport.Image = ((System.Drawing.Image)(resources.GetObject("tsbImport.Image")));
            this.tsbImport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbImport.Name = "tsbImport";
            this.tsbImport.Size = new System.Drawing.Size(52, 27);
            this.tsbImport.Text = "导入";
            this.tsbImport.Visible = false;
            // 
            // tsbDownLoad
            // 
            this.tsbDownLoad.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbDownLoad.Image = ((System.Drawing.Image)(resources.GetObject("tsbDownLoad.Image")));
            this.tsbDownLoad.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDownLoad.Name = "tsbDownLoad";
            this.tsbDownLoad.Size = new System.Drawing.Size(108, 27);
            this.tsbDownLoad.Text = "（下载客户模板）";
            this.tsbDownLoad.Visible = false;
            // 
            // tsbExport
            // 
            this.tsbExport.Image = ((System.Drawing.Image)(resources.GetObject("tsbExport.Image")));
            this.tsbExport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbExport.Name = "tsbExport";
            this.tsbExport.Size = new System.Drawing.Size(52, 27);
            this.tsbExport.Text = "导出";
            this.tsbExport.Visible = false;
            // 
            // tsbRefresh
            // 
            this.tsbRefresh.Image = ((System.Drawing.Image)(resources.GetObject("tsbRefresh.Image")));
            this.tsbRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRefresh.Name = "tsbRefresh";
            this.tsbRefresh.Size = new System.Drawing.Size(52, 27);
            this.tsbRefresh.Text = "刷新";
            this.tsbRefresh.Click += new System.EventHandler(this.tsbRefresh_Click);
            // 
            // imglstForRowHeight
            // 
            this.imglstForRowHeight.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imglstForRowHeight.ImageSize = new System.Drawing.Size(20, 20);
            this.imglstForRowHeight.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.panel2);
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.panel5);
            this.splitContainer1.Panel2.Controls.Add(this.panel4);
            this.splitContainer1.Panel2.Controls.Add(this.panel3);
            this.splitContainer1.Size = new System.Drawing.Size(950, 464);
            this.splitContainer1.SplitterDistance = 187;
            this.splitContainer1.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.tvSupSort);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 30);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(187, 434);
            this.panel2.TabIndex = 1;
            // 
            // tvSupSort
            // 
            this.tvSupSort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvSupSort.ImageIndex = 0;
            this.tvSupSort.ImageList = this.imageList2;
            this.tvSupSort.ItemHeight = 24;
            this.tvSupSort.Location = new System.Drawing.Point(0, 0);
            this.tvSupSort.Name = "tvSupSort";
            treeNode1.Name = "节点1";
            treeNode1.Text = "默认类别";
            treeNode2.Name = "节点0";
            treeNode2.SelectedImageIndex = 1;
            treeNode2.Text = "所有类别";
            this.tvSupSort.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode2});
            this.tvSupSort.SelectedImageIndex = 1;
            this.tvSupSort.Size = new System.Drawing.Size(187, 434);
            this.tvSupSort.TabIndex = 3;
            this.tvSupSort.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvSupSort_AfterSelect);
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "tree_folder.gif");
            this.imageList2.Images.SetKeyName(1, "tree_folder_open.gif");
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toolStrip2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(187, 30);
            this.panel1.TabIndex = 0;
            // 
            // toolStrip2
            // 
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbNewSort,
            this.tsbEditSort,
            this.tsbDeleteSort});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(187, 30);
            this.toolStrip2.TabIndex = 1;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // tsbNewSort
            // 
            this.tsbNewSort.Image = ((System.Drawing.Image)(resources.GetObject("tsbNewSort.Image")));
            this.tsbNewSort.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbNewSort.Name = "tsbNewSort";
            this.tsbNewSort.Size = new System.Drawing.Size(52, 27);
            this.tsbNewSort.Text = "新建";
            this.tsbNewSort.Click += new System.EventHandler(this.tsbNewSort_Click);
            // 
            // tsbEditSort
            // 
            this.tsbEditSort.Image = ((System.Drawing.Image)(resources.GetObject("tsbEditSort.Image")));
            this.tsbEditSort.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEditSort.Name = "tsbEditSort";
            this.tsbEditSort.Size = new System.Drawing.Size(52, 27);
            this.tsbEditSort.Text = "编辑";
            this.tsbEditSort.Click += new System.EventHandler(this.tsbEditSort_Click);
            // 
            // tsbDeleteSort
            // 
            this.tsbDeleteSort.Image = ((System.Drawing.Image)(resources.GetObject("tsbDeleteSort.Image")));
            this.tsbDeleteSort.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDeleteSort.Name = "tsbDeleteSort";
            this.tsbDeleteSort.Size = new System.Drawing.Size(52, 27);
            this.tsbDeleteSort.Text = "删除";
            this.tsbDeleteSort.Click += new System.EventHandler(this.tsbDeleteSort_Click);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.lvSupList);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 30);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(759, 409);
            this.panel5.TabIndex = 2;
            // 
            // lvSupList
            // 
            this.lvSupList.AllowEditColumnNo = "";
            this.lvSupList.Border.Class = "ListViewBorder";
            this.lvSupList.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lvSupList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.id,
            this.客户编码,
            this.客户名称,
            this.客户类别,
            this.联系人,
            this.手机,
            this.座机,
            this.邮箱,
            this.QQ,
            this.收货地址});
            this.lvSupList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvSupList.FullRowSelect = true;
            this.lvSupList.GridLines = true;
            this.lvSupList.Location = new System.Drawing.Point(0, 0);
            this.lvSupList.Name = "lvSupList";
            this.lvSupList.Size = new System.Drawing.Size(759, 409);
            this.lvSupList.SmallImageList = this.imglstForRowHeight;
            this.lvSupList.TabIndex = 8;
            this.lvSupList.UseCompatibleStateImageBehavior = false;
            this.lvSupList.View = System.Windows.Forms.View.Details;
            this.lvSupList.DoubleClick += new System.EventHandler(this.lvSupList_DoubleClick);
            // 
            // id
            // 
            this.id.Text = "id";
            this.id.Width = 0;
            // 
            // 客户编码
            // 
            this.客户编码.Text = "客户编码";
            this.客户编码.Width = 120;
            // 
            // 客户名称
            // 
            this.客户名称.Text = "客户名称";
            this.客户名称.Width = 120;
            // 
            // 客户类别
            // 
            this.客户类别.Text = "客户类别";
            this.客户类别.Width = 120;
            // 
            // 联系人
            // 
            this.联系人.Text = "联系人";
            this.联系人.Width = 100;
            // 
            // 手机
            // 
            this.手机.Text = "手机";
            this.手机.Width = 80;
            // 
            // 座机
            // 
            this.座机.Text = "座机";
            this.座机.Width = 80;
            // 
            // 邮箱
            // 
            this.邮箱.Text = "邮箱";
            this.邮箱.Width = 80;
            // 
            // QQ
            // 
            this.QQ.Text = "QQ";
            this.QQ.Width = 80;
            // 
            // 收货地址
            // 
            this.收货地址.Text = "收货地址";
            this.收货地址.Width = 120;
            // 
            // CustomList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(950, 464);
            this.Controls.Add(this.splitContainer1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CustomList";
            this.Text = "客户管理";
            this.panel4.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStripButton tsbRefresh;
        private System.Windows.Forms.ColumnHeader QQ;
        private System.Windows.Forms.ColumnHeader 收货地址;
        private System.Windows.Forms.Panel panel4;
        private TalmeNo.Common.Control.PageBar pageBar1;
        private System.Windows.Forms.Panel panel3;
        private TalmeNo.Common.Control.ToolStripEx toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbNew;
        private System.Windows.Forms.ToolStripButton tsbEdit;
        private System.Windows.Forms.ToolStripButton tsbDelete;
        private System.Windows.Forms.ToolStripButton tsbSearch;
        private System.Windows.Forms.ToolStripButton tsbImport;
        private System.Windows.Forms.ToolStripButton tsbDownLoad;
        private System.Windows.Forms.ToolStripButton tsbExport;
        private System.Windows.Forms.ColumnHeader 邮箱;
        private System.Windows.Forms.ImageList imglstForRowHeight;
        private System.Windows.Forms.ColumnHeader 座机;
        private TalmeNo.Common.Util.ListViewEx lvSupList;
        private System.Windows.Forms.ColumnHeader id;
        private System.Windows.Forms.ColumnHeader 客户编码;
        private System.Windows.Forms.ColumnHeader 客户名称;
        private System.Windows.Forms.ColumnHeader 客户类别;
        private System.Windows.Forms.ColumnHeader 联系人;
        private System.Windows.Forms.ColumnHeader 手机;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TreeView tvSupSort;
        private System.Windows.Forms.ImageList imageList2;
        private System.Windows.Forms.Panel panel1;
        private TalmeNo.Common.Control.ToolStripEx toolStrip2;
        private System.Windows.Forms.ToolStripButton tsbNewSort;
        private System.Windows.Forms.ToolStripButton tsbEditSort;
        private System.Windows.Forms.ToolStripButton tsbDeleteSort;
        private System.Windows.Forms.Panel panel5;
    }
}
