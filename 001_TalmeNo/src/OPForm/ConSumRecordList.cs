/*
 * Lists consumption records in a paged list view and opens detail and refund dialogs for the
 * selected row. The parameterless constructor loads pages from the online service and wires the
 * page bar's buttons, while the list constructor only shows the records it is given. Each paging
 * handler turns the page number held in the page bar's text into an offset. It then reloads either
 * the server listing or, once a search has started, the search stored in morderList. Every
 * row-building path formats amounts to two decimals and takes one payment method and its amount
 * from getPayType.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TalmeNo;
using DevComponents.DotNetBar;
using TalmeNo.Common.Util;
using TalmeNo.Common.Control;
using TalmeNo.Common.DB.Service;
using TalmeNo.Models;
using TalmeNo.OPForm;
using System.Reflection;

//**********************************
//********消费记录查询 表单  *********
//**********************************
namespace TalmeNo.OPForm
{
    /// <summary>
    /// Each row starts with a blank cell for the zero-width first column, so in every row-building
    /// path sub-item 1 is the order id and sub-item 6 the consume type.
    /// </summary>
    public class ConSumRecordList : Office2007Form
    {
        /// <summary>
        /// Set from sub-item 1 of the selected row by editConsumSort and refundMoney, and returned
        /// by getOrder.
        /// </summary>
        private string ss;    //消费记录id
        private String membercode; //会员编号
        private OPCommon opcommon = OPCommon.CreateInstance();
        /// <summary>
        /// Public field set from sub-item 6 of the row opened by editConsumSort.
        /// </summary>
        public string consumetype = string.Empty;
        public int recordsCount;     //总记录数
        /// <summary>
        /// Recomputed on each load as the ceiling of recordsCount divided by RecordsNumPerPage; the
        /// next and last handlers depend on it.
        /// </summary>
        public int pageTotal;        //总页数
        /// <summary>
        /// True after the search button and false after refresh; every paging handler uses it to
        /// choose getConsumList1 with morderList over the server listing.
        /// </summary>
        private bool searchFlag = false;  //查询标识
        /// <summary>
        /// Static, so the list passed to the second constructor is shared by every instance of this
        /// form.
        /// </summary>
        static IList<MerTransactionRecord> _mtrList;  //查询数据源

        /// <summary>
        /// Criteria of the last search, saved by getConsumList1 so paging repeats the same search.
        /// </summary>
        private MerTransactionRecord morderList; //查询条件

        private IContainer components;
        private ToolStripEx toolStrip1;
        private Panel panel1;
        private Panel panel2;
        private ToolStripButton toolStripLabel1;
        private ToolStripButton toolStripLabel2;
        private ToolStripButton toolStripButton1;
        private Panel panel4;
        private ListViewEx lvConsumList;
        private ColumnHeader 会员号;
        private ColumnHeader 订单号;
        private ColumnHeader 消费金额;
        private ColumnHeader 原订单号;
        private ColumnHeader 可退金额;
        private Panel panel3;
        private PageBar pageBar1;
        private ColumnHeader 会员姓名;
        private ColumnHeader 会员级别;
        private ColumnHeader 消费类型;
        private ColumnHeader columnHeader20;
        private ColumnHeader 可退积分;
        private ImageList imglstForRowHeight;
        private ColumnHeader 消费店面;
        private ColumnHeader 消费时间;
        private ColumnHeader 操作人;
        private ColumnHeader 支付方式;
        private ColumnHeader 金额;

        //**********构造方法****************
        public ConSumRecordList()
        {


            // The controls must exist before getConsumList(0) fills the list and reads the page
            // bar text.
            InitializeComponent();
            getConsumList(0);

            // The page bar's child controls are used by position: 0 next, 1 previous, 2 first and
            // 5 last, while 3 shows the summary text and 4 holds the current page number.
            pageBar1.Controls[0].Click += new EventHandler(UserList_Next_Click);
            pageBar1.Controls[1].Click += new EventHandler(UserList_Previous_Click);
            pageBar1.Controls[2].Click += new EventHandler(UserList_First_Click);
            pageBar1.Controls[5].Click += new EventHandler(UserList_End_Click);
        }

        /// <summary>
        /// Shows a list supplied by the caller; the paging handlers are not attached here, so the
        /// page bar does not move through this list.
        /// </summary>
        public ConSumRecordList(IList<MerTransactionRecord> _list)
        {
            InitializeComponent();
            _mtrList = _list;
            getConsumList();
        }

        /// <summary>
        /// On page 1 the decremented value 0 fails the check, the text stays "1" and top is 0, so
        /// the first page reloads. From page 3 at 20 per page the text becomes 2 and top is 20.
        /// </summary>
        private void UserList_Previous_Click(object sender, EventArgs e)
        {
            int page = Convert.ToInt32(pageBar1.Controls[4].Text) - 1;
            if (page > 0)
            {
                pageBar1.Controls[4].Text = page + "";
            }
            int top = OPStaticVar.RecordsNumPerPage * (Convert.ToInt32(pageBar1.Controls[4].Text) - 1);

            if (searchFlag)
            {
                getConsumList1(morderList, top);
            }
            else
            {
                getConsumList(top);
            }
        }
        /// <summary>
        /// Does nothing on the last page; otherwise it advances the text and loads offset
        /// RecordsNumPerPage times the new page minus one.
        /// </summary>
        private void UserList_Next_Click(object sender, EventArgs e)
        {
            int page = Convert.ToInt32(pageBar1.Controls[4].Text);
            if (page < pageTotal)
            {
                pageBar1.Controls[4].Text = (page + 1) + "";

                int top = OPStaticVar.RecordsNumPerPage * (Convert.ToInt32(pageBar1.Controls[4].Text) - 1);
                if (searchFlag)
                {
                    getConsumList1(morderList, top);
                }
                else
                {
                    getConsumList(top);
                }
            }
        }

        private void UserList_First_Click(object sender, EventArgs e)
        {
            pageBar1.Controls[4].Text = "1";
            if (searchFlag)
            {
                getConsumList1(morderList, 0);
            }
            else
            {
                getConsumList(0);
            }
        }
        /// <summary>
        /// With 45 records at 20 per page, pageTotal is 3, the text becomes 3 and top is 40.
        /// </summary>
        private void UserList_End_Click(object sender, EventArgs e)
        {

            int top = (pageTotal - 1) * OPStaticVar.RecordsNumPerPage;
            pageBar1.Controls[4].Text = pageTotal + "";
            if (searchFlag)
            {
                getConsumList1(morderList, top);
            }
            else
            {
                getConsumList(top);
            }
        }

        //***********消费记录查询方法（访问 服务器端*******

        public void getConsumList(int skip)
        {

            // Cleared before the request, so a reply that cannot be parsed leaves an empty list.
            lvConsumList.Items.Clear();

            string url = OPStaticVar.ServiceOnlineUrl + "dataSynchronization/getConsumRecordListForSearch.do";
            MerOrder moreList = new MerOrder();
            moreList.Merid = OPStaticVar.MerID;

            // When the current store has a non-empty Parentid, the query is limited to the
            // logged-in user's store code; otherwise only the merchant id filters it.
            MerStorefront storefront = new MerStorefrontService().GetCurrentStoreInfo();
            if (storefront != null && !string.IsNullOrEmpty(storefront.Parentid))
            {
                moreList.Storecode = OPStaticVar.LoginUserInfo.Storecode;
            }
            // The server receives the page number from the page bar text and the page size, so a
            // caller must set Controls[4] before calling.
            moreList.Currentpage = pageBar1.Controls[4].Text;
            moreList.Skipnumber = OPStaticVar.RecordsNumPerPage.ToString();



            string SOAPXMl = HttpHelper.SendPostHttpRequest<MerOrder>(url, moreList);

            IList<MerTransactionRecord> _mList = null;

            // The reply is parsed again for each access; a null result returns before the page
            // count and summary text change.
            if (XmlHelper.GetInstance().TurnXmlToList<MerTransactionRecord>(SOAPXMl) != null)
            {
                _mList = (IList<MerTransactionRecord>)XmlHelper.GetInstance().TurnXmlToList<MerTransactionRecord>(SOAPXMl)["list"];
                recordsCount = Convert.ToInt32(XmlHelper.GetInstance().TurnXmlToList<MerTransactionRecord>(SOAPXMl)["totalnumber"]);
            }
            else
            {
                return;
            }

            // Example: 45 records at 20 per page gives ceiling of 2.25, which is 3 pages; 0
            // records gives 0 pages.
            pageTotal = Convert.ToInt32(Math.Ceiling((double)recordsCount / (double)OPStaticVar.RecordsNumPerPage));
            pageBar1.Controls[3].Text = "共" + recordsCount + "条记录，每页" + OPStaticVar.RecordsNumPerPage + "条,共" + pageTotal + "页";

            for (int i = 0; i < _mList.Count; i++)
            {
                MerTransactionRecord morder = _mList[i];





                double refundableamount = 0.0;
                // Refundable amount and credit arrive as text; a value that does not parse is
                // shown as 0.00.
                if (!double.TryParse(morder.Refundableamount, out refundableamount))
                {
                    refundableamount = 0.0;
                }
                double refundablecredit = 0;
                if (!double.TryParse(morder.Refundablecredit, out refundablecredit))
                {
                    refundablecredit = 0;
                }
                double amount1;
                string typeName = getPayType(morder, out amount1);
                // The refundable credit and payment amount cells land in zero-width columns, so
                // only the payment method name is visible of the getPayType result.
                ListViewItem lvi = new ListViewItem(new string[]{"",
                    morder.OrderId,
                    morder.Originalorder,
                    morder.Membername,
                    morder.Truename,
                    morder.Memberlevelname,
                    morder.ConsumeType,
                    morder.Amount.ToString("0.00"), 
                    refundableamount.ToString("0.00"),
                    refundablecredit.ToString("0.00"),
                    typeName,
                    amount1.ToString("0.00"),
                    morder.StoreName,
                    Convert.ToString(morder.AddDate),
                    morder.UserName});
                lvConsumList.Items.Add(lvi);
            }
        }




        private void lvConsumList_DoubleClick(object sender, EventArgs e)
        {
            editConsumSort();
        }

        public string getOrder()
        {
            return ss;
        }

        //********消费详情方法**********
        public void editConsumSort()
        {

            // Only the first selected row is used and nothing happens without a selection; ss and
            // consumetype are set before the dialog, which receives this form, is created.
            if (lvConsumList.SelectedIndices != null && lvConsumList.SelectedIndices.Count > 0)
            {
                ListView.SelectedIndexCollection sic = lvConsumList.SelectedIndices;
                ss = lvConsumList.Items[sic[0]].SubItems[1].Text;
                consumetype = lvConsumList.Items[sic[0]].SubItems[6].Text;
                ConsumDetails form = new ConsumDetails(this);
                form.ShowDialog();
            }

        }

        /// <summary>
        /// The local variable hides the ss field, so the field is left unchanged; returns null when
        /// no row is selected.
        /// </summary>
        public string getOrderid() {
            string ss = null;
            if (lvConsumList.SelectedIndices != null && lvConsumList.SelectedIndices.Count > 0)
            {
                ListView.SelectedIndexCollection sic = lvConsumList.SelectedIndices;
                ss = lvConsumList.Items[sic[0]].SubItems[1].Text;
               
            }
            return ss;
        }

        private void tsbRefund_Click(object sender, EventArgs e)
        {
            // The permission key is the form's Name plus this method's own name taken by
            // reflection, so renaming the handler changes which permission is checked.
            if (!opcommon.PromissionValidate(this.Name, MethodBase.GetCurrentMethod().Name))
            {
                return;
            }
            if (lvConsumList.SelectedIndices != null && lvConsumList.SelectedIndices.Count > 0)
            {
                // The refund goes ahead only when the validation dialog returns OK.
                RefundValidate rv = new RefundValidate(this);
                if (rv.ShowDialog() == DialogResult.OK)
                {
                    refundMoney();
                }
            }
            else
            {
                MessageBox.Show("请选择要退款的记录！",OPStaticVar.TipTitle);
            }
        }

        public void refundMoney()
        {

            if (lvConsumList.SelectedIndices != null && lvConsumList.SelectedIndices.Count > 0)
            {
                ListView.SelectedIndexCollection sic = lvConsumList.SelectedIndices;
                ss = lvConsumList.Items[sic[0]].SubItems[1].Text;
                // Sub-item 3 is the member number column.
                membercode = lvConsumList.Items[sic[0]].SubItems[3].Text;
                // A null order from MerOrderService stops the refund with a message instead of
                // opening RefundList.
                MerOrder _morder = new MerOrderService().GetMerOrderByOrderId1(ss);
                if (_morder != null)
                {
                    RefundList form = new RefundList(this, ss, membercode);

                    form.ShowDialog();
                }
                else
                {
                    MessageBox.Show("订单状态不符或已退！", OPStaticVar.TipTitle);

                }
            }

        }

        private void tsbSearch_Click(object sender, EventArgs e)
        {
            // The flag and page 1 are set before the dialog opens, so later paging follows the
            // search path; the dialog receives this form and nothing here reloads the list.
            searchFlag = true;
            pageBar1.Controls[4].Text = "1";
            RefundAmount rv = new RefundAmount(this);
            rv.ShowDialog();
        }

        //*************消费记录查询类方法（消费记录查询表单界面刷新）
        public void getConsumList1(MerTransactionRecord mtRecord, int skip)
        {
            // A null criteria object leaves the list and page bar unchanged.
            if (mtRecord != null)
            {
                MerTransactionService mo = new MerTransactionService();
                // The page is fetched before the list is cleared.
                IList<MerTransactionRecord> _mList = new MerTransactionService().GetConsumRecordListForSearch(mtRecord, skip);
                //********从查询条件获取查询总数********
                if (mtRecord != null)
                {

                    // Saved so the paging handlers can repeat this search.
                    morderList = mtRecord;

                    // The total comes from a separate count query with the same criteria, not from
                    // the page result.
                    recordsCount = Convert.ToInt32(mo.GetConsumRecordListCountForSearch(mtRecord));
                    pageTotal = Convert.ToInt32(Math.Ceiling((double)recordsCount / (double)OPStaticVar.RecordsNumPerPage));
                    pageBar1.Controls[3].Text = "共" + recordsCount + "条记录，每页" + OPStaticVar.RecordsNumPerPage + "条,共" + pageTotal + "页";
                    this.lvConsumList.Items.Clear();
                    MemberRegistService ms = new MemberRegistService();
                    for (int i = 0; i < _mList.Count; i++)
                    {
                        MerTransactionRecord morder = _mList[i];
                        Mermemberinfo memberTemp = new Mermemberinfo();
                        memberTemp = ms.getMerBerByUsername(morder.Membername);

                        double refundableamount = 0.0;
                        if (!double.TryParse(morder.Refundableamount, out refundableamount))
                        {
                            refundableamount = 0.0;
                        }
                        double refundablecredit = 0;
                        if (!double.TryParse(morder.Refundablecredit, out refundablecredit))
                        {
                            refundablecredit = 0;
                        }
                        double amount1;
                        string typeName = getPayType(morder, out amount1);
                        // These rows follow the column headers, with the hidden placeholder at
                        // index 0, like the rows built by getConsumList.
                        ListViewItem lvi = new ListViewItem(new string[]{"", morder.OrderId,
                    morder.Originalorder,
                    morder.Membername,
                    morder.Truename,
                    morder.Memberlevelname,
                    morder.ConsumeType,
                    morder.Amount.ToString("0.00"),
                    refundableamount.ToString("0.00"),
                    refundablecredit.ToString("0.00"),
                    typeName,
                    amount1.ToString("0.00"),
                    morder.StoreName,
                    Convert.ToString(morder.AddDate),
                    morder.UserName});

                        this.lvConsumList.Items.Add(lvi);
                    }
                }
            }
        }

        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            // Reloads at offset 0 before clearing searchFlag; the server request still takes its
            // page from the page bar text, which this handler does not reset.
            getConsumList(0);
            searchFlag = false;
        }

        //*************消费记录查询类方法（消费记录查询表单界面加载）
        private void getConsumList()
        {
            // A null or empty _mtrList leaves the list view as it is.
            if (_mtrList != null && _mtrList.Count > 0)
            {
                lvConsumList.Items.Clear();
                MemberRegistService rs = new MemberRegistService();
                for (int i = 0; i < _mtrList.Count; i++)
                {
                    MerTransactionRecord morder = _mtrList[i];
                    Mermemberinfo m = new Mermemberinfo();
                    m = rs.getMerBerByUsername(morder.Membername);
                    if (m != null)
                    {
                        ss = m.Username;
                    }


                    double refundableamount = 0.0;
                    if (!double.TryParse(morder.Refundableamount, out refundableamount))
                    {
                        refundableamount = 0.0;
                    }
                    double refundablecredit = 0;
                    if (!double.TryParse(morder.Refundablecredit, out refundablecredit))
                    {
                        refundablecredit = 0;
                    }
                    double amount1;
                    string typeName = getPayType(morder, out amount1);
                    // These rows carry one payment method and its amount, matching the columns.
                    ListViewItem lvi = new ListViewItem(new string[]{"",morder.OrderId, morder.Originalorder ,morder.MemberCode ,morder.Membername,
                    morder.Memberlevelname,morder.ConsumeType,morder.Amount.ToString("0.00"), 
                    refundableamount.ToString("0.00"),
                    refundablecredit.ToString("0.00"),
                    typeName,
                    amount1.ToString("0.00"),
                    morder.StoreName,
                    Convert.ToString(morder.AddDate),
                    morder.UserName});

                    lvConsumList.Items.Add(lvi);
                }
            }
        }

        /// <summary>
        /// Returns the first non-zero amount in the fixed order card, cash, bank, cheque, points,
        /// Alipay, WeChat, other, with its label. Example: card 0, cash 0, bank 50 and
        /// cash-after-bank values ignored gives the bank label and 50, so a mixed payment shows
        /// only one method.
        /// </summary>
        private static string getPayType(MerTransactionRecord morder, out double amount1)
        {
            string typeName = "";
            amount1 = 0;
            if (!morder.Cardamount.Equals(0.0))
            {
                typeName = "储值卡支付";
                amount1 = morder.Cardamount;
            }
            else if (!morder.Cashamount.Equals(0.0))
            {
                typeName = "现金支付";
                amount1 = morder.Cashamount;
            }
            else if (!morder.Bankamount.Equals(0.0))
            {
                typeName = "银行卡支付";
                amount1 = morder.Bankamount;
            }
            else if (!morder.Checkamount.Equals(0.0))
            {
                typeName = "支票支付";
                amount1 = morder.Checkamount;
            }
            else if (!morder.Scoreamount.Equals(0.0))
            {
                typeName = "积分支付";
                amount1 = morder.Scoreamount;
            }
            else if (!morder.Alipayamount.Equals(0.0))
            {
                typeName = "支付宝支付";
                amount1 = morder.Alipayamount;

            }
            else if (!morder.Weixinamount.Equals(0.0))
            {
                typeName = "微信支付";
                amount1 = morder.Weixinamount;
            }
            else if (!morder.Otheramount.Equals(0.0))
            {
                typeName = "其他方式支付";
                amount1 = morder.Otheramount;
            }
            // When every amount is zero the name is empty and amount1 stays 0, shown as 0.00.
            return typeName;
        }

        /// <summary>
        /// Disposes the designer container, which owns the image list, before the base form
        /// cleanup.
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
        /// The first column, the refundable credit column and the payment amount column have width
        /// 0. DisplayIndex places the payment method at position 9, ahead of the two hidden
        /// columns.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConSumRecordList));
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolStrip1 = new TalmeNo.Common.Control.ToolStripEx();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lvConsumList = new TalmeNo.Common.Util.ListViewEx();
            this.columnHeader20 = new System.Windows.Forms.ColumnHeader();
            this.订单号 = new System.Windows.Forms.ColumnHeader();
            this.原订单号 = new System.Windows.Forms.ColumnHeader();
            this.会员号 = new System.Windows.Forms.ColumnHeader();
            this.会员姓名 = new System.Windows.Forms.ColumnHeader();
            this.会员级别 = new System.Windows.Forms.ColumnHeader();
            this.消费类型 = new System.Windows.Forms.ColumnHeader();
            this.消费金额 = new System.Windows.Forms.ColumnHeader();
            this.可退金额 = new System.Windows.Forms.ColumnHeader();
            this.可退积分 = new System.Windows.Forms.ColumnHeader();
            this.支付方式 = new System.Windows.Forms.ColumnHeader();
            this.金额 = new System.Windows.Forms.ColumnHeader();
            this.消费店面 = new System.Windows.Forms.ColumnHeader();
            this.消费时间 = new System.Windows.Forms.ColumnHeader();
            this.操作人 = new System.Windows.Forms.ColumnHeader();
            this.imglstForRowHeight = new System.Windows.Forms.ImageList(this.components);
            this.panel3 = new System.Windows.Forms.Panel();
            this.pageBar1 = new TalmeNo.Common.Control.PageBar();
            this.panel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toolStrip1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(883, 33);
            this.panel1.TabIndex = 2;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.toolStripLabel2,
            this.toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(883, 33);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripLabel1.Image")));
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(52, 30);
            this.toolStripLabel1.Text = "查询";
            this.toolStripLabel1.Click += new System.EventHandler(this.tsbSearch_Click);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripLabel2.Image")));
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(52, 30);
            this.toolStripLabel2.Text = "退款";
            this.toolStripLabel2.Click += new System.EventHandler(this.tsbRefund_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(52, 30);
            this.toolStripButton1.Text = "刷新";
            this.toolStripButton1.Click += new System.EventHandler(this.tsbRefresh_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 33);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(883, 365);
            this.panel2.TabIndex = 3;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.lvConsumList);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(883, 337);
            this.panel4.TabIndex = 1;
            // 
            // lvConsumList
            // 
            this.lvConsumList.AllowEditColumnNo = "";
            this.lvConsumList.Border.Class = "ListViewBorder";
            this.lvConsumList.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lvConsumList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader20,
            this.订单号,
            this.原订单号,
            this.会员号,
            this.会员姓名,
            this.会员级别,
            this.消费类型,
            this.消费金额,
            this.可退金额,
            this.可退积分,
            this.支付方式,
            this.金额,
            this.消费店面,
            this.消费时间,
            this.操作人});
            this.lvConsumList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvConsumList.FullRowSelect = true;
            this.lvConsumList.GridLines = true;
            this.lvConsumList.Location = new System.Drawing.Point(0, 0);
            this.lvConsumList.Name = "lvConsumList";
            this.lvConsumList.Size = new System.Drawing.Size(883, 337);
            this.lvConsumList.SmallImageList = this.imglstForRowHeight;
            this.lvConsumList.TabIndex = 1;
            this.lvConsumList.UseCompatibleStateImageBehavior = false;
            this.lvConsumList.View = System.Windows.Forms.View.Details;
            this.lvConsumList.DoubleClick += new System.EventHandler(this.lvConsumList_DoubleClick);
            // 
            // columnHeader20
            // 
            this.columnHeader20.Text = "";
            this.columnHeader20.Width = 0;
            // 
            // 订单号
            // 
            this.订单号.Text = "订单号";
            this.订单号.Width = 100;
            // 
            // 原订单号
            // 
            this.原订单号.Text = "原订单号";
            this.原订单号.Width = 100;
            // 
            // 会员号
            // 
            this.会员号.Text = "会员号";
            this.会员号.Width = 70;
            // 
            // 会员姓名
            // 
            this.会员姓名.Text = "会员姓名";
            this.会员姓名.Width = 100;
            // 
            // 会员级别
            // 
            this.会员级别.Text = "会员级别";
            this.会员级别.Width = 100;
            // 
            // 消费类型
            // 
            this.消费类型.Text = "消费类型";
            this.消费类型.Width = 100;
            // 
            // 消费金额
            // 
            this.消费金额.Text = "消费金额";
            this.消费金额.Width = 100;
            // 
            // 可退金额
            // 
            this.可退金额.Text = "可退金额";
            this.可退金额.Width = 100;
            // 
            // 可退积分
            // 
            this.可退积分.DisplayIndex = 11;
            this.可退积分.Text = "可退积分";
            this.可退积分.Width = 0;
            // 
            // 支付方式
            // 
            this.支付方式.DisplayIndex = 9;
            this.支付方式.Text = "支付方式";
            this.支付方式.Width = 100;
            // 
            // 金额
            // 
            this.金额.DisplayIndex = 10;
            this.金额.Text = "支付金额";
            this.金额.Width = 0;
            // 
            // 消费店面
            // 
            this.消费店面.Text = "消费店面";
            this.消费店面.Width = 100;
            // 
            // 消费时间
            // 
            this.消费时间.Text = "消费时间";
            this.消费时间.Width = 160;
            // 
            // 操作人
            // 
            this.操作人.Text = "操作人";
            this.操作人.Width = 100;
            // 
            // imglstForRowHeight
            // 
            this.imglstForRowHeight.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imglstForRowHeight.ImageSize = new System.Drawing.Size(20, 20);
            this.imglstForRowHeight.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.pageBar1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 337);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(883, 28);
            this.panel3.TabIndex = 0;
            // 
            // pageBar1
            // 
            this.pageBar1.CurrentPos = 0;
            this.pageBar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageBar1.Location = new System.Drawing.Point(0, 0);
            this.pageBar1.Name = "pageBar1";
            this.pageBar1.RecordsCount = null;
            this.pageBar1.Size = new System.Drawing.Size(883, 28);
            this.pageBar1.SkipCount = 0;
            this.pageBar1.TabIndex = 0;
            this.pageBar1.TotalSize = 0;
            // 
            // ConSumRecordList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(883, 398);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ConSumRecordList";
            this.Text = "消费记录";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

    }
}
