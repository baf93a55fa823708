namespace TalmeNo.OPForm
{
    partial class StaffList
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
            this.tvPostList = new System.Windows.Forms.TreeView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolStrip2 = new TalmeNo.Common.Control.ToolStripEx();
            this.tstxtPostName = new System.Windows.Forms.ToolStripTextBox();
            this.tsbNewPost = new System.Windows.Forms.ToolStripButton();
            this.tsbDeletePost = new System.Windows.Forms.ToolStripButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.toolStrip1 = new TalmeNo.Common.Control.ToolStripEx();
            this.tsbNew = new System.Windows.Forms.ToolStripButton();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            this.tsbRefresh = new System.Windows.Forms.ToolStripButton();
            this.lvStaffList = new TalmeNo.Common.Util.ListViewEx();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.colUsername = new System.Windows.Forms.ColumnHeader();
            this.colTruename = new System.Windows.Forms.ColumnHeader();
            this.colPostname = new System.Windows.Forms.ColumnHeader();
            this.colMobile = new System.Windows.Forms.ColumnHeader();
            this.colNote = new System.Windows.Forms.ColumnHeader();
            this.panel4 = new System.Windows.Forms.Panel();
            this.pageBar1 = new TalmeNo.Common.Control.PageBar();
            this.pnlEdit = new System.Windows.Forms.Panel();
            this.lblUsername = new DevComponents.DotNetBar.LabelX();
            this.txtUsername = new TalmeNo.Common.Control.TextBoxEx();
            this.lblTruename = new DevComponents.DotNetBar.LabelX();
            this.txtTruename = new TalmeNo.Common.Control.TextBoxEx();
            this.lblPost = new DevComponents.DotNetBar.LabelX();
            this.cbbPost = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblMobile = new DevComponents.DotNetBar.LabelX();
            this.txtMobile = new TalmeNo.Common.Control.TextBoxEx();
            this.lblNote = new DevComponents.DotNetBar.LabelX();
            this.txtNote = new TalmeNo.Common.Control.TextBoxEx();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.pnlEdit.SuspendLayout();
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
            this.splitContainer1.Panel1.Controls.Add(this.tvPostList);
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.lvStaffList);
            this.splitContainer1.Panel2.Controls.Add(this.pnlEdit);
            this.splitContainer1.Panel2.Controls.Add(this.panel4);
            this.splitContainer1.Panel2.Controls.Add(this.panel3);
            this.splitContainer1.Size = new System.Drawing.Size(950, 464);
            this.splitContainer1.SplitterDistance = 187;
            this.splitContainer1.TabIndex = 0;
            // 
            // tvPostList
            // 
            this.tvPostList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvPostList.HideSelection = false;
            this.tvPostList.ItemHeight = 24;
            this.tvPostList.Location = new System.Drawing.Point(0, 30);
            this.tvPostList.Name = "tvPostList";
            this.tvPostList.Size = new System.Drawing.Size(187, 434);
            this.tvPostList.TabIndex = 1;
            this.tvPostList.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvPostList_AfterSelect);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toolStrip2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(187, 30);
            this.panel1.TabIndex = 2;
            // 
            // toolStrip2
            // 
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tstxtPostName,
            this.tsbNewPost,
            this.tsbDeletePost});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(187, 30);
            this.toolStrip2.TabIndex = 3;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // tstxtPostName
            // 
            this.tstxtPostName.TextBox.MinimumSize = new System.Drawing.Size(90, 0);
            this.tstxtPostName.Name = "tstxtPostName";
            this.tstxtPostName.Size = new System.Drawing.Size(90, 30);
            // 
            // tsbNewPost
            // 
            this.tsbNewPost.Name = "tsbNewPost";
            this.tsbNewPost.Size = new System.Drawing.Size(52, 27);
            this.tsbNewPost.Text = "添加";
            this.tsbNewPost.Click += new System.EventHandler(this.tsbNewPost_Click);
            // 
            // tsbDeletePost
            // 
            this.tsbDeletePost.Name = "tsbDeletePost";
            this.tsbDeletePost.Size = new System.Drawing.Size(52, 27);
            this.tsbDeletePost.Text = "删除";
            this.tsbDeletePost.Click += new System.EventHandler(this.tsbDeletePost_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.toolStrip1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(759, 30);
            this.panel3.TabIndex = 4;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbNew,
            this.tsbDelete,
            this.tsbRefresh});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(759, 30);
            this.toolStrip1.TabIndex = 5;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbNew
            // 
            this.tsbNew.Name = "tsbNew";
            this.tsbNew.Size = new System.Drawing.Size(52, 27);
            this.tsbNew.Text = "新建";
            this.tsbNew.Click += new System.EventHandler(this.tsbNew_Click);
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
            // lvStaffList
            // 
            this.lvStaffList.AllowEditColumnNo = "";
            // 
            // 
            // 
            this.lvStaffList.Border.Class = "ListViewBorder";
            this.lvStaffList.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lvStaffList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.colUsername,
            this.colTruename,
            this.colPostname,
            this.colMobile,
            this.colNote});
            this.lvStaffList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvStaffList.FullRowSelect = true;
            this.lvStaffList.GridLines = true;
            this.lvStaffList.HideSelection = false;
            this.lvStaffList.Location = new System.Drawing.Point(0, 0);
            this.lvStaffList.MultiSelect = false;
            this.lvStaffList.Name = "lvStaffList";
            this.lvStaffList.Size = new System.Drawing.Size(759, 334);
            this.lvStaffList.TabIndex = 6;
            this.lvStaffList.UseCompatibleStateImageBehavior = false;
            this.lvStaffList.View = System.Windows.Forms.View.Details;
            this.lvStaffList.SelectedIndexChanged += new System.EventHandler(this.lvStaffList_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "";
            this.columnHeader1.Width = 20;
            // 
            // colUsername
            // 
            this.colUsername.Text = "员工编号";
            this.colUsername.Width = 120;
            // 
            // colTruename
            // 
            this.colTruename.Text = "姓名";
            this.colTruename.Width = 120;
            // 
            // colPostname
            // 
            this.colPostname.Text = "职位";
            this.colPostname.Width = 100;
            // 
            // colMobile
            // 
            this.colMobile.Text = "手机";
            this.colMobile.Width = 120;
            // 
            // colNote
            // 
            this.colNote.Text = "备注";
            this.colNote.Width = 200;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.pageBar1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 439);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(759, 25);
            this.panel4.TabIndex = 7;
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
            this.pageBar1.TabIndex = 8;
            this.pageBar1.TotalSize = 0;
            // 
            // pnlEdit
            // 
            this.pnlEdit.Controls.Add(this.lblUsername);
            this.pnlEdit.Controls.Add(this.txtUsername);
            this.pnlEdit.Controls.Add(this.lblTruename);
            this.pnlEdit.Controls.Add(this.txtTruename);
            this.pnlEdit.Controls.Add(this.lblPost);
            this.pnlEdit.Controls.Add(this.cbbPost);
            this.pnlEdit.Controls.Add(this.lblMobile);
            this.pnlEdit.Controls.Add(this.txtMobile);
            this.pnlEdit.Controls.Add(this.lblNote);
            this.pnlEdit.Controls.Add(this.txtNote);
            this.pnlEdit.Controls.Add(this.btnSave);
            this.pnlEdit.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlEdit.Location = new System.Drawing.Point(0, 364);
            this.pnlEdit.Name = "pnlEdit";
            this.pnlEdit.Size = new System.Drawing.Size(759, 75);
            this.pnlEdit.TabIndex = 9;
            // 
            // lblUsername
            // 
            this.lblUsername.AutoSize = true;
            // 
            // 
            // 
            this.lblUsername.BackgroundStyle.Class = "";
            this.lblUsername.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblUsername.Location = new System.Drawing.Point(10, 13);
            this.lblUsername.Name = "lblUsername";
            this.lblUsername.Size = new System.Drawing.Size(75, 18);
            this.lblUsername.TabIndex = 10;
            this.lblUsername.Text = "员工编号：";
            // 
            // txtUsername
            // 
            // 
            // 
            // 
            this.txtUsername.Border.Class = "TextBoxBorder";
            this.txtUsername.Location = new System.Drawing.Point(90, 10);
            this.txtUsername.MaxLength = 20;
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.Size = new System.Drawing.Size(120, 23);
            this.txtUsername.TabIndex = 11;
            // 
            // lblTruename
            // 
            this.lblTruename.AutoSize = true;
            // 
            // 
            // 
            this.lblTruename.BackgroundStyle.Class = "";
            this.lblTruename.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTruename.Location = new System.Drawing.Point(225, 13);
            this.lblTruename.Name = "lblTruename";
            this.lblTruename.Size = new System.Drawing.Size(45, 18);
            this.lblTruename.TabIndex = 12;
            this.lblTruename.Text = "姓名：";
            // 
            // txtTruename
            // 
            // 
            // 
            // 
            this.txtTruename.Border.Class = "TextBoxBorder";
            this.txtTruename.Location = new System.Drawing.Point(275, 10);
            this.txtTruename.MaxLength = 20;
            this.txtTruename.Name = "txtTruename";
            this.txtTruename.Size = new System.Drawing.Size(120, 23);
            this.txtTruename.TabIndex = 13;
            // 
            // lblPost
            // 
            this.lblPost.AutoSize = true;
            // 
            // 
            // 
            this.lblPost.BackgroundStyle.Class = "";
            this.lblPost.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPost.Location = new System.Drawing.Point(410, 13);
            this.lblPost.Name = "lblPost";
            this.lblPost.Size = new System.Drawing.Size(45, 18);
            this.lblPost.TabIndex = 14;
            this.lblPost.Text = "职位：";
            // 
            // cbbPost
            // 
            this.cbbPost.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbPost.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbPost.FormattingEnabled = true;
            this.cbbPost.ItemHeight = 17;
            this.cbbPost.Location = new System.Drawing.Point(460, 10);
            this.cbbPost.Name = "cbbPost";
            this.cbbPost.Size = new System.Drawing.Size(140, 23);
            this.cbbPost.TabIndex = 15;
            // 
            // lblMobile
            // 
            this.lblMobile.AutoSize = true;
            // 
            // 
            // 
            this.lblMobile.BackgroundStyle.Class = "";
            this.lblMobile.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMobile.Location = new System.Drawing.Point(40, 45);
            this.lblMobile.Name = "lblMobile";
            this.lblMobile.Size = new System.Drawing.Size(45, 18);
            this.lblMobile.TabIndex = 16;
            this.lblMobile.Text = "手机：";
            // 
            // txtMobile
            // 
            // 
            // 
            // 
            this.txtMobile.Border.Class = "TextBoxBorder";
            this.txtMobile.Location = new System.Drawing.Point(90, 42);
            this.txtMobile.MaxLength = 20;
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Size = new System.Drawing.Size(120, 23);
            this.txtMobile.TabIndex = 17;
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            // 
            // 
            // 
            this.lblNote.BackgroundStyle.Class = "";
            this.lblNote.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblNote.Location = new System.Drawing.Point(225, 45);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(45, 18);
            this.lblNote.TabIndex = 18;
            this.lblNote.Text = "备注：";
            // 
            // txtNote
            // 
            // 
            // 
            // 
            this.txtNote.Border.Class = "TextBoxBorder";
            this.txtNote.Location = new System.Drawing.Point(275, 42);
            this.txtNote.MaxLength = 200;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(325, 23);
            this.txtNote.TabIndex = 19;
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.Location = new System.Drawing.Point(620, 40);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.TabIndex = 20;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // StaffList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(950, 464);
            this.Controls.Add(this.splitContainer1);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "StaffList";
            this.Text = "员工列表";
            this.Load += new System.EventHandler(this.StaffList_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.pnlEdit.ResumeLayout(false);
            this.pnlEdit.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TreeView tvPostList;
        private System.Windows.Forms.Panel panel1;
        private Common.Control.ToolStripEx toolStrip2;
        private System.Windows.Forms.ToolStripTextBox tstxtPostName;
        private System.Windows.Forms.ToolStripButton tsbNewPost;
        private System.Windows.Forms.ToolStripButton tsbDeletePost;
        private System.Windows.Forms.Panel panel3;
        private Common.Control.ToolStripEx toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbNew;
        private System.Windows.Forms.ToolStripButton tsbDelete;
        private System.Windows.Forms.ToolStripButton tsbRefresh;
        private Common.Util.ListViewEx lvStaffList;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader colUsername;
        private System.Windows.Forms.ColumnHeader colTruename;
        private System.Windows.Forms.ColumnHeader colPostname;
        private System.Windows.Forms.ColumnHeader colMobile;
        private System.Windows.Forms.ColumnHeader colNote;
        private System.Windows.Forms.Panel panel4;
        private Common.Control.PageBar pageBar1;
        private System.Windows.Forms.Panel pnlEdit;
        private DevComponents.DotNetBar.LabelX lblUsername;
        private Common.Control.TextBoxEx txtUsername;
        private DevComponents.DotNetBar.LabelX lblTruename;
        private Common.Control.TextBoxEx txtTruename;
        private DevComponents.DotNetBar.LabelX lblPost;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbbPost;
        private DevComponents.DotNetBar.LabelX lblMobile;
        private Common.Control.TextBoxEx txtMobile;
        private DevComponents.DotNetBar.LabelX lblNote;
        private Common.Control.TextBoxEx txtNote;
        private DevComponents.DotNetBar.ButtonX btnSave;
    }
}
