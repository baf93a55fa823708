namespace TalmeNo.OPForm
{
    partial class LevelList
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

        #region 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStrip1 = new TalmeNo.Common.Control.ToolStripEx();
            this.tsbAdd = new System.Windows.Forms.ToolStripButton();
            this.tsbEdit = new System.Windows.Forms.ToolStripButton();
            this.tsbRefresh = new System.Windows.Forms.ToolStripButton();
            this.lvLevelList = new TalmeNo.Common.Util.ListViewEx();
            this.colLevelcode = new System.Windows.Forms.ColumnHeader();
            this.colLevelname = new System.Windows.Forms.ColumnHeader();
            this.colDicount = new System.Windows.Forms.ColumnHeader();
            this.colCredit = new System.Windows.Forms.ColumnHeader();
            this.colValdate = new System.Windows.Forms.ColumnHeader();
            this.colFirstvalue = new System.Windows.Forms.ColumnHeader();
            this.colSellcash = new System.Windows.Forms.ColumnHeader();
            this.colFirstcredit = new System.Windows.Forms.ColumnHeader();
            this.colReferrercredit = new System.Windows.Forms.ColumnHeader();
            this.colNote = new System.Windows.Forms.ColumnHeader();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbAdd,
            this.tsbEdit,
            this.tsbRefresh});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1037, 27);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbAdd
            // 
            this.tsbAdd.Name = "tsbAdd";
            this.tsbAdd.Size = new System.Drawing.Size(52, 24);
            this.tsbAdd.Text = "新增";
            this.tsbAdd.Click += new System.EventHandler(this.tsbAdd_Click);
            // 
            // tsbEdit
            // 
            this.tsbEdit.Name = "tsbEdit";
            this.tsbEdit.Size = new System.Drawing.Size(52, 24);
            this.tsbEdit.Text = "修改";
            this.tsbEdit.Click += new System.EventHandler(this.tsbEdit_Click);
            // 
            // tsbRefresh
            // 
            this.tsbRefresh.Name = "tsbRefresh";
            this.tsbRefresh.Size = new System.Drawing.Size(52, 24);
            this.tsbRefresh.Text = "刷新";
            this.tsbRefresh.Click += new System.EventHandler(this.tsbRefresh_Click);
            // 
            // lvLevelList
            // 
            this.lvLevelList.AllowEditColumnNo = "";
            // 
            // 
            // 
            this.lvLevelList.Border.Class = "ListViewBorder";
            this.lvLevelList.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lvLevelList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colLevelcode,
            this.colLevelname,
            this.colDicount,
            this.colCredit,
            this.colValdate,
            this.colFirstvalue,
            this.colSellcash,
            this.colFirstcredit,
            this.colReferrercredit,
            this.colNote});
            this.lvLevelList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvLevelList.FullRowSelect = true;
            this.lvLevelList.GridLines = true;
            this.lvLevelList.HideSelection = false;
            this.lvLevelList.Location = new System.Drawing.Point(0, 0);
            this.lvLevelList.Name = "lvLevelList";
            this.lvLevelList.Size = new System.Drawing.Size(1037, 408);
            this.lvLevelList.TabIndex = 1;
            this.lvLevelList.UseCompatibleStateImageBehavior = false;
            this.lvLevelList.View = System.Windows.Forms.View.Details;
            // 
            // colLevelcode
            // 
            this.colLevelcode.Text = "级别编号";
            this.colLevelcode.Width = 100;
            // 
            // colLevelname
            // 
            this.colLevelname.Text = "级别名称";
            this.colLevelname.Width = 120;
            // 
            // colDicount
            // 
            this.colDicount.Text = "折扣";
            this.colDicount.Width = 70;
            // 
            // colCredit
            // 
            this.colCredit.Text = "积分比例";
            this.colCredit.Width = 80;
            // 
            // colValdate
            // 
            this.colValdate.Text = "有效期";
            this.colValdate.Width = 80;
            // 
            // colFirstvalue
            // 
            this.colFirstvalue.Text = "初始储值";
            this.colFirstvalue.Width = 80;
            // 
            // colSellcash
            // 
            this.colSellcash.Text = "售卡金额";
            this.colSellcash.Width = 80;
            // 
            // colFirstcredit
            // 
            this.colFirstcredit.Text = "初始积分";
            this.colFirstcredit.Width = 80;
            // 
            // colReferrercredit
            // 
            this.colReferrercredit.Text = "推荐人积分";
            this.colReferrercredit.Width = 90;
            // 
            // colNote
            // 
            this.colNote.Text = "备注";
            this.colNote.Width = 250;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toolStrip1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1037, 27);
            this.panel1.TabIndex = 2;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lvLevelList);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 27);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1037, 408);
            this.panel2.TabIndex = 3;
            // 
            // LevelList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1037, 435);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "LevelList";
            this.Text = "会员级别";
            this.Load += new System.EventHandler(this.LevelList_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private TalmeNo.Common.Control.ToolStripEx toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbAdd;
        private System.Windows.Forms.ToolStripButton tsbEdit;
        private System.Windows.Forms.ToolStripButton tsbRefresh;
        private TalmeNo.Common.Util.ListViewEx lvLevelList;
        private System.Windows.Forms.ColumnHeader colLevelcode;
        private System.Windows.Forms.ColumnHeader colLevelname;
        private System.Windows.Forms.ColumnHeader colDicount;
        private System.Windows.Forms.ColumnHeader colCredit;
        private System.Windows.Forms.ColumnHeader colValdate;
        private System.Windows.Forms.ColumnHeader colFirstvalue;
        private System.Windows.Forms.ColumnHeader colSellcash;
        private System.Windows.Forms.ColumnHeader colFirstcredit;
        private System.Windows.Forms.ColumnHeader colReferrercredit;
        private System.Windows.Forms.ColumnHeader colNote;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
    }
}
