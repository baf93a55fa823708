namespace TalmeNo.OPForm
{
    partial class NewUnconfirmedOrderList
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewUnconfirmedOrderList));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbOrder = new System.Windows.Forms.ToolStripButton();
            this.tsbCarry = new System.Windows.Forms.ToolStripButton();
            this.tsbRefresh = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbbSource = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btnToPay = new DevComponents.DotNetBar.ButtonX();
            this.btnSelect = new DevComponents.DotNetBar.ButtonX();
            this.dptTime2 = new System.Windows.Forms.DateTimePicker();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.dptTime1 = new System.Windows.Forms.DateTimePicker();
            this.labTime = new DevComponents.DotNetBar.LabelX();
            this.cbbPayStatus = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labStatus = new DevComponents.DotNetBar.LabelX();
            this.cbbOrderStatus = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labOrder = new DevComponents.DotNetBar.LabelX();
            this.txtMobiel = new TalmeNo.Common.Control.TextBoxEx();
            this.labMobiel = new DevComponents.DotNetBar.LabelX();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pageBar1 = new TalmeNo.Common.Control.PageBar();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lvOrderList = new TalmeNo.Common.Util.ListViewEx();
            this.订单号 = new System.Windows.Forms.ColumnHeader();
            this.会员编码 = new System.Windows.Forms.ColumnHeader();
            this.会员姓名 = new System.Windows.Forms.ColumnHeader();
            this.手机号 = new System.Windows.Forms.ColumnHeader();
            this.订单总额 = new System.Windows.Forms.ColumnHeader();
            this.商品数量 = new System.Windows.Forms.ColumnHeader();
            this.订单状态 = new System.Windows.Forms.ColumnHeader();
            this.优惠券抵值 = new System.Windows.Forms.ColumnHeader();
            this.支付状态 = new System.Windows.Forms.ColumnHeader();
            this.支付方式 = new System.Windows.Forms.ColumnHeader();
            this.优惠券名称 = new System.Windows.Forms.ColumnHeader();
            this.优惠券随机码 = new System.Windows.Forms.ColumnHeader();
            this.下单时间 = new System.Windows.Forms.ColumnHeader();
            this.toolStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbOrder,
            this.tsbCarry,
            this.tsbRefresh});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1161, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbOrder
            // 
            this.tsbOrder.Image = ((System.Drawing.Image)(resources.GetObject("tsbOrder.Image")));
            this.tsbOrder.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbOrder.Name = "tsbOrder";
            this.tsbOrder.Size = new System.Drawing.Size(76, 22);
            this.tsbOrder.Text = "订单确认";
            this.tsbOrder.Click += new System.EventHandler(this.tsbOrder_Click);
            // 
            // tsbCarry
            // 
            this.tsbCarry.Image = ((System.Drawing.Image)(resources.GetObject("tsbCarry.Image")));
            this.tsbCarry.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbCarry.Name = "tsbCarry";
            this.tsbCarry.Size = new System.Drawing.Size(76, 22);
            this.tsbCarry.Text = "确认配送";
            this.tsbCarry.Click += new System.EventHandler(this.tsbCarry_Click);
            // 
            // tsbRefresh
            // 
            this.tsbRefresh.Image = ((System.Drawing.Image)(resources.GetObject("tsbRefresh.Image")));
            this.tsbRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRefresh.Name = "tsbRefresh";
            this.tsbRefresh.Size = new System.Drawing.Size(52, 22);
            this.tsbRefresh.Text = "刷新";
            this.tsbRefresh.Click += new System.EventHandler(this.tsbRefresh_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbbSource);
            this.groupBox1.Controls.Add(this.btnToPay);
            this.groupBox1.Controls.Add(this.btnSelect);
            this.groupBox1.Controls.Add(this.dptTime2);
            this.groupBox1.Controls.Add(this.labelX3);
            this.groupBox1.Controls.Add(this.dptTime1);
            this.groupBox1.Controls.Add(this.labTime);
            this.groupBox1.Controls.Add(this.cbbPayStatus);
            this.groupBox1.Controls.Add(this.labStatus);
            this.groupBox1.Controls.Add(this.cbbOrderStatus);
            this.groupBox1.Controls.Add(this.labOrder);
            this.groupBox1.Controls.Add(this.txtMobiel);
            this.groupBox1.Controls.Add(this.labMobiel);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 25);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1161, 85);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "查询条件";
            // 
            // cbbSource
            // 
            this.cbbSource.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbSource.FormattingEnabled = true;
            this.cbbSource.ItemHeight = 17;
            this.cbbSource.Location = new System.Drawing.Point(373, 18);
            this.cbbSource.Name = "cbbSource";
            this.cbbSource.Size = new System.Drawing.Size(180, 23);
            this.cbbSource.TabIndex = 21;
            // 
            // btnToPay
            // 
            this.btnToPay.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnToPay.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnToPay.Location = new System.Drawing.Point(754, 48);
            this.btnToPay.Name = "btnToPay";
            this.btnToPay.Size = new System.Drawing.Size(100, 25);
            this.btnToPay.TabIndex = 20;
            this.btnToPay.Text = "去结算";
            this.btnToPay.Click += new System.EventHandler(this.btnToPay_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSelect.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSelect.Location = new System.Drawing.Point(600, 48);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(75, 25);
            this.btnSelect.TabIndex = 19;
            this.btnSelect.Text = "查询";
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // dptTime2
            // 
            this.dptTime2.CustomFormat = " ";
            this.dptTime2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dptTime2.Location = new System.Drawing.Point(373, 53);
            this.dptTime2.Name = "dptTime2";
            this.dptTime2.Size = new System.Drawing.Size(180, 21);
            this.dptTime2.TabIndex = 18;
            this.dptTime2.CloseUp += new System.EventHandler(this.dptTime2_CloseUp);
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(308, 55);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(19, 18);
            this.labelX3.TabIndex = 17;
            this.labelX3.Text = "至";
            // 
            // dptTime1
            // 
            this.dptTime1.CustomFormat = " ";
            this.dptTime1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dptTime1.Location = new System.Drawing.Point(87, 53);
            this.dptTime1.Name = "dptTime1";
            this.dptTime1.Size = new System.Drawing.Size(180, 21);
            this.dptTime1.TabIndex = 16;
            this.dptTime1.CloseUp += new System.EventHandler(this.dptTime1_CloseUp);
            // 
            // labTime
            // 
            this.labTime.AutoSize = true;
            this.labTime.BackgroundStyle.Class = "";
            this.labTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labTime.Location = new System.Drawing.Point(12, 56);
            this.labTime.Name = "labTime";
            this.labTime.Size = new System.Drawing.Size(68, 18);
            this.labTime.TabIndex = 15;
            this.labTime.Text = "下单日期：";
            // 
            // cbbPayStatus
            // 
            this.cbbPayStatus.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbPayStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbPayStatus.FormattingEnabled = true;
            this.cbbPayStatus.ItemHeight = 17;
            this.cbbPayStatus.Location = new System.Drawing.Point(885, 18);
            this.cbbPayStatus.Name = "cbbPayStatus";
            this.cbbPayStatus.Size = new System.Drawing.Size(180, 23);
            this.cbbPayStatus.TabIndex = 14;
            this.cbbPayStatus.Visible = false;
            // 
            // labStatus
            // 
            this.labStatus.AutoSize = true;
            this.labStatus.BackgroundStyle.Class = "";
            this.labStatus.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labStatus.Location = new System.Drawing.Point(600, 20);
            this.labStatus.Name = "labStatus";
            this.labStatus.Size = new System.Drawing.Size(74, 18);
            this.labStatus.TabIndex = 12;
            this.labStatus.Text = "状     态：";
            // 
            // cbbOrderStatus
            // 
            this.cbbOrderStatus.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbOrderStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbOrderStatus.FormattingEnabled = true;
            this.cbbOrderStatus.ItemHeight = 17;
            this.cbbOrderStatus.Location = new System.Drawing.Point(674, 18);
            this.cbbOrderStatus.Name = "cbbOrderStatus";
            this.cbbOrderStatus.Size = new System.Drawing.Size(180, 23);
            this.cbbOrderStatus.TabIndex = 11;
            // 
            // labOrder
            // 
            this.labOrder.AutoSize = true;
            this.labOrder.BackgroundStyle.Class = "";
            this.labOrder.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labOrder.Location = new System.Drawing.Point(308, 20);
            this.labOrder.Name = "labOrder";
            this.labOrder.Size = new System.Drawing.Size(68, 18);
            this.labOrder.TabIndex = 7;
            this.labOrder.Text = "订单来源：";
            // 
            // txtMobiel
            // 
            this.txtMobiel.Border.Class = "TextBoxBorder";
            this.txtMobiel.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMobiel.Location = new System.Drawing.Point(87, 18);
            this.txtMobiel.Name = "txtMobiel";
            this.txtMobiel.Size = new System.Drawing.Size(180, 21);
            this.txtMobiel.TabIndex = 10;
            // 
            // labMobiel
            // 
            this.labMobiel.AutoSize = true;
            this.labMobiel.BackgroundStyle.Class = "";
            this.labMobiel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labMobiel.Location = new System.Drawing.Point(12, 20);
            this.labMobiel.Name = "labMobiel";
            this.labMobiel.Size = new System.Drawing.Size(81, 18);
            this.labMobiel.TabIndex = 7;
            this.labMobiel.Text = "会员手机号：";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.panel2);
            this.groupBox2.Controls.Add(this.panel1);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 110);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1161, 480);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.pageBar1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(3, 447);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1155, 30);
            this.panel2.TabIndex = 1;
            // 
            // pageBar1
            // 
            this.pageBar1.CurrentPos = 0;
            this.pageBar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageBar1.Location = new System.Drawing.Point(0, 0);
            this.pageBar1.Name = "pageBar1";
            this.pageBar1.RecordsCount = null;
            this.pageBar1.Size = new System.Drawing.Size(1155, 30);
            this.pageBar1.SkipCount = 0;
            this.pageBar1.TabIndex = 0;
            this.pageBar1.TotalSize = 0;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.lvOrderList);
            this.panel1.Location = new System.Drawing.Point(3, 17);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1155, 417);
            this.panel1.TabIndex = 0;
            // 
            // lvOrderList
            // 
            this.lvOrderList.AllowEditColumnNo = "";
            this.lvOrderList.BackColor = System.Drawing.SystemColors.Window;
            this.lvOrderList.Border.Class = "ListViewBorder";
            this.lvOrderList.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lvOrderList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.订单号,
            this.会员编码,
            this.会员姓名,
            this.手机号,
            this.订单总额,
            this.商品数量,
            this.订单状态,
            this.优惠券抵值,
            this.支付状态,
            this.支付方式,
            this.优惠券名称,
            this.优惠券随机码,
            this.下单时间});
            this.lvOrderList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvOrderList.FullRowSelect = true;
            this.lvOrderList.GridLines = true;
            this.lvOrderList.HideSelection = false;
            this.lvOrderList.Location = new System.Drawing.Point(0, 0);
            this.lvOrderList.Name = "lvOrderList";
            this.lvOrderList.Size = new System.Drawing.Size(1155, 417);
            this.lvOrderList.TabIndex = 2;
            this.lvOrderList.UseCompatibleStateImageBehavior = false;
            this.lvOrderList.View = System.Windows.Forms.View.Details;
            this.lvOrderList.DoubleClick += new System.EventHandler(this.lvOrderList_DoubleClick);
            // 
            // 订单号
            // 
            this.订单号.Text = "订单号";
            this.订单号.Width = 160;
            // 
            // 会员编码
            // 
            this.会员编码.Text = "会员编码";
            this.会员编码.Width = 0;
            // 
            // 会员姓名
            // 
            this.会员姓名.Text = "会员姓名";
            this.会员姓名.Width = 120;
            // 
            // 手机号
            // 
            this.手机号.Text = "手机号";
            this.手机号.Width = 120;
            // 
            // 订单总额
            // 
            this.订单总额.Text = "订单总额";
            this.订单总额.Width = 100;
            // 
            // 商品数量
            // 
            this.商品数量.Text = "商品数量";
            this.商品数量.Width = 100;
            // 
            // 订单状态
            // 
            this.订单状态.Text = "订单状态";
            this.订单状态.Width = 120;
            // 
            // 优惠券抵值
            // 
            this.优惠券抵值.Text = "优惠券抵值";
            this.优惠券抵值.Width = 120;
            // 
            // 支付状态
            // 
            this.支付状态.Text = "支付状态";
            this.支付状态.Width = 0;
            // 
            // 支付方式
            // 
            this.支付方式.Text = "支付方式";
            this.支付方式.Width = 0;
            // 
            // 优惠券名称
            // 
            this.优惠券名称.Text = "优惠券名称";
            this.优惠券名称.Width = 0;
            // 
            // 优惠券随机码
            // 
            this.优惠券随机码.Text = "优惠券随机码";
            this.优惠券随机码.Width = 0;
            // 
            // 下单时间
            // 
            this.下单时间.Text = "下单时间";
            this.下单时间.Width = 160;
            // 
            // NewUnconfirmedOrderList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1161, 590);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.toolStrip1);
            this.DoubleBuffered = true;
            this.Name = "NewUnconfirmedOrderList";
            this.Text = "订单管理";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbOrder;
        private System.Windows.Forms.ToolStripButton tsbCarry;
        private System.Windows.Forms.ToolStripButton tsbRefresh;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevComponents.DotNetBar.LabelX labMobiel;
        private TalmeNo.Common.Control.TextBoxEx txtMobiel;
        private DevComponents.DotNetBar.LabelX labOrder;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbbOrderStatus;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbbPayStatus;
        private DevComponents.DotNetBar.LabelX labStatus;
        private DevComponents.DotNetBar.LabelX labTime;
        public System.Windows.Forms.DateTimePicker dptTime2;
        private DevComponents.DotNetBar.LabelX labelX3;
        public System.Windows.Forms.DateTimePicker dptTime1;
        private DevComponents.DotNetBar.ButtonX btnSelect;
        private DevComponents.DotNetBar.ButtonX btnToPay;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private TalmeNo.Common.Util.ListViewEx lvOrderList;
        private TalmeNo.Common.Control.PageBar pageBar1;
        private System.Windows.Forms.ColumnHeader 订单号;
        private System.Windows.Forms.ColumnHeader 会员编码;
        private System.Windows.Forms.ColumnHeader 会员姓名;
        private System.Windows.Forms.ColumnHeader 手机号;
        private System.Windows.Forms.ColumnHeader 订单总额;
        private System.Windows.Forms.ColumnHeader 商品数量;
        private System.Windows.Forms.ColumnHeader 订单状态;
        private System.Windows.Forms.ColumnHeader 支付状态;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbbSource;
        private System.Windows.Forms.ColumnHeader 支付方式;
        private System.Windows.Forms.ColumnHeader 优惠券抵值;
        private System.Windows.Forms.ColumnHeader 优惠券名称;
        private System.Windows.Forms.ColumnHeader 优惠券随机码;
        private System.Windows.Forms.ColumnHeader 下单时间;
    }
}
