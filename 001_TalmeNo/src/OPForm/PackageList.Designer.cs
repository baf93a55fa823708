namespace TalmeNo.OPForm
{
    partial class PackageList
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
            this.panel3 = new System.Windows.Forms.Panel();
            this.toolStrip1 = new TalmeNo.Common.Control.ToolStripEx();
            this.tsbNew = new System.Windows.Forms.ToolStripButton();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            this.tsbRefresh = new System.Windows.Forms.ToolStripButton();
            this.lvPackageList = new TalmeNo.Common.Util.ListViewEx();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.colPackagename = new System.Windows.Forms.ColumnHeader();
            this.colPackageprice = new System.Windows.Forms.ColumnHeader();
            this.colIsdiscount = new System.Windows.Forms.ColumnHeader();
            this.colIscredit = new System.Windows.Forms.ColumnHeader();
            this.pnlEdit = new System.Windows.Forms.Panel();
            this.lblPackageName = new DevComponents.DotNetBar.LabelX();
            this.txtPackageName = new TalmeNo.Common.Control.TextBoxEx();
            this.lblPackagePrice = new DevComponents.DotNetBar.LabelX();
            this.txtPackagePrice = new TalmeNo.Common.Control.DecimalTextBoxEx();
            this.chkIsdiscount = new System.Windows.Forms.CheckBox();
            this.chkIscredit = new System.Windows.Forms.CheckBox();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.lvProductList = new TalmeNo.Common.Util.ListViewEx();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.colProid = new System.Windows.Forms.ColumnHeader();
            this.colProname = new System.Windows.Forms.ColumnHeader();
            this.colAmount = new System.Windows.Forms.ColumnHeader();
            this.colSubtatol = new System.Windows.Forms.ColumnHeader();
            this.pnlProduct = new System.Windows.Forms.Panel();
            this.lblProduct = new DevComponents.DotNetBar.LabelX();
            this.cbbProduct = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblAmount = new DevComponents.DotNetBar.LabelX();
            this.txtAmount = new TalmeNo.Common.Control.DigitalTextBoxEx();
            this.lblSubtatol = new DevComponents.DotNetBar.LabelX();
            this.txtSubtatol = new TalmeNo.Common.Control.DecimalTextBoxEx();
            this.btnAddProduct = new DevComponents.DotNetBar.ButtonX();
            this.btnDeleteProduct = new DevComponents.DotNetBar.ButtonX();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.pnlEdit.SuspendLayout();
            this.pnlProduct.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 30);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.lvPackageList);
            this.splitContainer1.Panel1.Controls.Add(this.pnlEdit);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.lvProductList);
            this.splitContainer1.Panel2.Controls.Add(this.pnlProduct);
            this.splitContainer1.Size = new System.Drawing.Size(950, 434);
            this.splitContainer1.SplitterDistance = 475;
            this.splitContainer1.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.toolStrip1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(950, 30);
            this.panel3.TabIndex = 1;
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
            this.toolStrip1.Size = new System.Drawing.Size(950, 30);
            this.toolStrip1.TabIndex = 2;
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
            // lvPackageList
            // 
            this.lvPackageList.AllowEditColumnNo = "";
            // 
            // 
            // 
            this.lvPackageList.Border.Class = "ListViewBorder";
            this.lvPackageList.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lvPackageList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.colPackagename,
            this.colPackageprice,
            this.colIsdiscount,
            this.colIscredit});
            this.lvPackageList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvPackageList.FullRowSelect = true;
            this.lvPackageList.GridLines = true;
            this.lvPackageList.HideSelection = false;
            this.lvPackageList.Location = new System.Drawing.Point(0, 0);
            this.lvPackageList.MultiSelect = false;
            this.lvPackageList.Name = "lvPackageList";
            this.lvPackageList.Size = new System.Drawing.Size(475, 359);
            this.lvPackageList.TabIndex = 3;
            this.lvPackageList.UseCompatibleStateImageBehavior = false;
            this.lvPackageList.View = System.Windows.Forms.View.Details;
            this.lvPackageList.SelectedIndexChanged += new System.EventHandler(this.lvPackageList_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "";
            this.columnHeader1.Width = 20;
            // 
            // colPackagename
            // 
            this.colPackagename.Text = "套餐名称";
            this.colPackagename.Width = 160;
            // 
            // colPackageprice
            // 
            this.colPackageprice.Text = "套餐价格";
            this.colPackageprice.Width = 90;
            // 
            // colIsdiscount
            // 
            this.colIsdiscount.Text = "参与折扣";
            this.colIsdiscount.Width = 80;
            // 
            // colIscredit
            // 
            this.colIscredit.Text = "参与积分";
            this.colIscredit.Width = 80;
            // 
            // pnlEdit
            // 
            this.pnlEdit.Controls.Add(this.lblPackageName);
            this.pnlEdit.Controls.Add(this.txtPackageName);
            this.pnlEdit.Controls.Add(this.lblPackagePrice);
            this.pnlEdit.Controls.Add(this.txtPackagePrice);
            this.pnlEdit.Controls.Add(this.chkIsdiscount);
            this.pnlEdit.Controls.Add(this.chkIscredit);
            this.pnlEdit.Controls.Add(this.btnSave);
            this.pnlEdit.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlEdit.Location = new System.Drawing.Point(0, 359);
            this.pnlEdit.Name = "pnlEdit";
            this.pnlEdit.Size = new System.Drawing.Size(475, 75);
            this.pnlEdit.TabIndex = 4;
            // 
            // lblPackageName
            // 
            this.lblPackageName.AutoSize = true;
            // 
            // 
            // 
            this.lblPackageName.BackgroundStyle.Class = "";
            this.lblPackageName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPackageName.Location = new System.Drawing.Point(10, 13);
            this.lblPackageName.Name = "lblPackageName";
            this.lblPackageName.Size = new System.Drawing.Size(75, 18);
            this.lblPackageName.TabIndex = 5;
            this.lblPackageName.Text = "套餐名称：";
            // 
            // txtPackageName
            // 
            // 
            // 
            // 
            this.txtPackageName.Border.Class = "TextBoxBorder";
            this.txtPackageName.Location = new System.Drawing.Point(90, 10);
            this.txtPackageName.MaxLength = 50;
            this.txtPackageName.Name = "txtPackageName";
            this.txtPackageName.Size = new System.Drawing.Size(150, 23);
            this.txtPackageName.TabIndex = 6;
            // 
            // lblPackagePrice
            // 
            this.lblPackagePrice.AutoSize = true;
            // 
            // 
            // 
            this.lblPackagePrice.BackgroundStyle.Class = "";
            this.lblPackagePrice.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPackagePrice.Location = new System.Drawing.Point(255, 13);
            this.lblPackagePrice.Name = "lblPackagePrice";
            this.lblPackagePrice.Size = new System.Drawing.Size(45, 18);
            this.lblPackagePrice.TabIndex = 7;
            this.lblPackagePrice.Text = "价格：";
            // 
            // txtPackagePrice
            // 
            // 
            // 
            // 
            this.txtPackagePrice.Border.Class = "TextBoxBorder";
            this.txtPackagePrice.Location = new System.Drawing.Point(305, 10);
            this.txtPackagePrice.MaxLength = 10;
            this.txtPackagePrice.Name = "txtPackagePrice";
            this.txtPackagePrice.Size = new System.Drawing.Size(90, 23);
            this.txtPackagePrice.TabIndex = 8;
            // 
            // chkIsdiscount
            // 
            this.chkIsdiscount.AutoSize = true;
            this.chkIsdiscount.Checked = true;
            this.chkIsdiscount.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIsdiscount.Location = new System.Drawing.Point(90, 45);
            this.chkIsdiscount.Name = "chkIsdiscount";
            this.chkIsdiscount.Size = new System.Drawing.Size(82, 18);
            this.chkIsdiscount.TabIndex = 9;
            this.chkIsdiscount.Text = "参与折扣";
            this.chkIsdiscount.UseVisualStyleBackColor = true;
            // 
            // chkIscredit
            // 
            this.chkIscredit.AutoSize = true;
            this.chkIscredit.Checked = true;
            this.chkIscredit.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIscredit.Location = new System.Drawing.Point(190, 45);
            this.chkIscredit.Name = "chkIscredit";
            this.chkIscredit.Size = new System.Drawing.Size(82, 18);
            this.chkIscredit.TabIndex = 10;
            this.chkIscredit.Text = "参与积分";
            this.chkIscredit.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.Location = new System.Drawing.Point(305, 40);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.TabIndex = 11;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lvProductList
            // 
            this.lvProductList.AllowEditColumnNo = "";
            // 
            // 
            // 
            this.lvProductList.Border.Class = "ListViewBorder";
            this.lvProductList.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lvProductList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2,
            this.colProid,
            this.colProname,
            this.colAmount,
            this.colSubtatol});
            this.lvProductList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvProductList.FullRowSelect = true;
            this.lvProductList.GridLines = true;
            this.lvProductList.HideSelection = false;
            this.lvProductList.Location = new System.Drawing.Point(0, 0);
            this.lvProductList.MultiSelect = false;
            this.lvProductList.Name = "lvProductList";
            this.lvProductList.Size = new System.Drawing.Size(471, 359);
            this.lvProductList.TabIndex = 12;
            this.lvProductList.UseCompatibleStateImageBehavior = false;
            this.lvProductList.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "";
            this.columnHeader2.Width = 20;
            // 
            // colProid
            // 
            this.colProid.Text = "产品编码";
            this.colProid.Width = 120;
            // 
            // colProname
            // 
            this.colProname.Text = "产品名称";
            this.colProname.Width = 130;
            // 
            // colAmount
            // 
            this.colAmount.Text = "数量";
            this.colAmount.Width = 60;
            // 
            // colSubtatol
            // 
            this.colSubtatol.Text = "单价";
            this.colSubtatol.Width = 80;
            // 
            // pnlProduct
            // 
            this.pnlProduct.Controls.Add(this.lblProduct);
            this.pnlProduct.Controls.Add(this.cbbProduct);
            this.pnlProduct.Controls.Add(this.lblAmount);
            this.pnlProduct.Controls.Add(this.txtAmount);
            this.pnlProduct.Controls.Add(this.lblSubtatol);
            this.pnlProduct.Controls.Add(this.txtSubtatol);
            this.pnlProduct.Controls.Add(this.btnAddProduct);
            this.pnlProduct.Controls.Add(this.btnDeleteProduct);
            this.pnlProduct.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlProduct.Location = new System.Drawing.Point(0, 359);
            this.pnlProduct.Name = "pnlProduct";
            this.pnlProduct.Size = new System.Drawing.Size(471, 75);
            this.pnlProduct.TabIndex = 13;
            // 
            // lblProduct
            // 
            this.lblProduct.AutoSize = true;
            // 
            // 
            // 
            this.lblProduct.BackgroundStyle.Class = "";
            this.lblProduct.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblProduct.Location = new System.Drawing.Point(10, 13);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Size = new System.Drawing.Size(45, 18);
            this.lblProduct.TabIndex = 14;
            this.lblProduct.Text = "产品：";
            // 
            // cbbProduct
            // 
            this.cbbProduct.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbProduct.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbProduct.FormattingEnabled = true;
            this.cbbProduct.ItemHeight = 17;
            this.cbbProduct.Location = new System.Drawing.Point(60, 10);
            this.cbbProduct.Name = "cbbProduct";
            this.cbbProduct.Size = new System.Drawing.Size(180, 23);
            this.cbbProduct.TabIndex = 15;
            this.cbbProduct.SelectedIndexChanged += new System.EventHandler(this.cbbProduct_SelectedIndexChanged);
            // 
            // lblAmount
            // 
            this.lblAmount.AutoSize = true;
            // 
            // 
            // 
            this.lblAmount.BackgroundStyle.Class = "";
            this.lblAmount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblAmount.Location = new System.Drawing.Point(255, 13);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(45, 18);
            this.lblAmount.TabIndex = 16;
            this.lblAmount.Text = "数量：";
            // 
            // txtAmount
            // 
            // 
            // 
            // 
            this.txtAmount.Border.Class = "TextBoxBorder";
            this.txtAmount.Location = new System.Drawing.Point(305, 10);
            this.txtAmount.MaxLength = 6;
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(60, 23);
            this.txtAmount.TabIndex = 17;
            // 
            // lblSubtatol
            // 
            this.lblSubtatol.AutoSize = true;
            // 
            // 
            // 
            this.lblSubtatol.BackgroundStyle.Class = "";
            this.lblSubtatol.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSubtatol.Location = new System.Drawing.Point(10, 45);
            this.lblSubtatol.Name = "lblSubtatol";
            this.lblSubtatol.Size = new System.Drawing.Size(45, 18);
            this.lblSubtatol.TabIndex = 18;
            this.lblSubtatol.Text = "单价：";
            // 
            // txtSubtatol
            // 
            // 
            // 
            // 
            this.txtSubtatol.Border.Class = "TextBoxBorder";
            this.txtSubtatol.Location = new System.Drawing.Point(60, 42);
            this.txtSubtatol.MaxLength = 10;
            this.txtSubtatol.Name = "txtSubtatol";
            this.txtSubtatol.Size = new System.Drawing.Size(90, 23);
            this.txtSubtatol.TabIndex = 19;
            // 
            // btnAddProduct
            // 
            this.btnAddProduct.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAddProduct.Location = new System.Drawing.Point(165, 40);
            this.btnAddProduct.Name = "btnAddProduct";
            this.btnAddProduct.Size = new System.Drawing.Size(80, 28);
            this.btnAddProduct.TabIndex = 20;
            this.btnAddProduct.Text = "添加";
            this.btnAddProduct.Click += new System.EventHandler(this.btnAddProduct_Click);
            // 
            // btnDeleteProduct
            // 
            this.btnDeleteProduct.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDeleteProduct.Location = new System.Drawing.Point(255, 40);
            this.btnDeleteProduct.Name = "btnDeleteProduct";
            this.btnDeleteProduct.Size = new System.Drawing.Size(80, 28);
            this.btnDeleteProduct.TabIndex = 21;
            this.btnDeleteProduct.Text = "移除";
            this.btnDeleteProduct.Click += new System.EventHandler(this.btnDeleteProduct_Click);
            // 
            // PackageList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(950, 464);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel3);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "PackageList";
            this.Text = "套餐设置";
            this.Load += new System.EventHandler(this.PackageList_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.pnlEdit.ResumeLayout(false);
            this.pnlEdit.PerformLayout();
            this.pnlProduct.ResumeLayout(false);
            this.pnlProduct.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Panel panel3;
        private Common.Control.ToolStripEx toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbNew;
        private System.Windows.Forms.ToolStripButton tsbDelete;
        private System.Windows.Forms.ToolStripButton tsbRefresh;
        private Common.Util.ListViewEx lvPackageList;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader colPackagename;
        private System.Windows.Forms.ColumnHeader colPackageprice;
        private System.Windows.Forms.ColumnHeader colIsdiscount;
        private System.Windows.Forms.ColumnHeader colIscredit;
        private System.Windows.Forms.Panel pnlEdit;
        private DevComponents.DotNetBar.LabelX lblPackageName;
        private Common.Control.TextBoxEx txtPackageName;
        private DevComponents.DotNetBar.LabelX lblPackagePrice;
        private Common.Control.DecimalTextBoxEx txtPackagePrice;
        private System.Windows.Forms.CheckBox chkIsdiscount;
        private System.Windows.Forms.CheckBox chkIscredit;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private Common.Util.ListViewEx lvProductList;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader colProid;
        private System.Windows.Forms.ColumnHeader colProname;
        private System.Windows.Forms.ColumnHeader colAmount;
        private System.Windows.Forms.ColumnHeader colSubtatol;
        private System.Windows.Forms.Panel pnlProduct;
        private DevComponents.DotNetBar.LabelX lblProduct;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbbProduct;
        private DevComponents.DotNetBar.LabelX lblAmount;
        private Common.Control.DigitalTextBoxEx txtAmount;
        private DevComponents.DotNetBar.LabelX lblSubtatol;
        private Common.Control.DecimalTextBoxEx txtSubtatol;
        private DevComponents.DotNetBar.ButtonX btnAddProduct;
        private DevComponents.DotNetBar.ButtonX btnDeleteProduct;
    }
}
