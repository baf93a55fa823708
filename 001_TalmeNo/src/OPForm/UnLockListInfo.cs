using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using TalmeNo.Common.Log;
using TalmeNo.Common.Util;
using TalmeNo.Models;

namespace TalmeNo.OPForm
{
    /// <summary>
    /// 解挂：列出挂起的订单，选一单取回收银台
    /// </summary>
    public partial class UnLockListInfo : Office2007Form
    {
        private ConsumCash _cc;

        public UnLockListInfo(ConsumCash cc)
        {
            InitializeComponent();
            this.CenterToParent();
            _cc = cc;
            // An empty order id only lists the held orders and takes nothing out.
            getLockOrderList(string.Empty);
        }

        #region 挂单列表
        /// <summary>
        /// 查询挂单列表；orderid 不为空时先把该挂单取出（状态改为未结账）
        /// </summary>
        private IList<MerOrder> getLockOrderList(string orderid)
        {
            IList<MerOrder> list = null;
            GetLockOrderCountRequest req = new GetLockOrderCountRequest();
            req.merid = OPStaticVar.MerID;
            req.orderid = orderid;
            // Status 0 is sent for both listing and taking out.
            req.status = 0;
            string url = OPStaticVar.ServiceOnlineUrl + "online/GetLockOrderCount.do";
            try
            {
                string resp = HttpHelper.SendPostHttpRequest<GetLockOrderCountRequest>(url, req);
                if (XmlHelper.GetInstance().TurnXmlToList<MerOrder>(resp) != null)
                {
                    list = (XmlHelper.GetInstance().TurnXmlToList<MerOrder>(resp))["list"];
                }
            }
            catch (Exception ex)
            {
                cErrLog.WriteLog("获取挂单列表失败：" + ex.ToString());
            }
            // Rows are cleared even when the request failed or returned nothing, so no stale
            // entries stay on screen.
            lvLockList.Items.Clear();
            if (list != null)
            {
                foreach (MerOrder order in list)
                {
                    ListViewItem item = new ListViewItem(new string[] { "", order.Orderid, order.Membercode, order.Truename,
                        order.Orderamount.ToString("0.00"), order.Theyshow, order.Adddate.ToString("yyyy-MM-dd HH:mm:ss") }, -1);
                    lvLockList.Items.Add(item);
                }
            }
            return list;
        }
        #endregion

        #region 取单
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Exactly one row must be selected; double-clicking goes through the same check.
            if (lvLockList.SelectedIndices == null || lvLockList.SelectedIndices.Count != 1)
            {
                MessageBox.Show("请选择要取回的挂单！", OPStaticVar.TipTitle);
                return;
            }
            ListViewItem item = lvLockList.Items[lvLockList.SelectedIndices[0]];
            // Column 0 is a hidden blank column of width 0, so the order id is at index 1 and the
            // member code at index 2.
            string orderid = item.SubItems[1].Text;
            string membercode = item.SubItems[2].Text;

            //订单明细
            MerConsumingRecord record = new MerConsumingRecord();
            record.Merid = OPStaticVar.MerID;
            record.Orderid = orderid;
            string url = OPStaticVar.ServiceOnlineUrl + "online/getMerConsumByOrderid.do";
            string result = HttpHelper.SendPostHttpRequest<MerConsumingRecord>(url, record);
            IList<MerConsumingRecord> list = null;
            if (XmlHelper.GetInstance().TurnXmlToList<MerConsumingRecord>(result) != null)
            {
                list = (XmlHelper.GetInstance().TurnXmlToList<MerConsumingRecord>(result))["list"];
            }
            // If the order has no details, the form stops before the order is taken out, so it
            // stays held.
            if (list == null)
            {
                MessageBox.Show("没有找到该订单的详细信息！", OPStaticVar.TipTitle);
                return;
            }

            //挂单取出后不再计入挂单数
            getLockOrderList(orderid);
            // The order has just been taken out of the held list; only then is it loaded into the
            // cashier screen.
            _cc.UnlockOrder(orderid, membercode, list);
            _cc.lblHiddenOrderid.Text = orderid;
            this.Close();
        }

        private void lvLockList_DoubleClick(object sender, EventArgs e)
        {
            btnOK_Click(sender, e);
        }
        #endregion

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
