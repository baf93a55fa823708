/*
 * Shows a paged list of member RFM figures and exports the full filtered set to an Excel file. The
 * constructor loads the first unfiltered page and wires pageBar1's child controls, by index, to
 * the paging handlers. Each handler works out a skip offset from the page number held in
 * pageBar1.Controls[4] and calls InitRecords, passing the saved filter _mmr while searchFlag is
 * set, or null otherwise. InitRecords refreshes the page count, keeps the full result list in
 * _AllRecords for export, and fills lvRecords, making two extra service queries per member for
 * consume count and sum.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using TalmeNo.Common.DB.Service;
using System.Windows.Forms;
using TalmeNo.Common.Util;
using TalmeNo.Models;

namespace TalmeNo.OPForm
{
    /// <summary>
    /// 会员RFM分析
    /// </summary>
    public partial class ReportRFM : DevComponents.DotNetBar.Office2007Form
    {

        /// <summary>
        /// Total row count of the last InitRecords query, the full filtered list rather than the
        /// current page.
        /// </summary>
        public int recordsCount;
        public int pageTotal = 0;
        /// <summary>
        /// When true, paging reuses the filter object kept in _mmr; set by the search button and
        /// cleared by refresh.
        /// </summary>
        private bool searchFlag = false;
        MerOrder _mmr;
        /// <summary>
        /// Full result list of the last InitRecords call; export walks this list, not just the
        /// visible page.
        /// </summary>
        IList<MerOrder> _AllRecords;

        public ReportRFM()
        {
            InitializeComponent();
            // Loads page one before the paging events are wired; Controls[4] is read later as the
            // current page number and Controls[3] receives the summary text.
            InitRecords(null, 0);

            //绑定分页信息
            pageBar1.Controls[0].Click += new EventHandler(UserList_Next_Click);
            pageBar1.Controls[1].Click += new EventHandler(UserList_Previous_Click);
            pageBar1.Controls[2].Click += new EventHandler(UserList_First_Click);
            pageBar1.Controls[5].Click += new EventHandler(UserList_End_Click);
        }

        #region 列表跳转页绑定
        //上页
        private void UserList_Previous_Click(object sender, EventArgs e)
        {
            // Going back from page 1 gives 0, so the page text stays 1 and page one is simply
            // reloaded.
            int pageNum = Convert.ToInt32(this.pageBar1.Controls[4].Text) - 1;
            if (pageNum > 0)
            {
                this.pageBar1.Controls[4].Text = pageNum.ToString();
            }
            // Offset is per-page count times (page - 1); for example page 3 at 20 per page skips
            // 40 rows.
            int skip = OPStaticVar.RecordsNumPerPage * (Convert.ToInt32(this.pageBar1.Controls[4].Text) - 1);
            if (searchFlag)
            {
                InitRecords(_mmr, skip);
            }
            else
            {
                InitRecords(null, skip);
            }
        }

        //下页
        private void UserList_Next_Click(object sender, EventArgs e)
        {
            int currentPage = Convert.ToInt32(this.pageBar1.Controls[4].Text);
            // Only advances while the current page is below pageTotal; on the last page the click
            // does nothing and nothing is reloaded.
            if (currentPage < pageTotal)
            {
                this.pageBar1.Controls[4].Text = (currentPage + 1).ToString();
                int skip = OPStaticVar.RecordsNumPerPage * (Convert.ToInt32(this.pageBar1.Controls[4].Text) - 1);
                if (searchFlag)
                {
                    InitRecords(_mmr, skip);
                }
                else
                {
                    InitRecords(null, skip);
                }
            }
        }

        //第一页
        private void UserList_First_Click(object sender, EventArgs e)
        {
            this.pageBar1.Controls[4].Text = "1";
            if (searchFlag)
            {
                InitRecords(_mmr, 0);
            }
            else
            {
                InitRecords(null, 0);
            }
        }

        //最后1页
        private void UserList_End_Click(object sender, EventArgs e)
        {
            // The last page starts at (pageTotal - 1) pages in; for example 3 pages at 20 per page
            // skip 40 rows.
            int skip = (pageTotal - 1) * OPStaticVar.RecordsNumPerPage;
            this.pageBar1.Controls[4].Text = pageTotal.ToString();
            if (searchFlag)
            {
                InitRecords(_mmr, skip);
            }
            else
            {
                InitRecords(null, skip);
            }
        }

        #endregion

        public void InitRecords(MerOrder mmr, int skip)
        {
            _mmr = mmr;
            // Two queries run here: one page starting at skip for display, and the whole filtered
            // set for counts and export.
            IList<MerOrder> memberRFMList = new MerOrderService().GetMemberRFM(mmr, skip);
            IList<MerOrder> allMemberRFMList = new MerOrderService().GetAllMemberRFM(mmr);
            _AllRecords = allMemberRFMList;
            recordsCount = allMemberRFMList.Count;
            // Doubles avoid integer division so a partial last page still counts; for example 45
            // records at 20 per page give ceil(2.25) = 3.
            pageTotal = Convert.ToInt32(Math.Ceiling(Convert.ToDouble(recordsCount) / Convert.ToDouble(OPStaticVar.RecordsNumPerPage)));
            // 绑定分页信息
            pageBar1.Controls[3].Text = "共" + recordsCount + "条记录，" + "每页" + OPStaticVar.RecordsNumPerPage + "条,共" + pageTotal + "页";
            // BeginUpdate with EndUpdate in finally keeps the list from redrawing per row and
            // resumes drawing even if a service call throws mid-loop.
            lvRecords.BeginUpdate();
            try
            {
                // 清除所有项
                lvRecords.Items.Clear();
                lvRecords.View = View.Details;            // 设置视图为详细信息视图
                lvRecords.CheckBoxes = false;              // 将ListView的CheckBox选择框清除
                for (int i = 0; i < memberRFMList.Count; i++)
                {
                    MerOrder item = memberRFMList[i];
                    //获取消费次数和消费总金额
                    mmr = mmr == null ? new MerOrder() : mmr;
                    mmr.Membercode = item.Membercode;
                    int merOrderNum = Convert.ToInt32(new MerOrderService().GetMemberRFMConsumeTimes(mmr));
                    double merOrderLimit = Convert.ToDouble(new MerOrderService().GetMemberRFMConsumeSum(mmr));

                    // TimeSpan.Days counts whole days only, so a gap of 2 days 23 hours shows as
                    // 2.
                    TimeSpan ts = DateTime.Now - item.Lastdate;
                    // Column order must match the designer's twelve headers; the first cell is
                    // blank for the zero-width ID column, and the R, F and M columns repeat the
                    // day gap, count and sum, with R formatted as "0.0" so 12 days shows 12.0.
                    ListViewItem lvi = new ListViewItem(new[] {
                        "",
                        item.Membercode,
                        item.Truename,
                        item.Levelname,
                        item.Storename,
                        item.Lastdate.ToString("yyyy-MM-dd HH:mm:ss"),
                        ts.Days.ToString(),
                        merOrderNum.ToString(),
                        merOrderLimit.ToString("0.00"),
                        ts.Days.ToString("0.0"),
                        merOrderNum.ToString(),
                        merOrderLimit.ToString("0.00")
                        
                    }, -1);
                    lvRecords.Items.Add(lvi);
                }

            }
            finally
            {
                lvRecords.EndUpdate();
            }
        }

        //查询
        private void tsbSearch_Click(object sender, EventArgs e)
        {
            // The flag is set before the dialog opens, so later paging passes _mmr to InitRecords.
            searchFlag = true;
            ReportRFMSearch mrfs = new ReportRFMSearch(this);
            mrfs.ShowDialog();
        }

        //刷新
        private void tsbRefesh_Click(object sender, EventArgs e)
        {
            // Resets the page box to 1 and reloads unfiltered; InitRecords does not read
            // searchFlag, so clearing it afterwards has the same effect as clearing it first.
            this.pageBar1.Controls[4].Text = "1";
            InitRecords(null, 0);
            searchFlag = false;
        }

        //导出
        private void tsbExport_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.SaveFileDialog saveFileDialog = new System.Windows.Forms.SaveFileDialog();
                saveFileDialog.FileName = "会员RFM报表";
                saveFileDialog.Filter = "Microsoft Office Excel 97-2003 工作表（*.xls）|*.xls";
                saveFileDialog.FilterIndex = 1;
                saveFileDialog.RestoreDirectory = true;
                // Nothing is written unless the user confirms a file name in the dialog.
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    #region Excel列名 先改这里就行了
                    string sheetName = "会员RFM报表";
                    List<ExcelColumn> columns = new List<ExcelColumn>();
                    columns.Add(new ExcelColumn() { Title = "序号", Width = 10 });
                    columns.Add(new ExcelColumn() { Title = "会员号", Width = 10 });
                    columns.Add(new ExcelColumn() { Title = "会员姓名", Width = 10 });
                    columns.Add(new ExcelColumn() { Title = "会员级别", Width = 10 });
                    columns.Add(new ExcelColumn() { Title = "登记店面", Width = 10 });
                    columns.Add(new ExcelColumn() { Title = "最后消费时间", Width = 10 });
                    columns.Add(new ExcelColumn() { Title = "距最后消费时间天数", Width = 10 });
                    columns.Add(new ExcelColumn() { Title = "总消费次数", Width = 10 });
                    columns.Add(new ExcelColumn() { Title = "总消费金额", Width = 10 });
                    columns.Add(new ExcelColumn() { Title = "近度R值（天）", Width = 10 });
                    columns.Add(new ExcelColumn() { Title = "频度F值（次）", Width = 10 });
                    columns.Add(new ExcelColumn() { Title = "额度M值（元）", Width = 10 });
                    #endregion

                    #region 填充数据
                    List<List<string>> data = new List<List<string>>();
                    int i = 0;
                    // Iterates every record of the last query, not only the displayed page, and
                    // repeats the per-member count and sum queries, so a large set means two
                    // service calls per row.
                    foreach (MerOrder m in _AllRecords)
                    {
                        // Incremented first, so the serial-number column starts at 1.
                        i++;
                        //计算近度R值
                        MerOrder mmr = new MerOrder();
                        TimeSpan ts = DateTime.Now - m.Lastdate;
                        //获取消费次数和消费总金额
                        mmr.Membercode = m.Membercode;
                        int merOrderNum = Convert.ToInt32(new MerOrderService().GetMemberRFMConsumeTimes(mmr));
                        double merOrderLimit = Convert.ToDouble(new MerOrderService().GetMemberRFMConsumeSum(mmr));

                        List<string> row = new List<string>();
                        data.Add(row);
                        row.Add(i.ToString());
                        row.Add(m.Membercode);
                        row.Add(m.Truename);
                        row.Add(m.Levelname);
                        row.Add(m.Storename);
                        row.Add(m.Lastdate.ToString("yyyy-MM-dd HH:mm:ss"));
                        row.Add(ts.Days.ToString());
                        row.Add(merOrderNum.ToString());
                        row.Add(merOrderLimit.ToString("0.00"));
                        // Unlike the list view, the R column here is the plain day count without
                        // the "0.0" format.
                        row.Add(ts.Days.ToString());
                        row.Add(merOrderNum.ToString());
                        row.Add(merOrderLimit.ToString("0.00"));
                    }
                    #endregion

                    TalmeNo.Common.Util.ExcelFileUtil.Export(saveFileDialog.FileName, sheetName, columns, data);
                }
            }
            catch (Exception ex)
            {
                // Any failure, including in the per-row queries or the file write, is only logged
                // with its message; no dialog is shown to the user.
                TalmeNo.Common.Log.cErrLog.WriteLog("会员RFM报表出错" + ex.Message);
            }
        }

    }
}
