/*
 * Shows a merchant's member recharge records one page at a time, fetched by HTTP POST from an
 * online report service, and exports a full record set to an .xls file. The constructor loads page
 * one, then wires pageBar1's child controls, by index, to the paging handlers. Each handler writes
 * the new page number into pageBar1.Controls[4].Text and calls InitRecords with either the saved
 * search criteria (_mmr, when searchFlag is set) or null. InitRecords sets recordsCount and
 * pageTotal, which the Next and End handlers read, and fills _AllRecords, which the export reads.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using TalmeNo.Common.DB.Service;
using TalmeNo.Common.Log;
using TalmeNo.Common.Util;
using TalmeNo.Models;

namespace TalmeNo.OPForm
{
    /// <summary>
    /// Report window built on a DotNetBar Office2007Form, holding the paging state and the last
    /// loaded record sets.
    /// </summary>
    public class ReportMemberRechargeRecords : DevComponents.DotNetBar.Office2007Form
    {
        public ReportMemberRechargeRecords()
        {
            InitializeComponent();
            // Loads page one before the pager clicks are hooked, so pageTotal is already set when
            // Next or End is first clicked.
            InitRecords(null, 0);
            // Pager children are reached by position: 0 next, 1 previous, 2 first, 5 last, 3 the
            // summary label and 4 the current page number.
            pageBar1.Controls[0].Click += UserList_Next_Click;
            pageBar1.Controls[1].Click += UserList_Previous_Click;
            pageBar1.Controls[2].Click += UserList_First_Click;
            pageBar1.Controls[5].Click += UserList_End_Click;
        }

        /// <summary>
        /// Steps back one page; on page 1 the number stays "1" and page one is reloaded.
        /// </summary>
        void UserList_Previous_Click(object sender, EventArgs e)
        {
            int currentpos = Convert.ToInt32(pageBar1.Controls[4].Text) - 1;
            if (currentpos > 0)
            {
                pageBar1.Controls[4].Text = currentpos.ToString();
            }
            // The skip value is derived again from the page text, so it matches whether or not the
            // text changed; e.g. page 3 with 20 per page gives 40.
            int skip = OPStaticVar.RecordsNumPerPage * (Convert.ToInt32(pageBar1.Controls[4].Text) - 1);

            if (searchFlag)
            {
                this.InitRecords(_mmr, skip);
                return;
            }

            this.InitRecords(null, skip);
        }

        /// <summary>
        /// Advances only while the page number is below pageTotal; on the last page nothing is
        /// reloaded.
        /// </summary>
        void UserList_Next_Click(object sender, EventArgs e)
        {
            int currentpos = Convert.ToInt32(pageBar1.Controls[4].Text);
            if (currentpos < pageTotal)
            {
                pageBar1.Controls[4].Text = (currentpos + 1).ToString();

                int skip = OPStaticVar.RecordsNumPerPage * (Convert.ToInt32(pageBar1.Controls[4].Text) - 1);

                if (searchFlag)
                {
                    this.InitRecords(_mmr, skip);
                    return;
                }

                this.InitRecords(null, skip);
            }
        }

        void UserList_First_Click(object sender, EventArgs e)
        {
            pageBar1.Controls[4].Text = "1";
            if (searchFlag)
            {
                this.InitRecords(_mmr, 0);
                return;
            }

            this.InitRecords(null, 0);
        }

        /// <summary>
        /// Jumps to the last page; with 45 records at 20 per page pageTotal is 3, so skip is 40 and
        /// the page text becomes "3".
        /// </summary>
        void UserList_End_Click(object sender, EventArgs e)
        {
            int skip = (pageTotal - 1) * OPStaticVar.RecordsNumPerPage;
            pageBar1.Controls[4].Text = pageTotal.ToString();
            if (searchFlag)
            {
                this.InitRecords(_mmr, skip);
                return;
            }

            this.InitRecords(null, skip);
        }


        /// <summary>
        /// Total reported by the service in the "totalnumber" entry; pageTotal is derived from it.
        /// </summary>
        public int recordsCount;

        public int pageTotal;

        /// <summary>
        /// Set by the search button and cleared by refresh; paging handlers use it to choose
        /// between _mmr and null.
        /// </summary>
        private bool searchFlag = false;

        /// <summary>
        /// Criteria of the last InitRecords call, replayed when paging while searchFlag is set.
        /// </summary>
        private MerMemberRecharge _mmr = null;

        /// <summary>
        /// Unpaged record set behind the export.
        /// </summary>
        private IList<MerMemberRecharge> _AllRecords = null;

        /// <summary>
        /// The request always carries the page number from pageBar1.Controls[4].Text; skip only
        /// decides whether that text is used or page 1 is forced, so callers must set the text
        /// before calling.
        /// </summary>
        public void InitRecords(MerMemberRecharge mmr, int skip)
        {
            _mmr = mmr;
            MerMemberRecharge member = new MerMemberRecharge();
            member.MerID = OPStaticVar.MerID;
            member.Skipnumber = OPStaticVar.RecordsNumPerPage;

            if (skip != 0)
            {
                member.Currentpage = Convert.ToInt32(pageBar1.Controls[4].Text);
            }
            else
            {
                member.Currentpage = 1;
            }

            // An empty store code is sent when the current store has no parent id; otherwise the
            // current store's own code is sent.
            member.Storecode = string.IsNullOrEmpty(OPStaticVar.CurrentStoreInfo.Parentid) ? "" : OPStaticVar.CurrentStoreInfo.Storecode;

            member.Typemthod = "rechargeReport";
            string url = OPStaticVar.ServiceOnlineUrl + "/unionfb/report/baseReport.do";

            //表单通信
            string xml = HttpHelper.SendPostHttpRequest<MerMemberRecharge>(url, member);
            IList<MerMemberRecharge> _lstRecharge = null;

            // The parsed response is indexed by "totalnumber" for the count and "list" for the
            // page rows; the XML is parsed again on each access.
            if (XmlHelper.GetInstance().TurnXmlToList<MerMemberRecharge>(xml) != null)
            {
                if (XmlHelper.GetInstance().TurnXmlToList<MerMemberRecharge>(xml)["totalnumber"] != null)
                {
                    this.recordsCount = Convert.ToInt32(XmlHelper.GetInstance().TurnXmlToList<MerMemberRecharge>(xml)["totalnumber"]);
                }
                else
                {
                    this.recordsCount = 0;
                }

                _lstRecharge= (IList<MerMemberRecharge>)XmlHelper.GetInstance().TurnXmlToList<MerMemberRecharge>(xml)["list"];
            }

            // The export set comes from a local service call using the passed criteria, separate
            // from the paged HTTP result.
            IList<MerMemberRecharge> _all = new MerMemberRechargeService().GetAllRechargeRecordsForRpt(mmr);

            _AllRecords = _all;

            // Rounds up so a partial last page counts, e.g. 41 records at 20 per page gives 3
            // pages; 0 records gives 0 pages.
            pageTotal = Convert.ToInt32(Math.Ceiling((double)recordsCount / (double)OPStaticVar.RecordsNumPerPage));

            pageBar1.Controls[3].Text = "共" + recordsCount + "条记录，每页" + OPStaticVar.RecordsNumPerPage + "条,共" + pageTotal + "页";


            if (_lstRecharge != null && recordsCount > 0)
            {
                // BeginUpdate/EndUpdate suspend repainting while rows are rebuilt; the finally
                // block resumes drawing even if building a row throws.
                lvRecords.BeginUpdate();
                try
                {
                    lvRecords.Items.Clear();
                    lvRecords.View = System.Windows.Forms.View.Details;
                    lvRecords.CheckBoxes = false;

                    for (int i = 0; i < _lstRecharge.Count; i++)
                    {
                        MerMemberRecharge _mrr = _lstRecharge[i];
                        // Twelve values in column order; the record ID goes into the zero-width
                        // first column, a missing name shows "散客", a missing level shows "无" and
                        // amounts use two decimals.
                        ListViewItem item = new ListViewItem(new string[] {
                    Convert.ToString(_mrr.ID),_mrr.Rechargecode,_mrr.StoreName,
                    string.IsNullOrEmpty(_mrr.TrueName)?"散客":_mrr.TrueName,
                    string.IsNullOrEmpty(_mrr.Levelname)?"无":_mrr.Levelname,"会员充值",
                    _mrr.Rechargeamount.ToString("0.00"),_mrr.Actualamount.ToString("0.00"),_mrr.Paytype,_mrr.Username,_mrr.Adddate.ToString("yyyy-MM-dd HH:mm:ss"),_mrr.Note}, -1);
                        lvRecords.Items.Add(item);
                    }

                }
                finally
                {
                    lvRecords.EndUpdate();
                }
            }

        }


        /// <summary>
        /// The flag is set and the page reset to "1" before the modal search dialog opens, which
        /// receives this form.
        /// </summary>
        private void tsbSearch_Click(object sender, EventArgs e)
        {
            searchFlag = true;
            pageBar1.Controls[4].Text = "1";
            MemberSerch memserach = new MemberSerch(this);
            memserach.ShowDialog();
        }

        /// <summary>
        /// Reloads page one without criteria, then leaves search mode.
        /// </summary>
        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            pageBar1.Controls[4].Text = "1";

            this.InitRecords(null, 0);
            searchFlag = false;
        }

        /// <summary>
        /// Writes _AllRecords, not the visible page, to the chosen .xls file; any exception is
        /// logged with its message and the form stays open.
        /// </summary>
        private void tsbExport_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog savefileDialog = new SaveFileDialog();
                savefileDialog.FileName = "会员充值报表";
                savefileDialog.Filter = "Microsoft Office Excel 97-2003 工作表（*.xls）|*.xls";
                savefileDialog.FilterIndex = 1;
                savefileDialog.RestoreDirectory = true;
                if (savefileDialog.ShowDialog() == DialogResult.OK)
                {
                    string sheetName = "会员充值报表";

                    // Fifteen headers; each row below adds its fifteen values in the same order,
                    // including member code and the cash, bank and other payment splits that the
                    // list view lacks.
                    List<ExcelColumn> columns = new List<ExcelColumn>();
                    columns.Add(new ExcelColumn { Title = "序号", Width = 10 });
                    columns.Add(new ExcelColumn { Title = "单据号", Width = 10 });
                    columns.Add(new ExcelColumn { Title = "充值店面", Width = 10 });
                    columns.Add(new ExcelColumn { Title = "会员号", Width = 10 });
                    columns.Add(new ExcelColumn { Title = "会员姓名", Width = 10 });
                    columns.Add(new ExcelColumn { Title = "会员级别", Width = 10 });
                    columns.Add(new ExcelColumn { Title = "储值来源", Width = 10 });
                    columns.Add(new ExcelColumn { Title = "充值金额", Width = 10 });
                    columns.Add(new ExcelColumn { Title = "实收金额", Width = 10 });
                    columns.Add(new ExcelColumn { Title = "现金支付", Width = 10 });
                    columns.Add(new ExcelColumn { Title = "银行卡支付", Width = 10 });
                    columns.Add(new ExcelColumn { Title = "其他支付", Width = 10 });
                    columns.Add(new ExcelColumn { Title = "操作员", Width = 10 });
                    columns.Add(new ExcelColumn { Title = "操作时间", Width = 10 });
                    columns.Add(new ExcelColumn { Title = "备注", Width = 10 });

                    List<List<string>> data = new List<List<string>>();
                    int ID = 0;
                    foreach (MerMemberRecharge item in _AllRecords)
                    {
                        // The exported sequence number is a running counter from 1, not the record
                        // ID.
                        ID++;
                        List<string> tempSource = new List<string>();
                        data.Add(tempSource);
                        tempSource.Add(ID.ToString());
                        tempSource.Add(item.Rechargecode);
                        tempSource.Add(item.StoreName);
                        tempSource.Add(item.Membercode);
                        tempSource.Add(item.TrueName);
                        tempSource.Add(item.Levelname);
                        tempSource.Add("会员充值");
                        tempSource.Add(item.Rechargeamount.ToString("0.00"));
                        tempSource.Add(item.Actualamount.ToString("0.00"));
                        tempSource.Add(item.Cashpay.ToString("0.00"));
                        tempSource.Add(item.Bankpay.ToString("0.00"));
                        tempSource.Add(item.Otherpay.ToString("0.00"));
                        tempSource.Add(item.Username);
                        tempSource.Add(item.Adddate.ToString("yyyy-MM-dd HH:mm:ss"));
                        tempSource.Add(item.Note);
                    }

                    ExcelFileUtil.Export(savefileDialog.FileName, sheetName, columns, data);
                }
            }
            catch (Exception err)
            {
                cErrLog.WriteLog("会员充值报表出错" + err.Message);
            }
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer's component container, which owns the image list, then lets the
        /// base form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a top toolbar panel, a bottom pager panel and a filling list panel; panel3 is
        /// added first, so the docked top and bottom panels claim their edges and the list fills
        /// the rest. The search and export buttons start hidden. The 20-pixel image list set as
        /// SmallImageList raises the list rows to that height.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportMemberRechargeRecords));
            this.imglstForRowHeight = new System.Windows.Forms.ImageList(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolstrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbSearch = new System.Windows.Forms.ToolStripButton();
            this.tsbExport = new System.Windows.Forms.ToolStripButton();
            this.tsbRefresh = new System.Windows.Forms.ToolStripButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lvRecords = new TalmeNo.Common.Util.ListViewEx();
            this.ID = new System.Windows.Forms.ColumnHeader();
            this.单据号 = new System.Windows.Forms.ColumnHeader();
            this.充值店面 = new System.Windows.Forms.ColumnHeader();
            this.会员姓名 = new System.Windows.Forms.ColumnHeader();
            this.会员级别 = new System.Windows.Forms.ColumnHeader();
            this.储值来源 = new System.Windows.Forms.ColumnHeader();
            this.充值金额 = new System.Windows.Forms.ColumnHeader();
            this.实收金额 = new System.Windows.Forms.ColumnHeader();
            this.支付方式 = new System.Windows.Forms.ColumnHeader();
            this.操作员 = new System.Windows.Forms.ColumnHeader();
            this.操作时间 = new System.Windows.Forms.ColumnHeader();
            this.备注 = new System.Windows.Forms.ColumnHeader();
            this.pageBar1 = new TalmeNo.Common.Control.PageBar();
            this.panel1.SuspendLayout();
            this.toolstrip1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // imglstForRowHeight
            // 
            this.imglstForRowHeight.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imglstForRowHeight.ImageSize = new System.Drawing.Size(20, 20);
            this.imglstForRowHeight.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toolstrip1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(974, 29);
            this.panel1.TabIndex = 0;
            // 
            // toolstrip1
            // 
            this.toolstrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolstrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbSearch,
            this.tsbExport,
            this.tsbRefresh});
            this.toolstrip1.Location = new System.Drawing.Point(0, 0);
            this.toolstrip1.Name = "toolstrip1";
            this.toolstrip1.Size = new System.Drawing.Size(974, 29);
            this.toolstrip1.TabIndex = 0;
            this.toolstrip1.Text = "toolStrip1";
            // 
            // tsbSearch
            // 
            this.tsbSearch.Image = ((System.Drawing.Image)(resources.GetObject("tsbSearch.Image")));
            this.tsbSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSearch.Name = "tsbSearch";
            this.tsbSearch.Size = new System.Drawing.Size(52, 26);
            this.tsbSearch.Text = "查询";
            this.tsbSearch.Visible = false;
            this.tsbSearch.Click += new System.EventHandler(this.tsbSearch_Click);
            // 
            // tsbExport
            // 
            this.tsbExport.Image = ((System.Drawing.Image)(resources.GetObject("tsbExport.Image")));
            this.tsbExport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbExport.Name = "tsbExport";
            this.tsbExport.Size = new System.Drawing.Size(52, 26);
            this.tsbExport.Text = "导出";
            this.tsbExport.Visible = false;
            this.tsbExport.Click += new System.EventHandler(this.tsbExport_Click);
            // 
            // tsbRefresh
            // 
            this.tsbRefresh.Image = ((System.Drawing.Image)(resources.GetObject("tsbRefresh.Image")));
            this.tsbRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRefresh.Name = "tsbRefresh";
            this.tsbRefresh.Size = new System.Drawing.Size(52, 26);
            this.tsbRefresh.Text = "刷新";
            this.tsbRefresh.Click += new System.EventHandler(this.tsbRefresh_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.pageBar1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 389);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(974, 29);
            this.panel2.TabIndex = 1;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lvRecords);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 29);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(974, 360);
            this.panel3.TabIndex = 2;
            // 
            // lvRecords
            // 
            this.lvRecords.AllowEditColumnNo = "";
            this.lvRecords.Border.Class = "ListViewBorder";
            this.lvRecords.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lvRecords.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ID,
            this.单据号,
            this.充值店面,
            this.会员姓名,
            this.会员级别,
            this.储值来源,
            this.充值金额,
            this.实收金额,
            this.支付方式,
            this.操作员,
            this.操作时间,
            this.备注});
            this.lvRecords.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvRecords.FullRowSelect = true;
            this.lvRecords.GridLines = true;
            this.lvRecords.Location = new System.Drawing.Point(0, 0);
            this.lvRecords.Name = "lvRecords";
            this.lvRecords.Size = new System.Drawing.Size(974, 360);
            this.lvRecords.SmallImageList = this.imglstForRowHeight;
            this.lvRecords.TabIndex = 1;
            this.lvRecords.UseCompatibleStateImageBehavior = false;
            this.lvRecords.View = System.Windows.Forms.View.Details;
            // 
            // ID
            // 
            this.ID.Text = "";
            this.ID.Width = 0;
            // 
            // 单据号
            // 
            this.单据号.Text = "单据号";
            this.单据号.Width = 150;
            // 
            // 充值店面
            // 
            this.充值店面.Text = "充值店面";
            this.充值店面.Width = 100;
            // 
            // 会员姓名
            // 
            this.会员姓名.Text = "会员姓名";
            this.会员姓名.Width = 94;
            // 
            // 会员级别
            // 
            this.会员级别.Text = "会员级别";
            this.会员级别.Width = 89;
            // 
            // 储值来源
            // 
            this.储值来源.Text = "储值来源";
            this.储值来源.Width = 72;
            // 
            // 充值金额
            // 
            this.充值金额.Text = "充值金额";
            this.充值金额.Width = 85;
            // 
            // 实收金额
            // 
            this.实收金额.Text = "实收金额";
            this.实收金额.Width = 65;
            // 
            // 支付方式
            // 
            this.支付方式.Text = "支付方式";
            this.支付方式.Width = 80;
            // 
            // 操作员
            // 
            this.操作员.Text = "操作员";
            this.操作员.Width = 53;
            // 
            // 操作时间
            // 
            this.操作时间.Text = "操作时间";
            this.操作时间.Width = 117;
            // 
            // 备注
            // 
            this.备注.Text = "备注";
            // 
            // pageBar1
            // 
            this.pageBar1.CurrentPos = 0;
            this.pageBar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageBar1.Location = new System.Drawing.Point(0, 0);
            this.pageBar1.Name = "pageBar1";
            this.pageBar1.RecordsCount = null;
            this.pageBar1.Size = new System.Drawing.Size(974, 29);
            this.pageBar1.SkipCount = 0;
            this.pageBar1.TabIndex = 0;
            this.pageBar1.TotalSize = 0;
            // 
            // ReportMemberRechargeRecords
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(974, 418);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.Font = new System.Drawing.Font("宋体", 9F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ReportMemberRechargeRecords";
            this.Text = "会员充值记录表 ";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.toolstrip1.ResumeLayout(false);
            this.toolstrip1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ImageList imglstForRowHeight;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private TalmeNo.Common.Util.ListViewEx lvRecords;
        /// <summary>
        /// Width 0 keeps the record ID in each row without showing it.
        /// </summary>
        private System.Windows.Forms.ColumnHeader ID;
        private System.Windows.Forms.ColumnHeader 单据号;
        private System.Windows.Forms.ColumnHeader 充值店面;
        private System.Windows.Forms.ColumnHeader 会员姓名;
        private System.Windows.Forms.ColumnHeader 会员级别;
        private System.Windows.Forms.ColumnHeader 储值来源;
        private System.Windows.Forms.ColumnHeader 充值金额;
        private System.Windows.Forms.ColumnHeader 实收金额;
        private System.Windows.Forms.ColumnHeader 操作员;
        private System.Windows.Forms.ColumnHeader 操作时间;
        private System.Windows.Forms.ColumnHeader 备注;
        /// <summary>
        /// Its child controls are addressed by index in the constructor and the paging handlers, so
        /// their order must stay as those handlers expect.
        /// </summary>
        private TalmeNo.Common.Control.PageBar pageBar1;
        private System.Windows.Forms.ToolStrip toolstrip1;
        private System.Windows.Forms.ToolStripButton tsbSearch;
        private System.Windows.Forms.ToolStripButton tsbExport;
        private System.Windows.Forms.ToolStripButton tsbRefresh;
        private System.Windows.Forms.ColumnHeader 支付方式;
    }
}
