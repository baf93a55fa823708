/*
 * Shows a read-only table of the detail rows belonging to one stock-in batch. The two-argument
 * constructor keeps the owning list and the rows and fills the table at once. Each row shows a
 * hidden code, a running number, the card number, a status label and three timestamps.
 */
#region
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using TalmeNo.Common.Util;
using TalmeNo.Models;
#endregion

namespace TalmeNo.OPForm
{
    public class CardStorageDetails : Office2007Form
    {
        private CardStorageList _csl;
        private IList<MerCardStorageDetails> _mcsd;

        public CardStorageDetails()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The rows are required: InitDetailsList runs here and reads their Count.
        /// </summary>
        public CardStorageDetails(CardStorageList csl, IList<MerCardStorageDetails> mcsd)
        {
            InitializeComponent();
            CenterToScreen();
            _csl = csl;
            _mcsd = mcsd;
            InitDetailsList();
        }

        /// <summary>
        /// Adds rows without clearing the list first, so each call adds the whole set again. Only
        /// the two-argument constructor sets _mcsd.
        /// </summary>
        public void InitDetailsList()
        {
            for (int i = 0; i < _mcsd.Count; i++)
            {
                MerCardStorageDetails item = _mcsd[i];
                string status = string.Empty;
                // Two status codes map to each of the first two labels ("0"/"07" unsold, "1"/"00"
                // sold) and "2" means cancelled; any other value leaves the column blank.
                switch (item.Status)
                {
                    case "0":
                    case "07":status = "待售";
                        break;
                    case "1":
                    case "00": status = "已售";                    
                        break;
                    case "2": status = "已注销";
                        break;
                }
                // DateTime.MinValue marks a card that has not been sold or cancelled and is shown
                // as an empty cell.
                string saleTime = item.Saledate != DateTime.MinValue ? item.Saledate.ToString("yyyy-MM-dd HH:mm:ss") : "";
                string cellTime = item.Pincarddate != DateTime.MinValue ? item.Pincarddate.ToString("yyyy-MM-dd HH:mm:ss") : "";
                // Column order follows the headers: the Code column has width 0 and stays hidden,
                // and the running number starts at 1.
                ListViewItem temp = new ListViewItem(new[]{item.Code,(i + 1).ToString(),item.Cardno,status,
                    saleTime,
                    cellTime,
                    item.Adddate.ToString("yyyy-MM-dd HH:mm:ss")});
                lvRecords.Items.Add(temp);
            }
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CardStorageDetails));
            this.lvRecords = new TalmeNo.Common.Util.ListViewEx();
            this.code = new System.Windows.Forms.ColumnHeader();
            this.序号 = new System.Windows.Forms.ColumnHeader();
            this.卡号 = new System.Windows.Forms.ColumnHeader();
            this.状态 = new System.Windows.Forms.ColumnHeader();
            this.售卡时间 = new System.Windows.Forms.ColumnHeader();
            this.销卡时间 = new System.Windows.Forms.ColumnHeader();
            this.入库时间 = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // lvRecords
            // 
            this.lvRecords.AllowEditColumnNo = "";
            // 
            // 
            // 
            this.lvRecords.Border.Class = "ListViewBorder";
            this.lvRecords.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lvRecords.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.code,
            this.序号,
            this.卡号,
            this.状态,
            this.售卡时间,
            this.销卡时间,
            this.入库时间});
            this.lvRecords.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvRecords.FullRowSelect = true;
            this.lvRecords.GridLines = true;
            this.lvRecords.Location = new System.Drawing.Point(0, 0);
            this.lvRecords.Name = "lvRecords";
            this.lvRecords.Size = new System.Drawing.Size(767, 328);
            this.lvRecords.TabIndex = 7;
            this.lvRecords.UseCompatibleStateImageBehavior = false;
            this.lvRecords.View = System.Windows.Forms.View.Details;
            // 
            // code
            // 
            this.code.Text = "code";
            this.code.Width = 0;
            // 
            // 序号
            // 
            this.序号.Text = "序号";
            this.序号.Width = 55;
            // 
            // 卡号
            // 
            this.卡号.Text = "卡号";
            this.卡号.Width = 150;
            // 
            // 状态
            // 
            this.状态.Text = "状态";
            this.状态.Width = 77;
            // 
            // 售卡时间
            // 
            this.售卡时间.Text = "售卡时间";
            this.售卡时间.Width = 150;
            // 
            // 销卡时间
            // 
            this.销卡时间.Text = "销卡时间";
            this.销卡时间.Width = 150;
            // 
            // 入库时间
            // 
            this.入库时间.Text = "入库时间";
            this.入库时间.Width = 150;
            // 
            // CardStorageDetails
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(767, 328);
            this.Controls.Add(this.lvRecords);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CardStorageDetails";
            this.Text = "库存明细查看";
            this.ResumeLayout(false);

        }
        private System.ComponentModel.IContainer components;
        private ListViewEx lvRecords;
        private System.Windows.Forms.ColumnHeader code;
        private System.Windows.Forms.ColumnHeader 序号;
        private System.Windows.Forms.ColumnHeader 卡号;
        private System.Windows.Forms.ColumnHeader 状态;
        private System.Windows.Forms.ColumnHeader 售卡时间;
        private System.Windows.Forms.ColumnHeader 销卡时间;
        private System.Windows.Forms.ColumnHeader 入库时间;
    }
}
