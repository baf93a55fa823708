namespace TalmeNo.OPForm
{
    partial class SelectPictureAndWords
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectPictureAndWords));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.lvMsgType = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labeltip = new System.Windows.Forms.Label();
            this.btnNewMsg = new System.Windows.Forms.Button();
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
            this.splitContainer1.Panel1.Controls.Add(this.lvMsgType);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.BackColor = System.Drawing.Color.White;
            this.splitContainer1.Panel2.Controls.Add(this.labelX1);
            this.splitContainer1.Panel2.Controls.Add(this.panel1);
            this.splitContainer1.Panel2.Controls.Add(this.labeltip);
            this.splitContainer1.Panel2.Controls.Add(this.btnNewMsg);
            this.splitContainer1.Size = new System.Drawing.Size(799, 438);
            this.splitContainer1.SplitterDistance = 199;
            this.splitContainer1.TabIndex = 0;
            // 
            // lvMsgType
            // 
            this.lvMsgType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvMsgType.ImageIndex = 10;
            this.lvMsgType.ImageList = this.imageList1;
            this.lvMsgType.ItemHeight = 24;
            this.lvMsgType.Location = new System.Drawing.Point(0, 0);
            this.lvMsgType.Name = "lvMsgType";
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
            this.lvMsgType.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode3});
            this.lvMsgType.SelectedImageIndex = 9;
            this.lvMsgType.Size = new System.Drawing.Size(199, 438);
            this.lvMsgType.TabIndex = 3;
            this.lvMsgType.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.lvMsgType_AfterSelect);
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
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(314, 28);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(255, 14);
            this.labelX1.TabIndex = 3;
            this.labelX1.Text = "（您可以通过双击选择某个图文信息↓↓↓）";
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Location = new System.Drawing.Point(22, 48);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(560, 378);
            this.panel1.TabIndex = 2;
            // 
            // labeltip
            // 
            this.labeltip.AutoSize = true;
            this.labeltip.ForeColor = System.Drawing.Color.Gray;
            this.labeltip.Location = new System.Drawing.Point(116, 28);
            this.labeltip.Name = "labeltip";
            this.labeltip.Size = new System.Drawing.Size(125, 12);
            this.labeltip.TabIndex = 1;
            this.labeltip.Text = "新建一个新的图文信息";
            // 
            // btnNewMsg
            // 
            this.btnNewMsg.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNewMsg.Location = new System.Drawing.Point(29, 13);
            this.btnNewMsg.Name = "btnNewMsg";
            this.btnNewMsg.Size = new System.Drawing.Size(80, 28);
            this.btnNewMsg.TabIndex = 0;
            this.btnNewMsg.Text = "新建";
            this.btnNewMsg.UseVisualStyleBackColor = true;
            this.btnNewMsg.Click += new System.EventHandler(this.btnNewMsg_Click);
            // 
            // SelectPictureAndWords
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(799, 438);
            this.Controls.Add(this.splitContainer1);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectPictureAndWords";
            this.Text = "选择图文消息";
            this.Load += new System.EventHandler(this.SelectPictureAndWords_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TreeView lvMsgType;
        private System.Windows.Forms.Button btnNewMsg;
        private System.Windows.Forms.Label labeltip;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ImageList imageList1;
        private DevComponents.DotNetBar.LabelX labelX1;
    }
}
