using System;
using DevComponents.DotNetBar;
using TalmeNo.Models;

namespace TalmeNo.OPForm
{
    /// <summary>
    /// 消费记录查询
    /// Collects the search terms and hands them to the consumption record list, which runs the
    /// search and pages through its result.
    /// </summary>
    public partial class RefundAmount : Office2007Form
    {
        private ConSumRecordList _csl;

        public RefundAmount(ConSumRecordList csl)
        {
            InitializeComponent();
            _csl = csl;
            CenterToScreen();
            dtpStart.Value = DateTime.Today.AddMonths(-1);
            dtpEnd.Value = DateTime.Today;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            MerTransactionRecord tr = new MerTransactionRecord();
            tr.OrderId = txtOrderid.Text.Trim();
            tr.MemberCode = txtMembercode.Text.Trim();
            tr.Startdate = dtpStart.Value.Date;
            // The whole end day is included.
            tr.Enddate = dtpEnd.Value.Date.AddDays(1);
            _csl.getConsumList1(tr, 0);
            Close();
        }
    }
}
