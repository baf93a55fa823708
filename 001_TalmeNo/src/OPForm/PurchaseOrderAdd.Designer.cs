namespace TalmeNo.OPForm
{
    partial class PurchaseOrderAdd
    {
        /// <summary>
        /// 设计器必需的变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private TalmeNo.Common.Control.ToolStripEx toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbSave;
        private System.Windows.Forms.Panel panel4;
        private DevComponents.DotNetBar.LabelX lblOrderid;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbbSupplier;
        private System.Windows.Forms.Label label6;
        private DevComponents.DotNetBar.LabelX label1;
        private DevComponents.DotNetBar.LabelX label3;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel8;
        private TalmeNo.Common.Util.ListViewEx lvProduct;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader 商品;
        private System.Windows.Forms.ColumnHeader 单位;
        private System.Windows.Forms.ColumnHeader 数量;
        private System.Windows.Forms.ColumnHeader 购货单价;
        private System.Windows.Forms.Panel panel9;
        private TalmeNo.Common.Control.DecimalTextBoxEx txtDiscountedMoney;
        private TalmeNo.Common.Control.DecimalTextBoxEx txtDiscountRate;
        private DevComponents.DotNetBar.Controls.TextBoxX txtOweMoney;
        private TalmeNo.Common.Control.DecimalTextBoxEx txtThisMoney;
        private TalmeNo.Common.Control.DecimalTextBoxEx txtDiscountMoney;
        private DevComponents.DotNetBar.LabelX labelX9;
        private TalmeNo.Common.Control.TextBoxEx txtNotes;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX2;
        private TalmeNo.Common.Control.ToolStripEx toolStrip2;
        private System.Windows.Forms.ToolStripButton tsbNewProduct;
        private System.Windows.Forms.ToolStripButton tsbDeleteProduct;
        private System.Windows.Forms.ImageList imglstForRowHeight;
        private System.Windows.Forms.ColumnHeader 折扣率;
        private System.Windows.Forms.ColumnHeader 折扣额;
        private System.Windows.Forms.ColumnHeader 购货金额;
        private System.Windows.Forms.ColumnHeader 仓库;
        private System.Windows.Forms.ColumnHeader 备注;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbbPayment;
        private System.Windows.Forms.ColumnHeader unitscode;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label8;
        private DevComponents.DotNetBar.ButtonX btnAdd;
        private System.Windows.Forms.ColumnHeader proid;
        private System.Windows.Forms.ColumnHeader whcode;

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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PurchaseOrderAdd));
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnAdd = new DevComponents.DotNetBar.ButtonX();
            this.label2 = new System.Windows.Forms.Label();
            this.lblOrderid = new DevComponents.DotNetBar.LabelX();
            this.cbbSupplier = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.label6 = new System.Windows.Forms.Label();
            this.label1 = new DevComponents.DotNetBar.LabelX();
            this.label3 = new DevComponents.DotNetBar.LabelX();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.cbbPayment = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtOweMoney = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.imglstForRowHeight = new System.Windows.Forms.ImageList(this.components);
            this.panel7 = new System.Windows.Forms.Panel();
            this.lvProduct = new TalmeNo.Common.Util.ListViewEx();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.商品 = new System.Windows.Forms.ColumnHeader();
            this.单位 = new System.Windows.Forms.ColumnHeader();
            this.数量 = new System.Windows.Forms.ColumnHeader();
            this.购货单价 = new System.Windows.Forms.ColumnHeader();
            this.折扣率 = new System.Windows.Forms.ColumnHeader();
            this.折扣额 = new System.Windows.Forms.ColumnHeader();
            this.购货金额 = new System.Windows.Forms.ColumnHeader();
            this.仓库 = new System.Windows.Forms.ColumnHeader();
            this.备注 = new System.Windows.Forms.ColumnHeader();
            this.unitscode = new System.Windows.Forms.ColumnHeader();
            this.proid = new System.Windows.Forms.ColumnHeader();
            this.whcode = new System.Windows.Forms.ColumnHeader();
            this.toolStrip2 = new TalmeNo.Common.Control.ToolStripEx();
            this.tsbNewProduct = new System.Windows.Forms.ToolStripButton();
            this.tsbDeleteProduct = new System.Windows.Forms.ToolStripButton();
            this.txtDiscountedMoney = new TalmeNo.Common.Control.DecimalTextBoxEx();
            this.txtDiscountRate = new TalmeNo.Common.Control.DecimalTextBoxEx();
            this.txtThisMoney = new TalmeNo.Common.Control.DecimalTextBoxEx();
            this.txtDiscountMoney = new TalmeNo.Common.Control.DecimalTextBoxEx();
            this.txtNotes = new TalmeNo.Common.Control.TextBoxEx();
            this.toolStrip1 = new TalmeNo.Common.Control.ToolStripEx();
            this.tsbSave = new System.Windows.Forms.ToolStripButton();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel7.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            //
            // panel1
            //
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(718, 88);
            this.panel1.TabIndex = 0;
            //
            // panel3
            //
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 25);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(718, 63);
            this.panel3.TabIndex = 1;
            //
            // panel4
            //
            this.panel4.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.panel4.Controls.Add(this.btnAdd);
            this.panel4.Controls.Add(this.label2);
            this.panel4.Controls.Add(this.lblOrderid);
            this.panel4.Controls.Add(this.cbbSupplier);
            this.panel4.Controls.Add(this.label6);
            this.panel4.Controls.Add(this.label1);
            this.panel4.Controls.Add(this.label3);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(718, 63);
            this.panel4.TabIndex = 26;
            //
            // btnAdd
            //
            this.btnAdd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAdd.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnAdd.Location = new System.Drawing.Point(671, 31);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(39, 23);
            this.btnAdd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAdd.TabIndex = 23;
            this.btnAdd.Text = "添加";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(654, 34);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(14, 14);
            this.label2.TabIndex = 22;
            this.label2.Text = "*";
            //
            // lblOrderid
            //
            this.lblOrderid.BackgroundStyle.Class = "";
            this.lblOrderid.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblOrderid.Location = new System.Drawing.Point(95, 30);
            this.lblOrderid.Name = "lblOrderid";
            this.lblOrderid.Size = new System.Drawing.Size(200, 23);
            this.lblOrderid.TabIndex = 21;
            //
            // cbbSupplier
            //
            this.cbbSupplier.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbSupplier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbSupplier.FormattingEnabled = true;
            this.cbbSupplier.IntegralHeight = false;
            this.cbbSupplier.ItemHeight = 17;
            this.cbbSupplier.Location = new System.Drawing.Point(451, 30);
            this.cbbSupplier.MaxDropDownItems = 10;
            this.cbbSupplier.Name = "cbbSupplier";
            this.cbbSupplier.Size = new System.Drawing.Size(200, 23);
            this.cbbSupplier.TabIndex = 3;
            //
            // label6
            //
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(20, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(67, 14);
            this.label6.TabIndex = 15;
            this.label6.Text = "订单信息";
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.BackgroundStyle.Class = "";
            this.label1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label1.Location = new System.Drawing.Point(20, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 20);
            this.label1.TabIndex = 2;
            this.label1.Text = "单据编号：";
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.BackgroundStyle.Class = "";
            this.label3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label3.Location = new System.Drawing.Point(376, 32);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 20);
            this.label3.TabIndex = 4;
            this.label3.Text = "供应商：";
            //
            // panel2
            //
            this.panel2.Controls.Add(this.toolStrip1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(718, 25);
            this.panel2.TabIndex = 0;
            //
            // panel5
            //
            this.panel5.Controls.Add(this.panel9);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Location = new System.Drawing.Point(0, 383);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(718, 168);
            this.panel5.TabIndex = 1;
            //
            // panel9
            //
            this.panel9.Controls.Add(this.label5);
            this.panel9.Controls.Add(this.label8);
            this.panel9.Controls.Add(this.cbbPayment);
            this.panel9.Controls.Add(this.txtDiscountedMoney);
            this.panel9.Controls.Add(this.txtDiscountRate);
            this.panel9.Controls.Add(this.txtOweMoney);
            this.panel9.Controls.Add(this.txtThisMoney);
            this.panel9.Controls.Add(this.txtDiscountMoney);
            this.panel9.Controls.Add(this.labelX9);
            this.panel9.Controls.Add(this.txtNotes);
            this.panel9.Controls.Add(this.labelX8);
            this.panel9.Controls.Add(this.labelX7);
            this.panel9.Controls.Add(this.labelX6);
            this.panel9.Controls.Add(this.labelX5);
            this.panel9.Controls.Add(this.labelX4);
            this.panel9.Controls.Add(this.labelX3);
            this.panel9.Controls.Add(this.labelX2);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel9.Location = new System.Drawing.Point(0, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(718, 168);
            this.panel9.TabIndex = 33;
            //
            // label5
            //
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(676, 62);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(14, 14);
            this.label5.TabIndex = 30;
            this.label5.Text = "*";
            //
            // label8
            //
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Red;
            this.label8.Location = new System.Drawing.Point(301, 15);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(14, 14);
            this.label8.TabIndex = 28;
            this.label8.Text = "*";
            //
            // cbbPayment
            //
            this.cbbPayment.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbPayment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbPayment.FormattingEnabled = true;
            this.cbbPayment.ItemHeight = 17;
            this.cbbPayment.Location = new System.Drawing.Point(95, 95);
            this.cbbPayment.Name = "cbbPayment";
            this.cbbPayment.Size = new System.Drawing.Size(200, 23);
            this.cbbPayment.TabIndex = 23;
            //
            // txtOweMoney
            //
            this.txtOweMoney.Border.Class = "TextBoxBorder";
            this.txtOweMoney.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtOweMoney.Location = new System.Drawing.Point(466, 95);
            this.txtOweMoney.Name = "txtOweMoney";
            this.txtOweMoney.ReadOnly = true;
            this.txtOweMoney.Size = new System.Drawing.Size(204, 23);
            this.txtOweMoney.TabIndex = 8;
            //
            // labelX9
            //
            this.labelX9.AutoSize = true;
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(281, 18);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(14, 18);
            this.labelX9.TabIndex = 22;
            this.labelX9.Text = "%";
            //
            // labelX8
            //
            this.labelX8.AutoSize = true;
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(20, 135);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(50, 20);
            this.labelX8.TabIndex = 20;
            this.labelX8.Text = "备注：";
            //
            // labelX7
            //
            this.labelX7.AutoSize = true;
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(395, 99);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(79, 20);
            this.labelX7.TabIndex = 18;
            this.labelX7.Text = "本次欠款：";
            //
            // labelX6
            //
            this.labelX6.AutoSize = true;
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(20, 98);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(79, 20);
            this.labelX6.TabIndex = 16;
            this.labelX6.Text = "结算账户：";
            //
            // labelX5
            //
            this.labelX5.AutoSize = true;
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(395, 58);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(79, 20);
            this.labelX5.TabIndex = 14;
            this.labelX5.Text = "本次付款：";
            //
            // labelX4
            //
            this.labelX4.AutoSize = true;
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(20, 60);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(79, 20);
            this.labelX4.TabIndex = 12;
            this.labelX4.Text = "折后金额：";
            //
            // labelX3
            //
            this.labelX3.AutoSize = true;
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(395, 20);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(65, 20);
            this.labelX3.TabIndex = 10;
            this.labelX3.Text = "折扣额：";
            //
            // labelX2
            //
            this.labelX2.AutoSize = true;
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(20, 17);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(65, 20);
            this.labelX2.TabIndex = 8;
            this.labelX2.Text = "折扣率：";
            //
            // panel6
            //
            this.panel6.Controls.Add(this.panel8);
            this.panel6.Controls.Add(this.panel7);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(0, 88);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(718, 295);
            this.panel6.TabIndex = 2;
            //
            // panel8
            //
            this.panel8.Controls.Add(this.lvProduct);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel8.Location = new System.Drawing.Point(0, 25);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(718, 270);
            this.panel8.TabIndex = 1;
            //
            // imglstForRowHeight
            //
            this.imglstForRowHeight.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imglstForRowHeight.ImageSize = new System.Drawing.Size(20, 20);
            this.imglstForRowHeight.TransparentColor = System.Drawing.Color.Transparent;
            //
            // panel7
            //
            this.panel7.Controls.Add(this.toolStrip2);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(718, 25);
            this.panel7.TabIndex = 0;
            //
            // lvProduct
            //
            this.lvProduct.AllowEditColumnNo = "3,4,5";
            this.lvProduct.Border.Class = "ListViewBorder";
            this.lvProduct.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lvProduct.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.商品,
            this.单位,
            this.数量,
            this.购货单价,
            this.折扣率,
            this.折扣额,
            this.购货金额,
            this.仓库,
            this.备注,
            this.unitscode,
            this.proid,
            this.whcode});
            this.lvProduct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvProduct.FullRowSelect = true;
            this.lvProduct.GridLines = true;
            this.lvProduct.HideSelection = false;
            this.lvProduct.LabelEdit = true;
            this.lvProduct.Location = new System.Drawing.Point(0, 0);
            this.lvProduct.Name = "lvProduct";
            this.lvProduct.Size = new System.Drawing.Size(718, 270);
            this.lvProduct.SmallImageList = this.imglstForRowHeight;
            this.lvProduct.TabIndex = 29;
            this.lvProduct.UseCompatibleStateImageBehavior = false;
            this.lvProduct.View = System.Windows.Forms.View.Details;
            this.lvProduct.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lvProduct_ItemSelectionChanged);
            //
            // columnHeader1
            //
            this.columnHeader1.Text = "";
            this.columnHeader1.Width = 0;
            //
            // 商品
            //
            this.商品.Text = "商品";
            this.商品.Width = 120;
            //
            // 单位
            //
            this.单位.Text = "单位";
            this.单位.Width = 58;
            //
            // 数量
            //
            this.数量.Text = "数量";
            this.数量.Width = 52;
            //
            // 购货单价
            //
            this.购货单价.Text = "购货单价";
            this.购货单价.Width = 83;
            //
            // 折扣率
            //
            this.折扣率.Text = "折扣率（%）";
            this.折扣率.Width = 103;
            //
            // 折扣额
            //
            this.折扣额.Text = "折扣额";
            this.折扣额.Width = 63;
            //
            // 购货金额
            //
            this.购货金额.Text = "购货金额";
            this.购货金额.Width = 93;
            //
            // 仓库
            //
            this.仓库.Text = "仓库";
            //
            // 备注
            //
            this.备注.Text = "备注";
            //
            // unitscode
            //
            this.unitscode.Text = "unitscode";
            this.unitscode.Width = 0;
            //
            // proid
            //
            this.proid.Text = "proid";
            this.proid.Width = 0;
            //
            // whcode
            //
            this.whcode.Width = 0;
            //
            // toolStrip2
            //
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbNewProduct,
            this.tsbDeleteProduct});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(718, 25);
            this.toolStrip2.TabIndex = 32;
            this.toolStrip2.Text = "toolStrip2";
            //
            // tsbNewProduct
            //
            this.tsbNewProduct.Image = ((System.Drawing.Image)(resources.GetObject("tsbNewProduct.Image")));
            this.tsbNewProduct.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbNewProduct.Name = "tsbNewProduct";
            this.tsbNewProduct.Size = new System.Drawing.Size(52, 22);
            this.tsbNewProduct.Text = "添加";
            this.tsbNewProduct.Click += new System.EventHandler(this.tsbNewProduct_Click);
            //
            // tsbDeleteProduct
            //
            this.tsbDeleteProduct.Image = ((System.Drawing.Image)(resources.GetObject("tsbDeleteProduct.Image")));
            this.tsbDeleteProduct.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDeleteProduct.Name = "tsbDeleteProduct";
            this.tsbDeleteProduct.Size = new System.Drawing.Size(52, 22);
            this.tsbDeleteProduct.Text = "删除";
            this.tsbDeleteProduct.Click += new System.EventHandler(this.tsbDeleteProduct_Click);
            //
            // txtDiscountedMoney
            //
            this.txtDiscountedMoney.Border.Class = "TextBoxBorder";
            this.txtDiscountedMoney.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDiscountedMoney.Location = new System.Drawing.Point(95, 55);
            this.txtDiscountedMoney.Name = "txtDiscountedMoney";
            this.txtDiscountedMoney.ReadOnly = true;
            this.txtDiscountedMoney.Size = new System.Drawing.Size(200, 23);
            this.txtDiscountedMoney.TabIndex = 5;
            //
            // txtDiscountRate
            //
            this.txtDiscountRate.Border.Class = "TextBoxBorder";
            this.txtDiscountRate.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDiscountRate.Location = new System.Drawing.Point(95, 13);
            this.txtDiscountRate.Name = "txtDiscountRate";
            this.txtDiscountRate.Size = new System.Drawing.Size(184, 23);
            this.txtDiscountRate.TabIndex = 1;
            this.txtDiscountRate.Text = "0.00";
            this.txtDiscountRate.TextChanged += new System.EventHandler(this.txtDiscountRate_TextChanged);
            //
            // txtThisMoney
            //
            this.txtThisMoney.Border.Class = "TextBoxBorder";
            this.txtThisMoney.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtThisMoney.Location = new System.Drawing.Point(466, 56);
            this.txtThisMoney.Name = "txtThisMoney";
            this.txtThisMoney.Size = new System.Drawing.Size(204, 23);
            this.txtThisMoney.TabIndex = 6;
            this.txtThisMoney.TextChanged += new System.EventHandler(this.txtThisMoney_TextChanged);
            //
            // txtDiscountMoney
            //
            this.txtDiscountMoney.Border.Class = "TextBoxBorder";
            this.txtDiscountMoney.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDiscountMoney.Location = new System.Drawing.Point(466, 13);
            this.txtDiscountMoney.Name = "txtDiscountMoney";
            this.txtDiscountMoney.ReadOnly = true;
            this.txtDiscountMoney.Size = new System.Drawing.Size(204, 23);
            this.txtDiscountMoney.TabIndex = 4;
            //
            // txtNotes
            //
            this.txtNotes.Border.Class = "TextBoxBorder";
            this.txtNotes.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNotes.Location = new System.Drawing.Point(95, 135);
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.Size = new System.Drawing.Size(575, 23);
            this.txtNotes.TabIndex = 9;
            //
            // toolStrip1
            //
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbSave});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(718, 25);
            this.toolStrip1.TabIndex = 10;
            this.toolStrip1.Text = "toolStrip1";
            //
            // tsbSave
            //
            this.tsbSave.Image = ((System.Drawing.Image)(resources.GetObject("tsbSave.Image")));
            this.tsbSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSave.Name = "tsbSave";
            this.tsbSave.Size = new System.Drawing.Size(52, 22);
            this.tsbSave.Text = "保存";
            this.tsbSave.Click += new System.EventHandler(this.tsbSave_Click);
            //
            // PurchaseOrderAdd
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(718, 551);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PurchaseOrderAdd";
            this.Text = "添加采购订单";
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
