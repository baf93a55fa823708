namespace TalmeNo.OPForm
{
    partial class TimeConsum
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TimeConsum));
            this.pnlTop = new System.Windows.Forms.Panel();
            this.pnlTopRight = new System.Windows.Forms.Panel();
            this.grpFind = new System.Windows.Forms.GroupBox();
            this.lblHiddenOrderid = new DevComponents.DotNetBar.LabelX();
            this.lblProductCode = new DevComponents.DotNetBar.LabelX();
            this.txtMember = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnFind = new DevComponents.DotNetBar.ButtonX();
            this.pnlLeft = new System.Windows.Forms.Panel();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.lvMemberList = new TalmeNo.Common.Util.ListViewEx();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.imglstForRowHeight = new System.Windows.Forms.ImageList(this.components);
            this.toolStrip1 = new TalmeNo.Common.Control.ToolStripEx();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripButton();
            this.balance = new System.Windows.Forms.ColumnHeader();
            this.pnlTop.SuspendLayout();
            this.pnlTopRight.SuspendLayout();
            this.grpFind.SuspendLayout();
            this.pnlLeft.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.pnlTopRight);
            this.pnlTop.Controls.Add(this.pnlLeft);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(1020, 90);
            this.pnlTop.TabIndex = 3;
            // 
            // pnlTopRight
            // 
            this.pnlTopRight.Controls.Add(this.grpFind);
            this.pnlTopRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTopRight.Location = new System.Drawing.Point(220, 0);
            this.pnlTopRight.Name = "pnlTopRight";
            this.pnlTopRight.Padding = new System.Windows.Forms.Padding(10);
            this.pnlTopRight.Size = new System.Drawing.Size(800, 90);
            this.pnlTopRight.TabIndex = 17;
            // 
            // grpFind
            // 
            this.grpFind.BackColor = System.Drawing.Color.White;
            this.grpFind.Controls.Add(this.lblHiddenOrderid);
            this.grpFind.Controls.Add(this.lblProductCode);
            this.grpFind.Controls.Add(this.txtMember);
            this.grpFind.Controls.Add(this.btnFind);
            this.grpFind.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpFind.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grpFind.Location = new System.Drawing.Point(10, 10);
            this.grpFind.Name = "grpFind";
            this.grpFind.Size = new System.Drawing.Size(780, 70);
            this.grpFind.TabIndex = 16;
            this.grpFind.TabStop = false;
            this.grpFind.Text = "查找进场会员";
            // 
            // lblHiddenOrderid
            // 
            this.lblHiddenOrderid.AutoSize = true;
            this.lblHiddenOrderid.BackgroundStyle.Class = "";
            this.lblHiddenOrderid.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblHiddenOrderid.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblHiddenOrderid.ForeColor = System.Drawing.Color.Red;
            this.lblHiddenOrderid.Location = new System.Drawing.Point(380, 25);
            this.lblHiddenOrderid.Name = "lblHiddenOrderid";
            this.lblHiddenOrderid.Size = new System.Drawing.Size(0, 0);
            this.lblHiddenOrderid.TabIndex = 15;
            this.lblHiddenOrderid.Visible = false;
            // 
            // lblProductCode
            // 
            this.lblProductCode.AutoSize = true;
            this.lblProductCode.BackgroundStyle.Class = "";
            this.lblProductCode.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblProductCode.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblProductCode.ForeColor = System.Drawing.Color.Black;
            this.lblProductCode.Location = new System.Drawing.Point(20, 34);
            this.lblProductCode.Name = "lblProductCode";
            this.lblProductCode.Size = new System.Drawing.Size(123, 20);
            this.lblProductCode.TabIndex = 14;
            this.lblProductCode.Text = "手机号/储值卡号:";
            // 
            // txtMember
            // 
            this.txtMember.Border.Class = "TextBoxBorder";
            this.txtMember.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMember.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtMember.Location = new System.Drawing.Point(146, 32);
            this.txtMember.Name = "txtMember";
            this.txtMember.Size = new System.Drawing.Size(200, 23);
            this.txtMember.TabIndex = 12;
            this.txtMember.TextChanged += new System.EventHandler(this.txtMember_TextChanged);
            this.txtMember.Enter += new System.EventHandler(this.txtMember_Enter);
            this.txtMember.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMember_KeyPress);
            // 
            // btnFind
            // 
            this.btnFind.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFind.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnFind.Location = new System.Drawing.Point(355, 28);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(80, 28);
            this.btnFind.TabIndex = 13;
            this.btnFind.Text = "查找";
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // pnlLeft
            // 
            this.pnlLeft.Controls.Add(this.buttonX1);
            this.pnlLeft.Controls.Add(this.buttonX2);
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeft.Location = new System.Drawing.Point(0, 0);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(220, 90);
            this.pnlLeft.TabIndex = 15;
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonX1.Location = new System.Drawing.Point(20, 5);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(80, 80);
            this.buttonX1.TabIndex = 16;
            this.buttonX1.Text = "进场";
            this.buttonX1.Click += new System.EventHandler(this.tsbIn_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonX2.Location = new System.Drawing.Point(120, 5);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(80, 80);
            this.buttonX2.TabIndex = 17;
            this.buttonX2.Text = "出场";
            this.buttonX2.Click += new System.EventHandler(this.tsbOut_Click);
            // 
            // lvMemberList
            // 
            this.lvMemberList.AllowEditColumnNo = "";
            this.lvMemberList.Border.Class = "ListViewBorder";
            this.lvMemberList.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lvMemberList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader7,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.balance});
            this.lvMemberList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvMemberList.FullRowSelect = true;
            this.lvMemberList.GridLines = true;
            this.lvMemberList.HideSelection = false;
            this.lvMemberList.Location = new System.Drawing.Point(0, 90);
            this.lvMemberList.Name = "lvMemberList";
            this.lvMemberList.Size = new System.Drawing.Size(1020, 276);
            this.lvMemberList.SmallImageList = this.imglstForRowHeight;
            this.lvMemberList.TabIndex = 4;
            this.lvMemberList.UseCompatibleStateImageBehavior = false;
            this.lvMemberList.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "";
            this.columnHeader1.Width = 0;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "会员卡号";
            this.columnHeader2.Width = 250;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "会员姓名";
            this.columnHeader3.Width = 250;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "消费项目";
            this.columnHeader7.Width = 250;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "进场时间";
            this.columnHeader4.Width = 550;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "流水code";
            this.columnHeader5.Width = 0;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "proid";
            this.columnHeader6.Width = 0;
            // 
            // imglstForRowHeight
            // 
            this.imglstForRowHeight.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imglstForRowHeight.ImageSize = new System.Drawing.Size(20, 20);
            this.imglstForRowHeight.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.toolStripLabel2});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1162, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStrip1.Visible = false;
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripLabel1.Image")));
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(52, 22);
            this.toolStripLabel1.Text = "进场";
            this.toolStripLabel1.Click += new System.EventHandler(this.tsbIn_Click);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripLabel2.Image")));
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(52, 22);
            this.toolStripLabel2.Text = "出场";
            this.toolStripLabel2.Click += new System.EventHandler(this.tsbOut_Click);
            // 
            // balance
            // 
            this.balance.Text = "balance";
            this.balance.Width = 0;
            // 
            // TimeConsum
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1020, 366);
            this.Controls.Add(this.lvMemberList);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.toolStrip1);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "TimeConsum";
            this.Text = "计时消费";
            this.pnlTop.ResumeLayout(false);
            this.pnlTopRight.ResumeLayout(false);
            this.grpFind.ResumeLayout(false);
            this.grpFind.PerformLayout();
            this.pnlLeft.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private TalmeNo.Common.Control.ToolStripEx toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripLabel1;
        private System.Windows.Forms.ToolStripButton toolStripLabel2;
        private System.Windows.Forms.Panel pnlTop;
        private TalmeNo.Common.Util.ListViewEx lvMemberList;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private System.Windows.Forms.GroupBox grpFind;
        private DevComponents.DotNetBar.LabelX lblProductCode;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMember;
        private DevComponents.DotNetBar.ButtonX btnFind;
        private System.Windows.Forms.Panel pnlLeft;
        private System.Windows.Forms.Panel pnlTopRight;
        private System.Windows.Forms.ImageList imglstForRowHeight;
        public DevComponents.DotNetBar.LabelX lblHiddenOrderid;
        private System.Windows.Forms.ColumnHeader balance;
    }
}
