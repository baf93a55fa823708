namespace TalmeNo.OPForm
{
    partial class ProductSortList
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
            this.lvSortList = new TalmeNo.Common.Util.ListViewEx();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.colSortCode = new System.Windows.Forms.ColumnHeader();
            this.colSortName = new System.Windows.Forms.ColumnHeader();
            this.colDescription = new System.Windows.Forms.ColumnHeader();
            this.pnlEdit = new System.Windows.Forms.Panel();
            this.lblSortName = new DevComponents.DotNetBar.LabelX();
            this.txtSortName = new TalmeNo.Common.Control.TextBoxEx();
            this.lblDescription = new DevComponents.DotNetBar.LabelX();
            this.txtDescription = new TalmeNo.Common.Control.TextBoxEx();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.toolStrip1 = new TalmeNo.Common.Control.ToolStripEx();
            this.tsbNew = new System.Windows.Forms.ToolStripButton();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            this.tsbRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.pnlEdit.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer1
            // 
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.lvSortList);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.pnlEdit);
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
            // lvSortList
            // 
            this.lvSortList.AllowEditColumnNo = "";
            // 
            // 
            // 
            this.lvSortList.Border.Class = "ListViewBorder";
            this.lvSortList.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lvSortList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.colSortCode,
            this.colSortName,
            this.colDescription});
            this.lvSortList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvSortList.FullRowSelect = true;
            this.lvSortList.GridLines = true;
            this.lvSortList.HideSelection = false;
            this.lvSortList.Location = new System.Drawing.Point(0, 0);
            this.lvSortList.MultiSelect = false;
            this.lvSortList.Name = "lvSortList";
            this.lvSortList.Size = new System.Drawing.Size(1096, 343);
            this.lvSortList.TabIndex = 1;
            this.lvSortList.UseCompatibleStateImageBehavior = false;
            this.lvSortList.View = System.Windows.Forms.View.Details;
            this.lvSortList.SelectedIndexChanged += new System.EventHandler(this.lvSortList_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "";
            this.columnHeader1.Width = 20;
            // 
            // colSortCode
            // 
            this.colSortCode.Text = "类别编码";
            this.colSortCode.Width = 200;
            // 
            // colSortName
            // 
            this.colSortName.Text = "类别名称";
            this.colSortName.Width = 200;
            // 
            // colDescription
            // 
            this.colDescription.Text = "描述";
            this.colDescription.Width = 300;
            // 
            // pnlEdit
            // 
            this.pnlEdit.BackColor = System.Drawing.Color.White;
            this.pnlEdit.Controls.Add(this.lblSortName);
            this.pnlEdit.Controls.Add(this.txtSortName);
            this.pnlEdit.Controls.Add(this.lblDescription);
            this.pnlEdit.Controls.Add(this.txtDescription);
            this.pnlEdit.Controls.Add(this.btnSave);
            this.pnlEdit.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlEdit.Location = new System.Drawing.Point(0, 343);
            this.pnlEdit.Name = "pnlEdit";
            this.pnlEdit.Size = new System.Drawing.Size(1096, 50);
            this.pnlEdit.TabIndex = 2;
            // 
            // lblSortName
            // 
            this.lblSortName.AutoSize = true;
            this.lblSortName.Location = new System.Drawing.Point(10, 15);
            this.lblSortName.Name = "lblSortName";
            this.lblSortName.Size = new System.Drawing.Size(75, 18);
            this.lblSortName.TabIndex = 0;
            this.lblSortName.Text = "类别名称：";
            // 
            // txtSortName
            // 
            // 
            // 
            // 
            this.txtSortName.Border.Class = "TextBoxBorder";
            this.txtSortName.Location = new System.Drawing.Point(90, 12);
            this.txtSortName.MaxLength = 50;
            this.txtSortName.Name = "txtSortName";
            this.txtSortName.Size = new System.Drawing.Size(180, 23);
            this.txtSortName.TabIndex = 1;
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(290, 15);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(45, 18);
            this.lblDescription.TabIndex = 2;
            this.lblDescription.Text = "描述：";
            // 
            // txtDescription
            // 
            // 
            // 
            // 
            this.txtDescription.Border.Class = "TextBoxBorder";
            this.txtDescription.Location = new System.Drawing.Point(340, 12);
            this.txtDescription.MaxLength = 200;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(300, 23);
            this.txtDescription.TabIndex = 3;
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.Location = new System.Drawing.Point(660, 10);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbNew,
            this.tsbDelete,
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
            // tsbDelete
            // 
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Size = new System.Drawing.Size(36, 22);
            this.tsbDelete.Text = "删除";
            this.tsbDelete.Click += new System.EventHandler(this.tsbDelete_Click);
            // 
            // tsbRefresh
            // 
            this.tsbRefresh.Name = "tsbRefresh";
            this.tsbRefresh.Size = new System.Drawing.Size(36, 22);
            this.tsbRefresh.Text = "刷新";
            this.tsbRefresh.Click += new System.EventHandler(this.tsbRefresh_Click);
            // 
            // ProductSortList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1096, 418);
            this.Controls.Add(this.toolStripContainer1);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "ProductSortList";
            this.Text = "产品类别";
            this.Load += new System.EventHandler(this.ProductSortList_Load);
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.pnlEdit.ResumeLayout(false);
            this.pnlEdit.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private Common.Control.ToolStripEx toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbNew;
        private System.Windows.Forms.ToolStripButton tsbDelete;
        private System.Windows.Forms.ToolStripButton tsbRefresh;
        private Common.Util.ListViewEx lvSortList;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader colSortCode;
        private System.Windows.Forms.ColumnHeader colSortName;
        private System.Windows.Forms.ColumnHeader colDescription;
        private System.Windows.Forms.Panel pnlEdit;
        private DevComponents.DotNetBar.LabelX lblSortName;
        private Common.Control.TextBoxEx txtSortName;
        private DevComponents.DotNetBar.LabelX lblDescription;
        private Common.Control.TextBoxEx txtDescription;
        private DevComponents.DotNetBar.ButtonX btnSave;
    }
}
