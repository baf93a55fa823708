namespace TalmeNo.OPForm
{
    partial class CountConsum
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CountConsum));
            this.btnDeduct = new DevComponents.DotNetBar.ButtonX();
            this.button3 = new DevComponents.DotNetBar.ButtonX();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label12 = new DevComponents.DotNetBar.LabelX();
            this.txtCMd = new TalmeNo.Common.Control.TextBoxEx();
            this.txtCMLevel = new TalmeNo.Common.Control.TextBoxEx();
            this.txtCMTrueName = new TalmeNo.Common.Control.TextBoxEx();
            this.label10 = new DevComponents.DotNetBar.LabelX();
            this.txtCMName = new TalmeNo.Common.Control.TextBoxEx();
            this.label9 = new DevComponents.DotNetBar.LabelX();
            this.label11 = new DevComponents.DotNetBar.LabelX();
            this.panel2 = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.lvCounConList = new TalmeNo.Common.Util.ListViewEx();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.proid = new System.Windows.Forms.ColumnHeader();
            this.countcode = new System.Windows.Forms.ColumnHeader();
            this.totalcount = new System.Windows.Forms.ColumnHeader();
            this.czamount = new System.Windows.Forms.ColumnHeader();
            this.imglstForRowHeight = new System.Windows.Forms.ImageList(this.components);
            this.groupBox2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnDeduct
            // 
            this.btnDeduct.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDeduct.Enabled = false;
            this.btnDeduct.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnDeduct.Location = new System.Drawing.Point(101, 10);
            this.btnDeduct.Name = "btnDeduct";
            this.btnDeduct.Size = new System.Drawing.Size(80, 28);
            this.btnDeduct.TabIndex = 1;
            this.btnDeduct.Text = "扣次";
            this.btnDeduct.Click += new System.EventHandler(this.btnDeductCount_Click);
            // 
            // button3
            // 
            this.button3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.button3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button3.Location = new System.Drawing.Point(10, 10);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(80, 28);
            this.button3.TabIndex = 3;
            this.button3.Text = "读卡";
            this.button3.Click += new System.EventHandler(this.btnReadCard_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.txtCMd);
            this.groupBox2.Controls.Add(this.txtCMLevel);
            this.groupBox2.Controls.Add(this.txtCMTrueName);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.txtCMName);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Enabled = false;
            this.groupBox2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox2.Location = new System.Drawing.Point(10, 50);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(939, 103);
            this.groupBox2.TabIndex = 10;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "会员信息";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            // 
            // 
            // 
            this.label12.BackgroundStyle.Class = "";
            this.label12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label12.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label12.Location = new System.Drawing.Point(345, 67);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(79, 20);
            this.label12.TabIndex = 9;
            this.label12.Text = "到期时间：";
            // 
            // txtCMd
            // 
            this.txtCMd.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtCMd.Border.Class = "TextBoxBorder";
            this.txtCMd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCMd.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCMd.Location = new System.Drawing.Point(424, 65);
            this.txtCMd.Multiline = true;
            this.txtCMd.Name = "txtCMd";
            this.txtCMd.ReadOnly = true;
            this.txtCMd.Size = new System.Drawing.Size(200, 21);
            this.txtCMd.TabIndex = 5;
            // 
            // txtCMLevel
            // 
            this.txtCMLevel.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtCMLevel.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtCMLevel.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtCMLevel.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtCMLevel.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtCMLevel.Border.Class = "TextBoxBorder";
            this.txtCMLevel.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCMLevel.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCMLevel.Location = new System.Drawing.Point(110, 65);
            this.txtCMLevel.Multiline = true;
            this.txtCMLevel.Name = "txtCMLevel";
            this.txtCMLevel.ReadOnly = true;
            this.txtCMLevel.Size = new System.Drawing.Size(200, 21);
            this.txtCMLevel.TabIndex = 4;
            // 
            // txtCMTrueName
            // 
            this.txtCMTrueName.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtCMTrueName.Border.Class = "TextBoxBorder";
            this.txtCMTrueName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCMTrueName.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCMTrueName.Location = new System.Drawing.Point(424, 30);
            this.txtCMTrueName.Multiline = true;
            this.txtCMTrueName.Name = "txtCMTrueName";
            this.txtCMTrueName.ReadOnly = true;
            this.txtCMTrueName.Size = new System.Drawing.Size(200, 21);
            this.txtCMTrueName.TabIndex = 3;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            // 
            // 
            // 
            this.label10.BackgroundStyle.Class = "";
            this.label10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label10.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.Location = new System.Drawing.Point(345, 33);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(50, 20);
            this.label10.TabIndex = 2;
            this.label10.Text = "姓名：";
            // 
            // txtCMName
            // 
            this.txtCMName.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtCMName.Border.Class = "TextBoxBorder";
            this.txtCMName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCMName.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCMName.Location = new System.Drawing.Point(110, 30);
            this.txtCMName.Name = "txtCMName";
            this.txtCMName.ReadOnly = true;
            this.txtCMName.Size = new System.Drawing.Size(200, 23);
            this.txtCMName.TabIndex = 1;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            // 
            // 
            // 
            this.label9.BackgroundStyle.Class = "";
            this.label9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label9.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.Location = new System.Drawing.Point(30, 33);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(79, 20);
            this.label9.TabIndex = 0;
            this.label9.Text = "会员卡号：";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            // 
            // 
            // 
            this.label11.BackgroundStyle.Class = "";
            this.label11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label11.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label11.Location = new System.Drawing.Point(30, 67);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(79, 20);
            this.label11.TabIndex = 8;
            this.label11.Text = "会员级别：";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.button3);
            this.panel2.Controls.Add(this.btnDeduct);
            this.panel2.Controls.Add(this.groupBox2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(955, 173);
            this.panel2.TabIndex = 12;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.lvCounConList);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.panel2);
            this.splitContainer1.Size = new System.Drawing.Size(955, 467);
            this.splitContainer1.SplitterDistance = 290;
            this.splitContainer1.TabIndex = 11;
            // 
            // lvCounConList
            // 
            this.lvCounConList.AllowEditColumnNo = "3";
            // 
            // 
            // 
            this.lvCounConList.Border.Class = "ListViewBorder";
            this.lvCounConList.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lvCounConList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.proid,
            this.countcode,
            this.totalcount,
            this.czamount});
            this.lvCounConList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvCounConList.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lvCounConList.FullRowSelect = true;
            this.lvCounConList.GridLines = true;
            this.lvCounConList.Location = new System.Drawing.Point(0, 0);
            this.lvCounConList.Name = "lvCounConList";
            this.lvCounConList.Size = new System.Drawing.Size(955, 290);
            this.lvCounConList.SmallImageList = this.imglstForRowHeight;
            this.lvCounConList.TabIndex = 0;
            this.lvCounConList.UseCompatibleStateImageBehavior = false;
            this.lvCounConList.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "";
            this.columnHeader1.Width = 0;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "计次项目";
            this.columnHeader2.Width = 250;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "可用次数";
            this.columnHeader3.Width = 120;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "扣除次数";
            this.columnHeader4.Width = 120;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "有效期";
            this.columnHeader5.Width = 170;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "备注";
            this.columnHeader6.Width = 300;
            // 
            // proid
            // 
            this.proid.Width = 0;
            // 
            // countcode
            // 
            this.countcode.Width = 0;
            // 
            // totalcount
            // 
            this.totalcount.Width = 0;
            // 
            // czamount
            // 
            this.czamount.Width = 0;
            // 
            // imglstForRowHeight
            // 
            this.imglstForRowHeight.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imglstForRowHeight.ImageSize = new System.Drawing.Size(20, 20);
            this.imglstForRowHeight.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // CountConsum
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(955, 467);
            this.Controls.Add(this.splitContainer1);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CountConsum";
            this.Text = "计次消费";
            this.Shown += new System.EventHandler(this.CountConsum_Shown);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        private DevComponents.DotNetBar.ButtonX btnDeduct;
        private TalmeNo.Common.Util.ListViewEx lvCounConList;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private DevComponents.DotNetBar.ButtonX button3;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevComponents.DotNetBar.LabelX label12;
        private DevComponents.DotNetBar.LabelX label11;
        private DevComponents.DotNetBar.LabelX label10;
        private DevComponents.DotNetBar.LabelX label9;
        private System.Windows.Forms.Panel panel2;
        private TalmeNo.Common.Control.TextBoxEx txtCMd;
        private TalmeNo.Common.Control.TextBoxEx txtCMLevel;
        private TalmeNo.Common.Control.TextBoxEx txtCMTrueName;
        private TalmeNo.Common.Control.TextBoxEx txtCMName;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ImageList imglstForRowHeight;
        private System.Windows.Forms.ColumnHeader proid;
        private System.Windows.Forms.ColumnHeader countcode;
        private System.Windows.Forms.ColumnHeader totalcount;
        private System.Windows.Forms.ColumnHeader czamount;
    }
}
