namespace TalmeNo.OPForm
{
    partial class SelectTemplate
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("test4");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("test1", new System.Windows.Forms.TreeNode[] {
            treeNode1});
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("test", new System.Windows.Forms.TreeNode[] {
            treeNode2});
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectTemplate));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tvTypeList = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panelPictureContainer = new System.Windows.Forms.Panel();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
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
            this.splitContainer1.Panel1.Controls.Add(this.tvTypeList);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.panelPictureContainer);
            this.splitContainer1.Size = new System.Drawing.Size(771, 598);
            this.splitContainer1.SplitterDistance = 158;
            this.splitContainer1.TabIndex = 0;
            // 
            // tvTypeList
            // 
            this.tvTypeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvTypeList.FullRowSelect = true;
            this.tvTypeList.ImageIndex = 10;
            this.tvTypeList.ImageList = this.imageList1;
            this.tvTypeList.ItemHeight = 24;
            this.tvTypeList.Location = new System.Drawing.Point(0, 0);
            this.tvTypeList.Name = "tvTypeList";
            treeNode1.ImageKey = "tree_folder_open.gif";
            treeNode1.Name = "节点4";
            treeNode1.SelectedImageKey = "tree_folder_open.gif";
            treeNode1.Text = "test4";
            treeNode2.ImageIndex = 11;
            treeNode2.Name = "节点1";
            treeNode2.Text = "test1";
            treeNode3.ImageIndex = 10;
            treeNode3.Name = "节点0";
            treeNode3.SelectedImageKey = "tree_folder_open.gif";
            treeNode3.Text = "test";
            this.tvTypeList.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode3});
            this.tvTypeList.SelectedImageIndex = 9;
            this.tvTypeList.Size = new System.Drawing.Size(158, 598);
            this.tvTypeList.TabIndex = 3;
            this.tvTypeList.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvTypeList_AfterSelect);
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
            this.imageList1.Images.SetKeyName(12, "user.png");
            this.imageList1.Images.SetKeyName(13, "user_remove.png");
            // 
            // panelPictureContainer
            // 
            this.panelPictureContainer.AutoScroll = true;
            this.panelPictureContainer.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelPictureContainer.Location = new System.Drawing.Point(0, 0);
            this.panelPictureContainer.Name = "panelPictureContainer";
            this.panelPictureContainer.Size = new System.Drawing.Size(609, 598);
            this.panelPictureContainer.TabIndex = 0;
            // 
            // SelectTemplate
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(771, 598);
            this.Controls.Add(this.splitContainer1);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "SelectTemplate";
            this.Text = "选择模板（通过双击选择某一个模板）";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TreeView tvTypeList;
        private System.Windows.Forms.Panel panelPictureContainer;
        private System.Windows.Forms.ImageList imageList1;
    }
}
