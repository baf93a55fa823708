using System;
using System.Collections.Generic;
using DevComponents.DotNetBar;
using TalmeNo.Common.Util;
using TalmeNo.Models;

namespace TalmeNo.OPForm
{
    /// <summary>
    /// 盘点历史查询：按制单日期查，结果显示在盘点历史列表
    /// </summary>
    public partial class InventorylistParameter : Office2007Form
    {
        private InventoryRecordList _irl;

        public InventorylistParameter(InventoryRecordList irl)
        {
            InitializeComponent();
            _irl = irl;
            // The default range runs from one month before today through today.
            dtpStart.Value = DateTime.Today.AddMonths(-1);
            dtpEnd.Value = DateTime.Today;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            MerInventory queryitem = new MerInventory();
            queryitem.Merid = OPStaticVar.MerID;
            queryitem.Storecode = OPStaticVar.LoginUserInfo.Storecode;
            // Both days are included.
            queryitem.Starttime = dtpStart.Value.ToString("yyyy-MM-dd");
            // Only the date part is sent, so the pickers' time of day is dropped.
            queryitem.Endtime = dtpEnd.Value.ToString("yyyy-MM-dd");
            // This always fetches the first page, sized by RecordsNumPerPage.
            queryitem.Currentpage = "1";
            queryitem.Skipnumber = OPStaticVar.RecordsNumPerPage.ToString();
            string url = OPStaticVar.ServiceOnlineUrl + "supplychain/getMerInventoryByDate.do";
            XmlListResult result = XmlHelper.GetInstance().TurnXmlToList<MerInventory>(HttpHelper.SendPostHttpRequest<MerInventory>(url, queryitem));
            IList<MerInventory> miList = null;
            // On a null result recordsCount keeps its previous value and the list is still given
            // null; the form closes either way.
            if (result != null)
            {
                miList = (IList<MerInventory>)result["list"];
                _irl.recordsCount = Convert.ToInt32(result["totalnumber"]);
            }
            _irl.InitlvInventoryList(miList);
            Close();
        }
    }
}
