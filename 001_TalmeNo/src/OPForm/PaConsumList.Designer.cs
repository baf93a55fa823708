namespace TalmeNo.OPForm
{
    partial class PaConsumList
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
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txtProduct = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnSearch = new DevComponents.DotNetBar.ButtonX();
            this.lvProduct = new TalmeNo.Common.Util.ListViewEx();
            this.商品编号 = new System.Windows.Forms.ColumnHeader();
            this.商品名称 = new System.Windows.Forms.ColumnHeader();
            this.规格型号 = new System.Windows.Forms.ColumnHeader();
            this.单位 = new System.Windows.Forms.ColumnHeader();
            this.仓库 = new System.Windows.Forms.ColumnHeader();
            this.库存 = new System.Windows.Forms.ColumnHeader();
            this.进价 = new System.Windows.Forms.ColumnHeader();
            this.售价 = new System.Windows.Forms.ColumnHeader();
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(12, 12);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(110, 23);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "商品编号/名称：";
            // 
            // txtProduct
            // 
            this.txtProduct.Border.Class = "TextBoxBorder";
            this.txtProduct.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtProduct.Location = new System.Drawing.Point(125, 12);
            this.txtProduct.Name = "txtProduct";
            this.txtProduct.Size = new System.Drawing.Size(200, 23);
            this.txtProduct.TabIndex = 1;
            // 
            // btnSearch
            // 
            this.btnSearch.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSearch.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSearch.Location = new System.Drawing.Point(340, 9);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(79, 30);
            this.btnSearch.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // lvProduct
            // 
            this.lvProduct.AllowEditColumnNo = "";
            this.lvProduct.Border.Class = "ListViewBorder";
            this.lvProduct.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lvProduct.CheckBoxes = true;
            this.lvProduct.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.商品编号,
            this.商品名称,
            this.规格型号,
            this.单位,
            this.仓库,
            this.库存,
            this.进价,
            this.售价});
            this.lvProduct.FullRowSelect = true;
            this.lvProduct.GridLines = true;
            this.lvProduct.Location = new System.Drawing.Point(12, 48);
            this.lvProduct.Name = "lvProduct";
            this.lvProduct.Size = new System.Drawing.Size(640, 300);
            this.lvProduct.TabIndex = 3;
            this.lvProduct.UseCompatibleStateImageBehavior = false;
            this.lvProduct.View = System.Windows.Forms.View.Details;
            // 
            // 商品编号
            // 
            this.商品编号.Text = "商品编号";
            this.商品编号.Width = 90;
            // 
            // 商品名称
            // 
            this.商品名称.Text = "商品名称";
            this.商品名称.Width = 140;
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
            // 仓库
            // 
            this.仓库.Text = "仓库";
            this.仓库.Width = 80;
            // 
            // 库存
            // 
            this.库存.Text = "库存";
            this.库存.Width = 50;
            // 
            // 进价
            // 
            this.进价.Text = "进价";
            this.进价.Width = 60;
            // 
            // 售价
            // 
            this.售价.Text = "售价";
            this.售价.Width = 60;
            // 
            // btnOK
            // 
            this.btnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOK.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnOK.Location = new System.Drawing.Point(292, 360);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(79, 30);
            this.btnOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // PaConsumList
            // 
            this.AcceptButton = this.btnSearch;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(664, 402);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lvProduct);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.txtProduct);
            this.Controls.Add(this.labelX1);
            this.EnableGlass = false;
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PaConsumList";
            this.ShowInTaskbar = false;
            this.Text = "选择商品";
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtProduct;
        private DevComponents.DotNetBar.ButtonX btnSearch;
        private TalmeNo.Common.Util.ListViewEx lvProduct;
        private System.Windows.Forms.ColumnHeader 商品编号;
        private System.Windows.Forms.ColumnHeader 商品名称;
        private System.Windows.Forms.ColumnHeader 规格型号;
        private System.Windows.Forms.ColumnHeader 单位;
        private System.Windows.Forms.ColumnHeader 仓库;
        private System.Windows.Forms.ColumnHeader 库存;
        private System.Windows.Forms.ColumnHeader 进价;
        private System.Windows.Forms.ColumnHeader 售价;
        private DevComponents.DotNetBar.ButtonX btnOK;
    }
}
