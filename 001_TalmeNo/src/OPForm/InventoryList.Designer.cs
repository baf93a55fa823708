namespace TalmeNo.OPForm
{
    partial class InventoryList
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InventoryList));
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.txtProduction = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnSearch = new DevComponents.DotNetBar.ButtonX();
            this.chbNoStoreage = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.cbbProSort = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.cbbWarehouse = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.label3 = new DevComponents.DotNetBar.LabelX();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtNotes = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.panel3 = new System.Windows.Forms.Panel();
            this.imglstForRowHeight = new System.Windows.Forms.ImageList(this.components);
            this.lvSupList = new TalmeNo.Common.Util.ListViewEx();
            this.whcode = new System.Windows.Forms.ColumnHeader();
            this.仓库 = new System.Windows.Forms.ColumnHeader();
            this.商品类别 = new System.Windows.Forms.ColumnHeader();
            this.商品编号 = new System.Windows.Forms.ColumnHeader();
            this.商品名称 = new System.Windows.Forms.ColumnHeader();
            this.规格型号 = new System.Windows.Forms.ColumnHeader();
            this.单位 = new System.Windows.Forms.ColumnHeader();
            this.系统库存 = new System.Windows.Forms.ColumnHeader();
            this.盘点库存 = new System.Windows.Forms.ColumnHeader();
            this.盘盈盘亏 = new System.Windows.Forms.ColumnHeader();
            this.sortcode = new System.Windows.Forms.ColumnHeader();
            this.unitscode = new System.Windows.Forms.ColumnHeader();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnSave);
            this.panel1.Controls.Add(this.txtProduction);
            this.panel1.Controls.Add(this.btnSearch);
            this.panel1.Controls.Add(this.chbNoStoreage);
            this.panel1.Controls.Add(this.labelX2);
            this.panel1.Controls.Add(this.cbbProSort);
            this.panel1.Controls.Add(this.labelX1);
            this.panel1.Controls.Add(this.cbbWarehouse);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(729, 93);
            this.panel1.TabIndex = 0;
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSave.Location = new System.Drawing.Point(566, 57);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSave.TabIndex = 16;
            this.btnSave.Text = "生成单据";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtProduction
            // 
            this.txtProduction.Border.Class = "TextBoxBorder";
            this.txtProduction.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtProduction.Location = new System.Drawing.Point(91, 62);
            this.txtProduction.Name = "txtProduction";
            this.txtProduction.Size = new System.Drawing.Size(200, 23);
            this.txtProduction.TabIndex = 14;
            // 
            // btnSearch
            // 
            this.btnSearch.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSearch.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSearch.Location = new System.Drawing.Point(477, 57);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(69, 28);
            this.btnSearch.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSearch.TabIndex = 12;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // chbNoStoreage
            // 
            this.chbNoStoreage.BackgroundStyle.Class = "";
            this.chbNoStoreage.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chbNoStoreage.Location = new System.Drawing.Point(371, 58);
            this.chbNoStoreage.Name = "chbNoStoreage";
            this.chbNoStoreage.Size = new System.Drawing.Size(100, 23);
            this.chbNoStoreage.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chbNoStoreage.TabIndex = 11;
            this.chbNoStoreage.Text = "零库存";
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(16, 62);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(79, 20);
            this.labelX2.TabIndex = 10;
            this.labelX2.Text = "商品名称：";
            // 
            // cbbProSort
            // 
            this.cbbProSort.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbProSort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbProSort.FormattingEnabled = true;
            this.cbbProSort.IntegralHeight = false;
            this.cbbProSort.ItemHeight = 17;
            this.cbbProSort.Location = new System.Drawing.Point(446, 27);
            this.cbbProSort.MaxDropDownItems = 10;
            this.cbbProSort.Name = "cbbProSort";
            this.cbbProSort.Size = new System.Drawing.Size(200, 23);
            this.cbbProSort.TabIndex = 7;
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(371, 29);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(79, 20);
            this.labelX1.TabIndex = 8;
            this.labelX1.Text = "商品类别：";
            // 
            // cbbWarehouse
            // 
            this.cbbWarehouse.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbWarehouse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbWarehouse.FormattingEnabled = true;
            this.cbbWarehouse.IntegralHeight = false;
            this.cbbWarehouse.ItemHeight = 17;
            this.cbbWarehouse.Location = new System.Drawing.Point(91, 25);
            this.cbbWarehouse.MaxDropDownItems = 10;
            this.cbbWarehouse.Name = "cbbWarehouse";
            this.cbbWarehouse.Size = new System.Drawing.Size(200, 23);
            this.cbbWarehouse.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackgroundStyle.Class = "";
            this.label3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label3.Location = new System.Drawing.Point(16, 27);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(50, 20);
            this.label3.TabIndex = 6;
            this.label3.Text = "仓库：";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.txtNotes);
            this.panel2.Controls.Add(this.labelX3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 538);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(729, 43);
            this.panel2.TabIndex = 1;
            // 
            // txtNotes
            // 
            this.txtNotes.Border.Class = "TextBoxBorder";
            this.txtNotes.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNotes.Location = new System.Drawing.Point(91, 8);
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.Size = new System.Drawing.Size(474, 23);
            this.txtNotes.TabIndex = 15;
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(16, 10);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(50, 20);
            this.labelX3.TabIndex = 14;
            this.labelX3.Text = "备注：";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lvSupList);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 93);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(729, 445);
            this.panel3.TabIndex = 2;
            // 
            // imglstForRowHeight
            // 
            this.imglstForRowHeight.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imglstForRowHeight.ImageSize = new System.Drawing.Size(20, 20);
            this.imglstForRowHeight.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // lvSupList
            // 
            this.lvSupList.AllowEditColumnNo = "8";
            this.lvSupList.Border.Class = "ListViewBorder";
            this.lvSupList.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lvSupList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.whcode,
            this.仓库,
            this.商品类别,
            this.商品编号,
            this.商品名称,
            this.规格型号,
            this.单位,
            this.系统库存,
            this.盘点库存,
            this.盘盈盘亏,
            this.sortcode,
            this.unitscode});
            this.lvSupList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvSupList.FullRowSelect = true;
            this.lvSupList.GridLines = true;
            this.lvSupList.Location = new System.Drawing.Point(0, 0);
            this.lvSupList.Name = "lvSupList";
            this.lvSupList.Size = new System.Drawing.Size(729, 445);
            this.lvSupList.SmallImageList = this.imglstForRowHeight;
            this.lvSupList.TabIndex = 10;
            this.lvSupList.UseCompatibleStateImageBehavior = false;
            this.lvSupList.View = System.Windows.Forms.View.Details;
            // 
            // whcode
            // 
            this.whcode.Text = "whcode";
            this.whcode.Width = 0;
            // 
            // 仓库
            // 
            this.仓库.Text = "仓库";
            // 
            // 商品类别
            // 
            this.商品类别.Text = "商品类别";
            this.商品类别.Width = 90;
            // 
            // 商品编号
            // 
            this.商品编号.Text = "商品编号";
            this.商品编号.Width = 89;
            // 
            // 商品名称
            // 
            this.商品名称.Text = "商品名称";
            this.商品名称.Width = 86;
            // 
            // 规格型号
            // 
            this.规格型号.Text = "规格型号";
            this.规格型号.Width = 93;
            // 
            // 单位
            // 
            this.单位.Text = "单位";
            // 
            // 系统库存
            // 
            this.系统库存.Text = "系统库存";
            this.系统库存.Width = 88;
            // 
            // 盘点库存
            // 
            this.盘点库存.Text = "盘点库存";
            this.盘点库存.Width = 79;
            // 
            // 盘盈盘亏
            // 
            this.盘盈盘亏.Text = "盘盈盘亏";
            this.盘盈盘亏.Width = 81;
            // 
            // sortcode
            // 
            this.sortcode.Text = "sortcode";
            this.sortcode.Width = 0;
            // 
            // unitscode
            // 
            this.unitscode.Text = "unitscode";
            this.unitscode.Width = 0;
            // 
            // InventoryList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(729, 581);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "InventoryList";
            this.Text = "盘点";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbbWarehouse;
        private DevComponents.DotNetBar.LabelX label3;
        private DevComponents.DotNetBar.Controls.CheckBoxX chbNoStoreage;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbbProSort;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.ButtonX btnSearch;
        private TalmeNo.Common.Util.ListViewEx lvSupList;
        private System.Windows.Forms.ColumnHeader whcode;
        private System.Windows.Forms.ColumnHeader 仓库;
        private System.Windows.Forms.ColumnHeader 商品类别;
        private System.Windows.Forms.ColumnHeader 商品编号;
        private System.Windows.Forms.ColumnHeader 商品名称;
        private System.Windows.Forms.ColumnHeader 规格型号;
        private System.Windows.Forms.ColumnHeader 单位;
        private System.Windows.Forms.ColumnHeader 系统库存;
        private System.Windows.Forms.ColumnHeader 盘点库存;
        private System.Windows.Forms.ColumnHeader 盘盈盘亏;
        private DevComponents.DotNetBar.Controls.TextBoxX txtNotes;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private DevComponents.DotNetBar.Controls.TextBoxX txtProduction;
        private System.Windows.Forms.ColumnHeader sortcode;
        private System.Windows.Forms.ImageList imglstForRowHeight;
        private System.Windows.Forms.ColumnHeader unitscode;
    }
}
