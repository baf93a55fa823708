namespace TalmeNo.OPForm
{
    partial class ExchangeRecordList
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
            this.lvExchangeList = new TalmeNo.Common.Util.ListViewEx();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.colMembercode = new System.Windows.Forms.ColumnHeader();
            this.colGiftId = new System.Windows.Forms.ColumnHeader();
            this.colGiftName = new System.Windows.Forms.ColumnHeader();
            this.colAmount = new System.Windows.Forms.ColumnHeader();
            this.colCredit = new System.Windows.Forms.ColumnHeader();
            this.colCreator = new System.Windows.Forms.ColumnHeader();
            this.colAdddate = new System.Windows.Forms.ColumnHeader();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ucPager1 = new TalmeNo.Common.Control.PageBar();
            this.toolStrip1 = new TalmeNo.Common.Control.ToolStripEx();
            this.tsbRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer1
            // 
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.lvExchangeList);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.panel1);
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
            // lvExchangeList
            // 
            this.lvExchangeList.AllowEditColumnNo = "";
            // 
            // 
            // 
            this.lvExchangeList.Border.Class = "ListViewBorder";
            this.lvExchangeList.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lvExchangeList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.colMembercode,
            this.colGiftId,
            this.colGiftName,
            this.colAmount,
            this.colCredit,
            this.colCreator,
            this.colAdddate});
            this.lvExchangeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvExchangeList.FullRowSelect = true;
            this.lvExchangeList.GridLines = true;
            this.lvExchangeList.Location = new System.Drawing.Point(0, 0);
            this.lvExchangeList.Name = "lvExchangeList";
            this.lvExchangeList.Size = new System.Drawing.Size(1096, 368);
            this.lvExchangeList.TabIndex = 1;
            this.lvExchangeList.UseCompatibleStateImageBehavior = false;
            this.lvExchangeList.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "";
            this.columnHeader1.Width = 20;
            // 
            // colMembercode
            // 
            this.colMembercode.Text = "会员编号";
            this.colMembercode.Width = 120;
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
            // colAmount
            // 
            this.colAmount.Text = "兑换数量";
            this.colAmount.Width = 80;
            // 
            // colCredit
            // 
            this.colCredit.Text = "所用积分";
            this.colCredit.Width = 100;
            // 
            // colCreator
            // 
            this.colCreator.Text = "操作员";
            this.colCreator.Width = 100;
            // 
            // colAdddate
            // 
            this.colAdddate.Text = "兑换时间";
            this.colAdddate.Width = 160;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ucPager1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 368);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1096, 25);
            this.panel1.TabIndex = 1;
            // 
            // ucPager1
            // 
            this.ucPager1.CurrentPos = 0;
            this.ucPager1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucPager1.Location = new System.Drawing.Point(0, 0);
            this.ucPager1.Name = "ucPager1";
            this.ucPager1.RecordsCount = null;
            this.ucPager1.Size = new System.Drawing.Size(1096, 25);
            this.ucPager1.SkipCount = 0;
            this.ucPager1.TabIndex = 0;
            this.ucPager1.TotalSize = 0;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbRefresh});
            this.toolStrip1.Location = new System.Drawing.Point(3, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(48, 25);
            this.toolStrip1.TabIndex = 0;
            // 
            // tsbRefresh
            // 
            this.tsbRefresh.Name = "tsbRefresh";
            this.tsbRefresh.Size = new System.Drawing.Size(36, 22);
            this.tsbRefresh.Text = "刷新";
            this.tsbRefresh.Click += new System.EventHandler(this.tsbRefresh_Click);
            // 
            // ExchangeRecordList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1096, 418);
            this.Controls.Add(this.toolStripContainer1);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "ExchangeRecordList";
            this.Text = "兑换记录";
            this.Load += new System.EventHandler(this.ExchangeRecordList_Load);
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private Common.Control.ToolStripEx toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbRefresh;
        private Common.Util.ListViewEx lvExchangeList;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader colMembercode;
        private System.Windows.Forms.ColumnHeader colGiftId;
        private System.Windows.Forms.ColumnHeader colGiftName;
        private System.Windows.Forms.ColumnHeader colAmount;
        private System.Windows.Forms.ColumnHeader colCredit;
        private System.Windows.Forms.ColumnHeader colCreator;
        private System.Windows.Forms.ColumnHeader colAdddate;
        private System.Windows.Forms.Panel panel1;
        private Common.Control.PageBar ucPager1;
    }
}
