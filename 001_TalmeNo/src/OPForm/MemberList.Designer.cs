namespace TalmeNo.OPForm
{
    partial class MemberList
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MemberList));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tvMemberLevel = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.spCntnrRight = new System.Windows.Forms.SplitContainer();
            this.lveMemberList = new TalmeNo.Common.Util.ListViewEx();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.pShow = new System.Windows.Forms.Panel();
            this.paMeb = new System.Windows.Forms.Panel();
            this.btnShow = new DevComponents.DotNetBar.ButtonX();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pageBar1 = new TalmeNo.Common.Control.PageBar();
            this.serviceController1 = new System.ServiceProcess.ServiceController();
            this.panel3 = new System.Windows.Forms.Panel();
            this.toolStrip1 = new TalmeNo.Common.Control.ToolStripEx();
            this.tsbView = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbLock = new System.Windows.Forms.ToolStripButton();
            this.tsbUnLock = new System.Windows.Forms.ToolStripButton();
            this.tsbSearch = new System.Windows.Forms.ToolStripButton();
            this.tsbRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel9 = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel10 = new System.Windows.Forms.ToolStripButton();
            this.Import = new System.Windows.Forms.ToolStripButton();
            this.Export = new System.Windows.Forms.ToolStripButton();
            this.mbDownload = new System.Windows.Forms.ToolStripButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.spCntnrRight.Panel1.SuspendLayout();
            this.spCntnrRight.Panel2.SuspendLayout();
            this.spCntnrRight.SuspendLayout();
            this.pShow.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.tvMemberLevel);
            this.splitContainer1.Panel2.BackColor = System.Drawing.Color.White;
            this.splitContainer1.Panel2.Controls.Add(this.panel2);
            this.splitContainer1.Panel2.Controls.Add(this.panel1);
            this.splitContainer1.Size = new System.Drawing.Size(1174, 616);
            this.splitContainer1.SplitterDistance = 200;
            this.splitContainer1.TabIndex = 2;
            // 
            // tvMemberLevel
            // 
            this.tvMemberLevel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvMemberLevel.ImageIndex = 0;
            this.tvMemberLevel.ImageList = this.imageList1;
            this.tvMemberLevel.ItemHeight = 24;
            this.tvMemberLevel.Location = new System.Drawing.Point(0, 0);
            this.tvMemberLevel.Name = "tvMemberLevel";
            this.tvMemberLevel.SelectedImageIndex = 0;
            this.tvMemberLevel.Size = new System.Drawing.Size(200, 616);
            this.tvMemberLevel.TabIndex = 0;
            this.tvMemberLevel.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvMemberLevel_AfterSelect);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "tree_folder.gif");
            this.imageList1.Images.SetKeyName(1, "leftlevel.png");
            this.imageList1.Images.SetKeyName(2, "member (2).png");
            this.imageList1.Images.SetKeyName(3, "member_lock.png");
            this.imageList1.Images.SetKeyName(4, "member.png");
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.spCntnrRight);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(970, 587);
            this.panel2.TabIndex = 2;
            // 
            // spCntnrRight
            // 
            this.spCntnrRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spCntnrRight.Location = new System.Drawing.Point(0, 0);
            this.spCntnrRight.Name = "spCntnrRight";
            this.spCntnrRight.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.spCntnrRight.Panel1.Controls.Add(this.lveMemberList);
            this.spCntnrRight.Panel2.BackColor = System.Drawing.Color.White;
            this.spCntnrRight.Panel2.Controls.Add(this.pShow);
            this.spCntnrRight.Size = new System.Drawing.Size(970, 587);
            this.spCntnrRight.SplitterDistance = 551;
            this.spCntnrRight.TabIndex = 73;
            this.spCntnrRight.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.spCntnrRight_SplitterMoved);
            // 
            // lveMemberList
            // 
            this.lveMemberList.AllowEditColumnNo = "";
            this.lveMemberList.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.lveMemberList.Border.Class = "ListViewBorder";
            this.lveMemberList.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lveMemberList.CheckBoxes = true;
            this.lveMemberList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader10,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader9});
            this.lveMemberList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lveMemberList.FullRowSelect = true;
            this.lveMemberList.GridLines = true;
            this.lveMemberList.Location = new System.Drawing.Point(0, 0);
            this.lveMemberList.Name = "lveMemberList";
            this.lveMemberList.Size = new System.Drawing.Size(970, 551);
            this.lveMemberList.SmallImageList = this.imageList1;
            this.lveMemberList.TabIndex = 1;
            this.lveMemberList.UseCompatibleStateImageBehavior = false;
            this.lveMemberList.View = System.Windows.Forms.View.Details;
            this.lveMemberList.DoubleClick += new System.EventHandler(this.lveMemberList_DoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "";
            this.columnHeader1.Width = 20;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "状态";
            this.columnHeader10.Width = 68;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "会员号";
            this.columnHeader2.Width = 89;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "姓名";
            this.columnHeader3.Width = 106;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "手机号码";
            this.columnHeader4.Width = 120;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "会员级别";
            this.columnHeader5.Width = 80;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "可用积分";
            this.columnHeader6.Width = 80;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "可用余额";
            this.columnHeader7.Width = 0;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "到期时间";
            this.columnHeader8.Width = 160;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "登记时间";
            this.columnHeader9.Width = 160;
            // 
            // pShow
            // 
            this.pShow.BackColor = System.Drawing.Color.White;
            this.pShow.Controls.Add(this.paMeb);
            this.pShow.Controls.Add(this.btnShow);
            this.pShow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pShow.Location = new System.Drawing.Point(0, 0);
            this.pShow.Name = "pShow";
            this.pShow.Size = new System.Drawing.Size(970, 32);
            this.pShow.TabIndex = 72;
            // 
            // paMeb
            // 
            this.paMeb.BackColor = System.Drawing.Color.White;
            this.paMeb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paMeb.Location = new System.Drawing.Point(0, 28);
            this.paMeb.Name = "paMeb";
            this.paMeb.Size = new System.Drawing.Size(970, 4);
            this.paMeb.TabIndex = 1;
            // 
            // btnShow
            // 
            this.btnShow.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnShow.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnShow.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnShow.Location = new System.Drawing.Point(0, 0);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(970, 28);
            this.btnShow.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnShow.TabIndex = 0;
            this.btnShow.Text = "显示";
            this.btnShow.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
            this.btnShow.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pageBar1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 587);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(970, 29);
            this.panel1.TabIndex = 1;
            // 
            // pageBar1
            // 
            this.pageBar1.CurrentPos = 0;
            this.pageBar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageBar1.Location = new System.Drawing.Point(0, 0);
            this.pageBar1.Name = "pageBar1";
            this.pageBar1.RecordsCount = null;
            this.pageBar1.Size = new System.Drawing.Size(970, 29);
            this.pageBar1.SkipCount = 0;
            this.pageBar1.TabIndex = 0;
            this.pageBar1.TotalSize = 0;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Controls.Add(this.toolStrip1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1174, 27);
            this.panel3.TabIndex = 5;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbView,
            this.toolStripSeparator1,
            this.tsbDelete,
            this.toolStripSeparator3,
            this.tsbLock,
            this.tsbUnLock,
            this.tsbSearch,
            this.tsbRefresh,
            this.toolStripLabel9,
            this.toolStripLabel10,
            this.Import,
            this.Export,
            this.mbDownload});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(714, 25);
            this.toolStrip1.TabIndex = 4;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbView
            // 
            this.tsbView.Image = ((System.Drawing.Image)(resources.GetObject("tsbView.Image")));
            this.tsbView.Name = "tsbView";
            this.tsbView.Size = new System.Drawing.Size(52, 22);
            this.tsbView.Text = "查看";
            this.tsbView.Click += new System.EventHandler(this.tsbView_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbDelete
            // 
            this.tsbDelete.Image = ((System.Drawing.Image)(resources.GetObject("tsbDelete.Image")));
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Size = new System.Drawing.Size(52, 22);
            this.tsbDelete.Text = "删除";
            this.tsbDelete.Click += new System.EventHandler(this.tsbDelete_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbLock
            // 
            this.tsbLock.Image = ((System.Drawing.Image)(resources.GetObject("tsbLock.Image")));
            this.tsbLock.Name = "tsbLock";
            this.tsbLock.Size = new System.Drawing.Size(52, 22);
            this.tsbLock.Text = "锁定";
            this.tsbLock.Click += new System.EventHandler(this.tsbLock_Click);
            // 
            // tsbUnLock
            // 
            this.tsbUnLock.Image = ((System.Drawing.Image)(resources.GetObject("tsbUnLock.Image")));
            this.tsbUnLock.Name = "tsbUnLock";
            this.tsbUnLock.Size = new System.Drawing.Size(52, 22);
            this.tsbUnLock.Text = "解锁";
            this.tsbUnLock.Click += new System.EventHandler(this.tsbUnLock_Click);
            // 
            // tsbSearch
            // 
            this.tsbSearch.Image = ((System.Drawing.Image)(resources.GetObject("tsbSearch.Image")));
            this.tsbSearch.Name = "tsbSearch";
            this.tsbSearch.Size = new System.Drawing.Size(52, 22);
            this.tsbSearch.Text = "查询";
            this.tsbSearch.Click += new System.EventHandler(this.tsbSearch_Click);
            // 
            // tsbRefresh
            // 
            this.tsbRefresh.Image = ((System.Drawing.Image)(resources.GetObject("tsbRefresh.Image")));
            this.tsbRefresh.Name = "tsbRefresh";
            this.tsbRefresh.Size = new System.Drawing.Size(52, 22);
            this.tsbRefresh.Text = "刷新";
            this.tsbRefresh.Click += new System.EventHandler(this.tsbRefresh_Click);
            // 
            // toolStripLabel9
            // 
            this.toolStripLabel9.Enabled = false;
            this.toolStripLabel9.Name = "toolStripLabel9";
            this.toolStripLabel9.Size = new System.Drawing.Size(60, 22);
            this.toolStripLabel9.Text = "统计报表";
            this.toolStripLabel9.Visible = false;
            // 
            // toolStripLabel10
            // 
            this.toolStripLabel10.Enabled = false;
            this.toolStripLabel10.Name = "toolStripLabel10";
            this.toolStripLabel10.Size = new System.Drawing.Size(60, 22);
            this.toolStripLabel10.Text = "高级操作";
            this.toolStripLabel10.Visible = false;
            // 
            // Import
            // 
            this.Import.Image = ((System.Drawing.Image)(resources.GetObject("Import.Image")));
            this.Import.Name = "Import";
            this.Import.Size = new System.Drawing.Size(52, 22);
            this.Import.Text = "导入";
            this.Import.Click += new System.EventHandler(this.Import_Click);
            // 
            // Export
            // 
            this.Export.Name = "Export";
            this.Export.Size = new System.Drawing.Size(36, 22);
            this.Export.Text = "导出";
            this.Export.Visible = false;
            this.Export.Click += new System.EventHandler(this.Export_Click);
            // 
            // mbDownload
            // 
            this.mbDownload.Image = ((System.Drawing.Image)(resources.GetObject("mbDownload.Image")));
            this.mbDownload.Name = "mbDownload";
            this.mbDownload.Size = new System.Drawing.Size(148, 22);
            this.mbDownload.Text = "（下载会员导入模板）";
            this.mbDownload.Click += new System.EventHandler(this.mbDownload_Click);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.splitContainer1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 27);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1174, 616);
            this.panel4.TabIndex = 6;
            // 
            // MemberList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1174, 643);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MemberList";
            this.Text = "会员列表";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.spCntnrRight.Panel1.ResumeLayout(false);
            this.spCntnrRight.Panel2.ResumeLayout(false);
            this.spCntnrRight.ResumeLayout(false);
            this.pShow.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private TalmeNo.Common.Control.ToolStripEx toolStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tsbView;
        private System.Windows.Forms.ToolStripButton tsbDelete;
        private System.Windows.Forms.ToolStripButton tsbUnLock;
        private System.Windows.Forms.ToolStripButton tsbSearch;
        private System.Windows.Forms.ToolStripButton tsbLock;
        private System.ServiceProcess.ServiceController serviceController1;
        private System.Windows.Forms.ToolStripButton toolStripLabel9;
        private System.Windows.Forms.ToolStripButton toolStripLabel10;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TreeView tvMemberLevel;
        private System.Windows.Forms.ToolStripButton tsbRefresh;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private TalmeNo.Common.Control.PageBar pageBar1;
        private System.Windows.Forms.Panel pShow;
        private System.Windows.Forms.Panel paMeb;
        private DevComponents.DotNetBar.ButtonX btnShow;
        private System.Windows.Forms.SplitContainer spCntnrRight;
        private TalmeNo.Common.Util.ListViewEx lveMemberList;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ToolStripButton Import;
        private System.Windows.Forms.ToolStripButton Export;
        private System.Windows.Forms.ToolStripButton mbDownload;
    }
}
