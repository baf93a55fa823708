namespace TalmeNo.OPForm
{
    partial class OPNoviceGuide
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OPNoviceGuide));
            this.panel2 = new System.Windows.Forms.Panel();
            this.pannaltitle = new System.Windows.Forms.Panel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.controlContainerItem1 = new DevComponents.DotNetBar.ControlContainerItem();
            this.btnMemberLevel = new System.Windows.Forms.Button();
            this.lblMember = new System.Windows.Forms.Label();
            this.tlTip = new System.Windows.Forms.ToolTip(this.components);
            this.btnNewMember = new System.Windows.Forms.Button();
            this.btnAllMember = new System.Windows.Forms.Button();
            this.btnMemberCard = new System.Windows.Forms.Button();
            this.lblCardApply = new System.Windows.Forms.Label();
            this.btnApply = new System.Windows.Forms.Button();
            this.btnApplyList = new System.Windows.Forms.Button();
            this.btnOneMember = new System.Windows.Forms.Button();
            this.lblConsum = new System.Windows.Forms.Label();
            this.btnSale = new System.Windows.Forms.Button();
            this.btnRefund = new System.Windows.Forms.Button();
            this.btnProduct = new System.Windows.Forms.Button();
            this.lblWeChat = new System.Windows.Forms.Label();
            this.btnWeChatSet = new System.Windows.Forms.Button();
            this.lblOpen = new System.Windows.Forms.Label();
            this.lblJoin = new System.Windows.Forms.Label();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.rctConsum = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.rctMember = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.rctWeChat = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.rctCard = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.btnAddCount = new System.Windows.Forms.Button();
            this.btnCountConsum = new System.Windows.Forms.Button();
            this.lblArrow6 = new System.Windows.Forms.Label();
            this.lblArrow1 = new System.Windows.Forms.Label();
            this.lblArrow2 = new System.Windows.Forms.Label();
            this.lblArrow4 = new System.Windows.Forms.Label();
            this.lblArrow3 = new System.Windows.Forms.Label();
            this.lblArrow7 = new System.Windows.Forms.Label();
            this.lblArrow5 = new System.Windows.Forms.Label();
            this.lblArrow9 = new System.Windows.Forms.Label();
            this.lblArrow10 = new System.Windows.Forms.Label();
            this.lblArrow8 = new System.Windows.Forms.Label();
            this.lblArrow11 = new System.Windows.Forms.Label();
            this.pannaltitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            this.SuspendLayout();
            // panel2
            this.panel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel2.BackgroundImage")));
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 638);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1182, 1);
            this.panel2.TabIndex = 1;
            // pannaltitle
            this.pannaltitle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pannaltitle.BackgroundImage")));
            this.pannaltitle.Controls.Add(this.lblTitle);
            this.pannaltitle.Controls.Add(this.picLogo);
            this.pannaltitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pannaltitle.Location = new System.Drawing.Point(0, 0);
            this.pannaltitle.Name = "pannaltitle";
            this.pannaltitle.Size = new System.Drawing.Size(1182, 50);
            this.pannaltitle.TabIndex = 0;
            // lblTitle
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(126, 16);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(110, 24);
            this.lblTitle.TabIndex = 14;
            this.lblTitle.Text = "新手指引";
            // picLogo
            this.picLogo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picLogo.BackgroundImage")));
            this.picLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.picLogo.Image = ((System.Drawing.Image)(resources.GetObject("picLogo.Image")));
            this.picLogo.InitialImage = null;
            this.picLogo.Location = new System.Drawing.Point(15, 3);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(101, 40);
            this.picLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picLogo.TabIndex = 2;
            this.picLogo.TabStop = false;
            // controlContainerItem1
            this.controlContainerItem1.AllowItemResize = false;
            this.controlContainerItem1.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem1.Name = "controlContainerItem1";
            // btnMemberLevel
            this.btnMemberLevel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMemberLevel.BackgroundImage")));
            this.btnMemberLevel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnMemberLevel.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnMemberLevel.Location = new System.Drawing.Point(60, 400);
            this.btnMemberLevel.Name = "btnMemberLevel";
            this.btnMemberLevel.Size = new System.Drawing.Size(120, 120);
            this.btnMemberLevel.TabIndex = 2;
            this.btnMemberLevel.Text = "1、配置会员级别\r\n      \r\n";
            this.btnMemberLevel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnMemberLevel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnMemberLevel.UseVisualStyleBackColor = false;
            this.btnMemberLevel.Click += new System.EventHandler(this.btnMemberLevel_Click);
            this.btnMemberLevel.MouseHover += new System.EventHandler(this.btnMemberLevel_MouseHover);
            // lblMember
            this.lblMember.AutoSize = true;
            this.lblMember.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMember.Location = new System.Drawing.Point(50, 300);
            this.lblMember.Name = "lblMember";
            this.lblMember.Size = new System.Drawing.Size(110, 24);
            this.lblMember.TabIndex = 5;
            this.lblMember.Text = "会员管理";
            // btnNewMember
            this.btnNewMember.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNewMember.BackgroundImage")));
            this.btnNewMember.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnNewMember.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnNewMember.Location = new System.Drawing.Point(215, 400);
            this.btnNewMember.Name = "btnNewMember";
            this.btnNewMember.Size = new System.Drawing.Size(120, 120);
            this.btnNewMember.TabIndex = 6;
            this.btnNewMember.Text = "2、登记会员\r\n      \r\n";
            this.btnNewMember.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnNewMember.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnNewMember.UseVisualStyleBackColor = false;
            this.btnNewMember.Click += new System.EventHandler(this.btnNewMember_Click);
            this.btnNewMember.MouseHover += new System.EventHandler(this.btnNewMember_MouseHover);
            // btnAllMember
            this.btnAllMember.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAllMember.BackgroundImage")));
            this.btnAllMember.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAllMember.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnAllMember.Location = new System.Drawing.Point(370, 340);
            this.btnAllMember.Name = "btnAllMember";
            this.btnAllMember.Size = new System.Drawing.Size(120, 120);
            this.btnAllMember.TabIndex = 7;
            this.btnAllMember.Text = "3、查看所有会员\r\n      \r\n";
            this.btnAllMember.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnAllMember.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnAllMember.UseVisualStyleBackColor = false;
            this.btnAllMember.Click += new System.EventHandler(this.btnAllMember_Click);
            this.btnAllMember.MouseHover += new System.EventHandler(this.btnAllMember_MouseHover);
            // btnMemberCard
            this.btnMemberCard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMemberCard.BackgroundImage")));
            this.btnMemberCard.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnMemberCard.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnMemberCard.Location = new System.Drawing.Point(370, 110);
            this.btnMemberCard.Name = "btnMemberCard";
            this.btnMemberCard.Size = new System.Drawing.Size(120, 120);
            this.btnMemberCard.TabIndex = 8;
            this.btnMemberCard.Text = "3、会员开卡\r\n      \r\n";
            this.btnMemberCard.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnMemberCard.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnMemberCard.UseVisualStyleBackColor = false;
            this.btnMemberCard.Click += new System.EventHandler(this.btnMemberCard_Click);
            this.btnMemberCard.MouseHover += new System.EventHandler(this.btnMemberCard_MouseHover);
            // lblCardApply
            this.lblCardApply.AutoSize = true;
            this.lblCardApply.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCardApply.Location = new System.Drawing.Point(50, 65);
            this.lblCardApply.Name = "lblCardApply";
            this.lblCardApply.Size = new System.Drawing.Size(110, 24);
            this.lblCardApply.TabIndex = 9;
            this.lblCardApply.Text = "申请制卡";
            // btnApply
            this.btnApply.BackgroundImage = global::TalmeNo.Properties.Resources.申请制卡;
            this.btnApply.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnApply.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnApply.Location = new System.Drawing.Point(60, 110);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(120, 120);
            this.btnApply.TabIndex = 10;
            this.btnApply.Text = "1、申请制卡\r\n      \r\n";
            this.btnApply.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnApply.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnApply.UseVisualStyleBackColor = false;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            this.btnApply.MouseHover += new System.EventHandler(this.btnApply_MouseHover);
            // btnApplyList
            this.btnApplyList.BackgroundImage = global::TalmeNo.Properties.Resources.制卡申请列表;
            this.btnApplyList.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnApplyList.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnApplyList.Location = new System.Drawing.Point(215, 110);
            this.btnApplyList.Name = "btnApplyList";
            this.btnApplyList.Size = new System.Drawing.Size(120, 120);
            this.btnApplyList.TabIndex = 11;
            this.btnApplyList.Text = "2、查看申请结果\r\n      \r\n";
            this.btnApplyList.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnApplyList.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnApplyList.UseVisualStyleBackColor = false;
            this.btnApplyList.Click += new System.EventHandler(this.btnApplyList_Click);
            this.btnApplyList.MouseHover += new System.EventHandler(this.btnApplyList_MouseHover);
            // btnOneMember
            this.btnOneMember.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOneMember.BackgroundImage")));
            this.btnOneMember.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnOneMember.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnOneMember.Location = new System.Drawing.Point(370, 470);
            this.btnOneMember.Name = "btnOneMember";
            this.btnOneMember.Size = new System.Drawing.Size(120, 120);
            this.btnOneMember.TabIndex = 12;
            this.btnOneMember.Text = "3、查看单个会员\r\n      \r\n";
            this.btnOneMember.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnOneMember.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnOneMember.UseVisualStyleBackColor = false;
            this.btnOneMember.Click += new System.EventHandler(this.btnOneMember_Click);
            this.btnOneMember.MouseHover += new System.EventHandler(this.btnOneMember_MouseHover);
            // lblConsum
            this.lblConsum.AutoSize = true;
            this.lblConsum.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblConsum.Location = new System.Drawing.Point(595, 300);
            this.lblConsum.Name = "lblConsum";
            this.lblConsum.Size = new System.Drawing.Size(110, 24);
            this.lblConsum.TabIndex = 13;
            this.lblConsum.Text = "会员消费";
            // btnSale
            this.btnSale.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSale.BackgroundImage")));
            this.btnSale.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSale.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnSale.Location = new System.Drawing.Point(780, 340);
            this.btnSale.Name = "btnSale";
            this.btnSale.Size = new System.Drawing.Size(120, 120);
            this.btnSale.TabIndex = 14;
            this.btnSale.Text = "2、消费收银\r\n      \r\n";
            this.btnSale.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnSale.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnSale.UseVisualStyleBackColor = false;
            this.btnSale.Click += new System.EventHandler(this.btnSale_Click);
            this.btnSale.MouseHover += new System.EventHandler(this.btnSale_MouseHover);
            // btnRefund
            this.btnRefund.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRefund.BackgroundImage")));
            this.btnRefund.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnRefund.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnRefund.Location = new System.Drawing.Point(960, 340);
            this.btnRefund.Name = "btnRefund";
            this.btnRefund.Size = new System.Drawing.Size(120, 120);
            this.btnRefund.TabIndex = 15;
            this.btnRefund.Text = "3、消费退货\r\n      \r\n";
            this.btnRefund.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnRefund.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnRefund.UseVisualStyleBackColor = false;
            this.btnRefund.Click += new System.EventHandler(this.btnRefund_Click);
            this.btnRefund.MouseHover += new System.EventHandler(this.btnRefund_MouseHover);
            // btnProduct
            this.btnProduct.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnProduct.BackgroundImage")));
            this.btnProduct.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnProduct.Location = new System.Drawing.Point(610, 400);
            this.btnProduct.Name = "btnProduct";
            this.btnProduct.Size = new System.Drawing.Size(120, 120);
            this.btnProduct.TabIndex = 16;
            this.btnProduct.Text = "1、添加商品\r\n      \r\n";
            this.btnProduct.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnProduct.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnProduct.UseVisualStyleBackColor = false;
            this.btnProduct.Click += new System.EventHandler(this.btnProduct_Click);
            this.btnProduct.MouseHover += new System.EventHandler(this.btnProduct_MouseHover);
            // lblWeChat
            this.lblWeChat.AutoSize = true;
            this.lblWeChat.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblWeChat.Location = new System.Drawing.Point(595, 65);
            this.lblWeChat.Name = "lblWeChat";
            this.lblWeChat.Size = new System.Drawing.Size(110, 24);
            this.lblWeChat.TabIndex = 17;
            this.lblWeChat.Text = "微信营销";
            // btnWeChatSet
            this.btnWeChatSet.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnWeChatSet.BackgroundImage")));
            this.btnWeChatSet.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnWeChatSet.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnWeChatSet.Location = new System.Drawing.Point(765, 110);
            this.btnWeChatSet.Name = "btnWeChatSet";
            this.btnWeChatSet.Size = new System.Drawing.Size(120, 120);
            this.btnWeChatSet.TabIndex = 18;
            this.btnWeChatSet.Text = "2、微信配置\r\n      \r\n";
            this.btnWeChatSet.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnWeChatSet.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnWeChatSet.UseVisualStyleBackColor = false;
            this.btnWeChatSet.Click += new System.EventHandler(this.btnWeChatSet_Click);
            this.btnWeChatSet.MouseHover += new System.EventHandler(this.btnWeChatSet_MouseHover);
            // lblOpen
            this.lblOpen.AutoSize = true;
            this.lblOpen.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblOpen.Location = new System.Drawing.Point(600, 161);
            this.lblOpen.Name = "lblOpen";
            this.lblOpen.Size = new System.Drawing.Size(140, 19);
            this.lblOpen.TabIndex = 19;
            this.lblOpen.Text = "1、开通公众号";
            this.lblOpen.MouseHover += new System.EventHandler(this.lblOpen_MouseHover);
            // lblJoin
            this.lblJoin.AutoSize = true;
            this.lblJoin.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblJoin.Location = new System.Drawing.Point(935, 161);
            this.lblJoin.Name = "lblJoin";
            this.lblJoin.Size = new System.Drawing.Size(140, 38);
            this.lblJoin.TabIndex = 20;
            this.lblJoin.Text = "3、关注公众号\r\n查看效果";
            this.lblJoin.MouseHover += new System.EventHandler(this.lblJoin_MouseHover);
            // shapeContainer1
            this.shapeContainer1.Location = new System.Drawing.Point(0, 0);
            this.shapeContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.shapeContainer1.Name = "shapeContainer1";
            this.shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.rctConsum,
            this.rctMember,
            this.rctWeChat,
            this.rctCard});
            this.shapeContainer1.Size = new System.Drawing.Size(1182, 639);
            this.shapeContainer1.TabIndex = 21;
            this.shapeContainer1.TabStop = false;
            // rctConsum
            this.rctConsum.BorderColor = System.Drawing.Color.LightPink;
            this.rctConsum.BorderWidth = 6;
            this.rctConsum.Location = new System.Drawing.Point(575, 315);
            this.rctConsum.Name = "rctConsum";
            this.rctConsum.Size = new System.Drawing.Size(550, 302);
            // rctMember
            this.rctMember.BorderColor = System.Drawing.Color.LightPink;
            this.rctMember.BorderWidth = 6;
            this.rctMember.Location = new System.Drawing.Point(30, 315);
            this.rctMember.Name = "rctMember";
            this.rctMember.Size = new System.Drawing.Size(500, 302);
            // rctWeChat
            this.rctWeChat.BorderColor = System.Drawing.Color.SkyBlue;
            this.rctWeChat.BorderWidth = 6;
            this.rctWeChat.Location = new System.Drawing.Point(575, 80);
            this.rctWeChat.Name = "rctWeChat";
            this.rctWeChat.Size = new System.Drawing.Size(550, 202);
            // rctCard
            this.rctCard.BorderColor = System.Drawing.Color.SkyBlue;
            this.rctCard.BorderWidth = 6;
            this.rctCard.Location = new System.Drawing.Point(30, 80);
            this.rctCard.Name = "rctCard";
            this.rctCard.Size = new System.Drawing.Size(500, 202);
            // btnAddCount
            this.btnAddCount.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAddCount.BackgroundImage")));
            this.btnAddCount.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAddCount.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnAddCount.Location = new System.Drawing.Point(780, 470);
            this.btnAddCount.Name = "btnAddCount";
            this.btnAddCount.Size = new System.Drawing.Size(120, 120);
            this.btnAddCount.TabIndex = 22;
            this.btnAddCount.Text = "2、充次\r\n      \r\n";
            this.btnAddCount.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnAddCount.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnAddCount.UseVisualStyleBackColor = false;
            this.btnAddCount.Click += new System.EventHandler(this.btnAddCount_Click);
            this.btnAddCount.MouseHover += new System.EventHandler(this.btnAddCount_MouseHover);
            // btnCountConsum
            this.btnCountConsum.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCountConsum.BackgroundImage")));
            this.btnCountConsum.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnCountConsum.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnCountConsum.Location = new System.Drawing.Point(960, 470);
            this.btnCountConsum.Name = "btnCountConsum";
            this.btnCountConsum.Size = new System.Drawing.Size(120, 120);
            this.btnCountConsum.TabIndex = 23;
            this.btnCountConsum.Text = "3、扣次\r\n      \r\n";
            this.btnCountConsum.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnCountConsum.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCountConsum.UseVisualStyleBackColor = false;
            this.btnCountConsum.Click += new System.EventHandler(this.btnCountConsum_Click);
            this.btnCountConsum.MouseHover += new System.EventHandler(this.btnCountConsum_MouseHover);
            // lblArrow6
            this.lblArrow6.AutoSize = true;
            this.lblArrow6.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblArrow6.ForeColor = System.Drawing.Color.DimGray;
            this.lblArrow6.Location = new System.Drawing.Point(340, 420);
            this.lblArrow6.Name = "lblArrow6";
            this.lblArrow6.Size = new System.Drawing.Size(22, 14);
            this.lblArrow6.TabIndex = 24;
            this.lblArrow6.Text = "↗";
            // lblArrow1
            this.lblArrow1.AutoSize = true;
            this.lblArrow1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblArrow1.ForeColor = System.Drawing.Color.DimGray;
            this.lblArrow1.Location = new System.Drawing.Point(185, 165);
            this.lblArrow1.Name = "lblArrow1";
            this.lblArrow1.Size = new System.Drawing.Size(22, 14);
            this.lblArrow1.TabIndex = 25;
            this.lblArrow1.Text = "→";
            // lblArrow2
            this.lblArrow2.AutoSize = true;
            this.lblArrow2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblArrow2.ForeColor = System.Drawing.Color.DimGray;
            this.lblArrow2.Location = new System.Drawing.Point(340, 165);
            this.lblArrow2.Name = "lblArrow2";
            this.lblArrow2.Size = new System.Drawing.Size(22, 14);
            this.lblArrow2.TabIndex = 26;
            this.lblArrow2.Text = "→";
            // lblArrow4
            this.lblArrow4.AutoSize = true;
            this.lblArrow4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblArrow4.ForeColor = System.Drawing.Color.DimGray;
            this.lblArrow4.Location = new System.Drawing.Point(899, 164);
            this.lblArrow4.Name = "lblArrow4";
            this.lblArrow4.Size = new System.Drawing.Size(22, 14);
            this.lblArrow4.TabIndex = 28;
            this.lblArrow4.Text = "→";
            // lblArrow3
            this.lblArrow3.AutoSize = true;
            this.lblArrow3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblArrow3.ForeColor = System.Drawing.Color.DimGray;
            this.lblArrow3.Location = new System.Drawing.Point(740, 164);
            this.lblArrow3.Name = "lblArrow3";
            this.lblArrow3.Size = new System.Drawing.Size(22, 14);
            this.lblArrow3.TabIndex = 27;
            this.lblArrow3.Text = "→";
            // lblArrow7
            this.lblArrow7.AutoSize = true;
            this.lblArrow7.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblArrow7.ForeColor = System.Drawing.Color.DimGray;
            this.lblArrow7.Location = new System.Drawing.Point(340, 490);
            this.lblArrow7.Name = "lblArrow7";
            this.lblArrow7.Size = new System.Drawing.Size(22, 14);
            this.lblArrow7.TabIndex = 30;
            this.lblArrow7.Text = "↘";
            // lblArrow5
            this.lblArrow5.AutoSize = true;
            this.lblArrow5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblArrow5.ForeColor = System.Drawing.Color.DimGray;
            this.lblArrow5.Location = new System.Drawing.Point(185, 454);
            this.lblArrow5.Name = "lblArrow5";
            this.lblArrow5.Size = new System.Drawing.Size(22, 14);
            this.lblArrow5.TabIndex = 29;
            this.lblArrow5.Text = "→";
            // lblArrow9
            this.lblArrow9.AutoSize = true;
            this.lblArrow9.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblArrow9.ForeColor = System.Drawing.Color.DimGray;
            this.lblArrow9.Location = new System.Drawing.Point(745, 494);
            this.lblArrow9.Name = "lblArrow9";
            this.lblArrow9.Size = new System.Drawing.Size(22, 14);
            this.lblArrow9.TabIndex = 33;
            this.lblArrow9.Text = "↘";
            // lblArrow10
            this.lblArrow10.AutoSize = true;
            this.lblArrow10.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblArrow10.ForeColor = System.Drawing.Color.DimGray;
            this.lblArrow10.Location = new System.Drawing.Point(920, 395);
            this.lblArrow10.Name = "lblArrow10";
            this.lblArrow10.Size = new System.Drawing.Size(22, 14);
            this.lblArrow10.TabIndex = 32;
            this.lblArrow10.Text = "→";
            // lblArrow8
            this.lblArrow8.AutoSize = true;
            this.lblArrow8.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblArrow8.ForeColor = System.Drawing.Color.DimGray;
            this.lblArrow8.Location = new System.Drawing.Point(745, 424);
            this.lblArrow8.Name = "lblArrow8";
            this.lblArrow8.Size = new System.Drawing.Size(22, 14);
            this.lblArrow8.TabIndex = 31;
            this.lblArrow8.Text = "↗";
            // lblArrow11
            this.lblArrow11.AutoSize = true;
            this.lblArrow11.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblArrow11.ForeColor = System.Drawing.Color.DimGray;
            this.lblArrow11.Location = new System.Drawing.Point(919, 525);
            this.lblArrow11.Name = "lblArrow11";
            this.lblArrow11.Size = new System.Drawing.Size(22, 14);
            this.lblArrow11.TabIndex = 34;
            this.lblArrow11.Text = "→";
            // OPNoviceGuide
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(1182, 639);
            this.Controls.Add(this.lblArrow11);
            this.Controls.Add(this.lblArrow9);
            this.Controls.Add(this.lblArrow10);
            this.Controls.Add(this.lblArrow8);
            this.Controls.Add(this.lblArrow7);
            this.Controls.Add(this.lblArrow5);
            this.Controls.Add(this.lblArrow4);
            this.Controls.Add(this.lblArrow3);
            this.Controls.Add(this.lblArrow2);
            this.Controls.Add(this.lblArrow1);
            this.Controls.Add(this.lblArrow6);
            this.Controls.Add(this.btnCountConsum);
            this.Controls.Add(this.btnAddCount);
            this.Controls.Add(this.lblJoin);
            this.Controls.Add(this.lblOpen);
            this.Controls.Add(this.btnWeChatSet);
            this.Controls.Add(this.lblWeChat);
            this.Controls.Add(this.btnProduct);
            this.Controls.Add(this.btnRefund);
            this.Controls.Add(this.btnSale);
            this.Controls.Add(this.lblConsum);
            this.Controls.Add(this.btnOneMember);
            this.Controls.Add(this.btnApplyList);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.lblCardApply);
            this.Controls.Add(this.btnMemberCard);
            this.Controls.Add(this.btnAllMember);
            this.Controls.Add(this.btnNewMember);
            this.Controls.Add(this.lblMember);
            this.Controls.Add(this.btnMemberLevel);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.pannaltitle);
            this.Controls.Add(this.shapeContainer1);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "OPNoviceGuide";
            this.Text = "新手指引";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.OPNoviceGuide_FormClosed);
            this.pannaltitle.ResumeLayout(false);
            this.pannaltitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel pannaltitle;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem1;

        private System.Windows.Forms.Button btnMemberLevel;
        private System.Windows.Forms.Label lblMember;
        private System.Windows.Forms.ToolTip tlTip;
        private System.Windows.Forms.Button btnNewMember;
        private System.Windows.Forms.Button btnAllMember;
        private System.Windows.Forms.Button btnMemberCard;
        private System.Windows.Forms.Label lblCardApply;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.Button btnApplyList;
        private System.Windows.Forms.Button btnOneMember;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.PictureBox picLogo;
        private System.Windows.Forms.Label lblConsum;
        private System.Windows.Forms.Button btnSale;
        private System.Windows.Forms.Button btnRefund;
        private System.Windows.Forms.Button btnProduct;
        private System.Windows.Forms.Label lblWeChat;
        private System.Windows.Forms.Button btnWeChatSet;
        private System.Windows.Forms.Label lblOpen;
        private System.Windows.Forms.Label lblJoin;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape rctCard;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape rctWeChat;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape rctConsum;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape rctMember;
        private System.Windows.Forms.Button btnAddCount;
        private System.Windows.Forms.Button btnCountConsum;
        private System.Windows.Forms.Label lblArrow6;
        private System.Windows.Forms.Label lblArrow1;
        private System.Windows.Forms.Label lblArrow2;
        private System.Windows.Forms.Label lblArrow4;
        private System.Windows.Forms.Label lblArrow3;
        private System.Windows.Forms.Label lblArrow7;
        private System.Windows.Forms.Label lblArrow5;
        private System.Windows.Forms.Label lblArrow9;
        private System.Windows.Forms.Label lblArrow10;
        private System.Windows.Forms.Label lblArrow8;
        private System.Windows.Forms.Label lblArrow11;
    }
}
