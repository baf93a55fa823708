/*
 * Shows a window listing the line items of one consumption record, fetched from the online
 * service, and prints receipts for that order. Each constructor stores its input and builds the
 * controls, and most then call setMerPrList, which picks an endpoint from mtype and the record's
 * consumetype, parses the XML reply and adds one row per item. The first two constructors also
 * call GetGetMerOrderInfoList, which rebuilds the static PrinterParamList from the order's info
 * and shows the print button only when that list has entries. The print button hands each entry to
 * Printer according to its consume type. _csl, msRecord and PrinterParamList are static, so a
 * newer window replaces what an earlier one set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;
using TalmeNo.Common.Log;
using TalmeNo.Common.Util;
using TalmeNo.Models;
using System.Drawing;
using DevComponents.DotNetBar;
namespace TalmeNo.OPForm
{
	#region 类-- 消费明细
	public class ConsumDetails: Office2007Form
	{
		#region 字段
		/// <summary>
		/// Static: each constructor that takes a record list overwrites it for all instances, and
		/// setMerPrList and GetGetMerOrderInfoList read it whenever mtype is not 1.
		/// </summary>
		private static ConSumRecordList _csl;
		/// <summary>
		/// Static, so every open window shares it; the record fetches clear it before they read a
		/// reply.
		/// </summary>
		private  static IList<MerConsumingRecord> msRecord = null;
		/// <summary>
		/// Source of the order id when mtype is 1; only the (MemberInfo, int) constructor sets it.
		/// </summary>
		private MemberInfo _mbi;
		/// <summary>
		/// Defaults to 0, so every constructor other than the MemberInfo one takes the record-list
		/// branch of setMerPrList.
		/// </summary>
		private int mtype;//0卡消费，1快速消费
        private OnlinePayDetails _opd;
        private PrinterParam param = new PrinterParam();
        private System.ComponentModel.IContainer components;
        private TalmeNo.Common.Util.ListViewEx lvConsumDetail;
        private System.Windows.Forms.ColumnHeader id;
        private System.Windows.Forms.ColumnHeader 产品名称;
        private System.Windows.Forms.ColumnHeader 单价;
        private System.Windows.Forms.ColumnHeader 数量;
        private System.Windows.Forms.ColumnHeader 是否折扣;
        private System.Windows.Forms.ColumnHeader 赠送积分;
        /// <summary>
        /// Its 20x20 images, set as the list's SmallImageList, make each row at least 20 pixels
        /// tall.
        /// </summary>
        private System.Windows.Forms.ImageList imglstForRowHeight;
        private DevComponents.DotNetBar.ButtonX btnprint;
        /// <summary>
        /// Shared by all windows: the list-taking constructors assign it, GetGetMerOrderInfoList
        /// replaces it and DoPrint reads it.
        /// </summary>
        public static List<PrinterParam> PrinterParamList = new List<PrinterParam>();
		#endregion

		/// <summary>
		/// 消费明细
		/// </summary>
		/// <param name="csl"></param>
		public ConsumDetails( ConSumRecordList csl)
		{
			_csl = csl;
			// Must run before setMerPrList, which adds rows to lvConsumDetail, and before
			// GetGetMerOrderInfoList, which sets btnprint.Visible.
			InitializeComponent();
			CenterToScreen();
            setMerPrList();
            GetGetMerOrderInfoList();
        }

        public ConsumDetails(OnlinePayDetails opd)
        {
            // Only _opd is stored here; the two calls below read the static _csl as it was last
            // set.
            _opd = opd;
            InitializeComponent();
            CenterToScreen();
            setMerPrList();
            GetGetMerOrderInfoList();
        }

        public ConsumDetails(ConSumRecordList csl,List<PrinterParam> _Plist)
        {
            _csl = csl;
            // The caller's print list is used as given and no order info is fetched, so btnprint
            // keeps its designer default of hidden.
            PrinterParamList = _Plist;
            InitializeComponent();
            CenterToScreen();
            setMerPrList();
        }
        
        public ConsumDetails(MemberInfo mbi, int type)
		{
			_mbi = mbi;
			// A type of 1 makes setMerPrList query by the member's order instead of _csl.
			mtype = type;
			InitializeComponent();
			CenterToScreen();
            setMerPrList();
        }
        public ConsumDetails(List<PrinterParam> _Plist)
        {
            PrinterParamList = _Plist;
            CenterToScreen();
        }
        #region
        /// <summary>
        /// 查询出消费记录
        /// </summary>
        public  void setMerPrList()
        {
            // Quick consumption: the items come from the member's order id.
            if (mtype == 1)
            {
                String url = OPStaticVar.ServiceOnlineUrl + "online/getMerConsumByOrderid.do";
                MerConsumingRecord merconr = new MerConsumingRecord();
                merconr.Merid = OPStaticVar.MerID;
                merconr.Orderid = _mbi.getOrder();
                string responseVal = HttpHelper.SendPostHttpRequest(url, merconr);
                // Cleared first so that a reply that fails to parse leaves no rows from an earlier
                // query.
                msRecord = null;

                if (XmlHelper.GetInstance().TurnXmlToList<MerConsumingRecord>(responseVal) != null)
                {
                    msRecord = (IList<MerConsumingRecord>)XmlHelper.GetInstance().TurnXmlToList<MerConsumingRecord>(responseVal)["list"];
                }
                if (msRecord != null && msRecord.Count > 0)
                {
                    for (int i = 0; i < msRecord.Count; i++)
                    {
                        MerConsumingRecord con = msRecord[i];
                        // Cells follow the column order: hidden id, name, price, quantity, then
                        // two blanks for the hidden 是否折扣 and 赠送积分 columns.
                        ListViewItem _ListViewItem = new ListViewItem(new string[] { Convert.ToString(con.Id), con.Proname, Convert.ToString(con.Price), Convert.ToString(con.Amount), "", "" });
                        lvConsumDetail.Items.Add(_ListViewItem);
                    }
                }
            }
            else
            {

                // The consumetype text picks the endpoint: timed history, added counts, or the
                // general order lookup for any other value.
                if (_csl.consumetype.Equals("计时消费"))
                {
                    // For timed records the quantity column shows time on site instead.
                    数量.Text = "在场时间";
                    IList<MerTimeHistory> mhisR = null;
                    String url = OPStaticVar.ServiceOnlineUrl + "online/getTimeHistorybyHcode.do";
                    MerTimeHistory merconr = new MerTimeHistory();
                    merconr.Merid = OPStaticVar.MerID;
                    string orderid = _csl.getOrderid();
                    // A null id leaves Hcode unset, and the request is still sent.
                    if (orderid != null)
                    {
                        merconr.Hcode = orderid;
                    }
                    string responseVal = HttpHelper.SendPostHttpRequest(url, merconr);
                    if (responseVal != null && XmlHelper.GetInstance().TurnXmlToList<MerTimeHistory>(responseVal) != null)
                    {
                        mhisR = (IList<MerTimeHistory>)XmlHelper.GetInstance().TurnXmlToList<MerTimeHistory>(responseVal)["list"];
                    }
                    if (mhisR != null && mhisR.Count > 0)
                    {

                        foreach (MerTimeHistory mh in mhisR)
                        {
                            // The stay is shown as days, hours, minutes and seconds; for example,
                            // a start of 10:00:00 and an end of 11:30:15 on the same day gives
                            // "0天1小时30分15秒".
                            TimeSpan cha = mh.Endtime - mh.Starttime;
                            ListViewItem _ListViewItem = new ListViewItem(new string[] { Convert.ToString(mh.Id), mh.Proname,Convert.ToString(mh.Proretailprice) + "元/" + mh.Billingcycle, String.Format("{0}天{1}小时{2}分{3}秒", cha.Days,cha.Hours,cha.Minutes,cha.Seconds), "", "" });
                            lvConsumDetail.Items.Add(_ListViewItem);
                        }
                    }
                }
                else if (_csl.consumetype.Equals("增加计次"))
                {
                    String url = OPStaticVar.ServiceOnlineUrl + "online/getCountProduct.do";
                    IList<MerStaffCount> mhisC = null;
                    MerStaffCount merstc = new MerStaffCount();
                    merstc.Merid = OPStaticVar.MerID;
                    merstc.Countcode = _csl.getOrderid();
                    string responseVal = HttpHelper.SendPostHttpRequest(url, merstc);
                    if (XmlHelper.GetInstance().TurnXmlToList<MerStaffCount>(responseVal) != null)
                    {
                        mhisC = (IList<MerStaffCount>)XmlHelper.GetInstance().TurnXmlToList<MerStaffCount>(responseVal)["list"];
                    }
                    if (mhisC != null && mhisC.Count > 0)
                    {
                        foreach (MerStaffCount mh in mhisC)
                        {
                            // The price string goes in unchanged, and the quantity cell shows
                            // Rechargecount.
                            ListViewItem _ListViewItem = new ListViewItem(new string[] { Convert.ToString(mh.Id), mh.Proname, mh.Proretailprice, mh.Rechargecount.ToString(), "", "" });
                            lvConsumDetail.Items.Add(_ListViewItem);
                        }
                    }
                }
                else
                {
                    // Every other consumetype looks up its items by the record's order.
                    String url = OPStaticVar.ServiceOnlineUrl + "online/getMerConsumByOrderid.do";
                    MerConsumingRecord merconr = new MerConsumingRecord();
                    merconr.Merid = OPStaticVar.MerID;
                    merconr.Orderid = _csl.getOrder();
                    string responseVal = HttpHelper.SendPostHttpRequest(url, merconr);
                    msRecord = null;
                    if (XmlHelper.GetInstance().TurnXmlToList<MerConsumingRecord>(responseVal) != null)
                    {
                        msRecord = (IList<MerConsumingRecord>)XmlHelper.GetInstance().TurnXmlToList<MerConsumingRecord>(responseVal)["list"];
                    }
                    if (msRecord != null && msRecord.Count > 0)
                    {
                        for (int i = 0; i < msRecord.Count; i++)
                        {
                            MerConsumingRecord con = msRecord[i];
                            ListViewItem _ListViewItem = new ListViewItem(new string[] { Convert.ToString(con.Id), con.Proname,Convert.ToString(con.Price), Convert.ToString(con.Amount), "", "" });
                            lvConsumDetail.Items.Add(_ListViewItem);
                        }
                    }
                }
            }
        }

        #endregion


        #region 控件代码
        #region 打印小票
        /// <summary>
        /// 打印小票
        /// </summary>
        private void btnprint_Click(object sender, EventArgs e)
        {
            DoPrint();
        }

        /// <summary>
        /// 执行打印
        /// </summary>
        public  void DoPrint()
        {
            // A print failure is logged and does not reach the button handler.
            if (PrinterParamList != null)
            {
                try
                {
                    SetPrinterParm(PrinterParamList);
                }
                catch(Exception ex)
                {
                    cErrLog.WriteLog("打印小票失败，原因："+ex.Message);
                }
            }
        }

        /// <summary>
        /// 设置打印参数
        /// </summary>
        /// <param name="PrinterParamList">打印参数</param>
        private   void SetPrinterParm(List<PrinterParam> PrinterParamList)
        {
            if (PrinterParamList != null && PrinterParamList.Count > 0)
            {
                foreach (PrinterParam param in PrinterParamList)
                {
                    // Only these two consume types print, with 0 or 8 passed as the second
                    // argument; any other entry is skipped.
                    if (param.Consumetype == "消费收银")
                    {
                        Printer.PrintSmallNote(param, 0);
                    }
                    else if (param.Consumetype == "快速消费")
                    {
                        Printer.PrintSmallNote(param, 8);
                    }
                }
            }
        }
        /// <summary>
        /// 查询出消费记录
        /// </summary>
        private static void GetConsumRecordList(String orderid)
        {
            // Fills the shared msRecord for one order. Unlike setMerPrList it does not clear
            // msRecord first, so a reply that fails to parse keeps the previous list, and every
            // exception is dropped.
            try
            {
                String url = OPStaticVar.ServiceOnlineUrl + "online/getMerConsumByOrderid.do";
                MerConsumingRecord merconr = new MerConsumingRecord();
                merconr.Merid = OPStaticVar.MerID;
                merconr.Orderid = orderid;
                string responseVal = HttpHelper.SendPostHttpRequest(url, merconr);
                if (XmlHelper.GetInstance().TurnXmlToList<MerConsumingRecord>(responseVal) != null)
                {
                    msRecord = (IList<MerConsumingRecord>)XmlHelper.GetInstance().TurnXmlToList<MerConsumingRecord>(responseVal)["list"];
                }
            }
            catch
            {

            }
        }
        #endregion

        #region 独立收银通过订单ID查询订单消费的信息
        private void GetGetMerOrderInfoList()
        {
            // The order's receipt fills the print list, which shows 打印小票.
            IList<GetMerOrderInfoResponse> _merInfoResponse = new List<GetMerOrderInfoResponse>();
            // A fresh list, so entries from an earlier window or order never carry over into this
            // one.
            PrinterParamList = new List<PrinterParam>();
            try
            {
                var merOrderRequset = new GetMerOrderInfoRequest();
                merOrderRequset.merId = OPStaticVar.MerID;
                merOrderRequset.orderIds = _csl.getOrder();
                string murl = OPStaticVar.ServiceOnlineUrl + "online/getMerOrderInfo.do";
                string mdata = HttpHelper.SendPostHttpRequest(murl, merOrderRequset);
                if (XmlHelper.GetInstance().TurnXmlToList<GetMerOrderInfoResponse>(mdata) != null)
                {
                    _merInfoResponse = (IList<GetMerOrderInfoResponse>)XmlHelper.GetInstance().TurnXmlToList<GetMerOrderInfoResponse>(mdata)["list"];
                }
                // When the reply does not parse, the empty list from above stays, and nothing is
                // added.
                foreach (GetMerOrderInfoResponse item in _merInfoResponse)
                {
                    PrinterParamList.Add(OPMain.GetPrinterParam(item));
                }
            }
            catch (Exception ex)
            {
                cErrLog.WriteLog("根据订单ID获取订单信息失败，原因：" + ex.Message);
            }
            // Runs after the catch, so after an error the button shows only if some entries were
            // added before it.
            btnprint.Visible = PrinterParamList.Count > 0;
        }

        #endregion

        #endregion




        /// <summary>
        /// Frees the designer container only on explicit disposal, then lets the base form release
        /// its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout: the id, 是否折扣 and 赠送积分 columns get width 0 and stay hidden while still
        /// holding cells, and the print button starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConsumDetails));
            this.lvConsumDetail = new TalmeNo.Common.Util.ListViewEx();
            this.id = new System.Windows.Forms.ColumnHeader();
            this.产品名称 = new System.Windows.Forms.ColumnHeader();
            this.单价 = new System.Windows.Forms.ColumnHeader();
            this.数量 = new System.Windows.Forms.ColumnHeader();
            this.是否折扣 = new System.Windows.Forms.ColumnHeader();
            this.赠送积分 = new System.Windows.Forms.ColumnHeader();
            this.imglstForRowHeight = new System.Windows.Forms.ImageList(this.components);
            this.btnprint = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // lvConsumDetail
            // 
            this.lvConsumDetail.AllowEditColumnNo = "";
            // 
            // 
            // 
            this.lvConsumDetail.Border.Class = "ListViewBorder";
            this.lvConsumDetail.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lvConsumDetail.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.id,
            this.产品名称,
            this.单价,
            this.数量,
            this.是否折扣,
            this.赠送积分});
            this.lvConsumDetail.FullRowSelect = true;
            this.lvConsumDetail.GridLines = true;
            this.lvConsumDetail.Location = new System.Drawing.Point(0, 0);
            this.lvConsumDetail.Name = "lvConsumDetail";
            this.lvConsumDetail.Size = new System.Drawing.Size(780, 312);
            this.lvConsumDetail.SmallImageList = this.imglstForRowHeight;
            this.lvConsumDetail.TabIndex = 1;
            this.lvConsumDetail.UseCompatibleStateImageBehavior = false;
            this.lvConsumDetail.View = System.Windows.Forms.View.Details;
            // 
            // id
            // 
            this.id.Text = "id";
            this.id.Width = 0;
            // 
            // 产品名称
            // 
            this.产品名称.Text = "产品名称";
            this.产品名称.Width = 300;
            // 
            // 单价
            // 
            this.单价.Text = "单价";
            this.单价.Width = 150;
            // 
            // 数量
            // 
            this.数量.Text = "数量";
            this.数量.Width = 150;
            // 
            // 是否折扣
            // 
            this.是否折扣.Text = "是否折扣";
            this.是否折扣.Width = 0;
            // 
            // 赠送积分
            // 
            this.赠送积分.Text = "赠送积分";
            this.赠送积分.Width = 0;
            // 
            // imglstForRowHeight
            // 
            this.imglstForRowHeight.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imglstForRowHeight.ImageSize = new System.Drawing.Size(20, 20);
            this.imglstForRowHeight.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // btnprint
            // 
            this.btnprint.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnprint.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btnprint.Location = new System.Drawing.Point(701, 317);
            this.btnprint.Name = "btnprint";
            this.btnprint.Size = new System.Drawing.Size(79, 33);
            this.btnprint.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnprint.TabIndex = 2;
            this.btnprint.Text = "打印小票";
            this.btnprint.Visible = false;
            this.btnprint.Click += new System.EventHandler(this.btnprint_Click);
            // 
            // ConsumDetails
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(780, 350);
            this.Controls.Add(this.btnprint);
            this.Controls.Add(this.lvConsumDetail);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConsumDetails";
            this.Text = "消费明细";
            this.ResumeLayout(false);

        }
    }
    #endregion




    /// <summary>
    /// A plain bag of order and payment values for a receipt; it has no logic and no defaults
    /// beyond those of its property types.
    /// </summary>
    public class PrintParam
    {
        public string orderId { get; set; }
        public DateTime termTime { get; set; }
        public string numbercode { get; set; }
        public double availableCredit { get; set; }
        public double surplusValue { get; set; }
        public string correntCredit { get; set; }
        public string paymethod { get; set; }
        public string consumetype { get; set; }
        public double totalfee { get; set; }
        public string buyemail { get; set; }
    }
}
