using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using TalmeNo.Common.Util;
using TalmeNo.Models;

namespace TalmeNo.OPForm
{
    /// <summary>
    /// 收入统计查询
    /// Collects the date range and hands it to the income report, which loads its first page.
    /// </summary>
    public partial class ReportIncomeSearch : Office2007Form
    {
        private ReportIncomeStatistics _ris;

        public ReportIncomeSearch(ReportIncomeStatistics ris)
        {
            InitializeComponent();
            _ris = ris;
            CenterToScreen();
            dtpStart.Value = DateTime.Today.AddMonths(-1);
            dtpEnd.Value = DateTime.Today;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (dtpStart.Value.Date > dtpEnd.Value.Date)
            {
                MessageBox.Show("查询开始时间不能大于结束时间！", OPStaticVar.TipTitle);
                return;
            }
            ReportIncomeStatisticsInfo ris = new ReportIncomeStatisticsInfo();
            ris.Startdate = dtpStart.Value.Date;
            // The whole end day is included.
            ris.Enddate = dtpEnd.Value.Date.AddDays(1);
            _ris.InitRecords(ris, 0);
            Close();
        }
    }
}
