using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using TalmeNo.Common.Util;
using TalmeNo.Models;

namespace TalmeNo.OPForm
{
    /// <summary>
    /// 订单审核
    /// Shows one online order (state, amount, member and goods) and confirms it when it is still
    /// awaiting review; the order list is reloaded after a confirmation.
    /// </summary>
    public partial class OrderCheck : Office2007Form
    {
        private NewUnconfirmedOrderList _nuol;
        private string _orderId;

        public OrderCheck(NewUnconfirmedOrderList nuol, string orderId, string membercode)
        {
            InitializeComponent();
            CenterToScreen();
            _nuol = nuol;
            _orderId = orderId;
            lblOrderid.Text = orderId;
            // Status and amount must be loaded here, because GetOrder also decides whether the
            // confirm button is enabled.
            GetOrder();
            GetMember(membercode);
            GetOrderItems();
        }

        //订单状态与金额
        private void GetOrder()
        {
            string url = OPStaticVar.ServiceOnlineUrl + "online/getAllUnconfirmedOrder.do";
            MerOrder order = new MerOrder();
            order.Merid = OPStaticVar.MerID;
            order.Storecode = OPStaticVar.LoginUserInfo.Storecode;
            order.Orderid = _orderId;
            string orderxml = HttpHelper.SendPostHttpRequest<MerOrder>(url, order);
            // A null parse result or an empty list leaves lblStatus blank, so the confirm button
            // stays disabled.
            if (XmlHelper.GetInstance().TurnXmlToList<MerOrder>(orderxml) != null)
            {
                IList<MerOrder> orderlist = (IList<MerOrder>)XmlHelper.GetInstance().TurnXmlToList<MerOrder>(orderxml)["list"];
                if (orderlist.Count > 0)
                {
                    // Only the first returned order is shown, even if the server sends several.
                    lblStatus.Text = orderlist[0].Status;
                    lblAmount.Text = orderlist[0].Orderamount.ToString("0.00");
                }
            }
            // 只有待审核的订单可以确认
            btnConfirm.Enabled = lblStatus.Text == "待审核";
        }

        //下单会员
        private void GetMember(string membercode)
        {
            // A null or empty member code shows "散客" and skips the member request.
            if (string.IsNullOrEmpty(membercode))
            {
                lblMember.Text = "散客";
                return;
            }
            Mermemberinfo member = new Mermemberinfo();
            member.Merid = OPStaticVar.MerID;
            member.Username = membercode;
            string url = OPStaticVar.ServiceOnlineUrl + "dataSynchronization/membershipCardRead.do";
            Mermemberinfo memberinfo = XmlHelper.GetInstance().TurnXmlToClass<Mermemberinfo>(HttpHelper.SendPostHttpRequest<Mermemberinfo>(url, member), com.etnetera.EncodeType.HASH);
            // If the member lookup fails, the raw member code is shown instead of the name and
            // mobile.
            lblMember.Text = memberinfo == null ? membercode : memberinfo.Truename + "（" + memberinfo.Mobile + "）";
        }

        //订单商品
        private void GetOrderItems()
        {
            string url = OPStaticVar.ServiceOnlineUrl + "online/getMerConsumByOrderid.do";
            MerConsumingRecord merconr = new MerConsumingRecord();
            merconr.Merid = OPStaticVar.MerID;
            merconr.Orderid = _orderId;
            string responseVal = HttpHelper.SendPostHttpRequest<MerConsumingRecord>(url, merconr);
            if (XmlHelper.GetInstance().TurnXmlToList<MerConsumingRecord>(responseVal) != null)
            {
                IList<MerConsumingRecord> records = (IList<MerConsumingRecord>)XmlHelper.GetInstance().TurnXmlToList<MerConsumingRecord>(responseVal)["list"];
                // Rows are only appended and never cleared, which works because this runs once,
                // from the constructor.
                foreach (MerConsumingRecord con in records)
                {
                    lvOrderItems.Items.Add(new ListViewItem(new string[] { con.Proname, con.Price.ToString("0.00"), con.Amount.ToString() }));
                }
            }
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            MerOrder orderInfo = new MerOrder();
            orderInfo.Merid = OPStaticVar.MerID;
            orderInfo.Storecode = OPStaticVar.LoginUserInfo.Storecode;
            orderInfo.Orderid = _orderId;
            // This value is sent as the new order status. The reply's Flag alone decides the
            // outcome.
            orderInfo.Status = "6";
            string url = OPStaticVar.ServiceOnlineUrl + "online/updateOrderStatus.do";
            MerEncriptInfo returnInfo = XmlHelper.GetInstance().TurnXmlToClass<MerEncriptInfo>(HttpHelper.SendPostHttpRequest<MerOrder>(url, orderInfo), com.etnetera.EncodeType.HASH);
            // A null reply is reported as a network problem and the form stays open, so the user
            // can retry.
            if (returnInfo == null)
            {
                MessageBox.Show("网络异常，请检查你的网络设备！！", OPStaticVar.TipTitle);
            }
            else if (returnInfo.Flag == "00")
            {
                MessageBox.Show("订单确认成功！", OPStaticVar.TipTitle);
                // The parent list is reloaded only on success, and before Close, so the confirmed
                // order drops off the list.
                _nuol.GetOrderlist(0);
                Close();
            }
            else if (returnInfo.Flag == "022")
            {
                MessageBox.Show("没有查到该订单！", OPStaticVar.TipTitle);
            }
            else
            {
                MessageBox.Show("服务器异常！", OPStaticVar.TipTitle);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
