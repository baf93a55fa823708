using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TalmeNo.Common.DB.Service;
using TalmeNo.Common.Util;
using TalmeNo.Models;

namespace TalmeNo.OPForm
{
    /// <summary>
    /// 兑换记录：本商户的积分兑换礼品记录（分页），新的在前
    /// </summary>
    public partial class ExchangeRecordList : DevComponents.DotNetBar.Office2007Form
    {
        public int recordsCount = 0;
        public int pageTotal = 0;

        public ExchangeRecordList()
        {
            InitializeComponent();
            // Pager children are addressed by index: 0 next, 1 previous, 2 first, 5 last, 4
            // current page text, 3 summary text. Reordering the pager's controls breaks these
            // handlers.
            ucPager1.Controls[0].Click += new EventHandler(ExchangeRecordList_Next_Click);//下一页
            ucPager1.Controls[1].Click += new EventHandler(ExchangeRecordList_Previous_Click);//上一页
            ucPager1.Controls[2].Click += new EventHandler(ExchangeRecordList_First_Click);//首页
            ucPager1.Controls[5].Click += new EventHandler(ExchangeRecordList_End_Click);//末页
        }

        private void ExchangeRecordList_Previous_Click(object sender, EventArgs e)
        {
            // Pages are 1-based. Going back from page 3 loads skip = perPage × 1, and on page 1
            // nothing happens.
            int goto_page = Convert.ToInt32(ucPager1.Controls[4].Text) - 1;
            if (goto_page > 0)
            {
                loadRecordList(OPStaticVar.RecordsNumPerPage * (goto_page - 1));
            }
        }

        private void ExchangeRecordList_Next_Click(object sender, EventArgs e)
        {
            // The 1-based current page equals the 0-based index of the next page, so skip =
            // perPage × current. Nothing happens on the last page.
            int goto_page = Convert.ToInt32(ucPager1.Controls[4].Text);
            if (goto_page < pageTotal)
            {
                loadRecordList(OPStaticVar.RecordsNumPerPage * goto_page);
            }
        }

        private void ExchangeRecordList_First_Click(object sender, EventArgs e)
        {
            loadRecordList(0);
        }

        private void ExchangeRecordList_End_Click(object sender, EventArgs e)
        {
            // With no records pageTotal is 0, so this does nothing.
            if (pageTotal > 0)
            {
                loadRecordList(OPStaticVar.RecordsNumPerPage * (pageTotal - 1));
            }
        }

        /// <summary>
        /// 加载兑换记录，skip 为跳过的记录数
        /// </summary>
        public void loadRecordList(int skip)
        {
            lvExchangeList.Items.Clear();
            MerCreditService merCreditService = new MerCreditService();
            recordsCount = Convert.ToInt32(merCreditService.GetMerCreditListCount());
            // Decimal division then rounding up: 45 records at 20 per page gives 3 pages.
            pageTotal = Convert.ToInt32(Math.Ceiling(((decimal)recordsCount / OPStaticVar.RecordsNumPerPage)));
            // The shown page derives from skip: skip 40 at 20 per page shows page 3.
            ucPager1.Controls[4].Text = (skip / OPStaticVar.RecordsNumPerPage + 1).ToString();
            ucPager1.Controls[3].Text = "共" + recordsCount + "条记录，每页" + OPStaticVar.RecordsNumPerPage + "条,共" + pageTotal + "页";
            IList<MerCreditInfo> list = merCreditService.getAllCreditRecord(skip);
            foreach (MerCreditInfo credit in list)
            {
                lvExchangeList.Items.Add(new ListViewItem(new string[] { "", credit.Membercode, credit.Giftid, credit.Giftname,
                    Convert.ToString(credit.Amount), credit.Credit.ToString("0.00"), credit.Creator,
                    credit.Adddate.ToString("yyyy-MM-dd HH:mm:ss") }));
            }
        }

        private void ExchangeRecordList_Load(object sender, EventArgs e)
        {
            loadRecordList(0);
        }

        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            // Refresh always returns to the first page.
            loadRecordList(0);
        }
    }
}
