namespace TalmeNo.Common.Control
{
    partial class PageBar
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.btnNext = new DevComponents.DotNetBar.ButtonX();
            this.btnPrevious = new DevComponents.DotNetBar.ButtonX();
            this.btnFirst = new DevComponents.DotNetBar.ButtonX();
            this.lblRecords = new DevComponents.DotNetBar.LabelX();
            this.txtPage = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnEnd = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // btnNext
            // 
            this.btnNext.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnNext.Location = new System.Drawing.Point(486, 2);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(60, 23);
            this.btnNext.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnNext.TabIndex = 3;
            this.btnNext.Text = "下一页";
            // 
            // btnPrevious
            // 
            this.btnPrevious.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnPrevious.Location = new System.Drawing.Point(380, 2);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(60, 23);
            this.btnPrevious.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPrevious.TabIndex = 1;
            this.btnPrevious.Text = "上一页";
            // 
            // btnFirst
            // 
            this.btnFirst.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnFirst.Location = new System.Drawing.Point(314, 2);
            this.btnFirst.Name = "btnFirst";
            this.btnFirst.Size = new System.Drawing.Size(60, 23);
            this.btnFirst.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnFirst.TabIndex = 0;
            this.btnFirst.Text = "首页";
            // 
            // lblRecords
            // 
            this.lblRecords.BackgroundStyle.Class = "";
            this.lblRecords.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblRecords.Location = new System.Drawing.Point(3, 2);
            this.lblRecords.Name = "lblRecords";
            this.lblRecords.Size = new System.Drawing.Size(305, 23);
            this.lblRecords.TabIndex = 5;
            // 
            // txtPage
            // 
            this.txtPage.Border.Class = "TextBoxBorder";
            this.txtPage.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPage.Location = new System.Drawing.Point(446, 3);
            this.txtPage.Name = "txtPage";
            this.txtPage.ReadOnly = true;
            this.txtPage.Size = new System.Drawing.Size(34, 21);
            this.txtPage.TabIndex = 2;
            this.txtPage.Text = "1";
            // 
            // btnEnd
            // 
            this.btnEnd.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnEnd.Location = new System.Drawing.Point(552, 2);
            this.btnEnd.Name = "btnEnd";
            this.btnEnd.Size = new System.Drawing.Size(60, 23);
            this.btnEnd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnEnd.TabIndex = 4;
            this.btnEnd.Text = "尾页";
            // 
            // PageBar
            // 
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnPrevious);
            this.Controls.Add(this.btnFirst);
            this.Controls.Add(this.lblRecords);
            this.Controls.Add(this.txtPage);
            this.Controls.Add(this.btnEnd);
            this.Name = "PageBar";
            this.Size = new System.Drawing.Size(620, 27);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.ButtonX btnNext;
        private DevComponents.DotNetBar.ButtonX btnPrevious;
        private DevComponents.DotNetBar.ButtonX btnFirst;
        private DevComponents.DotNetBar.LabelX lblRecords;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPage;
        private DevComponents.DotNetBar.ButtonX btnEnd;
    }
}
