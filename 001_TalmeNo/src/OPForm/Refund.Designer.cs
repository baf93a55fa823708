namespace TalmeNo.OPForm
{
    partial class Refund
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Refund));
            this.imageList3 = new System.Windows.Forms.ImageList(this.components);
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.lvOrderList = new TalmeNo.Common.Util.ListViewEx();
            this.colSNO = new System.Windows.Forms.ColumnHeader();
            this.colOrderId = new System.Windows.Forms.ColumnHeader();
            this.colOrderTotal = new System.Windows.Forms.ColumnHeader();
            this.colAddDate = new System.Windows.Forms.ColumnHeader();
            this.paymethod = new System.Windows.Forms.ColumnHeader();
            this.imglstForRowHeight = new System.Windows.Forms.ImageList(this.components);
            this.pageBar1 = new TalmeNo.Common.Control.PageBar();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.status = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel5 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel6 = new System.Windows.Forms.ToolStripStatusLabel();
            this.pnlBottom0 = new System.Windows.Forms.Panel();
            this.pnlLeft = new System.Windows.Forms.Panel();
            this.lvProductList = new TalmeNo.Common.Util.ListViewEx();
            this.colId = new System.Windows.Forms.ColumnHeader();
            this.colName = new System.Windows.Forms.ColumnHeader();
            this.colAmount = new System.Windows.Forms.ColumnHeader();
            this.colPrice = new System.Windows.Forms.ColumnHeader();
            this.colcredit = new System.Windows.Forms.ColumnHeader();
            this.colRefundQuantity = new System.Windows.Forms.ColumnHeader();
            this.colTotal = new System.Windows.Forms.ColumnHeader();
            this.colProid = new System.Windows.Forms.ColumnHeader();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.lblTotal = new DevComponents.DotNetBar.LabelX();
            this.lblTotal1 = new DevComponents.DotNetBar.LabelX();
            this.grpbxOrder = new System.Windows.Forms.GroupBox();
            this.lblRefundTotal = new DevComponents.DotNetBar.LabelX();
            this.lblRefundCredit = new DevComponents.DotNetBar.LabelX();
            this.lNumber = new DevComponents.DotNetBar.LabelX();
            this.label3 = new DevComponents.DotNetBar.LabelX();
            this.label2 = new DevComponents.DotNetBar.LabelX();
            this.lblRefundCredit1 = new DevComponents.DotNetBar.LabelX();
            this.lblRefundTotal1 = new DevComponents.DotNetBar.LabelX();
            this.btnRePrint = new DevComponents.DotNetBar.ButtonX();
            this.btnRefund = new DevComponents.DotNetBar.ButtonX();
            this.btnRefundAll = new DevComponents.DotNetBar.ButtonX();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.lblCardNO = new DevComponents.DotNetBar.LabelX();
            this.lblCardNO1 = new DevComponents.DotNetBar.LabelX();
            this.lblValue = new DevComponents.DotNetBar.LabelX();
            this.lblValue1 = new DevComponents.DotNetBar.LabelX();
            this.lblCredit = new DevComponents.DotNetBar.LabelX();
            this.lblCredit1 = new DevComponents.DotNetBar.LabelX();
            this.lblLevel = new DevComponents.DotNetBar.LabelX();
            this.lblLevel1 = new DevComponents.DotNetBar.LabelX();
            this.lblName = new DevComponents.DotNetBar.LabelX();
            this.lblName1 = new DevComponents.DotNetBar.LabelX();
            this.btnReadCard = new DevComponents.DotNetBar.ButtonX();
            this.toolStrip1 = new TalmeNo.Common.Control.ToolStripEx();
            this.btnFilter = new System.Windows.Forms.ToolStripButton();
            this.tsbRefresh = new System.Windows.Forms.ToolStripButton();
            this.来源 = new System.Windows.Forms.ColumnHeader();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.status.SuspendLayout();
            this.pnlBottom0.SuspendLayout();
            this.pnlLeft.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.grpbxOrder.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList3
            // 
            this.imageList3.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList3.ImageStream")));
            this.imageList3.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList3.Images.SetKeyName(0, "查询.png");
            // 
            // toolStripContainer1
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.splitContainer1);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.pnlTop);
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(1147, 615);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.Size = new System.Drawing.Size(1147, 640);
            this.toolStripContainer1.TabIndex = 1;
            this.toolStripContainer1.Text = "toolStripContainer1";
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolStrip1);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 47);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.lvOrderList);
            this.splitContainer1.Panel1.Controls.Add(this.pageBar1);
            this.splitContainer1.Panel1.Controls.Add(this.labelX2);
            this.splitContainer1.Panel2.Controls.Add(this.status);
            this.splitContainer1.Panel2.Controls.Add(this.pnlBottom0);
            this.splitContainer1.Size = new System.Drawing.Size(1147, 568);
            this.splitContainer1.SplitterDistance = 300;
            this.splitContainer1.TabIndex = 0;
            // 
            // lvOrderList
            // 
            this.lvOrderList.AllowEditColumnNo = "";
            this.lvOrderList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvOrderList.BackColor = System.Drawing.SystemColors.Window;
            this.lvOrderList.Border.Class = "ListViewBorder";
            this.lvOrderList.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lvOrderList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colSNO,
            this.colOrderId,
            this.colOrderTotal,
            this.colAddDate,
            this.paymethod,
            this.来源});
            this.lvOrderList.FullRowSelect = true;
            this.lvOrderList.GridLines = true;
            this.lvOrderList.HideSelection = false;
            this.lvOrderList.Location = new System.Drawing.Point(0, 30);
            this.lvOrderList.MultiSelect = false;
            this.lvOrderList.Name = "lvOrderList";
            this.lvOrderList.Size = new System.Drawing.Size(300, 510);
            this.lvOrderList.SmallImageList = this.imglstForRowHeight;
            this.lvOrderList.TabIndex = 26;
            this.lvOrderList.UseCompatibleStateImageBehavior = false;
            this.lvOrderList.View = System.Windows.Forms.View.Details;
            this.lvOrderList.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lvOrderList_MouseDoubleClick);
            // 
            // colSNO
            // 
            this.colSNO.Text = "";
            this.colSNO.Width = 0;
            // 
            // colOrderId
            // 
            this.colOrderId.Text = "订单号";
            this.colOrderId.Width = 120;
            // 
            // colOrderTotal
            // 
            this.colOrderTotal.Text = "订单总额";
            this.colOrderTotal.Width = 80;
            // 
            // colAddDate
            // 
            this.colAddDate.Text = "消费时间";
            this.colAddDate.Width = 160;
            // 
            // paymethod
            // 
            this.paymethod.Text = "付款方式";
            // 
            // imglstForRowHeight
            // 
            this.imglstForRowHeight.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imglstForRowHeight.ImageSize = new System.Drawing.Size(20, 20);
            this.imglstForRowHeight.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // pageBar1
            // 
            this.pageBar1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pageBar1.CurrentPos = 0;
            this.pageBar1.Location = new System.Drawing.Point(-1420, 1860);
            this.pageBar1.Name = "pageBar1";
            this.pageBar1.RecordsCount = null;
            this.pageBar1.Size = new System.Drawing.Size(2452, 89);
            this.pageBar1.SkipCount = 0;
            this.pageBar1.TabIndex = 25;
            this.pageBar1.TotalSize = 0;
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelX2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX2.Location = new System.Drawing.Point(0, 0);
            this.labelX2.Name = "labelX2";
            this.labelX2.PaddingLeft = 10;
            this.labelX2.PaddingTop = 5;
            this.labelX2.Size = new System.Drawing.Size(300, 30);
            this.labelX2.TabIndex = 23;
            this.labelX2.Text = "消费记录（双击查看详情）";
            // 
            // status
            // 
            this.status.BackColor = System.Drawing.Color.White;
            this.status.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel4,
            this.toolStripStatusLabel3,
            this.toolStripStatusLabel5,
            this.toolStripStatusLabel6});
            this.status.Location = new System.Drawing.Point(0, 546);
            this.status.Name = "status";
            this.status.Size = new System.Drawing.Size(843, 22);
            this.status.TabIndex = 20;
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripStatusLabel1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripStatusLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(44, 17);
            this.toolStripStatusLabel1.Text = "快捷键";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(116, 17);
            this.toolStripStatusLabel2.Text = "会员读卡 →(向右键)";
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel4.Size = new System.Drawing.Size(11, 17);
            this.toolStripStatusLabel4.Text = "|";
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(110, 17);
            this.toolStripStatusLabel3.Text = "退款 Enter(回车键)";
            // 
            // toolStripStatusLabel5
            // 
            this.toolStripStatusLabel5.Name = "toolStripStatusLabel5";
            this.toolStripStatusLabel5.Size = new System.Drawing.Size(11, 17);
            this.toolStripStatusLabel5.Text = "|";
            // 
            // toolStripStatusLabel6
            // 
            this.toolStripStatusLabel6.Name = "toolStripStatusLabel6";
            this.toolStripStatusLabel6.Size = new System.Drawing.Size(209, 17);
            this.toolStripStatusLabel6.Text = "按住Ctrl或Shift可多选需要退款的商品";
            // 
            // pnlBottom0
            // 
            this.pnlBottom0.BackColor = System.Drawing.Color.White;
            this.pnlBottom0.Controls.Add(this.pnlLeft);
            this.pnlBottom0.Controls.Add(this.pnlBottom);
            this.pnlBottom0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBottom0.Location = new System.Drawing.Point(0, 0);
            this.pnlBottom0.Name = "pnlBottom0";
            this.pnlBottom0.Size = new System.Drawing.Size(843, 568);
            this.pnlBottom0.TabIndex = 0;
            // 
            // pnlLeft
            // 
            this.pnlLeft.Controls.Add(this.lvProductList);
            this.pnlLeft.Controls.Add(this.labelX3);
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlLeft.Location = new System.Drawing.Point(0, 0);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(843, 420);
            this.pnlLeft.TabIndex = 28;
            // 
            // lvProductList
            // 
            this.lvProductList.AllowEditColumnNo = "5";
            this.lvProductList.BackColor = System.Drawing.SystemColors.Window;
            this.lvProductList.Border.Class = "ListViewBorder";
            this.lvProductList.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lvProductList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colId,
            this.colName,
            this.colAmount,
            this.colPrice,
            this.colcredit,
            this.colRefundQuantity,
            this.colTotal,
            this.colProid});
            this.lvProductList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvProductList.FullRowSelect = true;
            this.lvProductList.GridLines = true;
            this.lvProductList.HideSelection = false;
            this.lvProductList.Location = new System.Drawing.Point(0, 30);
            this.lvProductList.Name = "lvProductList";
            this.lvProductList.Size = new System.Drawing.Size(843, 390);
            this.lvProductList.SmallImageList = this.imglstForRowHeight;
            this.lvProductList.TabIndex = 0;
            this.lvProductList.UseCompatibleStateImageBehavior = false;
            this.lvProductList.View = System.Windows.Forms.View.Details;
            this.lvProductList.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lvProductList_ItemSelectionChanged);
            this.lvProductList.Leave += new System.EventHandler(this.lvProductList_Leave);
            this.lvProductList.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lvProductList_MouseDoubleClick);
            // 
            // colId
            // 
            this.colId.Text = "";
            this.colId.Width = 0;
            // 
            // colName
            // 
            this.colName.Text = "商品";
            this.colName.Width = 120;
            // 
            // colAmount
            // 
            this.colAmount.Text = "数量";
            this.colAmount.Width = 100;
            // 
            // colPrice
            // 
            this.colPrice.Text = "价格（元）";
            this.colPrice.Width = 100;
            // 
            // colcredit
            // 
            this.colcredit.Text = "获得积分";
            this.colcredit.Width = 100;
            // 
            // colRefundQuantity
            // 
            this.colRefundQuantity.Text = "退货数量";
            this.colRefundQuantity.Width = 100;
            // 
            // colTotal
            // 
            this.colTotal.Text = "退款小计（元）";
            this.colTotal.Width = 160;
            // 
            // colProid
            // 
            this.colProid.Width = 0;
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.White;
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelX3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX3.Location = new System.Drawing.Point(0, 0);
            this.labelX3.Name = "labelX3";
            this.labelX3.PaddingLeft = 10;
            this.labelX3.PaddingTop = 5;
            this.labelX3.Size = new System.Drawing.Size(843, 30);
            this.labelX3.TabIndex = 25;
            this.labelX3.Text = "消费商品列表（双击增加退货数量）";
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.lblTotal);
            this.pnlBottom.Controls.Add(this.lblTotal1);
            this.pnlBottom.Controls.Add(this.grpbxOrder);
            this.pnlBottom.Controls.Add(this.btnRePrint);
            this.pnlBottom.Controls.Add(this.btnRefund);
            this.pnlBottom.Controls.Add(this.btnRefundAll);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 420);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Padding = new System.Windows.Forms.Padding(10, 10, 10, 30);
            this.pnlBottom.Size = new System.Drawing.Size(843, 148);
            this.pnlBottom.TabIndex = 0;
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.BackgroundStyle.Class = "";
            this.lblTotal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTotal.Font = new System.Drawing.Font("宋体", 42F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTotal.ForeColor = System.Drawing.Color.Red;
            this.lblTotal.Location = new System.Drawing.Point(454, 4);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(141, 67);
            this.lblTotal.TabIndex = 10;
            this.lblTotal.Text = "0.00";
            // 
            // lblTotal1
            // 
            this.lblTotal1.AutoSize = true;
            this.lblTotal1.BackgroundStyle.Class = "";
            this.lblTotal1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTotal1.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTotal1.ForeColor = System.Drawing.Color.Black;
            this.lblTotal1.Location = new System.Drawing.Point(313, 17);
            this.lblTotal1.Name = "lblTotal1";
            this.lblTotal1.Size = new System.Drawing.Size(161, 41);
            this.lblTotal1.TabIndex = 11;
            this.lblTotal1.Text = "退款合计：";
            // 
            // grpbxOrder
            // 
            this.grpbxOrder.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.grpbxOrder.Controls.Add(this.lblRefundTotal);
            this.grpbxOrder.Controls.Add(this.lblRefundCredit);
            this.grpbxOrder.Controls.Add(this.lNumber);
            this.grpbxOrder.Controls.Add(this.label3);
            this.grpbxOrder.Controls.Add(this.label2);
            this.grpbxOrder.Controls.Add(this.lblRefundCredit1);
            this.grpbxOrder.Controls.Add(this.lblRefundTotal1);
            this.grpbxOrder.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpbxOrder.Location = new System.Drawing.Point(10, 66);
            this.grpbxOrder.Name = "grpbxOrder";
            this.grpbxOrder.Size = new System.Drawing.Size(823, 52);
            this.grpbxOrder.TabIndex = 1;
            this.grpbxOrder.TabStop = false;
            // 
            // lblRefundTotal
            // 
            this.lblRefundTotal.AutoSize = true;
            this.lblRefundTotal.BackgroundStyle.Class = "";
            this.lblRefundTotal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblRefundTotal.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblRefundTotal.ForeColor = System.Drawing.Color.Red;
            this.lblRefundTotal.Location = new System.Drawing.Point(90, 15);
            this.lblRefundTotal.Name = "lblRefundTotal";
            this.lblRefundTotal.Size = new System.Drawing.Size(62, 31);
            this.lblRefundTotal.TabIndex = 6;
            this.lblRefundTotal.Text = "0.00";
            // 
            // lblRefundCredit
            // 
            this.lblRefundCredit.AutoSize = true;
            this.lblRefundCredit.BackgroundStyle.Class = "";
            this.lblRefundCredit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblRefundCredit.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblRefundCredit.ForeColor = System.Drawing.Color.Red;
            this.lblRefundCredit.Location = new System.Drawing.Point(328, 15);
            this.lblRefundCredit.Name = "lblRefundCredit";
            this.lblRefundCredit.Size = new System.Drawing.Size(62, 31);
            this.lblRefundCredit.TabIndex = 5;
            this.lblRefundCredit.Text = "0.00";
            // 
            // lNumber
            // 
            this.lNumber.AutoSize = true;
            this.lNumber.BackgroundStyle.Class = "";
            this.lNumber.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lNumber.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lNumber.ForeColor = System.Drawing.Color.Red;
            this.lNumber.Location = new System.Drawing.Point(557, 15);
            this.lNumber.Name = "lNumber";
            this.lNumber.Size = new System.Drawing.Size(23, 31);
            this.lNumber.TabIndex = 3;
            this.lNumber.Text = "0";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackgroundStyle.Class = "";
            this.label3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(502, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 20);
            this.label3.TabIndex = 2;
            this.label3.Text = "总数量：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackgroundStyle.Class = "";
            this.label2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label2.Location = new System.Drawing.Point(37, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(0, 0);
            this.label2.TabIndex = 1;
            // 
            // lblRefundCredit1
            // 
            this.lblRefundCredit1.AutoSize = true;
            this.lblRefundCredit1.BackgroundStyle.Class = "";
            this.lblRefundCredit1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblRefundCredit1.ForeColor = System.Drawing.Color.Black;
            this.lblRefundCredit1.Location = new System.Drawing.Point(258, 21);
            this.lblRefundCredit1.Name = "lblRefundCredit1";
            this.lblRefundCredit1.Size = new System.Drawing.Size(79, 20);
            this.lblRefundCredit1.TabIndex = 4;
            this.lblRefundCredit1.Text = "可退积分：";
            // 
            // lblRefundTotal1
            // 
            this.lblRefundTotal1.AutoSize = true;
            this.lblRefundTotal1.BackgroundStyle.Class = "";
            this.lblRefundTotal1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblRefundTotal1.ForeColor = System.Drawing.Color.Black;
            this.lblRefundTotal1.Location = new System.Drawing.Point(20, 21);
            this.lblRefundTotal1.Name = "lblRefundTotal1";
            this.lblRefundTotal1.Size = new System.Drawing.Size(72, 20);
            this.lblRefundTotal1.TabIndex = 7;
            this.lblRefundTotal1.Text = "可退金额:";
            // 
            // btnRePrint
            // 
            this.btnRePrint.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRePrint.Enabled = false;
            this.btnRePrint.Location = new System.Drawing.Point(210, 20);
            this.btnRePrint.Name = "btnRePrint";
            this.btnRePrint.Size = new System.Drawing.Size(80, 28);
            this.btnRePrint.TabIndex = 1;
            this.btnRePrint.Text = "重打印";
            this.btnRePrint.Click += new System.EventHandler(this.btnRePrint_Click);
            // 
            // btnRefund
            // 
            this.btnRefund.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRefund.Enabled = false;
            this.btnRefund.Location = new System.Drawing.Point(110, 20);
            this.btnRefund.Name = "btnRefund";
            this.btnRefund.Size = new System.Drawing.Size(80, 28);
            this.btnRefund.TabIndex = 0;
            this.btnRefund.Text = "部分退款";
            this.btnRefund.Tooltip = "部分退款（Enter）";
            this.btnRefund.Click += new System.EventHandler(this.btnRefund_Click);
            // 
            // btnRefundAll
            // 
            this.btnRefundAll.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRefundAll.Enabled = false;
            this.btnRefundAll.Location = new System.Drawing.Point(10, 20);
            this.btnRefundAll.Name = "btnRefundAll";
            this.btnRefundAll.Size = new System.Drawing.Size(80, 28);
            this.btnRefundAll.TabIndex = 2;
            this.btnRefundAll.Text = "全部退款";
            this.btnRefundAll.Tooltip = "全部退款";
            this.btnRefundAll.Click += new System.EventHandler(this.btnRefundAll_Click);
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.Color.White;
            this.pnlTop.Controls.Add(this.lblCardNO);
            this.pnlTop.Controls.Add(this.lblCardNO1);
            this.pnlTop.Controls.Add(this.lblValue);
            this.pnlTop.Controls.Add(this.lblValue1);
            this.pnlTop.Controls.Add(this.lblCredit);
            this.pnlTop.Controls.Add(this.lblCredit1);
            this.pnlTop.Controls.Add(this.lblLevel);
            this.pnlTop.Controls.Add(this.lblLevel1);
            this.pnlTop.Controls.Add(this.lblName);
            this.pnlTop.Controls.Add(this.lblName1);
            this.pnlTop.Controls.Add(this.btnReadCard);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(1147, 47);
            this.pnlTop.TabIndex = 17;
            // 
            // lblCardNO
            // 
            this.lblCardNO.AutoSize = true;
            this.lblCardNO.BackgroundStyle.Class = "";
            this.lblCardNO.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCardNO.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCardNO.Location = new System.Drawing.Point(730, 20);
            this.lblCardNO.Name = "lblCardNO";
            this.lblCardNO.Size = new System.Drawing.Size(0, 0);
            this.lblCardNO.TabIndex = 18;
            // 
            // lblCardNO1
            // 
            this.lblCardNO1.AutoSize = true;
            this.lblCardNO1.BackgroundStyle.Class = "";
            this.lblCardNO1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCardNO1.Location = new System.Drawing.Point(670, 20);
            this.lblCardNO1.Name = "lblCardNO1";
            this.lblCardNO1.Size = new System.Drawing.Size(68, 18);
            this.lblCardNO1.TabIndex = 17;
            this.lblCardNO1.Text = "储值卡号：";
            // 
            // lblValue
            // 
            this.lblValue.AutoSize = true;
            this.lblValue.BackgroundStyle.Class = "";
            this.lblValue.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblValue.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblValue.ForeColor = System.Drawing.Color.Red;
            this.lblValue.Location = new System.Drawing.Point(580, 20);
            this.lblValue.Name = "lblValue";
            this.lblValue.Size = new System.Drawing.Size(0, 0);
            this.lblValue.TabIndex = 16;
            // 
            // lblValue1
            // 
            this.lblValue1.AutoSize = true;
            this.lblValue1.BackgroundStyle.Class = "";
            this.lblValue1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblValue1.Location = new System.Drawing.Point(520, 20);
            this.lblValue1.Name = "lblValue1";
            this.lblValue1.Size = new System.Drawing.Size(68, 18);
            this.lblValue1.TabIndex = 15;
            this.lblValue1.Text = "可用余额：";
            // 
            // lblCredit
            // 
            this.lblCredit.AutoSize = true;
            this.lblCredit.BackgroundStyle.Class = "";
            this.lblCredit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCredit.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCredit.ForeColor = System.Drawing.Color.Red;
            this.lblCredit.Location = new System.Drawing.Point(440, 20);
            this.lblCredit.Name = "lblCredit";
            this.lblCredit.Size = new System.Drawing.Size(0, 0);
            this.lblCredit.TabIndex = 14;
            // 
            // lblCredit1
            // 
            this.lblCredit1.AutoSize = true;
            this.lblCredit1.BackgroundStyle.Class = "";
            this.lblCredit1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCredit1.Location = new System.Drawing.Point(380, 20);
            this.lblCredit1.Name = "lblCredit1";
            this.lblCredit1.Size = new System.Drawing.Size(68, 18);
            this.lblCredit1.TabIndex = 13;
            this.lblCredit1.Text = "可用积分：";
            // 
            // lblLevel
            // 
            this.lblLevel.AutoSize = true;
            this.lblLevel.BackgroundStyle.Class = "";
            this.lblLevel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblLevel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblLevel.Location = new System.Drawing.Point(260, 20);
            this.lblLevel.Name = "lblLevel";
            this.lblLevel.Size = new System.Drawing.Size(0, 0);
            this.lblLevel.TabIndex = 12;
            // 
            // lblLevel1
            // 
            this.lblLevel1.AutoSize = true;
            this.lblLevel1.BackgroundStyle.Class = "";
            this.lblLevel1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblLevel1.Location = new System.Drawing.Point(220, 20);
            this.lblLevel1.Name = "lblLevel1";
            this.lblLevel1.Size = new System.Drawing.Size(44, 18);
            this.lblLevel1.TabIndex = 11;
            this.lblLevel1.Text = "级别：";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.BackgroundStyle.Class = "";
            this.lblName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblName.Location = new System.Drawing.Point(140, 20);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(31, 18);
            this.lblName.TabIndex = 10;
            this.lblName.Text = "散客";
            // 
            // lblName1
            // 
            this.lblName1.AutoSize = true;
            this.lblName1.BackgroundStyle.Class = "";
            this.lblName1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblName1.Location = new System.Drawing.Point(100, 20);
            this.lblName1.Name = "lblName1";
            this.lblName1.Size = new System.Drawing.Size(44, 18);
            this.lblName1.TabIndex = 9;
            this.lblName1.Text = "姓名：";
            // 
            // btnReadCard
            // 
            this.btnReadCard.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnReadCard.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnReadCard.Location = new System.Drawing.Point(10, 12);
            this.btnReadCard.Name = "btnReadCard";
            this.btnReadCard.Size = new System.Drawing.Size(80, 28);
            this.btnReadCard.TabIndex = 7;
            this.btnReadCard.Text = "会员读卡";
            this.btnReadCard.Tooltip = "会员读卡（→）";
            this.btnReadCard.Click += new System.EventHandler(this.btnReadCard_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnFilter,
            this.tsbRefresh});
            this.toolStrip1.Location = new System.Drawing.Point(3, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(64, 25);
            this.toolStrip1.TabIndex = 0;
            // 
            // btnFilter
            // 
            this.btnFilter.Image = ((System.Drawing.Image)(resources.GetObject("btnFilter.Image")));
            this.btnFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(52, 22);
            this.btnFilter.Text = "查询";
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // tsbRefresh
            // 
            this.tsbRefresh.Image = ((System.Drawing.Image)(resources.GetObject("tsbRefresh.Image")));
            this.tsbRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRefresh.Name = "tsbRefresh";
            this.tsbRefresh.Size = new System.Drawing.Size(52, 22);
            this.tsbRefresh.Text = "刷新";
            this.tsbRefresh.ToolTipText = "刷新所有消费记录";
            this.tsbRefresh.Click += new System.EventHandler(this.tsbRefresh_Click);
            // 
            // 来源
            // 
            this.来源.Text = "来源";
            this.来源.Width = 100;
            // 
            // Refund
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1147, 640);
            this.Controls.Add(this.toolStripContainer1);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "Refund";
            this.Text = "消费退货";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Refund_KeyDown);
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.status.ResumeLayout(false);
            this.status.PerformLayout();
            this.pnlBottom0.ResumeLayout(false);
            this.pnlLeft.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            this.grpbxOrder.ResumeLayout(false);
            this.grpbxOrder.PerformLayout();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.ImageList imageList3;
        private TalmeNo.Common.Control.ToolStripEx toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbRefresh;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.StatusStrip status;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.Panel pnlBottom0;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.GroupBox grpbxOrder;
        private DevComponents.DotNetBar.LabelX lblRefundTotal;
        private DevComponents.DotNetBar.LabelX lblRefundCredit;
        private DevComponents.DotNetBar.LabelX lNumber;
        private DevComponents.DotNetBar.LabelX label3;
        private DevComponents.DotNetBar.LabelX label2;
        private DevComponents.DotNetBar.LabelX lblRefundCredit1;
        private DevComponents.DotNetBar.LabelX lblRefundTotal1;
        private DevComponents.DotNetBar.ButtonX btnRePrint;
        private DevComponents.DotNetBar.ButtonX btnRefund;
        private DevComponents.DotNetBar.ButtonX btnRefundAll;
        private System.Windows.Forms.Panel pnlTop;
        private DevComponents.DotNetBar.LabelX lblCardNO;
        private DevComponents.DotNetBar.LabelX lblCardNO1;
        private DevComponents.DotNetBar.LabelX lblValue1;
        private DevComponents.DotNetBar.LabelX lblCredit;
        private DevComponents.DotNetBar.LabelX lblCredit1;
        private DevComponents.DotNetBar.LabelX lblLevel;
        private DevComponents.DotNetBar.LabelX lblLevel1;
        private DevComponents.DotNetBar.LabelX lblName;
        private DevComponents.DotNetBar.LabelX lblName1;
        private DevComponents.DotNetBar.ButtonX btnReadCard;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private TalmeNo.Common.Util.ListViewEx lvOrderList;
        private System.Windows.Forms.ColumnHeader colSNO;
        private System.Windows.Forms.ColumnHeader colOrderId;
        private System.Windows.Forms.ColumnHeader colOrderTotal;
        private System.Windows.Forms.ColumnHeader colAddDate;
        private TalmeNo.Common.Control.PageBar pageBar1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel5;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel6;
        private System.Windows.Forms.Panel pnlLeft;
        private TalmeNo.Common.Util.ListViewEx lvProductList;
        private System.Windows.Forms.ColumnHeader colId;
        private System.Windows.Forms.ColumnHeader colName;
        private System.Windows.Forms.ColumnHeader colRefundQuantity;
        private System.Windows.Forms.ColumnHeader colPrice;
        private System.Windows.Forms.ColumnHeader colTotal;
        private System.Windows.Forms.ColumnHeader colcredit;
        private System.Windows.Forms.ColumnHeader colAmount;
        private DevComponents.DotNetBar.LabelX lblTotal;
        private DevComponents.DotNetBar.LabelX lblTotal1;
        private System.Windows.Forms.ToolStripButton btnFilter;
        private System.Windows.Forms.ImageList imglstForRowHeight;
        public DevComponents.DotNetBar.LabelX lblValue;
        private System.Windows.Forms.ColumnHeader colProid;
        private System.Windows.Forms.ColumnHeader paymethod;
        private System.Windows.Forms.ColumnHeader 来源;
    }
}
