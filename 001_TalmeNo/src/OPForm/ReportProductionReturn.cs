/*
 * Shows returned-product orders as a paged report in a list view and can export them to an .xls
 * file. InitRecords is the single loader: it fetches one page for display and also the full
 * matching set, which supplies the record count, the page total and the export data. The paging
 * handlers are wired to pageBar1's child controls by index, and they keep the current page number
 * as text in Controls[4]. They turn that number into a skip offset, and pass either the stored
 * filter _mmr or null depending on searchFlag. Refresh clears the filter mode; Search sets it and
 * opens a dialog that is given this form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TalmeNo.Models;
using DevComponents.DotNetBar;
using TalmeNo.Common.DB.Service;
using TalmeNo.Common.Util;
using TalmeNo.Common.Log;

namespace TalmeNo.OPForm
{
    public partial class ReportProductionReturn : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Both are recomputed by every InitRecords call; Next and End read pageTotal to bound
        /// navigation.
        /// </summary>
        public int recordsCount = 0;
        public int pageTotal = 0;

        /// <summary>
        /// True after Search is clicked and false after Refresh; the page handlers use it to choose
        /// between reusing _mmr and loading unfiltered.
        /// </summary>
        bool searchFlag = false;

        /// <summary>
        /// The filter from the most recent InitRecords call, reused when paging in search mode.
        /// </summary>
        private MerOrder _mmr;
        /// <summary>
        /// The full, unpaged result of the last InitRecords call; export writes these rows, not
        /// just the visible page.
        /// </summary>
        private IList<MerOrder> _AllRecords;

        public ReportProductionReturn()
        {
            InitializeComponent();
            // Loads page one unfiltered before the paging buttons are hooked up.
            InitRecords(null, 0);
            // The handlers depend on pageBar1's child order: 0, 1, 2 and 5 are the buttons wired
            // here, 3 shows the summary text, and 4 holds the current page number.
            pageBar1.Controls[0].Click += new EventHandler(UserList_Next_Click);
            pageBar1.Controls[1].Click += new EventHandler(UserList_Previous_Click);
            pageBar1.Controls[2].Click += new EventHandler(UserList_First_Click);
            pageBar1.Controls[5].Click += new EventHandler(UserList_End_Click);
        }

        #region 翻页事件
        private void UserList_Previous_Click(object sender, EventArgs e)
        {
            int tempIndex = Convert.ToInt32(pageBar1.Controls[4].Text);
            // The decremented value is written back only if it stays above zero, so on page 1 the
            // text stays "1" and page 1 is simply reloaded with skip 0.
            tempIndex--;
            if (tempIndex > 0)
            {
                pageBar1.Controls[4].Text = tempIndex.ToString();
            }
            // Skip is derived from the page text, e.g. going from page 3 with 20 per page writes
            // "2" and gives skip 20.
            int skip = OPStaticVar.RecordsNumPerPage * (Convert.ToInt32(pageBar1.Controls[4].Text) - 1);
            if (searchFlag)
            {
                InitRecords(_mmr, skip);
            }
            else
            {
                InitRecords(null, skip);
            }
        }

        private void UserList_Next_Click(object sender, EventArgs e)
        {
            int tempIndex = Convert.ToInt32(pageBar1.Controls[4].Text);
            // At or past the last page nothing changes and no reload happens.
            if (tempIndex < pageTotal)
            {
                pageBar1.Controls[4].Text = (tempIndex + 1).ToString();
                int skip = OPStaticVar.RecordsNumPerPage * (Convert.ToInt32(pageBar1.Controls[4].Text) - 1);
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

        private void UserList_First_Click(object sender, EventArgs e)
        {
            pageBar1.Controls[4].Text = "1";
            if (searchFlag)
            {
                InitRecords(_mmr, 0);
            }
            else
            {
                InitRecords(null, 0);
            }
        }

        private void UserList_End_Click(object sender, EventArgs e)
        {
            // For 45 records at 20 per page, pageTotal is 3 and skip is 40; with no records
            // pageTotal is 0, so skip becomes minus one page and the text shows "0".
            int skip = (pageTotal - 1) * OPStaticVar.RecordsNumPerPage;
            pageBar1.Controls[4].Text = pageTotal.ToString();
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

        #region 初始化查询
        public void InitRecords(MerOrder mmr, int skip)
        {
            _mmr = mmr;

            // Two queries run on every load: one page for display and the full matching set for
            // counting and export.
            IList<MerOrder> AllRecords = new MerOrderService().GetProductReturnForRpt(mmr, skip);
            _AllRecords = new MerOrderService().GetAllProductReturnForRpt(mmr);
            recordsCount = _AllRecords.Count;
            // The cast to Double avoids integer division, so 41 records at 20 per page gives
            // ceiling(2.05) = 3 pages.
            pageTotal = Convert.ToInt32(Math.Ceiling((Double)recordsCount / OPStaticVar.RecordsNumPerPage));
            pageBar1.Controls[3].Text = "共" + recordsCount + "条记录，每页" + OPStaticVar.RecordsNumPerPage + "条,共" + pageTotal + "页";

            // Suspends repainting while rows are added; EndUpdate sits in finally so painting
            // resumes even if a row throws.
            lvRecords.BeginUpdate();
            try
            {
                lvRecords.Items.Clear();
                lvRecords.View = View.Details;
                lvRecords.CheckBoxes = false;
                for (int i = 0; i < AllRecords.Count; i++)
                {
                    MerOrder collect = AllRecords[i];
                    // The payment amounts come from the original order looked up through
                    // Originalorder, costing one extra query per displayed row.
                    MerOrder order = new MerOrderService().GetMerOrderByOrderId(collect.Originalorder);
                    // Each non-zero amount appends its label, and a trailing "+" is trimmed; card
                    // and cash alone give "储值卡支付+现金支付", and all-zero amounts leave the label
                    // empty.
                    string paytype = "";
                    if (order.Cardamount != 0)
                    {
                        paytype = paytype + "储值卡支付+";
                    }
                    if (order.Cashamount != 0)
                    {
                        paytype = paytype + "现金支付+";
                    }
                    if (order.Bankamount != 0)
                    {
                        paytype = paytype + "银行卡支付+";
                    }
                    if (order.Scoreamount != 0)
                    {
                        paytype = paytype + "积分支付+";
                    }
                    if (order.Otheramount != 0)
                    {
                        paytype = paytype + "其他方式支付";
                    }
                    if (paytype.EndsWith("+"))
                    {
                        paytype = paytype.Substring(0, paytype.Length - 1);
                    }

                    // Keeps the product name up to the first "(", e.g. "A(500ml)" becomes "A"; a
                    // name without one is used whole.
                    int leng = collect.Proname.IndexOf("(");
                    string proName = leng >= 0 ? collect.Proname.Substring(0, leng) : collect.Proname;

                    // The original order's score, other and hongbao amounts are treated as a
                    // deduction spread over the products counted for the return's order id.
                    double ddeduct = order.Scoreamount + order.Otheramount + order.Hongbaoamount;
                    var count = Convert.ToInt32(new MerConRecordService().GetProductAmountByOrderid(collect.Orderid));
                    // Example: Retails 100, deduction 30 and count 3 give 90.00; a count of 0
                    // makes the double division yield infinity or NaN rather than throw.
                    double price = collect.Retails - ddeduct / count;

                    // The fourteen values follow the designer column order; the ID column has
                    // width 0, and paytype fills both the payment and refund-method columns.
                    ListViewItem lvi = new ListViewItem(new string[] { collect.Id.ToString(), collect.Orderid, collect.Membercode, 
                                                              collect.Truename,collect.Levelname,paytype, proName,collect.Amount.ToString(), price.ToString("0.00"),
                                                              paytype, collect.Username, collect.Storename, collect.Adddate.ToString("yyyy-MM-dd HH:mm:ss"),collect.Note});

                    lvRecords.Items.Add(lvi);
                }
            }
            finally
            {
                lvRecords.EndUpdate();
            }
        }
        #endregion

        #region 基本功能
        private void tsbRefesh_Click(object sender, EventArgs e)
        {
            // Resets to page 1 and an unfiltered load, and leaves search mode so paging stays
            // unfiltered.
            pageBar1.Controls[4].Text = "1";
            InitRecords(null, 0);
            searchFlag = false;
        }

        private void tsbSearch_Click(object sender, EventArgs e)
        {
            // Search mode and page 1 are set before the dialog opens; the dialog receives this
            // form.
            searchFlag = true;
            pageBar1.Controls[4].Text = "1";
            MemberCountConsumeSearch frm = new MemberCountConsumeSearch(this);
            frm.ShowDialog();
        }
        #endregion

        /// <summary>
        /// Exports _AllRecords from the last load, so the file holds every matching row rather than
        /// the current page.
        /// </summary>
        private void tsbExport_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog saveDialog = new SaveFileDialog();
                saveDialog.FileName = "退货统计报表";
                saveDialog.Filter = "Microsoft Office Excel 97-2003 工作表（*.xls）|*.xls";
                saveDialog.FilterIndex = 1;
                saveDialog.RestoreDirectory = true;
                if (saveDialog.ShowDialog() == DialogResult.OK)
                {
                    string sheetName = "退货统计报表";
                    var excelColumn = new List<ExcelColumn> 
                                        { 
                                            new ExcelColumn { Title = "序号", Width = 10},
                                            new ExcelColumn { Title = "单据号", Width = 10},
                                            new ExcelColumn { Title = "会员号", Width = 10 },
                                            new ExcelColumn { Title = "会员姓名", Width = 10},
                                            new ExcelColumn { Title = "会员级别", Width = 10 },
                                            new ExcelColumn { Title = "支付方式", Width = 10 },
                                            new ExcelColumn { Title = "退货内容", Width = 10 },
                                            new ExcelColumn { Title = "数量", Width = 10 },
                                            new ExcelColumn { Title = "应退金额", Width = 10},
                                            new ExcelColumn { Title = "退货方式", Width = 10 },
                                            new ExcelColumn { Title = "操作员", Width = 10 },
                                            new ExcelColumn { Title = "操作店面", Width = 10},
                                            new ExcelColumn { Title = "操作时间", Width = 10 },
                                            new ExcelColumn { Title = "备注", Width = 10}
                                        };
                    List<List<string>> excelData = new List<List<string>> { };
                    int number = 0;
                    foreach (MerOrder mr in _AllRecords)
                    {
                        number++;
                        // Unlike the list view, the payment label reads amounts from the return
                        // row itself, and the amount column writes Retails without the per-unit
                        // deduction, so exported values can differ from the screen.
                        MerOrder order = mr;
                        string paytype = "";
                        if (order.Cardamount != 0)
                        {
                            paytype = paytype + "储值卡支付+";
                        }
                        if (order.Cashamount != 0)
                        {
                            paytype = paytype + "现金支付+";
                        }
                        if (order.Bankamount != 0)
                        {
                            paytype = paytype + "银行卡支付+";
                        }
                        if (order.Scoreamount != 0)
                        {
                            paytype = paytype + "积分支付+";
                        }
                        if (order.Otheramount != 0)
                        {
                            paytype = paytype + "其他方式支付";
                        }
                        if (paytype.EndsWith("+"))
                        {
                            paytype = paytype.Substring(0, paytype.Length - 1);
                        }

                        int leng = mr.Proname.IndexOf("(");
                        string proName = leng >= 0 ? mr.Proname.Substring(0, leng) : mr.Proname;

                        var rowdata = new List<string>();
                        // The row is added to excelData before it is filled; because it is the
                        // same list object, the later Adds still show up in the export.
                        excelData.Add(rowdata);
                        rowdata.Add(number.ToString());
                        rowdata.Add(mr.Orderid);
                        rowdata.Add(mr.Membercode);
                        rowdata.Add(mr.Truename);
                        rowdata.Add(mr.Levelname);
                        rowdata.Add(paytype);
                        rowdata.Add(proName);
                        rowdata.Add(mr.Amount.ToString());
                        rowdata.Add(mr.Retails.ToString("0.00"));
                        rowdata.Add(paytype);
                        rowdata.Add(mr.Username);
                        rowdata.Add(mr.Storename);
                        rowdata.Add(mr.Adddate.ToString("yyyy-MM-dd HH:mm:ss"));
                        rowdata.Add(mr.Note);
                    }
                    ExcelFileUtil.Export(saveDialog.FileName, sheetName, excelColumn, excelData);
                }
            }
            catch (Exception ex)
            {
                // Any failure, including in the file write, is only logged with its message; the
                // user sees no error.
                cErrLog.WriteLog("退货统计报表出错" + ex.Message);
            }
        }
    }
}
