namespace TalmeNo.OPForm
{
    public partial class WeChatConfig : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// 设计器变量。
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("test4");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("test1", new System.Windows.Forms.TreeNode[] {
            treeNode1});
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("test", new System.Windows.Forms.TreeNode[] {
            treeNode2});
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WeChatConfig));
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("test4");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("test1", new System.Windows.Forms.TreeNode[] {
            treeNode7});
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("test", new System.Windows.Forms.TreeNode[] {
            treeNode8});
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("test4");
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("test1", new System.Windows.Forms.TreeNode[] {
            treeNode10});
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("test", new System.Windows.Forms.TreeNode[] {
            treeNode11});
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("test4");
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("test1", new System.Windows.Forms.TreeNode[] {
            treeNode13});
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("test", new System.Windows.Forms.TreeNode[] {
            treeNode14});
            this.tcWeixinConfig = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelX36 = new DevComponents.DotNetBar.LabelX();
            this.labelX40 = new DevComponents.DotNetBar.LabelX();
            this.labelX49 = new DevComponents.DotNetBar.LabelX();
            this.labelX50 = new DevComponents.DotNetBar.LabelX();
            this.labelX51 = new DevComponents.DotNetBar.LabelX();
            this.labelX52 = new DevComponents.DotNetBar.LabelX();
            this.lvFunction = new System.Windows.Forms.ListView();
            this.clmnCode = new System.Windows.Forms.ColumnHeader();
            this.clmnTitle = new System.Windows.Forms.ColumnHeader();
            this.clmnDescription = new System.Windows.Forms.ColumnHeader();
            this.labelX43 = new DevComponents.DotNetBar.LabelX();
            this.lblTemplateDesctipt = new DevComponents.DotNetBar.LabelX();
            this.labelX41 = new DevComponents.DotNetBar.LabelX();
            this.lblTemplateType = new DevComponents.DotNetBar.LabelX();
            this.labelX39 = new DevComponents.DotNetBar.LabelX();
            this.lblTemplateName = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnSelectTemplate = new DevComponents.DotNetBar.ButtonX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tcAutoReply = new System.Windows.Forms.TabControl();
            this.tbAdded = new System.Windows.Forms.TabPage();
            this.label2 = new System.Windows.Forms.Label();
            this.btnSaveAutoReply = new DevComponents.DotNetBar.ButtonX();
            this.panelPicWords = new System.Windows.Forms.Panel();
            this.btnMany = new System.Windows.Forms.Button();
            this.btnSingle = new System.Windows.Forms.Button();
            this.btnWords = new System.Windows.Forms.Button();
            this.labelX44 = new DevComponents.DotNetBar.LabelX();
            this.labelX42 = new DevComponents.DotNetBar.LabelX();
            this.txtWords = new System.Windows.Forms.TextBox();
            this.tbMsg = new System.Windows.Forms.TabPage();
            this.label3 = new System.Windows.Forms.Label();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.plAutoReply = new System.Windows.Forms.Panel();
            this.btnMany2 = new System.Windows.Forms.Button();
            this.btnSingle2 = new System.Windows.Forms.Button();
            this.btnWords2 = new System.Windows.Forms.Button();
            this.labelX45 = new DevComponents.DotNetBar.LabelX();
            this.labelX46 = new DevComponents.DotNetBar.LabelX();
            this.txtWrods2 = new System.Windows.Forms.TextBox();
            this.tbKey = new System.Windows.Forms.TabPage();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblFunctioncode = new System.Windows.Forms.Label();
            this.btnFunc = new System.Windows.Forms.Button();
            this.plKeywords = new System.Windows.Forms.Panel();
            this.btnSaveReply = new DevComponents.DotNetBar.ButtonX();
            this.txtKeywordsAR = new System.Windows.Forms.TextBox();
            this.btnKeyMany = new System.Windows.Forms.Button();
            this.btnKeySingle = new System.Windows.Forms.Button();
            this.btnKeyWords = new System.Windows.Forms.Button();
            this.labelX55 = new DevComponents.DotNetBar.LabelX();
            this.lvKeywords = new TalmeNo.Common.Util.ListViewEx();
            this.id = new System.Windows.Forms.ColumnHeader();
            this.colKeySNO = new System.Windows.Forms.ColumnHeader();
            this.colKey = new System.Windows.Forms.ColumnHeader();
            this.colUserName = new System.Windows.Forms.ColumnHeader();
            this.btnDeleteKeyword = new System.Windows.Forms.Button();
            this.btnAddKeywords = new System.Windows.Forms.Button();
            this.btnLike = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txtKeywords = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX54 = new DevComponents.DotNetBar.LabelX();
            this.txtRulename = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX53 = new DevComponents.DotNetBar.LabelX();
            this.tvRulelist = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btnDeleteRule = new System.Windows.Forms.Button();
            this.btnNewRule = new System.Windows.Forms.Button();
            this.labelX47 = new DevComponents.DotNetBar.LabelX();
            this.labelX48 = new DevComponents.DotNetBar.LabelX();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tvCustomMenu = new System.Windows.Forms.TreeView();
            this.label5 = new System.Windows.Forms.Label();
            this.lblMenuFunCode = new System.Windows.Forms.Label();
            this.labelX60 = new DevComponents.DotNetBar.LabelX();
            this.labelX59 = new DevComponents.DotNetBar.LabelX();
            this.labelX58 = new DevComponents.DotNetBar.LabelX();
            this.labelX57 = new DevComponents.DotNetBar.LabelX();
            this.btnMenuSave = new DevComponents.DotNetBar.ButtonX();
            this.btnMenuLink = new System.Windows.Forms.Button();
            this.btnMenuFunc = new System.Windows.Forms.Button();
            this.plMenuManage = new System.Windows.Forms.Panel();
            this.btnMenuMany = new System.Windows.Forms.Button();
            this.btnMenuSingle = new System.Windows.Forms.Button();
            this.btnMenuWords = new System.Windows.Forms.Button();
            this.txtMenuManage = new System.Windows.Forms.TextBox();
            this.labelX56 = new DevComponents.DotNetBar.LabelX();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbMenuTypeNew = new System.Windows.Forms.ToolStripButton();
            this.tsbMenuTypeEdit = new System.Windows.Forms.ToolStripButton();
            this.tsbMenuTypeDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tcMaterialManage = new System.Windows.Forms.TabControl();
            this.tbSingle = new System.Windows.Forms.TabPage();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.tvComplexMsgType = new System.Windows.Forms.TreeView();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.btnAddSingleType = new System.Windows.Forms.ToolStripButton();
            this.tsbDeleteSingleType = new System.Windows.Forms.ToolStripButton();
            this.tsbRefreshSingle = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh = new DevComponents.DotNetBar.ButtonX();
            this.plComplexMsgMT = new System.Windows.Forms.Panel();
            this.labelX61 = new DevComponents.DotNetBar.LabelX();
            this.btnMaterialNew = new System.Windows.Forms.Button();
            this.tbMulti = new System.Windows.Forms.TabPage();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.tvMutMsgType = new System.Windows.Forms.TreeView();
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.tsbAddMult = new System.Windows.Forms.ToolStripButton();
            this.tsbDeleteMult = new System.Windows.Forms.ToolStripButton();
            this.tsbRefreshMult = new System.Windows.Forms.ToolStripButton();
            this.btnRefersh2 = new DevComponents.DotNetBar.ButtonX();
            this.plMutiMsgMT = new System.Windows.Forms.Panel();
            this.labelX62 = new DevComponents.DotNetBar.LabelX();
            this.button1 = new System.Windows.Forms.Button();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.panelContainer = new System.Windows.Forms.Panel();
            this.labelX32 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX22 = new DevComponents.DotNetBar.LabelX();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtAppSecret = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtAppid = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX37 = new DevComponents.DotNetBar.LabelX();
            this.labelX38 = new DevComponents.DotNetBar.LabelX();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.btnSubmit = new DevComponents.DotNetBar.ButtonX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.label1 = new System.Windows.Forms.Label();
            this.labelX31 = new DevComponents.DotNetBar.LabelX();
            this.labelX30 = new DevComponents.DotNetBar.LabelX();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txtOriginalID = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.chbPRType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.chbIsWXIdentify = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX29 = new DevComponents.DotNetBar.LabelX();
            this.labelX64 = new DevComponents.DotNetBar.LabelX();
            this.labelX28 = new DevComponents.DotNetBar.LabelX();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.labelX27 = new DevComponents.DotNetBar.LabelX();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.labelX63 = new DevComponents.DotNetBar.LabelX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblToken = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblUrl = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX26 = new DevComponents.DotNetBar.LabelX();
            this.labelX25 = new DevComponents.DotNetBar.LabelX();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.tcWeixinConfig.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.tcAutoReply.SuspendLayout();
            this.tbAdded.SuspendLayout();
            this.tbMsg.SuspendLayout();
            this.tbKey.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tcMaterialManage.SuspendLayout();
            this.tbSingle.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.tbMulti.SuspendLayout();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.toolStrip3.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.panelContainer.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcWeixinConfig
            // 
            this.tcWeixinConfig.Controls.Add(this.tabPage1);
            this.tcWeixinConfig.Controls.Add(this.tabPage2);
            this.tcWeixinConfig.Controls.Add(this.tabPage3);
            this.tcWeixinConfig.Controls.Add(this.tabPage4);
            this.tcWeixinConfig.Controls.Add(this.tabPage5);
            this.tcWeixinConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcWeixinConfig.Font = new System.Drawing.Font("宋体", 10.5F);
            this.tcWeixinConfig.Location = new System.Drawing.Point(0, 0);
            this.tcWeixinConfig.Name = "tcWeixinConfig";
            this.tcWeixinConfig.SelectedIndex = 0;
            this.tcWeixinConfig.Size = new System.Drawing.Size(899, 558);
            this.tcWeixinConfig.TabIndex = 0;
            this.tcWeixinConfig.SelectedIndexChanged += new System.EventHandler(this.tcWeixinConfig_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.tableLayoutPanel1);
            this.tabPage1.Controls.Add(this.labelX43);
            this.tabPage1.Controls.Add(this.lblTemplateDesctipt);
            this.tabPage1.Controls.Add(this.labelX41);
            this.tabPage1.Controls.Add(this.lblTemplateType);
            this.tabPage1.Controls.Add(this.labelX39);
            this.tabPage1.Controls.Add(this.lblTemplateName);
            this.tabPage1.Controls.Add(this.labelX6);
            this.tabPage1.Controls.Add(this.pictureBox1);
            this.tabPage1.Controls.Add(this.btnSelectTemplate);
            this.tabPage1.Controls.Add(this.labelX1);
            this.tabPage1.Location = new System.Drawing.Point(4, 24);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(891, 530);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "微网站配置";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.labelX36, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelX40, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelX49, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.labelX50, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.labelX51, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.labelX52, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.lvFunction, 0, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(295, 172);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 18.60465F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.27907F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.27907F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.27907F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.27907F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.27907F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(590, 330);
            this.tableLayoutPanel1.TabIndex = 10;
            // 
            // labelX36
            // 
            this.labelX36.BackColor = System.Drawing.Color.Gainsboro;
            // 
            // 
            // 
            this.labelX36.BackgroundStyle.Class = "";
            this.labelX36.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX36.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX36.Location = new System.Drawing.Point(1, 1);
            this.labelX36.Margin = new System.Windows.Forms.Padding(0);
            this.labelX36.Name = "labelX36";
            this.labelX36.Size = new System.Drawing.Size(160, 60);
            this.labelX36.TabIndex = 0;
            this.labelX36.Text = "商家";
            // 
            // labelX40
            // 
            this.labelX40.BackColor = System.Drawing.Color.Gainsboro;
            // 
            // 
            // 
            this.labelX40.BackgroundStyle.Class = "";
            this.labelX40.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX40.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX40.Location = new System.Drawing.Point(162, 1);
            this.labelX40.Margin = new System.Windows.Forms.Padding(0);
            this.labelX40.Name = "labelX40";
            this.labelX40.Size = new System.Drawing.Size(472, 60);
            this.labelX40.TabIndex = 1;
            this.labelX40.Text = "显示商家信息、商家门店、最新优惠活动等";
            // 
            // labelX49
            // 
            this.labelX49.BackColor = System.Drawing.Color.Gainsboro;
            // 
            // 
            // 
            this.labelX49.BackgroundStyle.Class = "";
            this.labelX49.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX49.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX49.Location = new System.Drawing.Point(1, 221);
            this.labelX49.Margin = new System.Windows.Forms.Padding(0);
            this.labelX49.Name = "labelX49";
            this.labelX49.Size = new System.Drawing.Size(160, 52);
            this.labelX49.TabIndex = 8;
            this.labelX49.Text = "会员卡";
            // 
            // labelX50
            // 
            this.labelX50.BackColor = System.Drawing.Color.Gainsboro;
            // 
            // 
            // 
            this.labelX50.BackgroundStyle.Class = "";
            this.labelX50.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX50.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX50.Location = new System.Drawing.Point(162, 221);
            this.labelX50.Margin = new System.Windows.Forms.Padding(0);
            this.labelX50.Name = "labelX50";
            this.labelX50.Size = new System.Drawing.Size(472, 52);
            this.labelX50.TabIndex = 9;
            this.labelX50.Text = "显示用户的会员卡及级别、储值、积分等信息";
            // 
            // labelX51
            // 
            this.labelX51.BackColor = System.Drawing.Color.Gainsboro;
            // 
            // 
            // 
            this.labelX51.BackgroundStyle.Class = "";
            this.labelX51.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX51.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX51.Location = new System.Drawing.Point(1, 274);
            this.labelX51.Margin = new System.Windows.Forms.Padding(0);
            this.labelX51.Name = "labelX51";
            this.labelX51.Size = new System.Drawing.Size(160, 55);
            this.labelX51.TabIndex = 10;
            this.labelX51.Text = "我";
            // 
            // labelX52
            // 
            this.labelX52.BackColor = System.Drawing.Color.Gainsboro;
            // 
            // 
            // 
            this.labelX52.BackgroundStyle.Class = "";
            this.labelX52.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX52.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX52.Location = new System.Drawing.Point(162, 274);
            this.labelX52.Margin = new System.Windows.Forms.Padding(0);
            this.labelX52.Name = "labelX52";
            this.labelX52.Size = new System.Drawing.Size(472, 55);
            this.labelX52.TabIndex = 11;
            this.labelX52.Text = "显示用户的账户信息，消费、储值、积分等记录";
            // 
            // lvFunction
            // 
            this.lvFunction.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.clmnCode,
            this.clmnTitle,
            this.clmnDescription});
            this.tableLayoutPanel1.SetColumnSpan(this.lvFunction, 2);
            this.lvFunction.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvFunction.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvFunction.HideSelection = false;
            this.lvFunction.Location = new System.Drawing.Point(1, 62);
            this.lvFunction.Margin = new System.Windows.Forms.Padding(0);
            this.lvFunction.Name = "lvFunction";
            this.tableLayoutPanel1.SetRowSpan(this.lvFunction, 3);
            this.lvFunction.Size = new System.Drawing.Size(633, 158);
            this.lvFunction.TabIndex = 12;
            this.lvFunction.UseCompatibleStateImageBehavior = false;
            this.lvFunction.View = System.Windows.Forms.View.Details;
            // 
            // clmnCode
            // 
            this.clmnCode.Text = "Code";
            this.clmnCode.Width = 0;
            // 
            // clmnTitle
            // 
            this.clmnTitle.Text = "Title";
            this.clmnTitle.Width = 160;
            // 
            // clmnDescription
            // 
            this.clmnDescription.Text = "Description";
            this.clmnDescription.Width = 700;
            // 
            // labelX43
            // 
            // 
            // 
            // 
            this.labelX43.BackgroundStyle.Class = "";
            this.labelX43.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX43.Location = new System.Drawing.Point(295, 143);
            this.labelX43.Name = "labelX43";
            this.labelX43.Size = new System.Drawing.Size(75, 23);
            this.labelX43.TabIndex = 9;
            this.labelX43.Text = "功能：";
            // 
            // lblTemplateDesctipt
            // 
            this.lblTemplateDesctipt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.lblTemplateDesctipt.BackgroundStyle.Class = "";
            this.lblTemplateDesctipt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTemplateDesctipt.Location = new System.Drawing.Point(366, 114);
            this.lblTemplateDesctipt.Name = "lblTemplateDesctipt";
            this.lblTemplateDesctipt.Size = new System.Drawing.Size(510, 23);
            this.lblTemplateDesctipt.TabIndex = 8;
            this.lblTemplateDesctipt.Text = "无";
            // 
            // labelX41
            // 
            // 
            // 
            // 
            this.labelX41.BackgroundStyle.Class = "";
            this.labelX41.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX41.Location = new System.Drawing.Point(295, 114);
            this.labelX41.Name = "labelX41";
            this.labelX41.Size = new System.Drawing.Size(75, 23);
            this.labelX41.TabIndex = 7;
            this.labelX41.Text = "描述：";
            // 
            // lblTemplateType
            // 
            this.lblTemplateType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.lblTemplateType.BackgroundStyle.Class = "";
            this.lblTemplateType.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTemplateType.Location = new System.Drawing.Point(366, 85);
            this.lblTemplateType.Name = "lblTemplateType";
            this.lblTemplateType.Size = new System.Drawing.Size(510, 23);
            this.lblTemplateType.TabIndex = 6;
            this.lblTemplateType.Text = "无";
            // 
            // labelX39
            // 
            // 
            // 
            // 
            this.labelX39.BackgroundStyle.Class = "";
            this.labelX39.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX39.Location = new System.Drawing.Point(295, 85);
            this.labelX39.Name = "labelX39";
            this.labelX39.Size = new System.Drawing.Size(75, 23);
            this.labelX39.TabIndex = 5;
            this.labelX39.Text = "分类：";
            // 
            // lblTemplateName
            // 
            this.lblTemplateName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.lblTemplateName.BackgroundStyle.Class = "";
            this.lblTemplateName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTemplateName.Location = new System.Drawing.Point(366, 56);
            this.lblTemplateName.Name = "lblTemplateName";
            this.lblTemplateName.Size = new System.Drawing.Size(510, 23);
            this.lblTemplateName.TabIndex = 4;
            this.lblTemplateName.Text = "无";
            // 
            // labelX6
            // 
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(295, 56);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(75, 23);
            this.labelX6.TabIndex = 3;
            this.labelX6.Text = "名称：";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Location = new System.Drawing.Point(10, 54);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(270, 450);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            // 
            // btnSelectTemplate
            // 
            this.btnSelectTemplate.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSelectTemplate.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnSelectTemplate.Location = new System.Drawing.Point(200, 17);
            this.btnSelectTemplate.Name = "btnSelectTemplate";
            this.btnSelectTemplate.Size = new System.Drawing.Size(80, 28);
            this.btnSelectTemplate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSelectTemplate.TabIndex = 1;
            this.btnSelectTemplate.Text = "选择模板";
            this.btnSelectTemplate.Click += new System.EventHandler(this.btnSelectTemplate_Click);
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("宋体", 12.5F);
            this.labelX1.Location = new System.Drawing.Point(10, 22);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(75, 23);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "模板配置";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.tcAutoReply);
            this.tabPage2.Location = new System.Drawing.Point(4, 24);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(891, 530);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "自动回复";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tcAutoReply
            // 
            this.tcAutoReply.Controls.Add(this.tbAdded);
            this.tcAutoReply.Controls.Add(this.tbMsg);
            this.tcAutoReply.Controls.Add(this.tbKey);
            this.tcAutoReply.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcAutoReply.Location = new System.Drawing.Point(3, 3);
            this.tcAutoReply.Name = "tcAutoReply";
            this.tcAutoReply.SelectedIndex = 0;
            this.tcAutoReply.Size = new System.Drawing.Size(885, 524);
            this.tcAutoReply.TabIndex = 0;
            // 
            // tbAdded
            // 
            this.tbAdded.Controls.Add(this.label2);
            this.tbAdded.Controls.Add(this.btnSaveAutoReply);
            this.tbAdded.Controls.Add(this.panelPicWords);
            this.tbAdded.Controls.Add(this.btnMany);
            this.tbAdded.Controls.Add(this.btnSingle);
            this.tbAdded.Controls.Add(this.btnWords);
            this.tbAdded.Controls.Add(this.labelX44);
            this.tbAdded.Controls.Add(this.labelX42);
            this.tbAdded.Controls.Add(this.txtWords);
            this.tbAdded.Location = new System.Drawing.Point(4, 24);
            this.tbAdded.Name = "tbAdded";
            this.tbAdded.Padding = new System.Windows.Forms.Padding(3);
            this.tbAdded.Size = new System.Drawing.Size(877, 496);
            this.tbAdded.TabIndex = 0;
            this.tbAdded.Text = "被添加自动回复";
            this.tbAdded.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(254, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(14, 14);
            this.label2.TabIndex = 13;
            this.label2.Text = "*";
            // 
            // btnSaveAutoReply
            // 
            this.btnSaveAutoReply.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSaveAutoReply.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnSaveAutoReply.Location = new System.Drawing.Point(10, 410);
            this.btnSaveAutoReply.Name = "btnSaveAutoReply";
            this.btnSaveAutoReply.Size = new System.Drawing.Size(80, 28);
            this.btnSaveAutoReply.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSaveAutoReply.TabIndex = 10;
            this.btnSaveAutoReply.Text = "保存";
            this.btnSaveAutoReply.Click += new System.EventHandler(this.btnSaveAutoReply_Click);
            // 
            // panelPicWords
            // 
            this.panelPicWords.AutoScroll = true;
            this.panelPicWords.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelPicWords.Location = new System.Drawing.Point(10, 75);
            this.panelPicWords.Name = "panelPicWords";
            this.panelPicWords.Size = new System.Drawing.Size(525, 320);
            this.panelPicWords.TabIndex = 9;
            // 
            // btnMany
            // 
            this.btnMany.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnMany.Location = new System.Drawing.Point(168, 35);
            this.btnMany.Name = "btnMany";
            this.btnMany.Size = new System.Drawing.Size(80, 28);
            this.btnMany.TabIndex = 8;
            this.btnMany.Text = "多图文";
            this.btnMany.UseVisualStyleBackColor = true;
            this.btnMany.Click += new System.EventHandler(this.btnMany_Click);
            // 
            // btnSingle
            // 
            this.btnSingle.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSingle.Location = new System.Drawing.Point(89, 35);
            this.btnSingle.Name = "btnSingle";
            this.btnSingle.Size = new System.Drawing.Size(80, 28);
            this.btnSingle.TabIndex = 7;
            this.btnSingle.Text = "单图文";
            this.btnSingle.UseVisualStyleBackColor = true;
            this.btnSingle.Click += new System.EventHandler(this.btnSingle_Click);
            // 
            // btnWords
            // 
            this.btnWords.BackColor = System.Drawing.Color.Silver;
            this.btnWords.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnWords.Location = new System.Drawing.Point(10, 35);
            this.btnWords.Name = "btnWords";
            this.btnWords.Size = new System.Drawing.Size(80, 28);
            this.btnWords.TabIndex = 6;
            this.btnWords.Text = "文字";
            this.btnWords.UseVisualStyleBackColor = false;
            this.btnWords.Click += new System.EventHandler(this.btnWords_Click);
            // 
            // labelX44
            // 
            // 
            // 
            // 
            this.labelX44.BackgroundStyle.Class = "";
            this.labelX44.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX44.Font = new System.Drawing.Font("宋体", 9.5F);
            this.labelX44.ForeColor = System.Drawing.Color.Gray;
            this.labelX44.Location = new System.Drawing.Point(137, 5);
            this.labelX44.Name = "labelX44";
            this.labelX44.Size = new System.Drawing.Size(254, 23);
            this.labelX44.TabIndex = 1;
            this.labelX44.Text = "用户关注公众号时收到的自动回复消息";
            // 
            // labelX42
            // 
            // 
            // 
            // 
            this.labelX42.BackgroundStyle.Class = "";
            this.labelX42.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX42.Font = new System.Drawing.Font("宋体", 12.5F, System.Drawing.FontStyle.Bold);
            this.labelX42.Location = new System.Drawing.Point(5, 7);
            this.labelX42.Name = "labelX42";
            this.labelX42.Size = new System.Drawing.Size(133, 22);
            this.labelX42.TabIndex = 0;
            this.labelX42.Text = "被添加自动回复";
            // 
            // txtWords
            // 
            this.txtWords.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWords.Location = new System.Drawing.Point(10, 75);
            this.txtWords.MaxLength = 600;
            this.txtWords.Multiline = true;
            this.txtWords.Name = "txtWords";
            this.txtWords.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtWords.Size = new System.Drawing.Size(525, 320);
            this.txtWords.TabIndex = 12;
            // 
            // tbMsg
            // 
            this.tbMsg.Controls.Add(this.label3);
            this.tbMsg.Controls.Add(this.buttonX2);
            this.tbMsg.Controls.Add(this.plAutoReply);
            this.tbMsg.Controls.Add(this.btnMany2);
            this.tbMsg.Controls.Add(this.btnSingle2);
            this.tbMsg.Controls.Add(this.btnWords2);
            this.tbMsg.Controls.Add(this.labelX45);
            this.tbMsg.Controls.Add(this.labelX46);
            this.tbMsg.Controls.Add(this.txtWrods2);
            this.tbMsg.Location = new System.Drawing.Point(4, 24);
            this.tbMsg.Name = "tbMsg";
            this.tbMsg.Padding = new System.Windows.Forms.Padding(3);
            this.tbMsg.Size = new System.Drawing.Size(877, 496);
            this.tbMsg.TabIndex = 1;
            this.tbMsg.Text = "消息自动回复";
            this.tbMsg.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(254, 42);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(14, 14);
            this.label3.TabIndex = 22;
            this.label3.Text = "*";
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX2.Location = new System.Drawing.Point(10, 404);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(80, 28);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX2.TabIndex = 19;
            this.buttonX2.Text = "保存";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // plAutoReply
            // 
            this.plAutoReply.AutoScroll = true;
            this.plAutoReply.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.plAutoReply.Location = new System.Drawing.Point(38, 78);
            this.plAutoReply.Name = "plAutoReply";
            this.plAutoReply.Size = new System.Drawing.Size(525, 320);
            this.plAutoReply.TabIndex = 18;
            // 
            // btnMany2
            // 
            this.btnMany2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnMany2.Location = new System.Drawing.Point(168, 35);
            this.btnMany2.Name = "btnMany2";
            this.btnMany2.Size = new System.Drawing.Size(80, 28);
            this.btnMany2.TabIndex = 17;
            this.btnMany2.Text = "多图文";
            this.btnMany2.UseVisualStyleBackColor = true;
            this.btnMany2.Click += new System.EventHandler(this.btnMany2_Click);
            // 
            // btnSingle2
            // 
            this.btnSingle2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSingle2.Location = new System.Drawing.Point(89, 35);
            this.btnSingle2.Name = "btnSingle2";
            this.btnSingle2.Size = new System.Drawing.Size(80, 28);
            this.btnSingle2.TabIndex = 16;
            this.btnSingle2.Text = "单图文";
            this.btnSingle2.UseVisualStyleBackColor = true;
            this.btnSingle2.Click += new System.EventHandler(this.btnSingle2_Click);
            // 
            // btnWords2
            // 
            this.btnWords2.BackColor = System.Drawing.Color.Silver;
            this.btnWords2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnWords2.Location = new System.Drawing.Point(10, 35);
            this.btnWords2.Name = "btnWords2";
            this.btnWords2.Size = new System.Drawing.Size(80, 28);
            this.btnWords2.TabIndex = 15;
            this.btnWords2.Text = "文字";
            this.btnWords2.UseVisualStyleBackColor = false;
            this.btnWords2.Click += new System.EventHandler(this.btnWords2_Click);
            // 
            // labelX45
            // 
            // 
            // 
            // 
            this.labelX45.BackgroundStyle.Class = "";
            this.labelX45.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX45.Font = new System.Drawing.Font("宋体", 9.5F);
            this.labelX45.ForeColor = System.Drawing.Color.Gray;
            this.labelX45.Location = new System.Drawing.Point(137, 5);
            this.labelX45.Name = "labelX45";
            this.labelX45.Size = new System.Drawing.Size(370, 23);
            this.labelX45.TabIndex = 13;
            this.labelX45.Text = "用户给公众号发送消息（除关键词外）时收到的自动回复消息";
            // 
            // labelX46
            // 
            // 
            // 
            // 
            this.labelX46.BackgroundStyle.Class = "";
            this.labelX46.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX46.Font = new System.Drawing.Font("宋体", 12.5F, System.Drawing.FontStyle.Bold);
            this.labelX46.Location = new System.Drawing.Point(5, 7);
            this.labelX46.Name = "labelX46";
            this.labelX46.Size = new System.Drawing.Size(133, 22);
            this.labelX46.TabIndex = 12;
            this.labelX46.Text = "消息自动回复";
            // 
            // txtWrods2
            // 
            this.txtWrods2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWrods2.Location = new System.Drawing.Point(10, 75);
            this.txtWrods2.MaxLength = 600;
            this.txtWrods2.Multiline = true;
            this.txtWrods2.Name = "txtWrods2";
            this.txtWrods2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtWrods2.Size = new System.Drawing.Size(525, 320);
            this.txtWrods2.TabIndex = 21;
            // 
            // tbKey
            // 
            this.tbKey.Controls.Add(this.label7);
            this.tbKey.Controls.Add(this.label6);
            this.tbKey.Controls.Add(this.label4);
            this.tbKey.Controls.Add(this.lblFunctioncode);
            this.tbKey.Controls.Add(this.btnFunc);
            this.tbKey.Controls.Add(this.plKeywords);
            this.tbKey.Controls.Add(this.btnSaveReply);
            this.tbKey.Controls.Add(this.txtKeywordsAR);
            this.tbKey.Controls.Add(this.btnKeyMany);
            this.tbKey.Controls.Add(this.btnKeySingle);
            this.tbKey.Controls.Add(this.btnKeyWords);
            this.tbKey.Controls.Add(this.labelX55);
            this.tbKey.Controls.Add(this.lvKeywords);
            this.tbKey.Controls.Add(this.btnDeleteKeyword);
            this.tbKey.Controls.Add(this.btnAddKeywords);
            this.tbKey.Controls.Add(this.btnLike);
            this.tbKey.Controls.Add(this.txtKeywords);
            this.tbKey.Controls.Add(this.labelX54);
            this.tbKey.Controls.Add(this.txtRulename);
            this.tbKey.Controls.Add(this.labelX53);
            this.tbKey.Controls.Add(this.tvRulelist);
            this.tbKey.Controls.Add(this.btnDeleteRule);
            this.tbKey.Controls.Add(this.btnNewRule);
            this.tbKey.Controls.Add(this.labelX47);
            this.tbKey.Controls.Add(this.labelX48);
            this.tbKey.Location = new System.Drawing.Point(4, 24);
            this.tbKey.Name = "tbKey";
            this.tbKey.Padding = new System.Windows.Forms.Padding(3);
            this.tbKey.Size = new System.Drawing.Size(877, 496);
            this.tbKey.TabIndex = 2;
            this.tbKey.Text = "关键词自动回复";
            this.tbKey.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.Red;
            this.label7.Location = new System.Drawing.Point(508, 100);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(14, 14);
            this.label7.TabIndex = 39;
            this.label7.Text = "*";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Red;
            this.label6.Location = new System.Drawing.Point(508, 66);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(14, 14);
            this.label6.TabIndex = 38;
            this.label6.Text = "*";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(554, 286);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(14, 14);
            this.label4.TabIndex = 37;
            this.label4.Text = "*";
            // 
            // lblFunctioncode
            // 
            this.lblFunctioncode.AutoSize = true;
            this.lblFunctioncode.Location = new System.Drawing.Point(389, 438);
            this.lblFunctioncode.Name = "lblFunctioncode";
            this.lblFunctioncode.Size = new System.Drawing.Size(112, 14);
            this.lblFunctioncode.TabIndex = 36;
            this.lblFunctioncode.Text = "lblfunctioncode";
            this.lblFunctioncode.Visible = false;
            // 
            // btnFunc
            // 
            this.btnFunc.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnFunc.Location = new System.Drawing.Point(468, 279);
            this.btnFunc.Name = "btnFunc";
            this.btnFunc.Size = new System.Drawing.Size(80, 28);
            this.btnFunc.TabIndex = 35;
            this.btnFunc.Text = "功能模块";
            this.btnFunc.UseVisualStyleBackColor = true;
            this.btnFunc.Click += new System.EventHandler(this.btnFunc_Click);
            // 
            // plKeywords
            // 
            this.plKeywords.AutoScroll = true;
            this.plKeywords.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.plKeywords.Location = new System.Drawing.Point(231, 313);
            this.plKeywords.Name = "plKeywords";
            this.plKeywords.Size = new System.Drawing.Size(534, 120);
            this.plKeywords.TabIndex = 34;
            // 
            // btnSaveReply
            // 
            this.btnSaveReply.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSaveReply.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnSaveReply.Location = new System.Drawing.Point(231, 439);
            this.btnSaveReply.Name = "btnSaveReply";
            this.btnSaveReply.Size = new System.Drawing.Size(80, 28);
            this.btnSaveReply.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSaveReply.TabIndex = 33;
            this.btnSaveReply.Text = "保存";
            this.btnSaveReply.Click += new System.EventHandler(this.btnSaveReply_Click);
            // 
            // txtKeywordsAR
            // 
            this.txtKeywordsAR.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtKeywordsAR.Location = new System.Drawing.Point(231, 313);
            this.txtKeywordsAR.MaxLength = 600;
            this.txtKeywordsAR.Multiline = true;
            this.txtKeywordsAR.Name = "txtKeywordsAR";
            this.txtKeywordsAR.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtKeywordsAR.Size = new System.Drawing.Size(534, 120);
            this.txtKeywordsAR.TabIndex = 32;
            this.txtKeywordsAR.TextChanged += new System.EventHandler(this.txtKeywordsAR_TextChanged);
            // 
            // btnKeyMany
            // 
            this.btnKeyMany.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnKeyMany.Location = new System.Drawing.Point(389, 279);
            this.btnKeyMany.Name = "btnKeyMany";
            this.btnKeyMany.Size = new System.Drawing.Size(80, 28);
            this.btnKeyMany.TabIndex = 31;
            this.btnKeyMany.Text = "多图文";
            this.btnKeyMany.UseVisualStyleBackColor = true;
            this.btnKeyMany.Click += new System.EventHandler(this.btnKeyMany_Click);
            // 
            // btnKeySingle
            // 
            this.btnKeySingle.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnKeySingle.Location = new System.Drawing.Point(310, 279);
            this.btnKeySingle.Name = "btnKeySingle";
            this.btnKeySingle.Size = new System.Drawing.Size(80, 28);
            this.btnKeySingle.TabIndex = 30;
            this.btnKeySingle.Text = "单图文";
            this.btnKeySingle.UseVisualStyleBackColor = true;
            this.btnKeySingle.Click += new System.EventHandler(this.btnKeySingle_Click);
            // 
            // btnKeyWords
            // 
            this.btnKeyWords.BackColor = System.Drawing.Color.Silver;
            this.btnKeyWords.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnKeyWords.Location = new System.Drawing.Point(231, 279);
            this.btnKeyWords.Name = "btnKeyWords";
            this.btnKeyWords.Size = new System.Drawing.Size(80, 28);
            this.btnKeyWords.TabIndex = 29;
            this.btnKeyWords.Text = "文字";
            this.btnKeyWords.UseVisualStyleBackColor = false;
            this.btnKeyWords.Click += new System.EventHandler(this.btnKeyWords_Click);
            // 
            // labelX55
            // 
            // 
            // 
            // 
            this.labelX55.BackgroundStyle.Class = "";
            this.labelX55.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX55.Location = new System.Drawing.Point(231, 255);
            this.labelX55.Name = "labelX55";
            this.labelX55.Size = new System.Drawing.Size(108, 23);
            this.labelX55.TabIndex = 27;
            this.labelX55.Text = "自动回复消息：";
            // 
            // lvKeywords
            // 
            this.lvKeywords.AllowEditColumnNo = "";
            // 
            // 
            // 
            this.lvKeywords.Border.Class = "ListViewBorder";
            this.lvKeywords.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lvKeywords.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.id,
            this.colKeySNO,
            this.colKey,
            this.colUserName});
            this.lvKeywords.FullRowSelect = true;
            this.lvKeywords.GridLines = true;
            this.lvKeywords.Location = new System.Drawing.Point(231, 137);
            this.lvKeywords.Name = "lvKeywords";
            this.lvKeywords.Size = new System.Drawing.Size(534, 111);
            this.lvKeywords.TabIndex = 26;
            this.lvKeywords.UseCompatibleStateImageBehavior = false;
            this.lvKeywords.View = System.Windows.Forms.View.Details;
            // 
            // id
            // 
            this.id.DisplayIndex = 3;
            this.id.Width = 0;
            // 
            // colKeySNO
            // 
            this.colKeySNO.DisplayIndex = 0;
            this.colKeySNO.Text = "序号";
            this.colKeySNO.Width = 93;
            // 
            // colKey
            // 
            this.colKey.DisplayIndex = 1;
            this.colKey.Text = "关键词";
            this.colKey.Width = 347;
            // 
            // colUserName
            // 
            this.colUserName.DisplayIndex = 2;
            this.colUserName.Text = " 模糊匹配";
            this.colUserName.Width = 88;
            // 
            // btnDeleteKeyword
            // 
            this.btnDeleteKeyword.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDeleteKeyword.Location = new System.Drawing.Point(699, 93);
            this.btnDeleteKeyword.Name = "btnDeleteKeyword";
            this.btnDeleteKeyword.Size = new System.Drawing.Size(80, 28);
            this.btnDeleteKeyword.TabIndex = 25;
            this.btnDeleteKeyword.Text = "删除";
            this.btnDeleteKeyword.UseVisualStyleBackColor = true;
            this.btnDeleteKeyword.Click += new System.EventHandler(this.btnDeleteKeyword_Click);
            // 
            // btnAddKeywords
            // 
            this.btnAddKeywords.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAddKeywords.Location = new System.Drawing.Point(620, 93);
            this.btnAddKeywords.Name = "btnAddKeywords";
            this.btnAddKeywords.Size = new System.Drawing.Size(80, 28);
            this.btnAddKeywords.TabIndex = 24;
            this.btnAddKeywords.Text = "添加";
            this.btnAddKeywords.UseVisualStyleBackColor = true;
            this.btnAddKeywords.Click += new System.EventHandler(this.btnAddKeywords_Click);
            // 
            // btnLike
            // 
            // 
            // 
            // 
            this.btnLike.BackgroundStyle.Class = "";
            this.btnLike.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.btnLike.Location = new System.Drawing.Point(528, 93);
            this.btnLike.Name = "btnLike";
            this.btnLike.Size = new System.Drawing.Size(83, 23);
            this.btnLike.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnLike.TabIndex = 23;
            this.btnLike.Text = "模糊匹配";
            // 
            // txtKeywords
            // 
            // 
            // 
            // 
            this.txtKeywords.Border.Class = "TextBoxBorder";
            this.txtKeywords.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtKeywords.Location = new System.Drawing.Point(304, 93);
            this.txtKeywords.MaxLength = 30;
            this.txtKeywords.Name = "txtKeywords";
            this.txtKeywords.Size = new System.Drawing.Size(200, 23);
            this.txtKeywords.TabIndex = 22;
            // 
            // labelX54
            // 
            // 
            // 
            // 
            this.labelX54.BackgroundStyle.Class = "";
            this.labelX54.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX54.Location = new System.Drawing.Point(231, 93);
            this.labelX54.Name = "labelX54";
            this.labelX54.Size = new System.Drawing.Size(75, 23);
            this.labelX54.TabIndex = 21;
            this.labelX54.Text = "关键词：";
            // 
            // txtRulename
            // 
            // 
            // 
            // 
            this.txtRulename.Border.Class = "TextBoxBorder";
            this.txtRulename.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtRulename.Location = new System.Drawing.Point(304, 64);
            this.txtRulename.MaxLength = 50;
            this.txtRulename.Name = "txtRulename";
            this.txtRulename.Size = new System.Drawing.Size(200, 23);
            this.txtRulename.TabIndex = 20;
            this.txtRulename.TextChanged += new System.EventHandler(this.txtKeywordsAR_TextChanged);
            // 
            // labelX53
            // 
            // 
            // 
            // 
            this.labelX53.BackgroundStyle.Class = "";
            this.labelX53.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX53.Location = new System.Drawing.Point(231, 64);
            this.labelX53.Name = "labelX53";
            this.labelX53.Size = new System.Drawing.Size(75, 23);
            this.labelX53.TabIndex = 19;
            this.labelX53.Text = "规则名：";
            // 
            // tvRulelist
            // 
            this.tvRulelist.ImageIndex = 10;
            this.tvRulelist.ImageList = this.imageList1;
            this.tvRulelist.ItemHeight = 24;
            this.tvRulelist.Location = new System.Drawing.Point(10, 66);
            this.tvRulelist.Name = "tvRulelist";
            treeNode1.ImageKey = "tree_folder_open.gif";
            treeNode1.Name = "节点4";
            treeNode1.SelectedImageKey = "tree_folder_open.gif";
            treeNode1.Text = "test4";
            treeNode2.ImageIndex = 11;
            treeNode2.Name = "节点1";
            treeNode2.Text = "test1";
            treeNode3.ImageIndex = 10;
            treeNode3.Name = "节点0";
            treeNode3.SelectedImageKey = "tree_folder_open.gif";
            treeNode3.Text = "test";
            this.tvRulelist.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode3});
            this.tvRulelist.SelectedImageIndex = 9;
            this.tvRulelist.Size = new System.Drawing.Size(204, 402);
            this.tvRulelist.TabIndex = 18;
            this.tvRulelist.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.tvRulelist_BeforeSelect);
            this.tvRulelist.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvRulelist_AfterSelect);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "420X200.jpg");
            this.imageList1.Images.SetKeyName(1, "1024X768.jpg");
            this.imageList1.Images.SetKeyName(2, "127353384813128.jpg");
            this.imageList1.Images.SetKeyName(3, "png-0007.png");
            this.imageList1.Images.SetKeyName(4, "png-0013.png");
            this.imageList1.Images.SetKeyName(5, "png-0022.png");
            this.imageList1.Images.SetKeyName(6, "png-0054.png");
            this.imageList1.Images.SetKeyName(7, "png-0055.png");
            this.imageList1.Images.SetKeyName(8, "png-0098.png");
            this.imageList1.Images.SetKeyName(9, "wjj.jpg");
            this.imageList1.Images.SetKeyName(10, "tree_folder.gif");
            this.imageList1.Images.SetKeyName(11, "tree_folder_open.gif");
            this.imageList1.Images.SetKeyName(12, "user.png");
            this.imageList1.Images.SetKeyName(13, "user_remove.png");
            // 
            // btnDeleteRule
            // 
            this.btnDeleteRule.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDeleteRule.Location = new System.Drawing.Point(89, 35);
            this.btnDeleteRule.Name = "btnDeleteRule";
            this.btnDeleteRule.Size = new System.Drawing.Size(80, 28);
            this.btnDeleteRule.TabIndex = 17;
            this.btnDeleteRule.Text = "删除规则";
            this.btnDeleteRule.UseVisualStyleBackColor = true;
            this.btnDeleteRule.Click += new System.EventHandler(this.btnDeleteRule_Click);
            // 
            // btnNewRule
            // 
            this.btnNewRule.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnNewRule.Location = new System.Drawing.Point(10, 35);
            this.btnNewRule.Name = "btnNewRule";
            this.btnNewRule.Size = new System.Drawing.Size(80, 28);
            this.btnNewRule.TabIndex = 16;
            this.btnNewRule.Text = "新建规则";
            this.btnNewRule.UseVisualStyleBackColor = true;
            this.btnNewRule.Click += new System.EventHandler(this.btnNewRule_Click);
            // 
            // labelX47
            // 
            // 
            // 
            // 
            this.labelX47.BackgroundStyle.Class = "";
            this.labelX47.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX47.Font = new System.Drawing.Font("宋体", 9.5F);
            this.labelX47.ForeColor = System.Drawing.Color.Gray;
            this.labelX47.Location = new System.Drawing.Point(137, 5);
            this.labelX47.Name = "labelX47";
            this.labelX47.Size = new System.Drawing.Size(370, 23);
            this.labelX47.TabIndex = 15;
            this.labelX47.Text = "用户给公众号发送的消息为关键词时收到的自动回复消息";
            // 
            // labelX48
            // 
            // 
            // 
            // 
            this.labelX48.BackgroundStyle.Class = "";
            this.labelX48.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX48.Font = new System.Drawing.Font("宋体", 12.5F, System.Drawing.FontStyle.Bold);
            this.labelX48.Location = new System.Drawing.Point(5, 7);
            this.labelX48.Name = "labelX48";
            this.labelX48.Size = new System.Drawing.Size(133, 22);
            this.labelX48.TabIndex = 14;
            this.labelX48.Text = "关键词自动回复";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.splitContainer1);
            this.tabPage3.Controls.Add(this.toolStrip1);
            this.tabPage3.Location = new System.Drawing.Point(4, 24);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(891, 530);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "自定义菜单";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(3, 28);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tvCustomMenu);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.label5);
            this.splitContainer1.Panel2.Controls.Add(this.lblMenuFunCode);
            this.splitContainer1.Panel2.Controls.Add(this.labelX60);
            this.splitContainer1.Panel2.Controls.Add(this.labelX59);
            this.splitContainer1.Panel2.Controls.Add(this.labelX58);
            this.splitContainer1.Panel2.Controls.Add(this.labelX57);
            this.splitContainer1.Panel2.Controls.Add(this.btnMenuSave);
            this.splitContainer1.Panel2.Controls.Add(this.btnMenuLink);
            this.splitContainer1.Panel2.Controls.Add(this.btnMenuFunc);
            this.splitContainer1.Panel2.Controls.Add(this.plMenuManage);
            this.splitContainer1.Panel2.Controls.Add(this.btnMenuMany);
            this.splitContainer1.Panel2.Controls.Add(this.btnMenuSingle);
            this.splitContainer1.Panel2.Controls.Add(this.btnMenuWords);
            this.splitContainer1.Panel2.Controls.Add(this.txtMenuManage);
            this.splitContainer1.Panel2.Controls.Add(this.labelX56);
            this.splitContainer1.Size = new System.Drawing.Size(885, 499);
            this.splitContainer1.SplitterDistance = 253;
            this.splitContainer1.TabIndex = 1;
            // 
            // tvCustomMenu
            // 
            this.tvCustomMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvCustomMenu.ImageIndex = 10;
            this.tvCustomMenu.ImageList = this.imageList1;
            this.tvCustomMenu.ItemHeight = 24;
            this.tvCustomMenu.Location = new System.Drawing.Point(0, 0);
            this.tvCustomMenu.Name = "tvCustomMenu";
            treeNode7.ImageKey = "tree_folder_open.gif";
            treeNode7.Name = "节点4";
            treeNode7.SelectedImageKey = "tree_folder_open.gif";
            treeNode7.Text = "test4";
            treeNode8.ImageIndex = 11;
            treeNode8.Name = "节点1";
            treeNode8.Text = "test1";
            treeNode9.ImageIndex = 10;
            treeNode9.Name = "节点0";
            treeNode9.SelectedImageKey = "tree_folder_open.gif";
            treeNode9.Text = "test";
            this.tvCustomMenu.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode9});
            this.tvCustomMenu.SelectedImageIndex = 9;
            this.tvCustomMenu.Size = new System.Drawing.Size(253, 499);
            this.tvCustomMenu.TabIndex = 3;
            this.tvCustomMenu.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.tvCustomMenu_BeforeSelect);
            this.tvCustomMenu.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvCustomMenu_AfterSelect);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(419, 48);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(14, 14);
            this.label5.TabIndex = 35;
            this.label5.Text = "*";
            // 
            // lblMenuFunCode
            // 
            this.lblMenuFunCode.AutoSize = true;
            this.lblMenuFunCode.Location = new System.Drawing.Point(276, 336);
            this.lblMenuFunCode.Name = "lblMenuFunCode";
            this.lblMenuFunCode.Size = new System.Drawing.Size(105, 14);
            this.lblMenuFunCode.TabIndex = 34;
            this.lblMenuFunCode.Text = "lblMenuFunCode";
            this.lblMenuFunCode.Visible = false;
            // 
            // labelX60
            // 
            // 
            // 
            // 
            this.labelX60.BackgroundStyle.Class = "";
            this.labelX60.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX60.Location = new System.Drawing.Point(22, 442);
            this.labelX60.Name = "labelX60";
            this.labelX60.Size = new System.Drawing.Size(449, 23);
            this.labelX60.TabIndex = 33;
            this.labelX60.Text = "3、点击事件里面处理回复文字、单图文、多图文或实现功能模块";
            // 
            // labelX59
            // 
            // 
            // 
            // 
            this.labelX59.BackgroundStyle.Class = "";
            this.labelX59.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX59.Location = new System.Drawing.Point(22, 414);
            this.labelX59.Name = "labelX59";
            this.labelX59.Size = new System.Drawing.Size(468, 23);
            this.labelX59.TabIndex = 32;
            this.labelX59.Text = "2、如果一级菜单含有子菜单，则点击显示二级菜单，不处理点击事件";
            // 
            // labelX58
            // 
            // 
            // 
            // 
            this.labelX58.BackgroundStyle.Class = "";
            this.labelX58.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX58.Location = new System.Drawing.Point(22, 387);
            this.labelX58.Name = "labelX58";
            this.labelX58.Size = new System.Drawing.Size(362, 23);
            this.labelX58.TabIndex = 31;
            this.labelX58.Text = "1、如果一级菜单没有子菜单，则点击效果有效";
            // 
            // labelX57
            // 
            // 
            // 
            // 
            this.labelX57.BackgroundStyle.Class = "";
            this.labelX57.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX57.Location = new System.Drawing.Point(22, 365);
            this.labelX57.Name = "labelX57";
            this.labelX57.Size = new System.Drawing.Size(75, 23);
            this.labelX57.TabIndex = 30;
            this.labelX57.Text = "注：";
            // 
            // btnMenuSave
            // 
            this.btnMenuSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMenuSave.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnMenuSave.Location = new System.Drawing.Point(17, 321);
            this.btnMenuSave.Name = "btnMenuSave";
            this.btnMenuSave.Size = new System.Drawing.Size(80, 28);
            this.btnMenuSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnMenuSave.TabIndex = 29;
            this.btnMenuSave.Text = "保存";
            this.btnMenuSave.Click += new System.EventHandler(this.btnMenuSave_Click);
            // 
            // btnMenuLink
            // 
            this.btnMenuLink.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnMenuLink.Location = new System.Drawing.Point(333, 41);
            this.btnMenuLink.Name = "btnMenuLink";
            this.btnMenuLink.Size = new System.Drawing.Size(80, 28);
            this.btnMenuLink.TabIndex = 28;
            this.btnMenuLink.Text = "链接";
            this.btnMenuLink.UseVisualStyleBackColor = true;
            this.btnMenuLink.Click += new System.EventHandler(this.btnMenuLink_Click);
            // 
            // btnMenuFunc
            // 
            this.btnMenuFunc.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnMenuFunc.Location = new System.Drawing.Point(254, 41);
            this.btnMenuFunc.Name = "btnMenuFunc";
            this.btnMenuFunc.Size = new System.Drawing.Size(80, 28);
            this.btnMenuFunc.TabIndex = 27;
            this.btnMenuFunc.Text = "功能模块";
            this.btnMenuFunc.UseVisualStyleBackColor = true;
            this.btnMenuFunc.Click += new System.EventHandler(this.btnMenuFunc_Click);
            // 
            // plMenuManage
            // 
            this.plMenuManage.AutoScroll = true;
            this.plMenuManage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.plMenuManage.Location = new System.Drawing.Point(17, 75);
            this.plMenuManage.Name = "plMenuManage";
            this.plMenuManage.Size = new System.Drawing.Size(525, 234);
            this.plMenuManage.TabIndex = 25;
            // 
            // btnMenuMany
            // 
            this.btnMenuMany.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnMenuMany.Location = new System.Drawing.Point(175, 41);
            this.btnMenuMany.Name = "btnMenuMany";
            this.btnMenuMany.Size = new System.Drawing.Size(80, 28);
            this.btnMenuMany.TabIndex = 24;
            this.btnMenuMany.Text = "多图文";
            this.btnMenuMany.UseVisualStyleBackColor = true;
            this.btnMenuMany.Click += new System.EventHandler(this.btnMenuMany_Click);
            // 
            // btnMenuSingle
            // 
            this.btnMenuSingle.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnMenuSingle.Location = new System.Drawing.Point(96, 41);
            this.btnMenuSingle.Name = "btnMenuSingle";
            this.btnMenuSingle.Size = new System.Drawing.Size(80, 28);
            this.btnMenuSingle.TabIndex = 23;
            this.btnMenuSingle.Text = "单图文";
            this.btnMenuSingle.UseVisualStyleBackColor = true;
            this.btnMenuSingle.Click += new System.EventHandler(this.btnMenuSingle_Click);
            // 
            // btnMenuWords
            // 
            this.btnMenuWords.BackColor = System.Drawing.Color.Silver;
            this.btnMenuWords.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnMenuWords.Location = new System.Drawing.Point(17, 41);
            this.btnMenuWords.Name = "btnMenuWords";
            this.btnMenuWords.Size = new System.Drawing.Size(80, 28);
            this.btnMenuWords.TabIndex = 22;
            this.btnMenuWords.Text = "文字";
            this.btnMenuWords.UseVisualStyleBackColor = false;
            this.btnMenuWords.Click += new System.EventHandler(this.btnMenuWords_Click);
            // 
            // txtMenuManage
            // 
            this.txtMenuManage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMenuManage.Location = new System.Drawing.Point(17, 75);
            this.txtMenuManage.MaxLength = 600;
            this.txtMenuManage.Multiline = true;
            this.txtMenuManage.Name = "txtMenuManage";
            this.txtMenuManage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMenuManage.Size = new System.Drawing.Size(525, 234);
            this.txtMenuManage.TabIndex = 26;
            this.txtMenuManage.TextChanged += new System.EventHandler(this.txtMenuManage_TextChanged);
            // 
            // labelX56
            // 
            // 
            // 
            // 
            this.labelX56.BackgroundStyle.Class = "";
            this.labelX56.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX56.Location = new System.Drawing.Point(18, 14);
            this.labelX56.Name = "labelX56";
            this.labelX56.Size = new System.Drawing.Size(300, 23);
            this.labelX56.TabIndex = 0;
            this.labelX56.Text = "用户点击该菜单后会收到以下消息：";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbMenuTypeNew,
            this.tsbMenuTypeEdit,
            this.tsbMenuTypeDelete,
            this.toolStripSeparator1,
            this.toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(3, 3);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(885, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbMenuTypeNew
            // 
            this.tsbMenuTypeNew.Image = ((System.Drawing.Image)(resources.GetObject("tsbMenuTypeNew.Image")));
            this.tsbMenuTypeNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbMenuTypeNew.Name = "tsbMenuTypeNew";
            this.tsbMenuTypeNew.Size = new System.Drawing.Size(52, 22);
            this.tsbMenuTypeNew.Text = "新建";
            this.tsbMenuTypeNew.Click += new System.EventHandler(this.tsbMenuTypeNew_Click);
            // 
            // tsbMenuTypeEdit
            // 
            this.tsbMenuTypeEdit.Image = ((System.Drawing.Image)(resources.GetObject("tsbMenuTypeEdit.Image")));
            this.tsbMenuTypeEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbMenuTypeEdit.Name = "tsbMenuTypeEdit";
            this.tsbMenuTypeEdit.Size = new System.Drawing.Size(52, 22);
            this.tsbMenuTypeEdit.Text = "编辑";
            this.tsbMenuTypeEdit.Click += new System.EventHandler(this.tsbMenuTypeEdit_Click);
            // 
            // tsbMenuTypeDelete
            // 
            this.tsbMenuTypeDelete.Image = ((System.Drawing.Image)(resources.GetObject("tsbMenuTypeDelete.Image")));
            this.tsbMenuTypeDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbMenuTypeDelete.Name = "tsbMenuTypeDelete";
            this.tsbMenuTypeDelete.Size = new System.Drawing.Size(52, 22);
            this.tsbMenuTypeDelete.Text = "删除";
            this.tsbMenuTypeDelete.Click += new System.EventHandler(this.tsbMenuTypeDelete_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(52, 22);
            this.toolStripButton1.Text = "发布";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.tcMaterialManage);
            this.tabPage4.Location = new System.Drawing.Point(4, 24);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(891, 530);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "素材管理";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // tcMaterialManage
            // 
            this.tcMaterialManage.Controls.Add(this.tbSingle);
            this.tcMaterialManage.Controls.Add(this.tbMulti);
            this.tcMaterialManage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcMaterialManage.Location = new System.Drawing.Point(3, 3);
            this.tcMaterialManage.Name = "tcMaterialManage";
            this.tcMaterialManage.SelectedIndex = 0;
            this.tcMaterialManage.Size = new System.Drawing.Size(885, 524);
            this.tcMaterialManage.TabIndex = 0;
            // 
            // tbSingle
            // 
            this.tbSingle.Controls.Add(this.splitContainer2);
            this.tbSingle.Location = new System.Drawing.Point(4, 24);
            this.tbSingle.Name = "tbSingle";
            this.tbSingle.Padding = new System.Windows.Forms.Padding(3);
            this.tbSingle.Size = new System.Drawing.Size(877, 496);
            this.tbSingle.TabIndex = 0;
            this.tbSingle.Text = "单图文";
            this.tbSingle.UseVisualStyleBackColor = true;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(3, 3);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.tvComplexMsgType);
            this.splitContainer2.Panel1.Controls.Add(this.toolStrip2);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.btnRefresh);
            this.splitContainer2.Panel2.Controls.Add(this.plComplexMsgMT);
            this.splitContainer2.Panel2.Controls.Add(this.labelX61);
            this.splitContainer2.Panel2.Controls.Add(this.btnMaterialNew);
            this.splitContainer2.Size = new System.Drawing.Size(871, 490);
            this.splitContainer2.SplitterDistance = 214;
            this.splitContainer2.TabIndex = 0;
            // 
            // tvComplexMsgType
            // 
            this.tvComplexMsgType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvComplexMsgType.ImageIndex = 9;
            this.tvComplexMsgType.ImageList = this.imageList1;
            this.tvComplexMsgType.ItemHeight = 24;
            this.tvComplexMsgType.Location = new System.Drawing.Point(0, 25);
            this.tvComplexMsgType.Name = "tvComplexMsgType";
            treeNode10.ImageKey = "tree_folder_open.gif";
            treeNode10.Name = "节点4";
            treeNode10.SelectedImageKey = "tree_folder_open.gif";
            treeNode10.Text = "test4";
            treeNode11.ImageIndex = 11;
            treeNode11.Name = "节点1";
            treeNode11.Text = "test1";
            treeNode12.ImageIndex = 10;
            treeNode12.Name = "节点0";
            treeNode12.SelectedImageKey = "tree_folder_open.gif";
            treeNode12.Text = "test";
            this.tvComplexMsgType.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode12});
            this.tvComplexMsgType.SelectedImageIndex = 10;
            this.tvComplexMsgType.Size = new System.Drawing.Size(214, 465);
            this.tvComplexMsgType.TabIndex = 6;
            this.tvComplexMsgType.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvComplexMsgType_AfterSelect);
            // 
            // toolStrip2
            // 
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAddSingleType,
            this.tsbDeleteSingleType,
            this.tsbRefreshSingle});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(214, 25);
            this.toolStrip2.TabIndex = 5;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // btnAddSingleType
            // 
            this.btnAddSingleType.Image = ((System.Drawing.Image)(resources.GetObject("btnAddSingleType.Image")));
            this.btnAddSingleType.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddSingleType.Name = "btnAddSingleType";
            this.btnAddSingleType.Size = new System.Drawing.Size(52, 22);
            this.btnAddSingleType.Text = "新建";
            this.btnAddSingleType.Click += new System.EventHandler(this.btnAddSingleType_Click);
            // 
            // tsbDeleteSingleType
            // 
            this.tsbDeleteSingleType.Image = ((System.Drawing.Image)(resources.GetObject("tsbDeleteSingleType.Image")));
            this.tsbDeleteSingleType.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDeleteSingleType.Name = "tsbDeleteSingleType";
            this.tsbDeleteSingleType.Size = new System.Drawing.Size(52, 22);
            this.tsbDeleteSingleType.Text = "删除";
            this.tsbDeleteSingleType.Click += new System.EventHandler(this.tsbDeleteSingleType_Click);
            // 
            // tsbRefreshSingle
            // 
            this.tsbRefreshSingle.Image = ((System.Drawing.Image)(resources.GetObject("tsbRefreshSingle.Image")));
            this.tsbRefreshSingle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRefreshSingle.Name = "tsbRefreshSingle";
            this.tsbRefreshSingle.Size = new System.Drawing.Size(52, 22);
            this.tsbRefreshSingle.Text = "刷新";
            this.tsbRefreshSingle.Click += new System.EventHandler(this.tsbRefreshSingle_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRefresh.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
            this.btnRefresh.Location = new System.Drawing.Point(246, 12);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(75, 28);
            this.btnRefresh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnRefresh.TabIndex = 26;
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // plComplexMsgMT
            // 
            this.plComplexMsgMT.AutoScroll = true;
            this.plComplexMsgMT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.plComplexMsgMT.Location = new System.Drawing.Point(14, 46);
            this.plComplexMsgMT.Name = "plComplexMsgMT";
            this.plComplexMsgMT.Size = new System.Drawing.Size(609, 406);
            this.plComplexMsgMT.TabIndex = 25;
            // 
            // labelX61
            // 
            // 
            // 
            // 
            this.labelX61.BackgroundStyle.Class = "";
            this.labelX61.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX61.Font = new System.Drawing.Font("宋体", 9F);
            this.labelX61.ForeColor = System.Drawing.Color.Gray;
            this.labelX61.Location = new System.Drawing.Point(100, 17);
            this.labelX61.Name = "labelX61";
            this.labelX61.Size = new System.Drawing.Size(300, 23);
            this.labelX61.TabIndex = 24;
            this.labelX61.Text = "新建一个新的单图文信息";
            // 
            // btnMaterialNew
            // 
            this.btnMaterialNew.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnMaterialNew.Location = new System.Drawing.Point(14, 12);
            this.btnMaterialNew.Name = "btnMaterialNew";
            this.btnMaterialNew.Size = new System.Drawing.Size(80, 28);
            this.btnMaterialNew.TabIndex = 23;
            this.btnMaterialNew.Text = "新建";
            this.btnMaterialNew.UseVisualStyleBackColor = true;
            this.btnMaterialNew.Click += new System.EventHandler(this.btnMaterialNew_Click);
            // 
            // tbMulti
            // 
            this.tbMulti.Controls.Add(this.splitContainer3);
            this.tbMulti.Location = new System.Drawing.Point(4, 24);
            this.tbMulti.Name = "tbMulti";
            this.tbMulti.Padding = new System.Windows.Forms.Padding(3);
            this.tbMulti.Size = new System.Drawing.Size(877, 496);
            this.tbMulti.TabIndex = 1;
            this.tbMulti.Text = "多图文";
            this.tbMulti.UseVisualStyleBackColor = true;
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.Location = new System.Drawing.Point(3, 3);
            this.splitContainer3.Name = "splitContainer3";
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.tvMutMsgType);
            this.splitContainer3.Panel1.Controls.Add(this.toolStrip3);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.btnRefersh2);
            this.splitContainer3.Panel2.Controls.Add(this.plMutiMsgMT);
            this.splitContainer3.Panel2.Controls.Add(this.labelX62);
            this.splitContainer3.Panel2.Controls.Add(this.button1);
            this.splitContainer3.Size = new System.Drawing.Size(871, 490);
            this.splitContainer3.SplitterDistance = 214;
            this.splitContainer3.TabIndex = 1;
            // 
            // tvMutMsgType
            // 
            this.tvMutMsgType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvMutMsgType.ImageIndex = 10;
            this.tvMutMsgType.ImageList = this.imageList1;
            this.tvMutMsgType.ItemHeight = 24;
            this.tvMutMsgType.Location = new System.Drawing.Point(0, 25);
            this.tvMutMsgType.Name = "tvMutMsgType";
            treeNode13.ImageKey = "tree_folder_open.gif";
            treeNode13.Name = "节点4";
            treeNode13.SelectedImageKey = "tree_folder_open.gif";
            treeNode13.Text = "test4";
            treeNode14.ImageIndex = 11;
            treeNode14.Name = "节点1";
            treeNode14.Text = "test1";
            treeNode15.ImageIndex = 10;
            treeNode15.Name = "节点0";
            treeNode15.SelectedImageKey = "tree_folder_open.gif";
            treeNode15.Text = "test";
            this.tvMutMsgType.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode15});
            this.tvMutMsgType.SelectedImageIndex = 9;
            this.tvMutMsgType.Size = new System.Drawing.Size(214, 465);
            this.tvMutMsgType.TabIndex = 7;
            this.tvMutMsgType.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvMutMsgType_AfterSelect);
            // 
            // toolStrip3
            // 
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbAddMult,
            this.tsbDeleteMult,
            this.tsbRefreshMult});
            this.toolStrip3.Location = new System.Drawing.Point(0, 0);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.Size = new System.Drawing.Size(214, 25);
            this.toolStrip3.TabIndex = 6;
            this.toolStrip3.Text = "toolStrip3";
            // 
            // tsbAddMult
            // 
            this.tsbAddMult.Image = ((System.Drawing.Image)(resources.GetObject("tsbAddMult.Image")));
            this.tsbAddMult.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAddMult.Name = "tsbAddMult";
            this.tsbAddMult.Size = new System.Drawing.Size(52, 22);
            this.tsbAddMult.Text = "新建";
            this.tsbAddMult.Click += new System.EventHandler(this.tsbAddMult_Click);
            // 
            // tsbDeleteMult
            // 
            this.tsbDeleteMult.Image = ((System.Drawing.Image)(resources.GetObject("tsbDeleteMult.Image")));
            this.tsbDeleteMult.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDeleteMult.Name = "tsbDeleteMult";
            this.tsbDeleteMult.Size = new System.Drawing.Size(52, 22);
            this.tsbDeleteMult.Text = "删除";
            this.tsbDeleteMult.Click += new System.EventHandler(this.tsbDeleteMult_Click);
            // 
            // tsbRefreshMult
            // 
            this.tsbRefreshMult.Image = ((System.Drawing.Image)(resources.GetObject("tsbRefreshMult.Image")));
            this.tsbRefreshMult.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRefreshMult.Name = "tsbRefreshMult";
            this.tsbRefreshMult.Size = new System.Drawing.Size(52, 22);
            this.tsbRefreshMult.Text = "刷新";
            this.tsbRefreshMult.Click += new System.EventHandler(this.tsbRefreshMult_Click);
            // 
            // btnRefersh2
            // 
            this.btnRefersh2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRefersh2.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnRefersh2.Image = ((System.Drawing.Image)(resources.GetObject("btnRefersh2.Image")));
            this.btnRefersh2.Location = new System.Drawing.Point(246, 12);
            this.btnRefersh2.Name = "btnRefersh2";
            this.btnRefersh2.Size = new System.Drawing.Size(75, 28);
            this.btnRefersh2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnRefersh2.TabIndex = 27;
            this.btnRefersh2.Text = "刷新";
            this.btnRefersh2.Click += new System.EventHandler(this.btnRefersh2_Click);
            // 
            // plMutiMsgMT
            // 
            this.plMutiMsgMT.AutoScroll = true;
            this.plMutiMsgMT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.plMutiMsgMT.Location = new System.Drawing.Point(14, 50);
            this.plMutiMsgMT.Name = "plMutiMsgMT";
            this.plMutiMsgMT.Size = new System.Drawing.Size(609, 406);
            this.plMutiMsgMT.TabIndex = 26;
            // 
            // labelX62
            // 
            // 
            // 
            // 
            this.labelX62.BackgroundStyle.Class = "";
            this.labelX62.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX62.Font = new System.Drawing.Font("宋体", 9F);
            this.labelX62.ForeColor = System.Drawing.Color.Gray;
            this.labelX62.Location = new System.Drawing.Point(100, 17);
            this.labelX62.Name = "labelX62";
            this.labelX62.Size = new System.Drawing.Size(158, 23);
            this.labelX62.TabIndex = 24;
            this.labelX62.Text = "新建一个新的多图文信息";
            // 
            // button1
            // 
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button1.Location = new System.Drawing.Point(14, 12);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(80, 28);
            this.button1.TabIndex = 23;
            this.button1.Text = "新建";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // tabPage5
            // 
            this.tabPage5.AutoScroll = true;
            this.tabPage5.Controls.Add(this.panelContainer);
            this.tabPage5.Location = new System.Drawing.Point(4, 24);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(891, 530);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "公众号绑定";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // panelContainer
            // 
            this.panelContainer.Controls.Add(this.labelX32);
            this.panelContainer.Controls.Add(this.labelX2);
            this.panelContainer.Controls.Add(this.labelX22);
            this.panelContainer.Controls.Add(this.labelX21);
            this.panelContainer.Controls.Add(this.panel2);
            this.panelContainer.Controls.Add(this.labelX19);
            this.panelContainer.Controls.Add(this.btnSubmit);
            this.panelContainer.Controls.Add(this.labelX18);
            this.panelContainer.Controls.Add(this.labelX16);
            this.panelContainer.Controls.Add(this.label1);
            this.panelContainer.Controls.Add(this.labelX31);
            this.panelContainer.Controls.Add(this.labelX30);
            this.panelContainer.Controls.Add(this.panel1);
            this.panelContainer.Controls.Add(this.labelX29);
            this.panelContainer.Controls.Add(this.labelX64);
            this.panelContainer.Controls.Add(this.labelX28);
            this.panelContainer.Controls.Add(this.linkLabel2);
            this.panelContainer.Controls.Add(this.labelX27);
            this.panelContainer.Controls.Add(this.labelX20);
            this.panelContainer.Controls.Add(this.labelX63);
            this.panelContainer.Controls.Add(this.labelX15);
            this.panelContainer.Controls.Add(this.labelX17);
            this.panelContainer.Controls.Add(this.panel3);
            this.panelContainer.Controls.Add(this.labelX23);
            this.panelContainer.Controls.Add(this.labelX13);
            this.panelContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelContainer.Location = new System.Drawing.Point(3, 3);
            this.panelContainer.Name = "panelContainer";
            this.panelContainer.Size = new System.Drawing.Size(885, 524);
            this.panelContainer.TabIndex = 11;
            // 
            // labelX32
            // 
            // 
            // 
            // 
            this.labelX32.BackgroundStyle.Class = "";
            this.labelX32.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX32.ForeColor = System.Drawing.Color.Gray;
            this.labelX32.Location = new System.Drawing.Point(112, 320);
            this.labelX32.Name = "labelX32";
            this.labelX32.Size = new System.Drawing.Size(397, 23);
            this.labelX32.TabIndex = 9;
            this.labelX32.Text = "微信公众平台 -> 开发者中心 -> 配置项 -> 开发者ID";
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(15, 320);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(257, 23);
            this.labelX2.TabIndex = 36;
            this.labelX2.Text = "4、开发者ID";
            // 
            // labelX22
            // 
            // 
            // 
            // 
            this.labelX22.BackgroundStyle.Class = "";
            this.labelX22.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX22.Location = new System.Drawing.Point(611, 200);
            this.labelX22.Name = "labelX22";
            this.labelX22.Size = new System.Drawing.Size(140, 23);
            this.labelX22.TabIndex = 9;
            this.labelX22.Text = "按钮开启开发模式。";
            // 
            // labelX21
            // 
            // 
            // 
            // 
            this.labelX21.BackgroundStyle.Class = "";
            this.labelX21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.labelX21.Location = new System.Drawing.Point(579, 200);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(38, 23);
            this.labelX21.TabIndex = 9;
            this.labelX21.Text = "启用";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.txtAppSecret);
            this.panel2.Controls.Add(this.txtAppid);
            this.panel2.Controls.Add(this.labelX37);
            this.panel2.Controls.Add(this.labelX38);
            this.panel2.Location = new System.Drawing.Point(40, 380);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(770, 87);
            this.panel2.TabIndex = 29;
            // 
            // txtAppSecret
            // 
            // 
            // 
            // 
            this.txtAppSecret.Border.Class = "TextBoxBorder";
            this.txtAppSecret.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAppSecret.Location = new System.Drawing.Point(100, 48);
            this.txtAppSecret.Name = "txtAppSecret";
            this.txtAppSecret.Size = new System.Drawing.Size(660, 23);
            this.txtAppSecret.TabIndex = 7;
            // 
            // txtAppid
            // 
            // 
            // 
            // 
            this.txtAppid.Border.Class = "TextBoxBorder";
            this.txtAppid.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAppid.Location = new System.Drawing.Point(100, 16);
            this.txtAppid.Name = "txtAppid";
            this.txtAppid.Size = new System.Drawing.Size(660, 23);
            this.txtAppid.TabIndex = 6;
            // 
            // labelX37
            // 
            // 
            // 
            // 
            this.labelX37.BackgroundStyle.Class = "";
            this.labelX37.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX37.Location = new System.Drawing.Point(18, 45);
            this.labelX37.Name = "labelX37";
            this.labelX37.Size = new System.Drawing.Size(90, 23);
            this.labelX37.TabIndex = 9;
            this.labelX37.Text = "AppSecret：";
            // 
            // labelX38
            // 
            // 
            // 
            // 
            this.labelX38.BackgroundStyle.Class = "";
            this.labelX38.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX38.Location = new System.Drawing.Point(18, 16);
            this.labelX38.Name = "labelX38";
            this.labelX38.Size = new System.Drawing.Size(75, 23);
            this.labelX38.TabIndex = 9;
            this.labelX38.Text = "AppId：";
            // 
            // labelX19
            // 
            // 
            // 
            // 
            this.labelX19.BackgroundStyle.Class = "";
            this.labelX19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX19.Location = new System.Drawing.Point(447, 200);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(143, 23);
            this.labelX19.TabIndex = 9;
            this.labelX19.Text = "中，提交成功后点击";
            // 
            // btnSubmit
            // 
            this.btnSubmit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSubmit.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnSubmit.Location = new System.Drawing.Point(370, 480);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(80, 28);
            this.btnSubmit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSubmit.TabIndex = 8;
            this.btnSubmit.Text = "保存";
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // labelX18
            // 
            // 
            // 
            // 
            this.labelX18.BackgroundStyle.Class = "";
            this.labelX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.labelX18.Location = new System.Drawing.Point(409, 200);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(49, 23);
            this.labelX18.TabIndex = 9;
            this.labelX18.Text = "Token";
            // 
            // labelX16
            // 
            // 
            // 
            // 
            this.labelX16.BackgroundStyle.Class = "";
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.labelX16.Location = new System.Drawing.Point(364, 200);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(30, 23);
            this.labelX16.TabIndex = 11;
            this.labelX16.Text = "URL";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Gray;
            this.label1.Location = new System.Drawing.Point(122, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(329, 14);
            this.label1.TabIndex = 9;
            this.label1.Text = "微信公众平台 -> 设置 -> 公众号设置 -> 账户详情";
            // 
            // labelX31
            // 
            // 
            // 
            // 
            this.labelX31.BackgroundStyle.Class = "";
            this.labelX31.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX31.Location = new System.Drawing.Point(360, 350);
            this.labelX31.Name = "labelX31";
            this.labelX31.Size = new System.Drawing.Size(166, 23);
            this.labelX31.TabIndex = 9;
            this.labelX31.Text = "复制到下面，保存即可。";
            // 
            // labelX30
            // 
            // 
            // 
            // 
            this.labelX30.BackgroundStyle.Class = "";
            this.labelX30.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX30.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.labelX30.Location = new System.Drawing.Point(290, 349);
            this.labelX30.Name = "labelX30";
            this.labelX30.Size = new System.Drawing.Size(75, 23);
            this.labelX30.TabIndex = 9;
            this.labelX30.Text = "AppSecret";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.labelX3);
            this.panel1.Controls.Add(this.txtOriginalID);
            this.panel1.Controls.Add(this.chbPRType);
            this.panel1.Controls.Add(this.labelX5);
            this.panel1.Controls.Add(this.chbIsWXIdentify);
            this.panel1.Controls.Add(this.labelX4);
            this.panel1.Location = new System.Drawing.Point(40, 75);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(770, 80);
            this.panel1.TabIndex = 35;
            // 
            // labelX3
            // 
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(19, 10);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(94, 23);
            this.labelX3.TabIndex = 9;
            this.labelX3.Text = "公众号类型：";
            // 
            // txtOriginalID
            // 
            // 
            // 
            // 
            this.txtOriginalID.Border.Class = "TextBoxBorder";
            this.txtOriginalID.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtOriginalID.Location = new System.Drawing.Point(119, 47);
            this.txtOriginalID.Name = "txtOriginalID";
            this.txtOriginalID.Size = new System.Drawing.Size(200, 23);
            this.txtOriginalID.TabIndex = 3;
            // 
            // chbPRType
            // 
            this.chbPRType.DisplayMember = "Text";
            this.chbPRType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.chbPRType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.chbPRType.FormattingEnabled = true;
            this.chbPRType.ItemHeight = 17;
            this.chbPRType.Location = new System.Drawing.Point(119, 10);
            this.chbPRType.Name = "chbPRType";
            this.chbPRType.Size = new System.Drawing.Size(200, 23);
            this.chbPRType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chbPRType.TabIndex = 1;
            // 
            // labelX5
            // 
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(17, 47);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(109, 23);
            this.labelX5.TabIndex = 9;
            this.labelX5.Text = "公众号原始ID：";
            // 
            // chbIsWXIdentify
            // 
            this.chbIsWXIdentify.DisplayMember = "Text";
            this.chbIsWXIdentify.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.chbIsWXIdentify.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.chbIsWXIdentify.FormattingEnabled = true;
            this.chbIsWXIdentify.ItemHeight = 17;
            this.chbIsWXIdentify.Location = new System.Drawing.Point(482, 10);
            this.chbIsWXIdentify.Name = "chbIsWXIdentify";
            this.chbIsWXIdentify.Size = new System.Drawing.Size(200, 23);
            this.chbIsWXIdentify.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chbIsWXIdentify.TabIndex = 2;
            // 
            // labelX4
            // 
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(377, 10);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(109, 23);
            this.labelX4.TabIndex = 10;
            this.labelX4.Text = "已经微信认证：";
            // 
            // labelX29
            // 
            // 
            // 
            // 
            this.labelX29.BackgroundStyle.Class = "";
            this.labelX29.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX29.Location = new System.Drawing.Point(271, 350);
            this.labelX29.Name = "labelX29";
            this.labelX29.Size = new System.Drawing.Size(22, 23);
            this.labelX29.TabIndex = 9;
            this.labelX29.Text = "和";
            // 
            // labelX64
            // 
            // 
            // 
            // 
            this.labelX64.BackgroundStyle.Class = "";
            this.labelX64.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX64.Location = new System.Drawing.Point(15, 43);
            this.labelX64.Name = "labelX64";
            this.labelX64.Size = new System.Drawing.Size(188, 23);
            this.labelX64.TabIndex = 34;
            this.labelX64.Text = "2、绑定公众号";
            // 
            // labelX28
            // 
            // 
            // 
            // 
            this.labelX28.BackgroundStyle.Class = "";
            this.labelX28.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX28.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.labelX28.Location = new System.Drawing.Point(231, 349);
            this.labelX28.Name = "labelX28";
            this.labelX28.Size = new System.Drawing.Size(43, 23);
            this.labelX28.TabIndex = 9;
            this.labelX28.Text = "AppId";
            // 
            // linkLabel2
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Location = new System.Drawing.Point(194, 14);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(175, 14);
            this.linkLabel2.TabIndex = 31;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "https://mp.weixin.qq.com";
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // labelX27
            // 
            // 
            // 
            // 
            this.labelX27.BackgroundStyle.Class = "";
            this.labelX27.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX27.Location = new System.Drawing.Point(35, 350);
            this.labelX27.Name = "labelX27";
            this.labelX27.Size = new System.Drawing.Size(281, 23);
            this.labelX27.TabIndex = 9;
            this.labelX27.Text = "将微信公众号的开发者ID信息";
            // 
            // labelX20
            // 
            // 
            // 
            // 
            this.labelX20.BackgroundStyle.Class = "";
            this.labelX20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX20.Location = new System.Drawing.Point(374, 12);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(75, 23);
            this.labelX20.TabIndex = 32;
            this.labelX20.Text = "）";
            // 
            // labelX63
            // 
            // 
            // 
            // 
            this.labelX63.BackgroundStyle.Class = "";
            this.labelX63.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX63.Location = new System.Drawing.Point(15, 10);
            this.labelX63.Name = "labelX63";
            this.labelX63.Size = new System.Drawing.Size(188, 23);
            this.labelX63.TabIndex = 33;
            this.labelX63.Text = "1、登录您的微信公众平台（";
            // 
            // labelX15
            // 
            // 
            // 
            // 
            this.labelX15.BackgroundStyle.Class = "";
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Location = new System.Drawing.Point(35, 200);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(354, 23);
            this.labelX15.TabIndex = 9;
            this.labelX15.Text = "将以下信息复制到微信公众号服务器配置信息对应的";
            // 
            // labelX17
            // 
            // 
            // 
            // 
            this.labelX17.BackgroundStyle.Class = "";
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.Location = new System.Drawing.Point(391, 200);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(26, 23);
            this.labelX17.TabIndex = 9;
            this.labelX17.Text = "和";
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.lblToken);
            this.panel3.Controls.Add(this.lblUrl);
            this.panel3.Controls.Add(this.labelX26);
            this.panel3.Controls.Add(this.labelX25);
            this.panel3.Location = new System.Drawing.Point(40, 230);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(770, 69);
            this.panel3.TabIndex = 20;
            // 
            // lblToken
            // 
            // 
            // 
            // 
            this.lblToken.Border.Class = "TextBoxBorder";
            this.lblToken.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblToken.Location = new System.Drawing.Point(70, 38);
            this.lblToken.Name = "lblToken";
            this.lblToken.ReadOnly = true;
            this.lblToken.Size = new System.Drawing.Size(690, 23);
            this.lblToken.TabIndex = 5;
            // 
            // lblUrl
            // 
            // 
            // 
            // 
            this.lblUrl.Border.Class = "TextBoxBorder";
            this.lblUrl.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblUrl.Location = new System.Drawing.Point(70, 9);
            this.lblUrl.Name = "lblUrl";
            this.lblUrl.ReadOnly = true;
            this.lblUrl.Size = new System.Drawing.Size(690, 23);
            this.lblUrl.TabIndex = 4;
            // 
            // labelX26
            // 
            // 
            // 
            // 
            this.labelX26.BackgroundStyle.Class = "";
            this.labelX26.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX26.Location = new System.Drawing.Point(18, 39);
            this.labelX26.Name = "labelX26";
            this.labelX26.Size = new System.Drawing.Size(75, 23);
            this.labelX26.TabIndex = 9;
            this.labelX26.Text = "Token：";
            // 
            // labelX25
            // 
            // 
            // 
            // 
            this.labelX25.BackgroundStyle.Class = "";
            this.labelX25.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX25.Location = new System.Drawing.Point(18, 10);
            this.labelX25.Name = "labelX25";
            this.labelX25.Size = new System.Drawing.Size(75, 23);
            this.labelX25.TabIndex = 9;
            this.labelX25.Text = "URL：";
            // 
            // labelX23
            // 
            // 
            // 
            // 
            this.labelX23.BackgroundStyle.Class = "";
            this.labelX23.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX23.ForeColor = System.Drawing.Color.Gray;
            this.labelX23.Location = new System.Drawing.Point(150, 170);
            this.labelX23.Name = "labelX23";
            this.labelX23.Size = new System.Drawing.Size(418, 23);
            this.labelX23.TabIndex = 9;
            this.labelX23.Text = "微信公众平台 -> 开发者中心 -> 配置项 -> 服务器配置";
            // 
            // labelX13
            // 
            // 
            // 
            // 
            this.labelX13.BackgroundStyle.Class = "";
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Location = new System.Drawing.Point(15, 170);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(152, 23);
            this.labelX13.TabIndex = 9;
            this.labelX13.Text = "3、填写服务器配置";
            // 
            // WeChatConfig
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(899, 558);
            this.Controls.Add(this.tcWeixinConfig);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "WeChatConfig";
            this.Text = "微信配置";
            this.Load += new System.EventHandler(this.WeChatConfig_Load);
            this.tcWeixinConfig.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tcAutoReply.ResumeLayout(false);
            this.tbAdded.ResumeLayout(false);
            this.tbAdded.PerformLayout();
            this.tbMsg.ResumeLayout(false);
            this.tbMsg.PerformLayout();
            this.tbKey.ResumeLayout(false);
            this.tbKey.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tcMaterialManage.ResumeLayout(false);
            this.tbSingle.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.tbMulti.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel1.PerformLayout();
            this.splitContainer3.Panel2.ResumeLayout(false);
            this.splitContainer3.ResumeLayout(false);
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.panelContainer.ResumeLayout(false);
            this.panelContainer.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tcWeixinConfig;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.ButtonX btnSelectTemplate;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private DevComponents.DotNetBar.LabelX lblTemplateName;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX lblTemplateDesctipt;
        private DevComponents.DotNetBar.LabelX labelX41;
        private DevComponents.DotNetBar.LabelX lblTemplateType;
        private DevComponents.DotNetBar.LabelX labelX39;
        private DevComponents.DotNetBar.LabelX labelX43;
        private DevComponents.DotNetBar.LabelX labelX36;
        private DevComponents.DotNetBar.LabelX labelX40;
        private DevComponents.DotNetBar.LabelX labelX49;
        private DevComponents.DotNetBar.LabelX labelX51;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbMenuTypeNew;
        private System.Windows.Forms.ToolStripButton tsbMenuTypeEdit;
        private System.Windows.Forms.ToolStripButton tsbMenuTypeDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private DevComponents.DotNetBar.LabelX labelX50;
        private DevComponents.DotNetBar.LabelX labelX52;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private DevComponents.DotNetBar.ButtonX btnSubmit;
        private DevComponents.DotNetBar.LabelX labelX13;
        private System.Windows.Forms.Panel panel3;
        private DevComponents.DotNetBar.Controls.TextBoxX lblToken;
        private DevComponents.DotNetBar.Controls.TextBoxX lblUrl;
        private DevComponents.DotNetBar.LabelX labelX26;
        private DevComponents.DotNetBar.LabelX labelX25;
        private DevComponents.DotNetBar.LabelX labelX23;
        private DevComponents.DotNetBar.LabelX labelX32;
        private System.Windows.Forms.Panel panel2;
        private DevComponents.DotNetBar.LabelX labelX38;
        private DevComponents.DotNetBar.LabelX labelX37;
        private DevComponents.DotNetBar.Controls.TextBoxX txtAppSecret;
        private DevComponents.DotNetBar.Controls.TextBoxX txtAppid;
        private DevComponents.DotNetBar.LabelX labelX30;
        private DevComponents.DotNetBar.LabelX labelX28;
        private DevComponents.DotNetBar.LabelX labelX27;
        private DevComponents.DotNetBar.LabelX labelX29;
        private DevComponents.DotNetBar.LabelX labelX31;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.LabelX labelX16;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListView lvFunction;
        private System.Windows.Forms.ColumnHeader clmnCode;
        private System.Windows.Forms.ColumnHeader clmnTitle;
        private System.Windows.Forms.ColumnHeader clmnDescription;
        private System.Windows.Forms.TabControl tcAutoReply;
        private System.Windows.Forms.TabPage tbAdded;
        private System.Windows.Forms.TabPage tbMsg;
        private System.Windows.Forms.TabPage tbKey;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.ButtonX btnSaveAutoReply;
        private System.Windows.Forms.Panel panelPicWords;
        private System.Windows.Forms.Button btnMany;
        private System.Windows.Forms.Button btnSingle;
        private System.Windows.Forms.Button btnWords;
        private DevComponents.DotNetBar.LabelX labelX44;
        private DevComponents.DotNetBar.LabelX labelX42;
        private System.Windows.Forms.TextBox txtWords;
        private System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private System.Windows.Forms.Panel plAutoReply;
        private System.Windows.Forms.Button btnMany2;
        private System.Windows.Forms.Button btnSingle2;
        private System.Windows.Forms.Button btnWords2;
        private DevComponents.DotNetBar.LabelX labelX45;
        private DevComponents.DotNetBar.LabelX labelX46;
        private System.Windows.Forms.TextBox txtWrods2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblFunctioncode;
        private System.Windows.Forms.Button btnFunc;
        private System.Windows.Forms.Panel plKeywords;
        private DevComponents.DotNetBar.ButtonX btnSaveReply;
        private System.Windows.Forms.TextBox txtKeywordsAR;
        private System.Windows.Forms.Button btnKeyMany;
        private System.Windows.Forms.Button btnKeySingle;
        private System.Windows.Forms.Button btnKeyWords;
        private DevComponents.DotNetBar.LabelX labelX55;
        private Common.Util.ListViewEx lvKeywords;
        private System.Windows.Forms.ColumnHeader id;
        private System.Windows.Forms.ColumnHeader colKeySNO;
        private System.Windows.Forms.ColumnHeader colKey;
        private System.Windows.Forms.ColumnHeader colUserName;
        private System.Windows.Forms.Button btnDeleteKeyword;
        private System.Windows.Forms.Button btnAddKeywords;
        private DevComponents.DotNetBar.Controls.CheckBoxX btnLike;
        private DevComponents.DotNetBar.Controls.TextBoxX txtKeywords;
        private DevComponents.DotNetBar.LabelX labelX54;
        private DevComponents.DotNetBar.Controls.TextBoxX txtRulename;
        private DevComponents.DotNetBar.LabelX labelX53;
        private System.Windows.Forms.TreeView tvRulelist;
        private System.Windows.Forms.Button btnDeleteRule;
        private System.Windows.Forms.Button btnNewRule;
        private DevComponents.DotNetBar.LabelX labelX47;
        private DevComponents.DotNetBar.LabelX labelX48;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TreeView tvCustomMenu;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblMenuFunCode;
        private DevComponents.DotNetBar.LabelX labelX60;
        private DevComponents.DotNetBar.LabelX labelX59;
        private DevComponents.DotNetBar.LabelX labelX58;
        private DevComponents.DotNetBar.LabelX labelX57;
        private DevComponents.DotNetBar.ButtonX btnMenuSave;
        private System.Windows.Forms.Button btnMenuLink;
        private System.Windows.Forms.Button btnMenuFunc;
        private System.Windows.Forms.Panel plMenuManage;
        private System.Windows.Forms.Button btnMenuMany;
        private System.Windows.Forms.Button btnMenuSingle;
        private System.Windows.Forms.Button btnMenuWords;
        private System.Windows.Forms.TextBox txtMenuManage;
        private DevComponents.DotNetBar.LabelX labelX56;
        private System.Windows.Forms.TabControl tcMaterialManage;
        private System.Windows.Forms.TabPage tbSingle;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.TreeView tvComplexMsgType;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton btnAddSingleType;
        private System.Windows.Forms.ToolStripButton tsbDeleteSingleType;
        private System.Windows.Forms.ToolStripButton tsbRefreshSingle;
        private DevComponents.DotNetBar.ButtonX btnRefresh;
        private System.Windows.Forms.Panel plComplexMsgMT;
        private DevComponents.DotNetBar.LabelX labelX61;
        private System.Windows.Forms.Button btnMaterialNew;
        private System.Windows.Forms.TabPage tbMulti;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.TreeView tvMutMsgType;
        private System.Windows.Forms.ToolStrip toolStrip3;
        private System.Windows.Forms.ToolStripButton tsbAddMult;
        private System.Windows.Forms.ToolStripButton tsbDeleteMult;
        private System.Windows.Forms.ToolStripButton tsbRefreshMult;
        private DevComponents.DotNetBar.ButtonX btnRefersh2;
        private System.Windows.Forms.Panel plMutiMsgMT;
        private DevComponents.DotNetBar.LabelX labelX62;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Panel panelContainer;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX22;
        private DevComponents.DotNetBar.LabelX labelX21;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevComponents.DotNetBar.LabelX labelX20;
        private DevComponents.DotNetBar.LabelX labelX63;
        private DevComponents.DotNetBar.LabelX labelX64;
        private System.Windows.Forms.LinkLabel linkLabel2;
        private System.Windows.Forms.ImageList imageList1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtOriginalID;
        private DevComponents.DotNetBar.Controls.ComboBoxEx chbPRType;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.ComboBoxEx chbIsWXIdentify;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX3;

    }
}
