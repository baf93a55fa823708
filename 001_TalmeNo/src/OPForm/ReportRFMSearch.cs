using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using TalmeNo.Common.Util;
using TalmeNo.Models;

namespace TalmeNo.OPForm
{
    /// <summary>
    /// 会员RFM分析查询
    /// Collects the consumption period and hands it to the RFM report, which counts the members'
    /// orders within it.
    /// </summary>
    public partial class ReportRFMSearch : Office2007Form
    {
        private ReportRFM _rfm;

        public ReportRFMSearch(ReportRFM rfm)
        {
            InitializeComponent();
            _rfm = rfm;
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
            MerOrder mo = new MerOrder();
            mo.Startdate = dtpStart.Value.Date;
            // The whole end day is included.
            mo.Enddate = dtpEnd.Value.Date.AddDays(1);
            _rfm.InitRecords(mo, 0);
            Close();
        }
    }
}
