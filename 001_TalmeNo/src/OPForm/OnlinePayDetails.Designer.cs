namespace TalmeNo.OPForm
{
    partial class OnlinePayDetails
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OnlinePayDetails));
            this.imglstForRowHeight = new System.Windows.Forms.ImageList(this.components);
            this.操作人 = new System.Windows.Forms.ColumnHeader();
            this.消费时间 = new System.Windows.Forms.ColumnHeader();
            this.支付方式 = new System.Windows.Forms.ColumnHeader();
            this.消费金额 = new System.Windows.Forms.ColumnHeader();
            this.消费类型 = new System.Windows.Forms.ColumnHeader();
            this.会员姓名 = new System.Windows.Forms.ColumnHeader();
            this.订单号 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader20 = new System.Windows.Forms.ColumnHeader();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lvConsumList = new TalmeNo.Common.Util.ListViewEx();
            this.会员编号 = new System.Windows.Forms.ColumnHeader();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel4.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // imglstForRowHeight
            // 
            this.imglstForRowHeight.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imglstForRowHeight.ImageSize = new System.Drawing.Size(20, 20);
            this.imglstForRowHeight.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // 操作人
            // 
            this.操作人.Text = "操作人";
            this.操作人.Width = 100;
            // 
            // 消费时间
            // 
            this.消费时间.Text = "消费时间";
            this.消费时间.Width = 160;
            // 
            // 支付方式
            // 
            this.支付方式.Text = "支付方式";
            this.支付方式.Width = 100;
            // 
            // 消费金额
            // 
            this.消费金额.Text = "消费金额";
            this.消费金额.Width = 100;
            // 
            // 消费类型
            // 
            this.消费类型.Text = "消费类型";
            this.消费类型.Width = 100;
            // 
            // 会员姓名
            // 
            this.会员姓名.Text = "会员姓名";
            this.会员姓名.Width = 100;
            // 
            // 订单号
            // 
            this.订单号.Text = "订单号";
            this.订单号.Width = 100;
            // 
            // columnHeader20
            // 
            this.columnHeader20.Text = "";
            this.columnHeader20.Width = 0;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.lvConsumList);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(764, 349);
            this.panel4.TabIndex = 1;
            // 
            // lvConsumList
            // 
            this.lvConsumList.AllowEditColumnNo = "";
            this.lvConsumList.Border.Class = "ListViewBorder";
            this.lvConsumList.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lvConsumList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader20,
            this.订单号,
            this.会员编号,
            this.会员姓名,
            this.消费类型,
            this.消费金额,
            this.支付方式,
            this.消费时间,
            this.操作人});
            this.lvConsumList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvConsumList.FullRowSelect = true;
            this.lvConsumList.GridLines = true;
            this.lvConsumList.Location = new System.Drawing.Point(0, 0);
            this.lvConsumList.Name = "lvConsumList";
            this.lvConsumList.Size = new System.Drawing.Size(764, 349);
            this.lvConsumList.SmallImageList = this.imglstForRowHeight;
            this.lvConsumList.TabIndex = 1;
            this.lvConsumList.UseCompatibleStateImageBehavior = false;
            this.lvConsumList.View = System.Windows.Forms.View.Details;
            this.lvConsumList.DoubleClick += new System.EventHandler(this.lvConsumList_DoubleClick);
            // 
            // 会员编号
            // 
            this.会员编号.Text = "会员编号";
            this.会员编号.Width = 120;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(764, 349);
            this.panel2.TabIndex = 5;
            // 
            // OnlinePayDetails
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(764, 349);
            this.Controls.Add(this.panel2);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OnlinePayDetails";
            this.Text = "支付详情";
            this.panel4.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ImageList imglstForRowHeight;
        private System.Windows.Forms.ColumnHeader 操作人;
        private System.Windows.Forms.ColumnHeader 消费时间;
        private System.Windows.Forms.ColumnHeader 支付方式;
        private System.Windows.Forms.ColumnHeader 消费金额;
        private System.Windows.Forms.ColumnHeader 消费类型;
        private System.Windows.Forms.ColumnHeader 会员姓名;
        private System.Windows.Forms.ColumnHeader 订单号;
        private System.Windows.Forms.ColumnHeader columnHeader20;
        private System.Windows.Forms.Panel panel4;
        private TalmeNo.Common.Util.ListViewEx lvConsumList;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ColumnHeader 会员编号;
    }
}
