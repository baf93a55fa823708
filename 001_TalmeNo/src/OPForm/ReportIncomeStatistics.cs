/*
 * Shows an income report fetched page by page from an online service and lets the user export the
 * loaded rows to an Excel file. InitRecords is the single loading path: it posts a request built
 * from the page number in the page bar, parses the XML reply, updates the record and page totals,
 * and refills the list view. The four page-bar handlers and the refresh button only change the
 * page number text in pageBar1.Controls[4] and then call InitRecords. That text box is therefore
 * the shared state that decides which page is requested, while searchFlag and _mo decide whether
 * paging passes the last criteria or null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Collections;
using TalmeNo.Common.Util;
using TalmeNo.Common.Log;
using TalmeNo.Common.Control;
using TalmeNo.Models;

namespace TalmeNo.OPForm
{
    public class ReportIncomeStatistics : Office2007Form
    {
        /// <summary>
        /// Total row count taken from the reply's "totalnumber" entry; set to 0 when the parsed
        /// reply lacks it.
        /// </summary>
        public int recordsCount = 0;//记录总数
     
        /// <summary>
        /// Number of pages, recomputed by InitRecords only when a non-empty list arrives; Next and
        /// End rely on it.
        /// </summary>
        public int pageTotal = 0;//总页数
        /// <summary>
        /// Set by the search button and cleared by refresh; the paging handlers use it to choose
        /// between passing _mo or null.
        /// </summary>
        private bool searchFlag = false;
        /// <summary>
        /// Criteria given to the last InitRecords call, passed back by the paging handlers while
        /// searchFlag is set.
        /// </summary>
        private ReportIncomeStatisticsInfo _mo;
        /// <summary>
        /// Rows of the most recently loaded page, which is what the export writes out.
        /// </summary>
        private IList<ReportIncomeStatisticsInfo> _AllRecords;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ImageList imglstForRowHeight;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ToolStrip tsbMemberDetails;
        private System.Windows.Forms.ToolStripButton tsbSearch;
        private System.Windows.Forms.ToolStripButton tsbExport;
        private System.Windows.Forms.ToolStripButton tsbRefesh;
        private TalmeNo.Common.Util.ListViewEx lvRecords;
        private System.Windows.Forms.ColumnHeader ID;
        private TalmeNo.Common.Control.PageBar pageBar1;
        private System.Windows.Forms.ColumnHeader 收入店面;
        private System.Windows.Forms.ColumnHeader 会员姓名;
        private System.Windows.Forms.ColumnHeader 收入来源;
        private System.Windows.Forms.ColumnHeader 结账方式;
        private System.Windows.Forms.ColumnHeader 应收金额;
        private System.Windows.Forms.ColumnHeader 实收金额;
        private System.Windows.Forms.ColumnHeader 操作员;
        private System.Windows.Forms.ColumnHeader 操作时间;
        private System.Windows.Forms.ColumnHeader 备注;

        public ReportIncomeStatistics()
        {
            InitializeComponent();           
            this.InitRecords(null, 0);
            // Handlers are attached by index into the page bar's child controls; index 4 holds the
            // current page number as text and index 3 receives the summary, so the order of
            // PageBar's controls must stay as it is.
            pageBar1.Controls[0].Click += UserList_Next_Click;
            pageBar1.Controls[1].Click += UserList_Previous_Click;
            pageBar1.Controls[2].Click += UserList_First_Click;
            pageBar1.Controls[5].Click += UserList_End_Click;
        }

        /// <summary>
        /// 上一页按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void UserList_Previous_Click(object sender, EventArgs e)
        {
            // On page 1 the value drops to 0, the text stays "1" and skip becomes 0, so the first
            // page is simply reloaded. From page 3 with 20 per page, the text becomes "2" and skip
            // is 20.
            int curPage = Convert.ToInt32(pageBar1.Controls[4].Text) - 1;
            if (curPage > 0)
            {
                pageBar1.Controls[4].Text = curPage.ToString();
            }
            //刷新

            int skip = OPStaticVar.RecordsNumPerPage * (Convert.ToInt32(pageBar1.Controls[4].Text) - 1);

            if (searchFlag == true)
            {
                this.InitRecords(_mo, skip);

            }
            else
            {
                this.InitRecords(null, skip);
            }
        }

        void UserList_Next_Click(object sender, EventArgs e)
        {
            // Nothing is reloaded when the current page already equals pageTotal. Otherwise the
            // new page is at least 2, so skip is nonzero and InitRecords reads the page number
            // from the text box.
            int curPage = Convert.ToInt32(pageBar1.Controls[4].Text);
            if (curPage < pageTotal)
            {
                pageBar1.Controls[4].Text = (curPage + 1).ToString();
                //刷新
                int skip = OPStaticVar.RecordsNumPerPage * (Convert.ToInt32(pageBar1.Controls[4].Text) - 1);

                if (searchFlag == true)
                {
                    this.InitRecords(_mo, skip);

                }
                else
                {
                    this.InitRecords(null, skip);
                }
            }

        }

        void UserList_First_Click(object sender, EventArgs e)
        {
            // Skip 0 makes InitRecords request page 1 whatever the text box holds.
            pageBar1.Controls[4].Text = "1";
            //刷新
            if (searchFlag == true)
            {
                this.InitRecords(_mo, 0);

            }
            else
            {
                this.InitRecords(null, 0);
            }
        }

        void UserList_End_Click(object sender, EventArgs e)
        {
            // With 45 records at 20 per page, pageTotal is 3 and skip is 40; with a single page
            // skip is 0 and page 1 is requested.
            int skip = (pageTotal - 1) * OPStaticVar.RecordsNumPerPage;
            pageBar1.Controls[4].Text = pageTotal.ToString();
            if (searchFlag == true)
            {
                this.InitRecords(_mo, skip);

            }
            else
            {
                this.InitRecords(null, skip);
            }
        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        /// <param name="mo">实体参数</param>
        /// <param name="skip">跳过的记录数</param>
        public void InitRecords(ReportIncomeStatisticsInfo mo, int skip)
        {
            try
            {
                this._mo = mo;

                // The request is built fresh on each call from static settings and the page bar
                // text.
                ReportIncomeStatisticsInfo baseReport = new ReportIncomeStatisticsInfo();
                baseReport.Merid = OPStaticVar.MerID;
                // Skipnumber carries the page size and Currentpage the 1-based page; the skip
                // argument only decides whether the page is read from the page bar text (nonzero)
                // or forced to 1 (zero), so callers must set that text before calling.
                baseReport.Skipnumber = OPStaticVar.RecordsNumPerPage;
                if (skip != 0)
                {
                    baseReport.Currentpage = Convert.ToInt32(pageBar1.Controls[4].Text);
                }
                else
                {
                    baseReport.Currentpage = 1;
                }
                // The store code is sent only when the current store has a parent id; otherwise an
                // empty code is sent.
                baseReport.Storecode = string.IsNullOrEmpty(OPStaticVar.CurrentStoreInfo.Parentid) ? "" : OPStaticVar.CurrentStoreInfo.Storecode;
                //获取返回信息

                baseReport.Typemthod = "income";
                string url = OPStaticVar.ServiceOnlineUrl + "/unionfb/report/baseReport.do";
                string xml = HttpHelper.SendPostHttpRequest(url, baseReport);
                IList<ReportIncomeStatisticsInfo> NetlistA = null;
              
                // The parsed reply is indexed by "totalnumber" for the overall count and "list"
                // for this page's rows; a null parse leaves NetlistA null and recordsCount
                // unchanged.
                if (XmlHelper.GetInstance().TurnXmlToList<ReportIncomeStatisticsInfo>(xml) != null)
                {
                    if (XmlHelper.GetInstance().TurnXmlToList<ReportIncomeStatisticsInfo>(xml)["totalnumber"] != null)
                    {
                        recordsCount =
                            Convert.ToInt32(XmlHelper.GetInstance().TurnXmlToList<ReportIncomeStatisticsInfo>(xml)
                                                      ["totalnumber"]);
                    }
                    else
                    {
                        recordsCount = 0;
                    }
                    NetlistA =
                        (IList<ReportIncomeStatisticsInfo>)
                        XmlHelper.GetInstance().TurnXmlToList<ReportIncomeStatisticsInfo>(xml)["list"];
                }
               
                    // An empty or missing list returns early, leaving the previous rows, pageTotal
                    // and summary on screen.
                    if (NetlistA != null && recordsCount > 0)
                    {
                        this._AllRecords = NetlistA;
                        // Rounds up so a partial last page counts: 45 records at 20 per page gives
                        // 2.25, shown as 3 pages.
                        this.pageTotal = Convert.ToInt32(Math.Ceiling(Convert.ToDouble(recordsCount) / Convert.ToDouble(OPStaticVar.RecordsNumPerPage)));
                        this.pageBar1.Controls[3].Text = "共" + recordsCount + "条记录，每页" + OPStaticVar.RecordsNumPerPage + "条,共" + pageTotal + "页";

                        this.lvRecords.BeginUpdate();
                        this.lvRecords.Items.Clear();
                        this.lvRecords.View = View.Details;
                        this.lvRecords.CheckBoxes = false;
                        for (int pRow = 0; pRow < NetlistA.Count; pRow++)
                        {
                            //添加每条记录的数据
                            ReportIncomeStatisticsInfo info = NetlistA[pRow];
                            // The first value is blank and lands in the zero-width ID column. An
                            // empty member name or pay type is shown with a fixed placeholder
                            // text, amounts get two decimals, and Adddate is converted and shown
                            // as year-month-day with 24-hour time.
                            ListViewItem lvItem =
                                new ListViewItem(new string[]{
                                                "",
                                                info.Storename,
                                                string.IsNullOrEmpty(info.Truename)?"散客":info.Truename,
                                                info.Sources,
                                                string.IsNullOrEmpty(info.Paytype)?"其他方式支付":info.Paytype,
                                                info.Orderamount.ToString("0.00"),
                                                info.Actualamount.ToString("0.00"),
                                                info.Username,
                                                Convert.ToDateTime(info.Adddate).ToString("yyyy-MM-dd HH:mm:ss"),
                                                info.Note
                                                 }, -1);

                            this.lvRecords.Items.Add(lvItem);
                        }
                    }
                    else
                    {
                        return;
                    }
                
               
            }
            catch (Exception ex)
            {
                // Any exception, including a failed request or a date conversion failure, is
                // caught and not reported, so rows added before the failure stay in the list.
                ex.ToString();
            }
            finally
            {
                // Runs on every path, including the early return.
                this.lvRecords.EndUpdate();
            }
        }


        //查询按钮
        private void tsbSearch_Click(object sender, EventArgs e)
        {
            // The flag and page number are set before the modal search dialog opens; this form is
            // passed to the dialog.
            searchFlag = true;
            pageBar1.Controls[4].Text = "1";
            //跳出查询窗口
            ReportIncomeSearch search = new ReportIncomeSearch(this);
            search.ShowDialog();
        }


        //导出按钮
        private void tsbExport_Click(object sender, EventArgs e)
        {
            // Exports only _AllRecords, the page last loaded, not the full report; if nothing has
            // been loaded yet the loop throws and the catch logs the failure.
            try
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();                                //保存文件弹出窗口
                saveFileDialog.FileName = "收入统计报表";                                      //创建excel文件名
                saveFileDialog.Filter = "Microsoft Office Excel 97-2003 工作表（*.xls）|*.xls"; //扩展名筛选
                saveFileDialog.FilterIndex = 1;
                saveFileDialog.RestoreDirectory = true;                                           //存放路径

                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    string sheetName = "收入统计报表";
                    //创建excel表头以及宽度
                    List<ExcelColumn> titles = new List<ExcelColumn>();
                    titles.Add(new ExcelColumn { Title = "序号", Width = 10 });
                    titles.Add(new ExcelColumn { Title = "收入店面", Width = 10 });
                    titles.Add(new ExcelColumn { Title = "会员号", Width = 10 });
                    titles.Add(new ExcelColumn { Title = "会员姓名", Width = 10 });
                    titles.Add(new ExcelColumn { Title = "收入来源", Width = 10 });
                    titles.Add(new ExcelColumn { Title = "结账方式", Width = 10 });
                    titles.Add(new ExcelColumn { Title = "应收金额", Width = 10 });
                    titles.Add(new ExcelColumn { Title = "实收金额", Width = 10 });
                    titles.Add(new ExcelColumn { Title = "现金支付", Width = 10 });
                    titles.Add(new ExcelColumn { Title = "银行卡支付", Width = 10 });
                    titles.Add(new ExcelColumn { Title = "储值支付", Width = 10 });
                    titles.Add(new ExcelColumn { Title = "积分支付", Width = 10 });
                    titles.Add(new ExcelColumn { Title = "其他支付", Width = 10 });
                    titles.Add(new ExcelColumn { Title = "操作员", Width = 10 });

                    titles.Add(new ExcelColumn { Title = "操作时间", Width = 10 });
                    titles.Add(new ExcelColumn { Title = "备注", Width = 10 });


                    List<List<String>> datalist = new List<List<string>>();
                    int i = 0;
                    foreach (ReportIncomeStatisticsInfo info in _AllRecords)
                    {
                        // Builds a "+"-joined list of the pay methods with nonzero amounts, in
                        // card, cash, bank, score, other order; other adds no trailing "+", and
                        // any trailing "+" is then cut, so cash and bank alone give "现金支付+银行卡支付".
                        string payWay = "";
                        if (info.Cardamount != 0)
                        {
                            payWay += "储值卡支付" + "+";
                        }
                        if (info.Cashamount != 0)
                        {
                            payWay += "现金支付" + "+";
                        }
                        if (info.Bankamount != 0)
                        {
                            payWay += "银行卡支付" + "+";
                        }
                        if (info.Scoreamount != 0)
                        {
                            payWay += "积分支付" + "+";
                        }
                        if (info.Otheramount != 0)
                        {
                            payWay += "其他方式支付";
                        }
                        if (payWay.EndsWith("+"))
                        {
                            payWay = payWay.Substring(0, payWay.Length - 1);
                        }
                        i++;
                        // The actual-amount column sums cash, card and bank only; with cash 50,
                        // card 30 and score 10 it shows 80.00.
                        decimal TotalMoney = Convert.ToDecimal(info.Cashamount) + Convert.ToDecimal(info.Cardamount) + Convert.ToDecimal(info.Bankamount);
                        List<string> values = new List<string>();
                        // The list is added before it is filled; since it is the same object, the
                        // values appended below still reach datalist.
                        datalist.Add(values);
                        // Sixteen values per row, in the same order as the titles above; the
                        // member code column appears only in the export, not in the list view.
                        values.Add(i.ToString());
                        values.Add(info.Storename);
                        values.Add(info.Membercode);
                        values.Add(info.Truename);
                        values.Add(info.Sources);
                        values.Add(payWay);
                        values.Add(info.Orderamount.ToString("0.00"));
                        values.Add(TotalMoney.ToString("0.00"));
                        values.Add(info.Cashamount.ToString("0.00"));
                        values.Add(info.Bankamount.ToString("0.00"));
                        values.Add(info.Cardamount.ToString("0.00"));
                        values.Add(info.Scoreamount.ToString("0.00"));
                        values.Add(info.Otheramount.ToString("0.00"));
                        values.Add(info.Username);

                        values.Add(Convert.ToDateTime(info.Adddate).ToString("yyyy-MM-dd HH:mm:ss"));
                        values.Add(info.Note);
                    }
                    ExcelFileUtil.Export(saveFileDialog.FileName, sheetName, titles, datalist);
                }
            }
            catch (Exception ex)
            {
                cErrLog.WriteLog("收入统计报表导出失败：" + ex.Message);
            }

        }

        //刷新按钮
        private void tsbRefesh_Click(object sender, EventArgs e)
        {
            // Skip 0 already forces page 1 in the request, so setting the page text afterwards
            // only syncs the display; clearing searchFlag makes later page clicks pass null.
            InitRecords(null, 0);
            //设置第一页
            pageBar1.Controls[4].Text = "1";
            searchFlag = false;
        }

        /// <summary>
        /// Releases designer components such as the row-height image list before the base form
        /// disposes.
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
        /// Designer layout: toolbar docked at top, page bar at bottom, list filling the rest; the
        /// search button starts hidden, and the 20×20 image list set as SmallImageList makes each
        /// list row at least 20 pixels tall.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportIncomeStatistics));
            this.imglstForRowHeight = new System.Windows.Forms.ImageList(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.tsbMemberDetails = new System.Windows.Forms.ToolStrip();
            this.tsbSearch = new System.Windows.Forms.ToolStripButton();
            this.tsbExport = new System.Windows.Forms.ToolStripButton();
            this.tsbRefesh = new System.Windows.Forms.ToolStripButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pageBar1 = new TalmeNo.Common.Control.PageBar();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lvRecords = new TalmeNo.Common.Util.ListViewEx();
            this.ID = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.收入店面 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.会员姓名 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.收入来源 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.结账方式 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.应收金额 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.实收金额 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.操作员 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.操作时间 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.备注 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.panel1.SuspendLayout();
            this.tsbMemberDetails.SuspendLayout();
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
            this.panel1.Controls.Add(this.tsbMemberDetails);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1156, 32);
            this.panel1.TabIndex = 0;
            // 
            // tsbMemberDetails
            // 
            this.tsbMemberDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tsbMemberDetails.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbRefesh,
            this.tsbSearch,
            this.tsbExport});
            this.tsbMemberDetails.Location = new System.Drawing.Point(0, 0);
            this.tsbMemberDetails.Name = "tsbMemberDetails";
            this.tsbMemberDetails.Size = new System.Drawing.Size(1156, 32);
            this.tsbMemberDetails.TabIndex = 1;
            this.tsbMemberDetails.Text = "toolStrip1";
            // 
            // tsbSearch
            // 
            this.tsbSearch.Image = ((System.Drawing.Image)(resources.GetObject("tsbSearch.Image")));
            this.tsbSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSearch.Name = "tsbSearch";
            this.tsbSearch.Size = new System.Drawing.Size(52, 29);
            this.tsbSearch.Text = "查询";
            this.tsbSearch.Visible = false;
            this.tsbSearch.Click += new System.EventHandler(this.tsbSearch_Click);
            // 
            // tsbExport
            // 
            this.tsbExport.Image = ((System.Drawing.Image)(resources.GetObject("tsbExport.Image")));
            this.tsbExport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbExport.Name = "tsbExport";
            this.tsbExport.Size = new System.Drawing.Size(52, 29);
            this.tsbExport.Text = "导出";
            this.tsbExport.Click += new System.EventHandler(this.tsbExport_Click);
            // 
            // tsbRefesh
            // 
            this.tsbRefesh.Image = ((System.Drawing.Image)(resources.GetObject("tsbRefesh.Image")));
            this.tsbRefesh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRefesh.Name = "tsbRefesh";
            this.tsbRefesh.Size = new System.Drawing.Size(52, 29);
            this.tsbRefesh.Text = "刷新";
            this.tsbRefesh.Click += new System.EventHandler(this.tsbRefesh_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.pageBar1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 433);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1156, 24);
            this.panel2.TabIndex = 1;
            // 
            // pageBar1
            // 
            this.pageBar1.CurrentPos = 0;
            this.pageBar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageBar1.Location = new System.Drawing.Point(0, 0);
            this.pageBar1.Name = "pageBar1";
            this.pageBar1.RecordsCount = null;
            this.pageBar1.Size = new System.Drawing.Size(1156, 24);
            this.pageBar1.SkipCount = 0;
            this.pageBar1.TabIndex = 1;
            this.pageBar1.TotalSize = 0;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lvRecords);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 32);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1156, 401);
            this.panel3.TabIndex = 2;
            // 
            // lvRecords
            // 
            this.lvRecords.AllowEditColumnNo = "";
            this.lvRecords.Border.Class = "ListViewBorder";
            this.lvRecords.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lvRecords.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ID,
            this.收入店面,
            this.会员姓名,
            this.收入来源,
            this.结账方式,
            this.应收金额,
            this.实收金额,
            this.操作员,
            this.操作时间,
            this.备注});
            this.lvRecords.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvRecords.FullRowSelect = true;
            this.lvRecords.GridLines = true;
            this.lvRecords.Location = new System.Drawing.Point(0, 0);
            this.lvRecords.Name = "lvRecords";
            this.lvRecords.Size = new System.Drawing.Size(1156, 401);
            this.lvRecords.SmallImageList = this.imglstForRowHeight;
            this.lvRecords.TabIndex = 3;
            this.lvRecords.UseCompatibleStateImageBehavior = false;
            this.lvRecords.View = System.Windows.Forms.View.Details;
            // 
            // ID
            // 
            this.ID.Text = "";
            this.ID.Width = 0;
            // 
            // 收入店面
            // 
            this.收入店面.Text = "收入店面";
            this.收入店面.Width = 111;
            // 
            // 会员姓名
            // 
            this.会员姓名.Text = "会员姓名";
            this.会员姓名.Width = 133;
            // 
            // 收入来源
            // 
            this.收入来源.Text = "收入来源";
            this.收入来源.Width = 110;
            // 
            // 结账方式
            // 
            this.结账方式.Text = "结账方式";
            this.结账方式.Width = 120;
            // 
            // 应收金额
            // 
            this.应收金额.Text = "应收金额";
            this.应收金额.Width = 110;
            // 
            // 实收金额
            // 
            this.实收金额.Text = "实收金额";
            this.实收金额.Width = 98;
            // 
            // 操作员
            // 
            this.操作员.Text = "操作员";
            this.操作员.Width = 100;
            // 
            // 操作时间
            // 
            this.操作时间.Text = "操作时间";
            this.操作时间.Width = 101;
            // 
            // 备注
            // 
            this.备注.Text = "备注";
            this.备注.Width = 90;
            // 
            // ReportIncomeStatistics
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1156, 457);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ReportIncomeStatistics";
            this.Text = "收入统计报表";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tsbMemberDetails.ResumeLayout(false);
            this.tsbMemberDetails.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
