/*
 * A window that lists card-production applications. When it is built it first pulls verification
 * updates from a remote service through Monitor, writes each into the local store with
 * MerCardApplyService, then fills the list from that local store, so the statuses shown already
 * include the sync. Opening a row, by double-click or the toolbar button, reads the application's
 * code from the hidden first column, loads the full record locally and shows it in an ApplyForCard
 * dialog. Failures in the sync, the load or the open are logged and swallowed, so the window still
 * opens.
 */
using System;
using System.Collections.Generic;
using DevComponents.DotNetBar;
using TalmeNo.Common.DB.Service;
using TalmeNo.Common.Log;
using TalmeNo.Common.Util;
using TalmeNo.Models;
using TalmeNo.com.mirolio.cloud;

namespace TalmeNo.OPForm
{
    public class CardApplyList : Office2007Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private ListViewEx lvCardApplyList;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ToolStripButton tsbEdit;

        /// <summary>
        /// Remote client, used only by the sync step.
        /// </summary>
        Monitor mon = new Monitor();
        public CardApplyList()
        {
            InitializeComponent();
            // The sync must run before the list is filled, or rows would show statuses from before
            // the download.
            InitCardApplyFromServer();
            InitListview();
        }

        private void InitCardApplyFromServer()
        {
            try
            {
                string CardApplyStr = string.Empty;
                // The returned record's Uploaddate is sent as the "since" time. DateTime.MinValue
                // is sent as an empty string. A null record means no download, so the method
                // returns at the next check.
                MerCardApply merApply = new MerCardApplyService().GetAllCardApply();
                if (merApply != null)
                {
                    CardApplyStr = mon.MER_CARD_APPLY_DOWNLOAD(OPStaticVar.MerID, merApply.Uploaddate == DateTime.MinValue ? "" : merApply.Uploaddate.ToString("yyyy-MM-dd HH:mm:ss"));
                }
                if (string.IsNullOrEmpty(CardApplyStr)) return;


                // The response holds records split by '|' and fields split by ','. A reply with no
                // '|' is treated as one record. Each record needs at least 20 fields; a shorter
                // one throws, the catch below logs it, and any records after it are not applied.
                if (CardApplyStr.Contains("|"))
                {
                    string[] mac = CardApplyStr.Split('|');
                    for (int i = 0; i < mac.Length; i++)
                    {
                        // Empty segments, such as the one after a trailing '|', are skipped.
                        if (!string.IsNullOrEmpty(mac[i]))
                        {
                            MerCardApply model = new MerCardApply();
                            string[] s = mac[i].Split(',');
                            // Only fields 1, 12, 13, 14, 16 and 19 are read: code, status,
                            // verifier, verify date, note and upload date.
                            model.Code = s[1];
                            model.Verifystatus = s[12];
                            model.Verifier = s[13];
                            // An empty field or the text "null" (in any case) leaves the date at
                            // its default. Other unparsable text makes Convert.ToDateTime throw.
                            if (!string.IsNullOrEmpty(s[14]) && !s[14].ToLower().Equals("null"))
                            {
                                model.Verifydate = Convert.ToDateTime(s[14]);
                            }
                            model.Note = s[16];
                            if (!string.IsNullOrEmpty(s[19]) && !s[19].ToLower().Equals("null"))
                            {
                                model.Uploaddate = Convert.ToDateTime(s[19]);
                            }
                            // The local row is matched by Code, and only the verification fields
                            // set above are written.
                            new MerCardApplyService().UpdateVerifyInfoByCode(model);
                        }
                    }
                }
                else if (CardApplyStr.Contains(","))
                {
                    // Single-record reply, mapped with the same field positions as the loop above.
                    string[] mac = CardApplyStr.Split(',');
                    MerCardApply model = new MerCardApply();
                    model.Code = mac[1];
                    model.Verifystatus = mac[12];
                    model.Verifier = mac[13];
                    if (!string.IsNullOrEmpty(mac[14]) && !mac[14].ToLower().Equals("null"))
                    {
                        model.Verifydate = Convert.ToDateTime(mac[14]);
                    }
                    model.Note = mac[16];
                    if (!string.IsNullOrEmpty(mac[19]) && !mac[19].ToLower().Equals("null"))
                    {
                        model.Uploaddate = Convert.ToDateTime(mac[19]);
                    }
                    new MerCardApplyService().UpdateVerifyInfoByCode(model);
                }
            }
            catch (Exception ex)
            {
                // The constructor still goes on to fill the list from whatever the local store
                // holds.
                cErrLog.WriteLog("-----从服务器同步制卡申请列表失败：" + ex.ToString());
            }
        }

        /// <summary>
        /// Turns status codes "0" to "5" into display text. For example, "2" gives 审核成功. Any other
        /// value, including null, gives an empty string.
        /// </summary>
        private string GetCardStatus(string str)
        {
            string strStatus = string.Empty;
            switch (str)
            {
                case "0":
                    strStatus = "未提交";
                    break;
                case "1":
                    strStatus = "审核中";
                    break;
                case "2":
                    strStatus = "审核成功";
                    break;
                case "3":
                    strStatus = "审核失败";
                    break;
                case "4":
                    strStatus = "制卡中";
                    break;
                case "5":
                    strStatus = "制卡完成";
                    break;
                default:
                    strStatus = "";
                    break;
            }
            return strStatus;
        }

        private void InitListview()
        {
            try
            {
                IList<MerCardApply> list = new MerCardApplyService().GetMerCardApply();
                foreach (MerCardApply model in list)
                {
                    // Cell order must match the column headers. Quota is shown with two decimals,
                    // so 50 becomes "50.00". A null Verifystatus still yields an empty status
                    // cell.
                    System.Windows.Forms.ListViewItem lvItem = new System.Windows.Forms.ListViewItem(new string[] { 
                    model.Code, 
                    model.Name, 
                    model.Type, 
                    model.Quantity.ToString(), 
                    model.Quota.ToString("0.00"), 
                    model.Adddate.ToString("yyyy-MM-dd HH:mm:ss"), 
                    GetCardStatus(model.Verifystatus)}, -1);
                    // Column 0 holds Code at width 0, so it is hidden but still read by CheckApply
                    // as the record key.
                    this.lvCardApplyList.Items.Add(lvItem);
                }
            }
            catch (Exception ex)
            {
                cErrLog.WriteLog("-----本地初始化制卡申请列表失败：" + ex.ToString());
            }
        }

        private void CheckApply()
        {
            try
            {
                string CardApplyCode = string.Empty;
                System.Windows.Forms.ListView.SelectedIndexCollection siCollection = this.lvCardApplyList.SelectedIndices;
                // Only the first selected row is used. Callers check that at least one row is
                // selected.
                CardApplyCode = this.lvCardApplyList.Items[siCollection[0]].SubItems[0].Text;
                // The record is reloaded from the local store by code instead of being rebuilt
                // from the row's cells.
                MerCardApply mcaModel = new MerCardApplyService().GetMerCardApplyByCode(CardApplyCode);

                ApplyForCard frm = new ApplyForCard(mcaModel);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                cErrLog.WriteLog("-----查看列表失败：" + ex.ToString());
            }
        }

        #region 双击选中
        private void lvCardApplyList_DoubleClick(object sender, EventArgs e)
        {
            // A double-click with no selection does nothing, unlike the toolbar button, which
            // shows a prompt.
            if (this.lvCardApplyList.SelectedIndices.Count <= 0)
                return;
            CheckApply();
        }
        #endregion

        private void tsbEdit_Click(object sender, EventArgs e)
        {
            if (this.lvCardApplyList.SelectedIndices.Count == 0)
            {
                System.Windows.Forms.MessageBox.Show("请选择您要查看的申请单！", OPStaticVar.TipTitle);
                return;
            }
            CheckApply();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Column 1 (CODE) is given width 0 to hide the key column.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CardApplyList));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbEdit = new System.Windows.Forms.ToolStripButton();
            this.lvCardApplyList = new ListViewEx();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbEdit});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(882, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbEdit
            // 
            this.tsbEdit.Image = ((System.Drawing.Image)(resources.GetObject("tsbEdit.Image")));
            this.tsbEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEdit.Name = "tsbEdit";
            this.tsbEdit.Size = new System.Drawing.Size(52, 22);
            this.tsbEdit.Text = "查看";
            this.tsbEdit.Click += new System.EventHandler(this.tsbEdit_Click);
            // 
            // lvCardApplyList
            // 
            this.lvCardApplyList.AllowEditColumnNo = "";
            this.lvCardApplyList.Border.Class = "ListViewBorder";
            this.lvCardApplyList.Border.CornerType = eCornerType.Square;
            this.lvCardApplyList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7});
            this.lvCardApplyList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvCardApplyList.FullRowSelect = true;
            this.lvCardApplyList.GridLines = true;
            this.lvCardApplyList.Location = new System.Drawing.Point(0, 25);
            this.lvCardApplyList.Name = "lvCardApplyList";
            this.lvCardApplyList.Size = new System.Drawing.Size(882, 409);
            this.lvCardApplyList.TabIndex = 2;
            this.lvCardApplyList.UseCompatibleStateImageBehavior = false;
            this.lvCardApplyList.View = System.Windows.Forms.View.Details;
            this.lvCardApplyList.DoubleClick += new System.EventHandler(this.lvCardApplyList_DoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "CODE";
            this.columnHeader1.Width = 0;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "卡名称";
            this.columnHeader2.Width = 144;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "卡类型";
            this.columnHeader3.Width = 150;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "卡张数";
            this.columnHeader4.Width = 127;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "卡额度";
            this.columnHeader5.Width = 126;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "申请时间";
            this.columnHeader6.Width = 168;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "状态";
            this.columnHeader7.Width = 137;
            // 
            // CardApplyList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(882, 434);
            this.Controls.Add(this.lvCardApplyList);
            this.Controls.Add(this.toolStrip1);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CardApplyList";
            this.Text = "制卡申请列表";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
