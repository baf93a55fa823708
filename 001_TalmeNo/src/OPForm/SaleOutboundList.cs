/*
 * Shows a paged list of sale outbound documents for the current merchant and store, fetched from
 * the online service as XML, and lets the user page through it, open one for viewing or editing,
 * create one, or delete selected ones. InitSaleOrderList is the single loader: it clears the list,
 * posts a query, fills rows and updates recordsCount, pageTotal and the page bar's summary text.
 * The page bar's child control at index 4 holds the current page number as text, and every paging
 * handler reads or writes it before reloading. Next and End rely on pageTotal, so a load must run
 * first, which the constructor does.
 */
namespace TalmeNo.OPForm
{
    using TalmeNo.Common.Control;
    using DevComponents.DotNetBar;
    using TalmeNo.Common.Util;
    using TalmeNo.Models;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class SaleOutboundList : Office2007Form
    {
        private IContainer components;
        /// <summary>
        /// Total row count reported by the last successful load; pageTotal is derived from it
        /// there.
        /// </summary>
        public int recordsCount;
        /// <summary>
        /// Number of pages from the last successful load; Next and End read it to bound or jump to
        /// the last page.
        /// </summary>
        public int pageTotal;

        private System.Windows.Forms.Panel panel3;
        private TalmeNo.Common.Util.ListViewEx lvSupList;
        private System.Windows.Forms.ImageList imglstForRowHeight;
        private TalmeNo.Common.Control.PageBar pageBar1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ToolStripButton tsbRefresh;
        private System.Windows.Forms.ToolStripButton tsbDelete;
        private System.Windows.Forms.ToolStripButton tsbNew;
        private TalmeNo.Common.Control.ToolStripEx toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbEdit;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ColumnHeader id;
        private System.Windows.Forms.ColumnHeader 单据号;
        private System.Windows.Forms.ColumnHeader 客户;
        private System.Windows.Forms.ColumnHeader 折扣率;
        private System.Windows.Forms.ColumnHeader 折扣额;
        private System.Windows.Forms.ColumnHeader 折后金额;
        private System.Windows.Forms.ColumnHeader 制单人;
        private System.Windows.Forms.ColumnHeader 制单时间;
        private System.Windows.Forms.ColumnHeader 备注;

        public SaleOutboundList()
        {
            this.InitializeComponent();
            // Hidden at construction, so the delete handler below can only be reached if the
            // button is made visible again.
            this.tsbDelete.Visible = false;
            // Loads page 1 before the paging handlers are attached, so pageTotal is set before
            // Next or End can run.
            this.InitSaleOrderList(0);
            // The handlers are bound by child position (0 next, 1 previous, 2 first, 5 end), so
            // this depends on the page bar keeping that child order.
            pageBar1.Controls[0].Click += new System.EventHandler(UserList_Next_Click);
            pageBar1.Controls[1].Click += new System.EventHandler(UserList_Previous_Click);
            pageBar1.Controls[2].Click += new System.EventHandler(UserList_First_Click);
            pageBar1.Controls[5].Click += new System.EventHandler(UserList_End_Click);
        }

        private void UserList_Previous_Click(object sender, EventArgs e)
        {
            // Goes back one page but never below 1: on page 1, pageCur is 0, the text stays "1",
            // skip is 0 and the first page reloads.
            int pageCur = Convert.ToInt32(pageBar1.Controls[4].Text) - 1;
            if (pageCur > 0)
            {
                pageBar1.Controls[4].Text = pageCur.ToString();
            }
            // Skip is computed from the text after the update, e.g. page 3 with 20 per page
            // becomes page 2 and skip 20.
            int skip = OPStaticVar.RecordsNumPerPage * (Convert.ToInt32(pageBar1.Controls[4].Text) - 1);
            this.InitSaleOrderList(skip);
        }

        private void UserList_Next_Click(object sender, EventArgs e)
        {
            int pageCur = Convert.ToInt32(pageBar1.Controls[4].Text);
            // On the last page nothing happens; no request is sent.
            if (pageCur < pageTotal)
            {
                pageBar1.Controls[4].Text = (pageCur + 1).ToString();
                int skip = OPStaticVar.RecordsNumPerPage * (Convert.ToInt32(pageBar1.Controls[4].Text) - 1);
                this.InitSaleOrderList(skip);
            }
        }

        private void UserList_First_Click(object sender, EventArgs e)
        {
            pageBar1.Controls[4].Text = "1";
            this.InitSaleOrderList(0);
        }

        private void UserList_End_Click(object sender, EventArgs e)
        {
            // Jumps to the last page, e.g. pageTotal 3 with 20 per page gives skip 40.
            int skip = (pageTotal - 1) * OPStaticVar.RecordsNumPerPage;
            pageBar1.Controls[4].Text = pageTotal.ToString();
            this.InitSaleOrderList(skip);
        }

        private void tsbNew_Click(object sender, EventArgs e)
        {
            // Opens the add dialog modally with this form and the value 2; ShowDialog blocks until
            // it closes.
            SaleDetailsAdd sd = new SaleDetailsAdd(this, 2);
            sd.ShowDialog();
        }

        /// <summary>
        /// 获取销售出库单列表
        /// </summary>
        /// <param name="skip"></param>
        public void InitSaleOrderList(int skip)
        {
            // Rows are cleared before the request, so a failed or empty response leaves an empty
            // list while the page bar summary keeps its previous text.
            this.lvSupList.Items.Clear();
            IList<MerSaleOutbound> MerSaleOutboundList = null;
            MerSaleOutbound merSaleOutbound = new MerSaleOutbound();
            merSaleOutbound.Merid = OPStaticVar.MerID;
            merSaleOutbound.Storecode = OPStaticVar.LoginUserInfo.Storecode;
            // Only whether skip is zero matters here: a nonzero skip sends the page number
            // currently shown in the page bar, while zero forces page 1 and resets the displayed
            // page.
            if (skip != 0)
            {
                merSaleOutbound.Currentpage = pageBar1.Controls[4].Text;
            }
            else
            {
                merSaleOutbound.Currentpage = "1";
                pageBar1.Controls[4].Text = merSaleOutbound.Currentpage;
            }
            // The page size is sent as Skipnumber; the server is given a page number and size
            // rather than an offset.
            merSaleOutbound.Skipnumber = OPStaticVar.RecordsNumPerPage.ToString();
            String url = OPStaticVar.ServiceOnlineUrl + "supplychain/getMerSaleOutboundByCode.do";
            string respose = HttpHelper.SendPostHttpRequest(url, merSaleOutbound);
            // The response is parsed as a dictionary whose "list" entry holds the rows and whose
            // "totalnumber" entry holds the total count.
            if (null != respose && XmlHelper.GetInstance().TurnXmlToList<MerSaleOutbound>(respose) != null)
            {
                MerSaleOutboundList = (IList<MerSaleOutbound>)XmlHelper.GetInstance().TurnXmlToList<MerSaleOutbound>(respose)["list"];
                recordsCount = Convert.ToInt32(XmlHelper.GetInstance().TurnXmlToList<MerPurchaseOrder>(respose)["totalnumber"]);
            }
            if (null != MerSaleOutboundList)
            {
                // Rounds up so a partial last page counts, e.g. 45 records at 20 per page is 2.25,
                // giving 3 pages.
                pageTotal = Convert.ToInt32(Math.Ceiling(recordsCount / (decimal)OPStaticVar.RecordsNumPerPage));
                pageBar1.Controls[3].Text = "共" + recordsCount + "条记录，每页" + OPStaticVar.RecordsNumPerPage + "条,共" + pageTotal + "页";
                foreach (var msOrder in MerSaleOutboundList)
                {
                    string cusName;
                    // The customer column falls back from member name to customer name to a fixed
                    // label when both are null.
                    if (msOrder.Membername != null)
                    {
                        cusName = msOrder.Membername;
                    }
                    else if (msOrder.Cusname != null)
                    {
                        cusName = msOrder.Cusname;
                    }
                    else
                    {
                        cusName = "散客";
                    }
                    string cname;
                    // The creator column prefers the real name and otherwise shows the raw creator
                    // value.
                    if (msOrder.Truename != null)
                    {
                        cname = msOrder.Truename;
                    }
                    else
                    {
                        cname = msOrder.Creator;
                    }
                    // Values follow the column order built in InitializeComponent: the ID sits in
                    // the zero-width first column, and the document code at sub-item 1 is what
                    // edit and delete read back.
                    ListViewItem lvItem = new ListViewItem(new string[] { 
                            msOrder.ID.ToString(),
                            msOrder.Socode,
                            cusName,
                            msOrder.Discountrate.ToString("0.00"),
                            msOrder.Discountmoney.ToString("0.00"),
                            msOrder.Discountedmoney.ToString("0.00"),
                            cname,
                            msOrder.Adddate.ToString(),
                            msOrder.Notes});
                    this.lvSupList.Items.Add(lvItem);
                }
            }
        }

        /// <summary>
        /// 编辑订单
        /// </summary>
        public void EditOrderInfo()
        {
            string socode = string.Empty;
            // Exactly one selected row is required; several rows get a warning and no selection
            // gets a prompt.
            if (this.lvSupList.SelectedIndices != null && this.lvSupList.SelectedIndices.Count > 0)
            {
                if (this.lvSupList.SelectedIndices.Count > 1)
                {
                    MessageBox.Show("只能选择单条数据编辑！！", OPStaticVar.TipTitle);
                    return;
                }
                ListView.SelectedIndexCollection lvSelectedIndex = this.lvSupList.SelectedIndices;
                //获取销售出库单编码
                socode = this.lvSupList.Items[lvSelectedIndex[0]].SubItems[1].Text;
                //获销售出库单详情
                IList<MerSaleOutbound> soOrderList = null;
                MerSaleOutbound msOutbound = new MerSaleOutbound();
                msOutbound.Merid = OPStaticVar.MerID;
                msOutbound.Socode = socode;
                String url = OPStaticVar.ServiceOnlineUrl + "supplychain/getMerSaleOutboundDetailsByCode.do";
                string respose = HttpHelper.SendPostHttpRequest(url, msOutbound);
                // The response must first parse as a single object before its "list" entry is
                // read; if either step yields nothing, no dialog opens and no message is shown.
                if (null != respose && XmlHelper.GetInstance().TurnXmlToClass<MerSaleOutbound>(respose, com.etnetera.EncodeType.HASH) != null)
                {
                    soOrderList = (IList<MerSaleOutbound>)XmlHelper.GetInstance().TurnXmlToList<MerSaleOutbound>(respose)["list"];
                }
                if (null != soOrderList)
                {
                    // Only the first entry of the returned list is passed to the detail dialog.
                    SaleDetailsAdd sd = new SaleDetailsAdd(this, soOrderList[0]);
                    sd.ShowDialog();
                }
            }
            else
            {
                MessageBox.Show("请选择要编辑的销售出库！", OPStaticVar.TipTitle);
            }
        }

        private void tsbEdit_Click(object sender, EventArgs e)
        {
            this.EditOrderInfo();
        }

        private void tsbDelete_Click(object sender, EventArgs e)
        {
            //删除销售出库单
            string code = string.Empty;
            if (this.lvSupList.SelectedIndices != null && this.lvSupList.SelectedIndices.Count > 0)
            {
                if (MessageBox.Show("确认删除吗？", OPStaticVar.TipTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    ListView.SelectedIndexCollection lvSelectedIndex = this.lvSupList.SelectedIndices;
                    // Codes are copied out before any request because each successful delete
                    // reloads the list, which clears the items and would invalidate the selected
                    // indices.
                    List<string> codes = new List<string>();
                    foreach (int index in lvSelectedIndex)
                    {
                        codes.Add(this.lvSupList.Items[index].SubItems[1].Text);
                    }
                    for (int i = 0; i < codes.Count; i++)
                    {
                        code = codes[i];
                        MerSaleOutbound msOutbound = new MerSaleOutbound();
                        msOutbound.Merid = OPStaticVar.MerID;
                        msOutbound.Socode = code;
                        String url = OPStaticVar.ServiceOnlineUrl + "supplychain/deleteMerSaleOutbound.do";
                        string respose = HttpHelper.SendPostHttpRequest(url, msOutbound);
                        if (null != respose)
                        {
                            MerEncriptInfo mInfo = XmlHelper.GetInstance().TurnXmlToClass<MerEncriptInfo>(respose, com.etnetera.EncodeType.HASH);
                            // A Flag of "00" is treated as success and triggers a reload of page
                            // 1; other flags are passed over without a message.
                            if (mInfo != null && mInfo.Flag == "00")
                            {
                                this.InitSaleOrderList(0);
                            }
                        }
                    }
                    // Reloads page 1 once more after all deletes, whatever their outcome.
                    this.InitSaleOrderList(0);
                }
            }
            else
            {
                MessageBox.Show("请选择要删除的销售出库！", OPStaticVar.TipTitle);
            }
        }

        private void lvSupList_DoubleClick(object sender, EventArgs e)
        {
            //编辑销售单
            this.EditOrderInfo();
        }

        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            this.InitSaleOrderList(0);
        }

        /// <summary>
        /// Disposes the designer container, which owns the two image lists, before the base form
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: toolbar docked at the top, page bar at the bottom, list filling the
        /// rest. The ID column has width 0 so the ID travels with each row without showing, and the
        /// 20×20 image list attached as the small image list sets the row height.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SaleOutboundList));
            this.panel3 = new System.Windows.Forms.Panel();
            this.lvSupList = new TalmeNo.Common.Util.ListViewEx();
            this.id = new System.Windows.Forms.ColumnHeader();
            this.单据号 = new System.Windows.Forms.ColumnHeader();
            this.客户 = new System.Windows.Forms.ColumnHeader();
            this.折扣率 = new System.Windows.Forms.ColumnHeader();
            this.折扣额 = new System.Windows.Forms.ColumnHeader();
            this.折后金额 = new System.Windows.Forms.ColumnHeader();
            this.制单人 = new System.Windows.Forms.ColumnHeader();
            this.制单时间 = new System.Windows.Forms.ColumnHeader();
            this.备注 = new System.Windows.Forms.ColumnHeader();
            this.imglstForRowHeight = new System.Windows.Forms.ImageList(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.pageBar1 = new TalmeNo.Common.Control.PageBar();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolStrip1 = new TalmeNo.Common.Control.ToolStripEx();
            this.tsbNew = new System.Windows.Forms.ToolStripButton();
            this.tsbEdit = new System.Windows.Forms.ToolStripButton();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            this.tsbRefresh = new System.Windows.Forms.ToolStripButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lvSupList);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 25);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(907, 372);
            this.panel3.TabIndex = 5;
            // 
            // lvSupList
            // 
            this.lvSupList.AllowEditColumnNo = "";
            this.lvSupList.Border.Class = "ListViewBorder";
            this.lvSupList.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lvSupList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.id,
            this.单据号,
            this.客户,
            this.折扣率,
            this.折扣额,
            this.折后金额,
            this.制单人,
            this.制单时间,
            this.备注});
            this.lvSupList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvSupList.FullRowSelect = true;
            this.lvSupList.GridLines = true;
            this.lvSupList.Location = new System.Drawing.Point(0, 0);
            this.lvSupList.Name = "lvSupList";
            this.lvSupList.Size = new System.Drawing.Size(907, 372);
            this.lvSupList.SmallImageList = this.imglstForRowHeight;
            this.lvSupList.TabIndex = 9;
            this.lvSupList.UseCompatibleStateImageBehavior = false;
            this.lvSupList.View = System.Windows.Forms.View.Details;
            this.lvSupList.DoubleClick += new System.EventHandler(this.lvSupList_DoubleClick);
            // 
            // id
            // 
            this.id.Text = "id";
            this.id.Width = 0;
            // 
            // 单据号
            // 
            this.单据号.Text = "单据号";
            this.单据号.Width = 150;
            // 
            // 客户
            // 
            this.客户.Text = "客户";
            this.客户.Width = 100;
            // 
            // 折扣率
            // 
            this.折扣率.Text = "折扣率(%)";
            this.折扣率.Width = 100;
            // 
            // 折扣额
            // 
            this.折扣额.Text = "折扣额";
            this.折扣额.Width = 100;
            // 
            // 折后金额
            // 
            this.折后金额.Text = "折后金额";
            this.折后金额.Width = 100;
            // 
            // 制单人
            // 
            this.制单人.Text = "制单人";
            this.制单人.Width = 100;
            // 
            // 制单时间
            // 
            this.制单时间.Text = "制单时间";
            this.制单时间.Width = 180;
            // 
            // 备注
            // 
            this.备注.Text = "备注";
            this.备注.Width = 200;
            // 
            // imglstForRowHeight
            // 
            this.imglstForRowHeight.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imglstForRowHeight.ImageSize = new System.Drawing.Size(20, 20);
            this.imglstForRowHeight.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.pageBar1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 397);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(907, 28);
            this.panel2.TabIndex = 4;
            // 
            // pageBar1
            // 
            this.pageBar1.CurrentPos = 0;
            this.pageBar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageBar1.Location = new System.Drawing.Point(0, 0);
            this.pageBar1.Name = "pageBar1";
            this.pageBar1.RecordsCount = null;
            this.pageBar1.Size = new System.Drawing.Size(907, 28);
            this.pageBar1.SkipCount = 0;
            this.pageBar1.TabIndex = 1;
            this.pageBar1.TotalSize = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toolStrip1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(907, 25);
            this.panel1.TabIndex = 3;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbNew,
            this.tsbEdit,
            this.tsbDelete,
            this.tsbRefresh});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(907, 25);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbNew
            // 
            this.tsbNew.Image = ((System.Drawing.Image)(resources.GetObject("tsbNew.Image")));
            this.tsbNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbNew.Name = "tsbNew";
            this.tsbNew.Size = new System.Drawing.Size(52, 22);
            this.tsbNew.Text = "新建";
            this.tsbNew.Click += new System.EventHandler(this.tsbNew_Click);
            // 
            // tsbEdit
            // 
            this.tsbEdit.Image = ((System.Drawing.Image)(resources.GetObject("tsbEdit.Image")));
            this.tsbEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEdit.Name = "tsbEdit";
            this.tsbEdit.Size = new System.Drawing.Size(76, 22);
            this.tsbEdit.Text = "查看详情";
            this.tsbEdit.Click += new System.EventHandler(this.tsbEdit_Click);
            // 
            // tsbDelete
            // 
            this.tsbDelete.Image = ((System.Drawing.Image)(resources.GetObject("tsbDelete.Image")));
            this.tsbDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Size = new System.Drawing.Size(52, 22);
            this.tsbDelete.Text = "删除";
            this.tsbDelete.Click += new System.EventHandler(this.tsbDelete_Click);
            // 
            // tsbRefresh
            // 
            this.tsbRefresh.Image = ((System.Drawing.Image)(resources.GetObject("tsbRefresh.Image")));
            this.tsbRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRefresh.Name = "tsbRefresh";
            this.tsbRefresh.Size = new System.Drawing.Size(52, 22);
            this.tsbRefresh.Text = "刷新";
            this.tsbRefresh.Click += new System.EventHandler(this.tsbRefresh_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "tree_folder.gif");
            this.imageList1.Images.SetKeyName(1, "paPhoto.png");
            this.imageList1.Images.SetKeyName(2, "paPhoto1.png");
            // 
            // SaleOutboundList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(907, 425);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SaleOutboundList";
            this.Text = "销售出库";
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
