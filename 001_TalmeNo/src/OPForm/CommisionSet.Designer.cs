namespace TalmeNo.OPForm
{
    partial class CommisionSet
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
            this.panel3 = new System.Windows.Forms.Panel();
            this.toolStrip1 = new TalmeNo.Common.Control.ToolStripEx();
            this.tsbNew = new System.Windows.Forms.ToolStripButton();
            this.tsbEdit = new System.Windows.Forms.ToolStripButton();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            this.tsbRefresh = new System.Windows.Forms.ToolStripButton();
            this.lvCommisionList = new TalmeNo.Common.Util.ListViewEx();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.colCccode = new System.Windows.Forms.ColumnHeader();
            this.colProname = new System.Windows.Forms.ColumnHeader();
            this.colStorename = new System.Windows.Forms.ColumnHeader();
            this.colPostname = new System.Windows.Forms.ColumnHeader();
            this.colCustomertype = new System.Windows.Forms.ColumnHeader();
            this.colState = new System.Windows.Forms.ColumnHeader();
            this.colCashbank = new System.Windows.Forms.ColumnHeader();
            this.colStoretickt = new System.Windows.Forms.ColumnHeader();
            this.colCredit = new System.Windows.Forms.ColumnHeader();
            this.panel3.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.toolStrip1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(950, 30);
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
            this.toolStrip1.Size = new System.Drawing.Size(950, 30);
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
            // lvCommisionList
            // 
            this.lvCommisionList.AllowEditColumnNo = "";
            // 
            // 
            // 
            this.lvCommisionList.Border.Class = "ListViewBorder";
            this.lvCommisionList.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lvCommisionList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.colCccode,
            this.colProname,
            this.colStorename,
            this.colPostname,
            this.colCustomertype,
            this.colState,
            this.colCashbank,
            this.colStoretickt,
            this.colCredit});
            this.lvCommisionList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvCommisionList.FullRowSelect = true;
            this.lvCommisionList.GridLines = true;
            this.lvCommisionList.HideSelection = false;
            this.lvCommisionList.Location = new System.Drawing.Point(0, 30);
            this.lvCommisionList.MultiSelect = false;
            this.lvCommisionList.Name = "lvCommisionList";
            this.lvCommisionList.Size = new System.Drawing.Size(950, 434);
            this.lvCommisionList.TabIndex = 1;
            this.lvCommisionList.UseCompatibleStateImageBehavior = false;
            this.lvCommisionList.View = System.Windows.Forms.View.Details;
            this.lvCommisionList.DoubleClick += new System.EventHandler(this.lvCommisionList_DoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "";
            this.columnHeader1.Width = 20;
            // 
            // colCccode
            // 
            this.colCccode.Text = "编码";
            this.colCccode.Width = 160;
            // 
            // colProname
            // 
            this.colProname.Text = "消费项目";
            this.colProname.Width = 120;
            // 
            // colStorename
            // 
            this.colStorename.Text = "店面";
            this.colStorename.Width = 100;
            // 
            // colPostname
            // 
            this.colPostname.Text = "职位";
            this.colPostname.Width = 80;
            // 
            // colCustomertype
            // 
            this.colCustomertype.Text = "顾客类型";
            this.colCustomertype.Width = 80;
            // 
            // colState
            // 
            this.colState.Text = "指定状态";
            this.colState.Width = 80;
            // 
            // colCashbank
            // 
            this.colCashbank.Text = "现金／银行卡";
            this.colCashbank.Width = 100;
            // 
            // colStoretickt
            // 
            this.colStoretickt.Text = "储值部分";
            this.colStoretickt.Width = 80;
            // 
            // colCredit
            // 
            this.colCredit.Text = "积分部分";
            this.colCredit.Width = 80;
            // 
            // CommisionSet
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(950, 464);
            this.Controls.Add(this.lvCommisionList);
            this.Controls.Add(this.panel3);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "CommisionSet";
            this.Text = "提成设置";
            this.Load += new System.EventHandler(this.CommisionSet_Load);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel3;
        private Common.Control.ToolStripEx toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbNew;
        private System.Windows.Forms.ToolStripButton tsbEdit;
        private System.Windows.Forms.ToolStripButton tsbDelete;
        private System.Windows.Forms.ToolStripButton tsbRefresh;
        private Common.Util.ListViewEx lvCommisionList;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader colCccode;
        private System.Windows.Forms.ColumnHeader colProname;
        private System.Windows.Forms.ColumnHeader colStorename;
        private System.Windows.Forms.ColumnHeader colPostname;
        private System.Windows.Forms.ColumnHeader colCustomertype;
        private System.Windows.Forms.ColumnHeader colState;
        private System.Windows.Forms.ColumnHeader colCashbank;
        private System.Windows.Forms.ColumnHeader colStoretickt;
        private System.Windows.Forms.ColumnHeader colCredit;
    }
}
