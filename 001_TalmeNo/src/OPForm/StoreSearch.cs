using System;
using System.Collections.Generic;
using DevComponents.DotNetBar;
using TalmeNo.Common.DB.Service;
using TalmeNo.Models;

namespace TalmeNo.OPForm
{
    /// <summary>
    /// 店面查询
    /// </summary>
    public partial class StoreSearch : Office2007Form
    {
        private StoreSet _ss;

        public StoreSearch(StoreSet ss)
        {
            _ss = ss;
            InitializeComponent();
            this.CenterToParent();
        }

        /// <summary>
        /// 关闭
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 确定
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            MerStorefront msf = new MerStorefront();
            msf.Storename = txtStorename.Text.Trim();
            msf.Storecode = txtStorecode.Text.Trim();
            MerStorefrontService service = new MerStorefrontService();
            IList<MerStorefront> list = service.GetStorefrontByNameCode(msf);
            int count = Convert.ToInt32(service.GetStorefrontNumByNameCode(msf));
            if (count > 0)
            {
                _ss.Data_Load(list, count);
            }
            else
            {
                _ss.Form_Clear();
            }
            this.Close();
        }
    }
}
