/*
 * Lists orders supplied by a cashier form. On a double-click, it fetches the chosen order's online
 * consumption records, passes the order back to that form and closes. The order list comes from
 * the caller, and no request is made until a row is chosen.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TalmeNo.Common.Util;
using TalmeNo.Common.Control;
using TalmeNo.Models;
using DevComponents.DotNetBar;

namespace TalmeNo.OPForm
{
    public class SearchOrder : Office2007Form
    {
        /// <summary>
        /// Cashier form that receives the selection; only the two-argument constructor sets it.
        /// </summary>
        ConsumCash _cc;

        private IContainer components;
        private ListViewEx lvConsumList;
        private ColumnHeader columnHeader20;
        private ColumnHeader 订单号;
        private ColumnHeader 会员号;
        private ColumnHeader 会员姓名;
        private ColumnHeader 消费金额;
        private ColumnHeader 下单时间;

        public SearchOrder()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="cc">收银窗体</param>
        /// <param name="orderlist">订单列表</param>
        public SearchOrder(ConsumCash cc, IList<MerOrder> orderlist)
        {           
            InitializeComponent();

            this.CenterToScreen();
            this._cc = cc;
            this.lvConsumList.Items.Clear();
            //显示订单列表
            foreach (MerOrder tem in orderlist)
            {
                // The first subitem is an empty string under a zero-width column, which puts the
                // order id at index 1 and the amount at index 4, where the double-click handler
                // reads them. The amount has two decimals, and the time is written as
                // year-month-day hours:minutes:seconds.
                ListViewItem lvi = new ListViewItem(new string[] { "",tem.Orderid, tem.Membercode, tem.Truename,
                tem.Orderamount.ToString("0.00"),
                tem.Adddate.ToString("yyyy-MM-dd HH:mm:ss") }, -1);
                this.lvConsumList.Items.Add(lvi);
            }
        }

        //选择订单
        private void lvConsumList_DoubleClick(object sender, EventArgs e)
        {
            string orderid = string.Empty;
            // Acts only when exactly one row is selected; any other double-click is ignored.
            if (this.lvConsumList.SelectedIndices != null && this.lvConsumList.SelectedIndices.Count == 1)
            {
                ListView.SelectedIndexCollection idsIndex = this.lvConsumList.SelectedIndices;

                orderid = this.lvConsumList.Items[idsIndex[0]].SubItems[1].Text;
                // The amount is passed on as the displayed two-decimal text.
                string amount = this.lvConsumList.Items[idsIndex[0]].SubItems[4].Text;

                /**设置订单信息**/
                MerConsumingRecord record = new MerConsumingRecord();
                record.Orderid = orderid;
                record.Merid = OPStaticVar.MerID;
                //请求在线消费记录列表
                string url = OPStaticVar.ServiceOnlineUrl + "online/getMerConsumByOrderid.do";
                string sysXml = HttpHelper.SendPostHttpRequest<MerConsumingRecord>(url, record);

                IList<MerConsumingRecord> list = null;
                // If the reply does not parse, list stays null and is still passed to the cashier
                // form.
                if (XmlHelper.GetInstance().TurnXmlToList<MerConsumingRecord>(sysXml) != null)
                {
                    list = (IList<MerConsumingRecord>)XmlHelper.GetInstance().TurnXmlToList<MerConsumingRecord>(sysXml)["list"];
                }
                
                // The cashier form is updated before this dialog closes.
                _cc.SetOrderFromMicroweb(orderid,amount,list);                                
                this.Close();


            }

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SearchOrder));
            this.lvConsumList = new ListViewEx();
            this.columnHeader20 = new ColumnHeader();
            this.订单号 = new ColumnHeader();
            this.会员号 = new ColumnHeader();
            this.会员姓名 = new ColumnHeader();
            this.消费金额 = new ColumnHeader();
            this.下单时间 = new ColumnHeader();
            this.SuspendLayout();
            // 
            // lvConsumList
            // 
            this.lvConsumList.AllowEditColumnNo = "";
            this.lvConsumList.Border.Class = "ListViewBorder";
            this.lvConsumList.Border.CornerType = eCornerType.Square;
            this.lvConsumList.Columns.AddRange(new ColumnHeader[] { this.columnHeader20, this.订单号, this.会员号, this.会员姓名, this.消费金额, this.下单时间 });
            this.lvConsumList.Dock = DockStyle.Fill;
            this.lvConsumList.FullRowSelect = true;
            this.lvConsumList.GridLines = true;
            this.lvConsumList.Location = new Point(0, 0);
            this.lvConsumList.Name = "lvConsumList";
            this.lvConsumList.Size = new Size(670, 479);
            this.lvConsumList.TabIndex = 2;
            this.lvConsumList.UseCompatibleStateImageBehavior = false;
            this.lvConsumList.View = View.Details;
            this.lvConsumList.DoubleClick += new EventHandler(this.lvConsumList_DoubleClick);
            // 
            // columns
            // 
            this.columnHeader20.Text = "";
            this.columnHeader20.Width = 0;
            this.订单号.Text = "订单号";
            this.订单号.Width = 141;
            this.会员号.Text = "会员号";
            this.会员号.Width = 88;
            this.会员姓名.Text = "会员姓名";
            this.会员姓名.Width = 100;
            this.消费金额.Text = "消费金额";
            this.消费金额.Width = 100;
            this.下单时间.Text = "下单时间";
            this.下单时间.Width = 214;
            // 
            // SearchOrder
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(670, 479);
            this.Controls.Add(this.lvConsumList);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.Font = new Font("宋体", 10.5f);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SearchOrder";
            this.Text = "查询订单";
            this.ResumeLayout(false);
        }


    }
}
