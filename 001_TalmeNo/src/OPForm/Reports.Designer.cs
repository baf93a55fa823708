namespace TalmeNo.OPForm
{
    partial class Reports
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Reports));
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("test4");
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("test1", new System.Windows.Forms.TreeNode[] {
            treeNode9});
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("test", new System.Windows.Forms.TreeNode[] {
            treeNode10});
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tvReportsCategory = new System.Windows.Forms.TreeView();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "420X200.jpg");
            this.imageList1.Images.SetKeyName(1, "1024X768.jpg");
            this.imageList1.Images.SetKeyName(2, "127353384813128.jpg");
            this.imageList1.Images.SetKeyName(3, "png-0007.png");
            this.imageList1.Images.SetKeyName(4, "png-0013.png");
            this.imageList1.Images.SetKeyName(5, "png-0022.png");
            this.imageList1.Images.SetKeyName(6, "png-0054.png");
            this.imageList1.Images.SetKeyName(7, "png-0055.png");
            this.imageList1.Images.SetKeyName(8, "png-0098.png");
            this.imageList1.Images.SetKeyName(9, "wjj.jpg");
            this.imageList1.Images.SetKeyName(10, "tree_folder.gif");
            this.imageList1.Images.SetKeyName(11, "tree_folder_open.gif");
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tvReportsCategory);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Resize += new System.EventHandler(this.splitContainer1_Panel2_Resize);
            this.splitContainer1.Size = new System.Drawing.Size(726, 545);
            this.splitContainer1.SplitterDistance = 153;
            this.splitContainer1.TabIndex = 1;
            // 
            // tvReportsCategory
            // 
            this.tvReportsCategory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvReportsCategory.ImageIndex = 10;
            this.tvReportsCategory.ImageList = this.imageList1;
            this.tvReportsCategory.Location = new System.Drawing.Point(0, 0);
            this.tvReportsCategory.Name = "tvReportsCategory";
            treeNode9.ImageKey = "tree_folder_open.gif";
            treeNode9.Name = "节点4";
            treeNode9.SelectedImageKey = "tree_folder_open.gif";
            treeNode9.Text = "test4";
            treeNode10.ImageIndex = 11;
            treeNode10.Name = "节点1";
            treeNode10.Text = "test1";
            treeNode11.ImageIndex = 10;
            treeNode11.Name = "节点0";
            treeNode11.SelectedImageKey = "tree_folder_open.gif";
            treeNode11.Text = "test";
            this.tvReportsCategory.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode11});
            this.tvReportsCategory.SelectedImageIndex = 9;
            this.tvReportsCategory.Size = new System.Drawing.Size(153, 545);
            this.tvReportsCategory.TabIndex = 3;
            this.tvReportsCategory.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvReportsCategory_AfterSelect);
            // 
            // Reports
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(726, 545);
            this.Controls.Add(this.splitContainer1);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Reports";
            this.Text = "查看报表";
            this.Load += new System.EventHandler(this.Reports_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TreeView tvReportsCategory;
    }
}
