namespace TalmeNo.OPForm
{
    partial class InventoryRecordDetials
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
            this.lvDetails = new TalmeNo.Common.Util.ListViewEx();
            this.仓库 = new System.Windows.Forms.ColumnHeader();
            this.商品类别 = new System.Windows.Forms.ColumnHeader();
            this.商品编号 = new System.Windows.Forms.ColumnHeader();
            this.商品名称 = new System.Windows.Forms.ColumnHeader();
            this.规格型号 = new System.Windows.Forms.ColumnHeader();
            this.单位 = new System.Windows.Forms.ColumnHeader();
            this.系统库存 = new System.Windows.Forms.ColumnHeader();
            this.盘点库存 = new System.Windows.Forms.ColumnHeader();
            this.盘盈盘亏 = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // lvDetails
            // 
            this.lvDetails.AllowEditColumnNo = "";
            this.lvDetails.Border.Class = "ListViewBorder";
            this.lvDetails.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lvDetails.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.仓库,
            this.商品类别,
            this.商品编号,
            this.商品名称,
            this.规格型号,
            this.单位,
            this.系统库存,
            this.盘点库存,
            this.盘盈盘亏});
            this.lvDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvDetails.FullRowSelect = true;
            this.lvDetails.GridLines = true;
            this.lvDetails.Location = new System.Drawing.Point(0, 0);
            this.lvDetails.Name = "lvDetails";
            this.lvDetails.Size = new System.Drawing.Size(720, 360);
            this.lvDetails.TabIndex = 0;
            this.lvDetails.UseCompatibleStateImageBehavior = false;
            this.lvDetails.View = System.Windows.Forms.View.Details;
            // 
            // 仓库
            // 
            this.仓库.Text = "仓库";
            this.仓库.Width = 80;
            // 
            // 商品类别
            // 
            this.商品类别.Text = "商品类别";
            this.商品类别.Width = 80;
            // 
            // 商品编号
            // 
            this.商品编号.Text = "商品编号";
            this.商品编号.Width = 90;
            // 
            // 商品名称
            // 
            this.商品名称.Text = "商品名称";
            this.商品名称.Width = 120;
            // 
            // 规格型号
            // 
            this.规格型号.Text = "规格型号";
            this.规格型号.Width = 80;
            // 
            // 单位
            // 
            this.单位.Text = "单位";
            this.单位.Width = 50;
            // 
            // 系统库存
            // 
            this.系统库存.Text = "系统库存";
            this.系统库存.Width = 70;
            // 
            // 盘点库存
            // 
            this.盘点库存.Text = "盘点库存";
            this.盘点库存.Width = 70;
            // 
            // 盘盈盘亏
            // 
            this.盘盈盘亏.Text = "盘盈盘亏";
            this.盘盈盘亏.Width = 70;
            // 
            // InventoryRecordDetials
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(720, 360);
            this.Controls.Add(this.lvDetails);
            this.EnableGlass = false;
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InventoryRecordDetials";
            this.ShowInTaskbar = false;
            this.Text = "盘点明细";
            this.ResumeLayout(false);

        }

        #endregion

        private TalmeNo.Common.Util.ListViewEx lvDetails;
        private System.Windows.Forms.ColumnHeader 仓库;
        private System.Windows.Forms.ColumnHeader 商品类别;
        private System.Windows.Forms.ColumnHeader 商品编号;
        private System.Windows.Forms.ColumnHeader 商品名称;
        private System.Windows.Forms.ColumnHeader 规格型号;
        private System.Windows.Forms.ColumnHeader 单位;
        private System.Windows.Forms.ColumnHeader 系统库存;
        private System.Windows.Forms.ColumnHeader 盘点库存;
        private System.Windows.Forms.ColumnHeader 盘盈盘亏;
    }
}
