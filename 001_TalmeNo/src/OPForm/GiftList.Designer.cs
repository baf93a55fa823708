namespace TalmeNo.OPForm
{
    partial class GiftList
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
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tvGiftSortList = new System.Windows.Forms.TreeView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lvGiftList = new TalmeNo.Common.Util.ListViewEx();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.colGiftId = new System.Windows.Forms.ColumnHeader();
            this.colGiftName = new System.Windows.Forms.ColumnHeader();
            this.colGiftType = new System.Windows.Forms.ColumnHeader();
            this.colCredit = new System.Windows.Forms.ColumnHeader();
            this.colAmount = new System.Windows.Forms.ColumnHeader();
            this.colExpdate = new System.Windows.Forms.ColumnHeader();
            this.colNote = new System.Windows.Forms.ColumnHeader();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ucPager1 = new TalmeNo.Common.Control.PageBar();
            this.toolStrip1 = new TalmeNo.Common.Control.ToolStripEx();
            this.tsbNew = new System.Windows.Forms.ToolStripButton();
            this.tsbEdit = new System.Windows.Forms.ToolStripButton();
            this.tsbRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer1
            // 
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.splitContainer1);
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(1096, 393);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.Size = new System.Drawing.Size(1096, 418);
            this.toolStripContainer1.TabIndex = 3;
            this.toolStripContainer1.Text = "toolStripContainer1";
            // 
            // toolStripContainer1.TopToolStripPanel
            // 
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolStrip1);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tvGiftSortList);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.panel2);
            this.splitContainer1.Panel2.Controls.Add(this.panel1);
            this.splitContainer1.Size = new System.Drawing.Size(1096, 393);
            this.splitContainer1.SplitterDistance = 200;
            this.splitContainer1.TabIndex = 3;
            // 
            // tvGiftSortList
            // 
            this.tvGiftSortList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvGiftSortList.HideSelection = false;
            this.tvGiftSortList.ItemHeight = 24;
            this.tvGiftSortList.Location = new System.Drawing.Point(0, 0);
            this.tvGiftSortList.Name = "tvGiftSortList";
            this.tvGiftSortList.Size = new System.Drawing.Size(200, 393);
            this.tvGiftSortList.TabIndex = 2;
            this.tvGiftSortList.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvGiftSortList_AfterSelect);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lvGiftList);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(892, 368);
            this.panel2.TabIndex = 2;
            // 
            // lvGiftList
            // 
            this.lvGiftList.AllowEditColumnNo = "";
            // 
            // 
            // 
            this.lvGiftList.Border.Class = "ListViewBorder";
            this.lvGiftList.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lvGiftList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.colGiftId,
            this.colGiftName,
            this.colGiftType,
            this.colCredit,
            this.colAmount,
            this.colExpdate,
            this.colNote});
            this.lvGiftList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvGiftList.FullRowSelect = true;
            this.lvGiftList.GridLines = true;
            this.lvGiftList.HideSelection = false;
            this.lvGiftList.Location = new System.Drawing.Point(0, 0);
            this.lvGiftList.MultiSelect = false;
            this.lvGiftList.Name = "lvGiftList";
            this.lvGiftList.Size = new System.Drawing.Size(892, 368);
            this.lvGiftList.TabIndex = 1;
            this.lvGiftList.UseCompatibleStateImageBehavior = false;
            this.lvGiftList.View = System.Windows.Forms.View.Details;
            this.lvGiftList.DoubleClick += new System.EventHandler(this.lvGiftList_DoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "";
            this.columnHeader1.Width = 20;
            // 
            // colGiftId
            // 
            this.colGiftId.Text = "礼品编码";
            this.colGiftId.Width = 120;
            // 
            // colGiftName
            // 
            this.colGiftName.Text = "礼品名称";
            this.colGiftName.Width = 160;
            // 
            // colGiftType
            // 
            this.colGiftType.Text = "所属类别";
            this.colGiftType.Width = 120;
            // 
            // colCredit
            // 
            this.colCredit.Text = "所需积分";
            this.colCredit.Width = 100;
            // 
            // colAmount
            // 
            this.colAmount.Text = "数量";
            this.colAmount.Width = 80;
            // 
            // colExpdate
            // 
            this.colExpdate.Text = "到期时间";
            this.colExpdate.Width = 120;
            // 
            // colNote
            // 
            this.colNote.Text = "备注";
            this.colNote.Width = 160;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ucPager1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 368);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(892, 25);
            this.panel1.TabIndex = 1;
            // 
            // ucPager1
            // 
            this.ucPager1.CurrentPos = 0;
            this.ucPager1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucPager1.Location = new System.Drawing.Point(0, 0);
            this.ucPager1.Name = "ucPager1";
            this.ucPager1.RecordsCount = null;
            this.ucPager1.Size = new System.Drawing.Size(892, 25);
            this.ucPager1.SkipCount = 0;
            this.ucPager1.TabIndex = 0;
            this.ucPager1.TotalSize = 0;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbNew,
            this.tsbEdit,
            this.tsbRefresh});
            this.toolStrip1.Location = new System.Drawing.Point(3, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(120, 25);
            this.toolStrip1.TabIndex = 0;
            // 
            // tsbNew
            // 
            this.tsbNew.Name = "tsbNew";
            this.tsbNew.Size = new System.Drawing.Size(36, 22);
            this.tsbNew.Text = "新建";
            this.tsbNew.Click += new System.EventHandler(this.tsbNew_Click);
            // 
            // tsbEdit
            // 
            this.tsbEdit.Name = "tsbEdit";
            this.tsbEdit.Size = new System.Drawing.Size(36, 22);
            this.tsbEdit.Text = "编辑";
            this.tsbEdit.Click += new System.EventHandler(this.tsbEdit_Click);
            // 
            // tsbRefresh
            // 
            this.tsbRefresh.Name = "tsbRefresh";
            this.tsbRefresh.Size = new System.Drawing.Size(36, 22);
            this.tsbRefresh.Text = "刷新";
            this.tsbRefresh.Click += new System.EventHandler(this.tsbRefresh_Click);
            // 
            // GiftList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1096, 418);
            this.Controls.Add(this.toolStripContainer1);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "GiftList";
            this.Text = "礼品列表";
            this.Load += new System.EventHandler(this.GiftList_Load);
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TreeView tvGiftSortList;
        private System.Windows.Forms.Panel panel2;
        private Common.Control.ToolStripEx toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbNew;
        private System.Windows.Forms.ToolStripButton tsbEdit;
        private System.Windows.Forms.ToolStripButton tsbRefresh;
        private Common.Util.ListViewEx lvGiftList;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader colGiftId;
        private System.Windows.Forms.ColumnHeader colGiftName;
        private System.Windows.Forms.ColumnHeader colGiftType;
        private System.Windows.Forms.ColumnHeader colCredit;
        private System.Windows.Forms.ColumnHeader colAmount;
        private System.Windows.Forms.ColumnHeader colExpdate;
        private System.Windows.Forms.ColumnHeader colNote;
        private System.Windows.Forms.Panel panel1;
        private Common.Control.PageBar ucPager1;
    }
}
