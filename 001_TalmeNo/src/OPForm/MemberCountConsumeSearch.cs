using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using TalmeNo.Common.Util;
using TalmeNo.Models;

namespace TalmeNo.OPForm
{
    /// <summary>
    /// 会员计次消费、退货统计查询
    /// Collects the member number and the date range and hands them to the report that opened it
    /// (member counts or product returns), which loads its first page.
    /// </summary>
    public partial class MemberCountConsumeSearch : Office2007Form
    {
        private ReportMemberCount _rmc;
        private ReportProductionReturn _rpr;

        /// <summary>
        /// Exactly one report field is set, and that report receives the search. The default range
        /// is one month back up to today.
        /// </summary>
        public MemberCountConsumeSearch(ReportMemberCount rmc)
        {
            InitializeComponent();
            _rmc = rmc;
            CenterToScreen();
            dtpStart.Value = DateTime.Today.AddMonths(-1);
            dtpEnd.Value = DateTime.Today;
        }

        public MemberCountConsumeSearch(ReportProductionReturn rpr)
        {
            InitializeComponent();
            _rpr = rpr;
            CenterToScreen();
            dtpStart.Value = DateTime.Today.AddMonths(-1);
            dtpEnd.Value = DateTime.Today;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Only the date parts are compared, so the time of day does not affect the check.
            if (dtpStart.Value.Date > dtpEnd.Value.Date)
            {
                MessageBox.Show("查询开始时间不能大于结束时间！", OPStaticVar.TipTitle);
                return;
            }
            // The whole end day is included.
            if (_rmc != null)
            {
                MerStaffCount msc = new MerStaffCount();
                msc.Membercode = txtMembercode.Text.Trim();
                msc.Startdate = dtpStart.Value.Date;
                // The end bound is the next midnight, which includes the last day. Picking the 5th
                // sends the 6th at 00:00.
                msc.Enddate = dtpEnd.Value.Date.AddDays(1);
                _rmc.InitRecords(msc, 0);
            }
            else
            {
                MerOrder mo = new MerOrder();
                mo.Membercode = txtMembercode.Text.Trim();
                mo.Startdate = dtpStart.Value.Date;
                mo.Enddate = dtpEnd.Value.Date.AddDays(1);
                _rpr.InitRecords(mo, 0);
            }
            // The form closes only after the report has been given the criteria.
            Close();
        }
    }
}
