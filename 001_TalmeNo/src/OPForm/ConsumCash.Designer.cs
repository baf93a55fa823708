namespace TalmeNo.OPForm
{
    partial class ConsumCash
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("test1", 4, 4);
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("test", new System.Windows.Forms.TreeNode[] {
            treeNode1});
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConsumCash));
            this.tvCsortList = new System.Windows.Forms.TreeView();
            this.imageList3 = new System.Windows.Forms.ImageList(this.components);
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.status = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.pnlBottom0 = new System.Windows.Forms.Panel();
            this.lvCsumCashList = new TalmeNo.Common.Util.ListViewEx();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.套餐中产品数量 = new System.Windows.Forms.ColumnHeader();
            this.是否积分 = new System.Windows.Forms.ColumnHeader();
            this.是否折扣 = new System.Windows.Forms.ColumnHeader();
            this.特价价格 = new System.Windows.Forms.ColumnHeader();
            this.原价 = new System.Windows.Forms.ColumnHeader();
            this.cmsSetCommision = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.setCommisioner = new System.Windows.Forms.ToolStripMenuItem();
            this.imglstForRowHeight = new System.Windows.Forms.ImageList(this.components);
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.btnExit = new DevComponents.DotNetBar.ButtonX();
            this.lblHiddenOrderid = new DevComponents.DotNetBar.LabelX();
            this.btnSearchOrder = new DevComponents.DotNetBar.ButtonX();
            this.lbDiscount = new DevComponents.DotNetBar.LabelX();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lCredit = new DevComponents.DotNetBar.LabelX();
            this.lAmount = new DevComponents.DotNetBar.LabelX();
            this.lNumber = new DevComponents.DotNetBar.LabelX();
            this.label3 = new DevComponents.DotNetBar.LabelX();
            this.label2 = new DevComponents.DotNetBar.LabelX();
            this.label5 = new DevComponents.DotNetBar.LabelX();
            this.label8 = new DevComponents.DotNetBar.LabelX();
            this.txtProduct = new TalmeNo.Common.Control.TextBoxEx();
            this.btnRePrint = new DevComponents.DotNetBar.ButtonX();
            this.btnBill = new DevComponents.DotNetBar.ButtonX();
            this.btnCel = new DevComponents.DotNetBar.ButtonX();
            this.btnClear = new DevComponents.DotNetBar.ButtonX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.btnLock = new DevComponents.DotNetBar.ButtonX();
            this.btnUnclock = new DevComponents.DotNetBar.ButtonX();
            this.lblProductCode = new DevComponents.DotNetBar.LabelX();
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
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.toolStrip1 = new TalmeNo.Common.Control.ToolStripEx();
            this.tsbRefresh = new System.Windows.Forms.ToolStripButton();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.status.SuspendLayout();
            this.pnlBottom0.SuspendLayout();
            this.cmsSetCommision.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tvCsortList
            // 
            this.tvCsortList.BackColor = System.Drawing.SystemColors.Window;
            this.tvCsortList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvCsortList.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.tvCsortList.HideSelection = false;
            this.tvCsortList.ImageIndex = 0;
            this.tvCsortList.ImageList = this.imageList3;
            this.tvCsortList.ItemHeight = 24;
            this.tvCsortList.Location = new System.Drawing.Point(0, 0);
            this.tvCsortList.Name = "tvCsortList";
            treeNode1.ImageIndex = 4;
            treeNode1.Name = "节点1";
            treeNode1.SelectedImageIndex = 4;
            treeNode1.Text = "test1";
            treeNode2.Name = "节点0";
            treeNode2.Text = "test";
            this.tvCsortList.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode2});
            this.tvCsortList.SelectedImageIndex = 1;
            this.tvCsortList.Size = new System.Drawing.Size(200, 615);
            this.tvCsortList.TabIndex = 0;
            this.tvCsortList.DoubleClick += new System.EventHandler(this.tvCsortList_DoubleClick);
            // 
            // imageList3
            // 
            this.imageList3.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList3.ImageStream")));
            this.imageList3.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList3.Images.SetKeyName(0, "tree_folder.gif");
            this.imageList3.Images.SetKeyName(1, "tree_folder_open.gif");
            this.imageList3.Images.SetKeyName(2, "sort.png");
            this.imageList3.Images.SetKeyName(3, "leftsort.png");
            this.imageList3.Images.SetKeyName(4, "produc.png");
            this.imageList3.Images.SetKeyName(5, "shop.png");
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
            this.splitContainer1.Panel1.Controls.Add(this.tvCsortList);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.status);
            this.splitContainer1.Panel2.Controls.Add(this.pnlBottom0);
            this.splitContainer1.Panel2.Controls.Add(this.pnlTop);
            this.splitContainer1.Size = new System.Drawing.Size(1147, 615);
            this.splitContainer1.SplitterDistance = 200;
            this.splitContainer1.TabIndex = 2;
            // 
            // status
            // 
            this.status.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.status.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel4,
            this.toolStripStatusLabel3});
            this.status.Location = new System.Drawing.Point(0, 593);
            this.status.Name = "status";
            this.status.Size = new System.Drawing.Size(943, 22);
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
            this.toolStripStatusLabel3.Text = "结账 Enter(回车键)";
            // 
            // pnlBottom0
            // 
            this.pnlBottom0.BackColor = System.Drawing.Color.White;
            this.pnlBottom0.Controls.Add(this.lvCsumCashList);
            this.pnlBottom0.Controls.Add(this.pnlBottom);
            this.pnlBottom0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBottom0.Location = new System.Drawing.Point(0, 47);
            this.pnlBottom0.Name = "pnlBottom0";
            this.pnlBottom0.Size = new System.Drawing.Size(943, 568);
            this.pnlBottom0.TabIndex = 2;
            // 
            // lvCsumCashList
            // 
            this.lvCsumCashList.AllowEditColumnNo = "3";
            this.lvCsumCashList.BackColor = System.Drawing.SystemColors.Window;
            this.lvCsumCashList.Border.Class = "ListViewBorder";
            this.lvCsumCashList.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lvCsumCashList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader7,
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader10,
            this.columnHeader5,
            this.columnHeader9,
            this.columnHeader6,
            this.columnHeader8,
            this.套餐中产品数量,
            this.是否积分,
            this.是否折扣,
            this.特价价格,
            this.原价});
            this.lvCsumCashList.ContextMenuStrip = this.cmsSetCommision;
            this.lvCsumCashList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvCsumCashList.FullRowSelect = true;
            this.lvCsumCashList.GridLines = true;
            this.lvCsumCashList.HideSelection = false;
            this.lvCsumCashList.Location = new System.Drawing.Point(0, 0);
            this.lvCsumCashList.Name = "lvCsumCashList";
            this.lvCsumCashList.Size = new System.Drawing.Size(943, 377);
            this.lvCsumCashList.SmallImageList = this.imglstForRowHeight;
            this.lvCsumCashList.TabIndex = 0;
            this.lvCsumCashList.UseCompatibleStateImageBehavior = false;
            this.lvCsumCashList.View = System.Windows.Forms.View.Details;
            this.lvCsumCashList.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lvCsumCashList_ItemSelectionChanged);
            this.lvCsumCashList.Leave += new System.EventHandler(this.lvCsumCashList_Leave);
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "";
            this.columnHeader7.Width = 0;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "商品";
            this.columnHeader1.Width = 200;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "单价（元）";
            this.columnHeader2.Width = 100;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "数量";
            this.columnHeader3.Width = 100;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "是否特价";
            this.columnHeader4.Width = 80;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "折扣系数";
            this.columnHeader10.Width = 100;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "折后价（元）";
            this.columnHeader5.Width = 120;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "获得积分";
            this.columnHeader9.Width = 100;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "备注";
            this.columnHeader6.Width = 0;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "proid";
            this.columnHeader8.Width = 0;
            // 
            // 套餐中产品数量
            // 
            this.套餐中产品数量.Text = "套餐中产品数量";
            this.套餐中产品数量.Width = 0;
            // 
            // 是否积分
            // 
            this.是否积分.Width = 0;
            // 
            // 是否折扣
            // 
            this.是否折扣.Width = 0;
            // 
            // 特价价格
            // 
            this.特价价格.Width = 0;
            // 
            // 原价
            // 
            this.原价.Width = 0;
            // 
            // cmsSetCommision
            // 
            this.cmsSetCommision.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.cmsSetCommision.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.setCommisioner});
            this.cmsSetCommision.Name = "contextMenuStrip1";
            this.cmsSetCommision.Size = new System.Drawing.Size(149, 28);
            // 
            // setCommisioner
            // 
            this.setCommisioner.Name = "setCommisioner";
            this.setCommisioner.Size = new System.Drawing.Size(148, 24);
            this.setCommisioner.Text = "设置提成人";
            this.setCommisioner.Click += new System.EventHandler(this.setCommisioner_Click);
            // 
            // imglstForRowHeight
            // 
            this.imglstForRowHeight.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imglstForRowHeight.ImageSize = new System.Drawing.Size(20, 20);
            this.imglstForRowHeight.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnExit);
            this.pnlBottom.Controls.Add(this.lblHiddenOrderid);
            this.pnlBottom.Controls.Add(this.btnSearchOrder);
            this.pnlBottom.Controls.Add(this.lbDiscount);
            this.pnlBottom.Controls.Add(this.groupBox1);
            this.pnlBottom.Controls.Add(this.txtProduct);
            this.pnlBottom.Controls.Add(this.btnRePrint);
            this.pnlBottom.Controls.Add(this.btnBill);
            this.pnlBottom.Controls.Add(this.btnCel);
            this.pnlBottom.Controls.Add(this.btnClear);
            this.pnlBottom.Controls.Add(this.labelX1);
            this.pnlBottom.Controls.Add(this.btnLock);
            this.pnlBottom.Controls.Add(this.btnUnclock);
            this.pnlBottom.Controls.Add(this.lblProductCode);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 377);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Padding = new System.Windows.Forms.Padding(10, 10, 10, 30);
            this.pnlBottom.Size = new System.Drawing.Size(943, 191);
            this.pnlBottom.TabIndex = 15;
            // 
            // btnExit
            // 
            this.btnExit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnExit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnExit.Location = new System.Drawing.Point(554, 72);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(80, 28);
            this.btnExit.TabIndex = 14;
            this.btnExit.Text = "退出读卡";
            this.btnExit.TextColor = System.Drawing.Color.Red;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // lblHiddenOrderid
            // 
            this.lblHiddenOrderid.AutoSize = true;
            this.lblHiddenOrderid.BackgroundStyle.Class = "";
            this.lblHiddenOrderid.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblHiddenOrderid.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblHiddenOrderid.ForeColor = System.Drawing.Color.Red;
            this.lblHiddenOrderid.Location = new System.Drawing.Point(715, 84);
            this.lblHiddenOrderid.Name = "lblHiddenOrderid";
            this.lblHiddenOrderid.Size = new System.Drawing.Size(0, 0);
            this.lblHiddenOrderid.TabIndex = 13;
            this.lblHiddenOrderid.Visible = false;
            // 
            // btnSearchOrder
            // 
            this.btnSearchOrder.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSearchOrder.Location = new System.Drawing.Point(13, 72);
            this.btnSearchOrder.Name = "btnSearchOrder";
            this.btnSearchOrder.Size = new System.Drawing.Size(80, 28);
            this.btnSearchOrder.TabIndex = 12;
            this.btnSearchOrder.Text = "查询订单";
            this.btnSearchOrder.Tooltip = "挂单";
            this.btnSearchOrder.Click += new System.EventHandler(this.btnSearchOrder_Click);
            // 
            // lbDiscount
            // 
            this.lbDiscount.AutoSize = true;
            this.lbDiscount.BackgroundStyle.Class = "";
            this.lbDiscount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbDiscount.Font = new System.Drawing.Font("宋体", 42F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbDiscount.ForeColor = System.Drawing.Color.Red;
            this.lbDiscount.Location = new System.Drawing.Point(543, 6);
            this.lbDiscount.Name = "lbDiscount";
            this.lbDiscount.Size = new System.Drawing.Size(141, 67);
            this.lbDiscount.TabIndex = 8;
            this.lbDiscount.Text = "0.00";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.groupBox1.Controls.Add(this.lCredit);
            this.groupBox1.Controls.Add(this.lAmount);
            this.groupBox1.Controls.Add(this.lNumber);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox1.Location = new System.Drawing.Point(10, 109);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(923, 52);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // lCredit
            // 
            this.lCredit.AutoSize = true;
            this.lCredit.BackgroundStyle.Class = "";
            this.lCredit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lCredit.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lCredit.ForeColor = System.Drawing.Color.Red;
            this.lCredit.Location = new System.Drawing.Point(75, 15);
            this.lCredit.Name = "lCredit";
            this.lCredit.Size = new System.Drawing.Size(62, 31);
            this.lCredit.TabIndex = 6;
            this.lCredit.Text = "0.00";
            // 
            // lAmount
            // 
            this.lAmount.AutoSize = true;
            this.lAmount.BackgroundStyle.Class = "";
            this.lAmount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lAmount.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lAmount.ForeColor = System.Drawing.Color.Red;
            this.lAmount.Location = new System.Drawing.Point(550, 15);
            this.lAmount.Name = "lAmount";
            this.lAmount.Size = new System.Drawing.Size(62, 31);
            this.lAmount.TabIndex = 5;
            this.lAmount.Text = "0.00";
            // 
            // lNumber
            // 
            this.lNumber.AutoSize = true;
            this.lNumber.BackgroundStyle.Class = "";
            this.lNumber.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lNumber.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lNumber.ForeColor = System.Drawing.Color.Red;
            this.lNumber.Location = new System.Drawing.Point(305, 15);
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
            this.label3.Location = new System.Drawing.Point(250, 23);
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
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackgroundStyle.Class = "";
            this.label5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(480, 23);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(79, 20);
            this.label5.TabIndex = 4;
            this.label5.Text = "原价总计：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackgroundStyle.Class = "";
            this.label8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(20, 23);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 20);
            this.label8.TabIndex = 7;
            this.label8.Text = "总积分：";
            // 
            // txtProduct
            // 
            this.txtProduct.Border.Class = "TextBoxBorder";
            this.txtProduct.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtProduct.Location = new System.Drawing.Point(162, 23);
            this.txtProduct.Name = "txtProduct";
            this.txtProduct.Size = new System.Drawing.Size(200, 23);
            this.txtProduct.TabIndex = 0;
            this.txtProduct.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtProduct_KeyPress);
            // 
            // btnRePrint
            // 
            this.btnRePrint.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRePrint.Enabled = false;
            this.btnRePrint.Location = new System.Drawing.Point(463, 72);
            this.btnRePrint.Name = "btnRePrint";
            this.btnRePrint.Size = new System.Drawing.Size(80, 28);
            this.btnRePrint.TabIndex = 6;
            this.btnRePrint.Text = "重打印";
            this.btnRePrint.Click += new System.EventHandler(this.btnRePrint_Click);
            // 
            // btnBill
            // 
            this.btnBill.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnBill.Enabled = false;
            this.btnBill.Location = new System.Drawing.Point(380, 19);
            this.btnBill.Name = "btnBill";
            this.btnBill.Size = new System.Drawing.Size(80, 28);
            this.btnBill.TabIndex = 1;
            this.btnBill.Text = "结账";
            this.btnBill.Tooltip = "结账（Enter）";
            this.btnBill.Click += new System.EventHandler(this.btnBill_Click);
            // 
            // btnCel
            // 
            this.btnCel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCel.Enabled = false;
            this.btnCel.Location = new System.Drawing.Point(283, 72);
            this.btnCel.Name = "btnCel";
            this.btnCel.Size = new System.Drawing.Size(80, 28);
            this.btnCel.TabIndex = 4;
            this.btnCel.Text = "移除";
            this.btnCel.Click += new System.EventHandler(this.btnCel_Click);
            // 
            // btnClear
            // 
            this.btnClear.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClear.Location = new System.Drawing.Point(373, 72);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(80, 28);
            this.btnClear.TabIndex = 5;
            this.btnClear.Text = "清空";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX1.ForeColor = System.Drawing.Color.Black;
            this.labelX1.Location = new System.Drawing.Point(493, 19);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(72, 41);
            this.labelX1.TabIndex = 9;
            this.labelX1.Text = "共：";
            // 
            // btnLock
            // 
            this.btnLock.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnLock.Location = new System.Drawing.Point(103, 72);
            this.btnLock.Name = "btnLock";
            this.btnLock.Size = new System.Drawing.Size(80, 28);
            this.btnLock.TabIndex = 2;
            this.btnLock.Text = "挂单";
            this.btnLock.Tooltip = "挂单";
            this.btnLock.Click += new System.EventHandler(this.btnLock_Click);
            // 
            // btnUnclock
            // 
            this.btnUnclock.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnUnclock.Enabled = false;
            this.btnUnclock.Location = new System.Drawing.Point(193, 72);
            this.btnUnclock.Name = "btnUnclock";
            this.btnUnclock.Size = new System.Drawing.Size(80, 28);
            this.btnUnclock.TabIndex = 3;
            this.btnUnclock.Text = "解挂";
            this.btnUnclock.Tooltip = "解挂";
            this.btnUnclock.Click += new System.EventHandler(this.btnUnclock_Click);
            // 
            // lblProductCode
            // 
            this.lblProductCode.AutoSize = true;
            this.lblProductCode.BackgroundStyle.Class = "";
            this.lblProductCode.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblProductCode.ForeColor = System.Drawing.Color.Black;
            this.lblProductCode.Location = new System.Drawing.Point(22, 26);
            this.lblProductCode.Name = "lblProductCode";
            this.lblProductCode.Size = new System.Drawing.Size(144, 20);
            this.lblProductCode.TabIndex = 11;
            this.lblProductCode.Text = "商品编码/名称+回车:";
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
            this.pnlTop.Size = new System.Drawing.Size(943, 47);
            this.pnlTop.TabIndex = 14;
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
            // toolStripContainer1
            // 
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.splitContainer1);
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(1147, 615);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.Size = new System.Drawing.Size(1147, 640);
            this.toolStripContainer1.TabIndex = 3;
            this.toolStripContainer1.Text = "toolStripContainer1";
            // 
            // toolStripContainer1.TopToolStripPanel
            // 
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolStrip1);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbRefresh});
            this.toolStrip1.Location = new System.Drawing.Point(3, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(64, 25);
            this.toolStrip1.TabIndex = 0;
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
            // ConsumCash
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1147, 640);
            this.Controls.Add(this.toolStripContainer1);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "ConsumCash";
            this.Text = "消费收银";
            this.Shown += new System.EventHandler(this.ConsumCash_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ConsumCash_KeyDown);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.status.ResumeLayout(false);
            this.status.PerformLayout();
            this.pnlBottom0.ResumeLayout(false);
            this.cmsSetCommision.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TreeView tvCsortList;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.ImageList imageList3;
        private DevComponents.DotNetBar.ButtonX btnReadCard;
        private TalmeNo.Common.Control.ToolStripEx toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbRefresh;
        private System.Windows.Forms.Panel pnlTop;
        private DevComponents.DotNetBar.LabelX lblCardNO;
        private DevComponents.DotNetBar.LabelX lblCardNO1;
        private DevComponents.DotNetBar.LabelX lblValue;
        private DevComponents.DotNetBar.LabelX lblValue1;
        private DevComponents.DotNetBar.LabelX lblCredit;
        private DevComponents.DotNetBar.LabelX lblCredit1;
        private DevComponents.DotNetBar.LabelX lblLevel;
        private DevComponents.DotNetBar.LabelX lblLevel1;
        private DevComponents.DotNetBar.LabelX lblName;
        private DevComponents.DotNetBar.LabelX lblName1;
        private System.Windows.Forms.StatusStrip status;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.Panel pnlBottom0;
        private TalmeNo.Common.Util.ListViewEx lvCsumCashList;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader 套餐中产品数量;
        private System.Windows.Forms.ColumnHeader 是否积分;
        private System.Windows.Forms.ColumnHeader 是否折扣;
        private System.Windows.Forms.ColumnHeader 特价价格;
        private System.Windows.Forms.Panel pnlBottom;
        private DevComponents.DotNetBar.LabelX lbDiscount;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevComponents.DotNetBar.LabelX lCredit;
        private DevComponents.DotNetBar.LabelX lAmount;
        private DevComponents.DotNetBar.LabelX lNumber;
        private DevComponents.DotNetBar.LabelX label3;
        private DevComponents.DotNetBar.LabelX label2;
        private DevComponents.DotNetBar.LabelX label5;
        private DevComponents.DotNetBar.LabelX label8;
        private TalmeNo.Common.Control.TextBoxEx txtProduct;
        private DevComponents.DotNetBar.ButtonX btnRePrint;
        private DevComponents.DotNetBar.ButtonX btnBill;
        private DevComponents.DotNetBar.ButtonX btnCel;
        private DevComponents.DotNetBar.ButtonX btnClear;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.ButtonX btnLock;
        private DevComponents.DotNetBar.ButtonX btnUnclock;
        private DevComponents.DotNetBar.LabelX lblProductCode;
        private System.Windows.Forms.ColumnHeader 原价;
        private System.Windows.Forms.ImageList imglstForRowHeight;
        private System.Windows.Forms.ContextMenuStrip cmsSetCommision;
        private System.Windows.Forms.ToolStripMenuItem setCommisioner;
        private DevComponents.DotNetBar.ButtonX btnSearchOrder;
        public DevComponents.DotNetBar.LabelX lblHiddenOrderid;
        private DevComponents.DotNetBar.ButtonX btnExit;
    }
}
