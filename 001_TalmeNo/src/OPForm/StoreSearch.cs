using System;
using System.Collections.Generic;
using DevComponents.DotNetBar;
using TalmeNo.Common.Util;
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
        /// 确定：在店面列表所列的店面（后台的本店及其下属分店）中，按名称、编码（含所填即可）查找
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            MerStorefront msf = new MerStorefront();
            msf.Merid = OPStaticVar.MerID;
            msf.Storecode = OPStaticVar.LoginUserInfo.Storecode;
            string url = OPStaticVar.ServiceOnlineUrl + "dataSynchronization/getStorefrontByCurrentStorecode.do";
            XmlListResult result = XmlHelper.GetInstance().TurnXmlToList<MerStorefront>(HttpHelper.SendPostHttpRequest<MerStorefront>(url, msf));
            List<MerStorefront> list = new List<MerStorefront>();
            // A null result counts as no stores. Name and code filtering is done here, not by the
            // service.
            foreach (MerStorefront store in result == null ? new List<MerStorefront>() : (IList<MerStorefront>)result["list"])
            {
                // An empty box matches every store, since Contains with an empty string is true.
                // Null names and codes are treated as empty.
                if ((store.Storename ?? "").Contains(txtStorename.Text.Trim()) && (store.Storecode ?? "").Contains(txtStorecode.Text.Trim()))
                {
                    list.Add(store);
                }
            }
            if (list.Count > 0)
            {
                // With no match the store list is cleared instead of keeping old rows.
                _ss.Data_Load(list, list.Count);
            }
            else
            {
                _ss.Form_Clear();
            }
            this.Close();
        }
    }
}
