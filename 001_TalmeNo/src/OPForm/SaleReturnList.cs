/*
 * Shows a paged list of sale-return records fetched from the online service and lets the user
 * open, create or delete one. InitSaleOrderList is the single loader: every paging button, refresh
 * and successful delete goes through it, and it rebuilds both the list view and the page-bar
 * summary from the server reply. The current page number exists only as the text of
 * pageBar1.Controls[4]. The paging handlers write that text first, and the loader reads it back
 * whenever skip is nonzero. recordsCount and pageTotal are set on each load and limit how far the
 * Next and End buttons can go.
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
    public class SaleReturnList : Office2007Form
    {
        /// <summary>
        /// Total rows reported by the server on the last load that returned a reply; it keeps its
        /// previous value when the request returns nothing.
        /// </summary>
        public int recordsCount = 0;
        /// <summary>
        /// Page count derived from recordsCount on each load; Next stops at it and End jumps to it.
        /// </summary>
        public int pageTotal = 0;

        private IContainer components;
        private ImageList imageList1;
        private ImageList imglstForRowHeight;
        private Panel panel1;
        private Panel panel2;
        private Panel panel3;
        private ListViewEx lvSupList;
        private ToolStripEx toolStrip1;
        private ToolStripButton tsbNew;
        private ToolStripButton tsbEdit;
        private ToolStripButton tsbDelete;
        private ToolStripButton tsbRefresh;
        private PageBar pageBar1;
        private ColumnHeader id;
        private ColumnHeader 单据号;
        private ColumnHeader 客户;
        private ColumnHeader 折扣率;
        private ColumnHeader 折扣额;
        private ColumnHeader 折后金额;
        private ColumnHeader 制单人;
        private ColumnHeader 制单时间;
        private ColumnHeader 备注;
        
        public SaleReturnList()
        {
            InitializeComponent();
            // The delete button is hidden, so the form shows no button that triggers
            // tsbDelete_Click.
            tsbDelete.Visible = false;  
            // Loads page one before the page-bar click handlers are attached.
            InitSaleOrderList(0);

            //绑定事件
            this.pageBar1.Controls[0].Click += new EventHandler(this.UserList_Next_Click);
            // Page-bar children are reached by position: 0 is next, 1 previous, 2 first and 5
            // last, while 4 holds the current page number and 3 the record summary. Reordering
            // PageBar's controls would rewire these buttons.
            this.pageBar1.Controls[1].Click += new EventHandler(this.UserList_Previous_Click);
            this.pageBar1.Controls[2].Click += new EventHandler(this.UserList_First_Click);
            this.pageBar1.Controls[5].Click += new EventHandler(this.UserList_End_Click);
        }

        private void UserList_Previous_Click(object sender, EventArgs e)
        {
            // On page 1, current becomes 0 and the text stays "1", so the offset is 0 and the
            // loader resets to page one. From page 3 with 20 per page, the text becomes "2" and
            // the offset is 20.
            int current = Convert.ToInt32(this.pageBar1.Controls[4].Text) - 1;
            if (current > 0)
            {
                this.pageBar1.Controls[4].Text = current.ToString();
            }
            int currentpage = OPStaticVar.RecordsNumPerPage * (Convert.ToInt32(this.pageBar1.Controls[4].Text) - 1);
            InitSaleOrderList(currentpage);
        }

        private void UserList_Next_Click(object sender, EventArgs e)
        {
            int current = Convert.ToInt32(this.pageBar1.Controls[4].Text);
            // On the last page nothing is changed and the list is not reloaded.
            if (current < pageTotal)
            {
                this.pageBar1.Controls[4].Text = (current + 1).ToString();
                int currentpage = OPStaticVar.RecordsNumPerPage * (Convert.ToInt32(this.pageBar1.Controls[4].Text) - 1);

                InitSaleOrderList(currentpage);
            }
        }

        private void UserList_First_Click(object sender, EventArgs e)
        {
            this.pageBar1.Controls[4].Text = "1";
            InitSaleOrderList(0);
        }

        private void UserList_End_Click(object sender, EventArgs e)
        {
            // With 3 pages of 20 the offset is 40. The loader only checks that the offset is
            // nonzero and then sends the page text, so that text must be set before the call.
            int currentpage = (pageTotal - 1) * OPStaticVar.RecordsNumPerPage;
            this.pageBar1.Controls[4].Text = pageTotal.ToString();
            InitSaleOrderList(currentpage);
        }

        private void tsbNew_Click(object sender, EventArgs e)
        {         
            // Passes this form to the editor; ShowDialog blocks until the editor closes.
            SaleDetailsAdd sd = new SaleDetailsAdd(this, 1);
            sd.ShowDialog();
        }

        /// <summary>
        /// skip only chooses between page one and the page number already shown in
        /// pageBar1.Controls[4]; its value is not sent to the server. A zero skip also resets the
        /// page text to "1".
        /// </summary>
        public void InitSaleOrderList(int skip)
        {
            //清空
            this.lvSupList.Items.Clear();
            IList<MerSaleReturn> msrList = null;
            MerSaleReturn msr = new MerSaleReturn();
            msr.Merid = OPStaticVar.MerID;
            msr.Storecode = OPStaticVar.LoginUserInfo.Storecode;

            if (skip != 0)
            {
                msr.Currentpage = this.pageBar1.Controls[4].Text;
            }
            else
            {
                msr.Currentpage = "1";
                this.pageBar1.Controls[4].Text = "1";
            }
            // Skipnumber carries the page size, not an offset.
            msr.Skipnumber = OPStaticVar.RecordsNumPerPage.ToString();

            string url = OPStaticVar.ServiceOnlineUrl + "supplychain/getMerSaleReturnByCode.do";
            string sysXml = HttpHelper.SendPostHttpRequest<MerSaleReturn>(url, msr);
            // Both the raw reply and its parsed map must be non-null. The reply is parsed again
            // for each value read from it.
            if (sysXml != null && XmlHelper.GetInstance().TurnXmlToList<MerSaleReturn>(sysXml) != null)
            {
                 msrList = (IList<MerSaleReturn>)XmlHelper.GetInstance().TurnXmlToList<MerSaleReturn>(sysXml)["list"];
                 // The total is taken from the "totalnumber" entry of the same reply.
                 recordsCount = Convert.ToInt32(XmlHelper.GetInstance().TurnXmlToList<MerPurchaseOrder>(sysXml)["totalnumber"]);
            }

            if (msrList != null )
            {
                //页面总数
                pageTotal = Convert.ToInt32(Math.Ceiling((double)recordsCount / (double)OPStaticVar.RecordsNumPerPage));
                this.pageBar1.Controls[3].Text = "共" + recordsCount + "条记录，每页" + OPStaticVar.RecordsNumPerPage +
                                "条" + ",共" + pageTotal + "页";

                string customer;
                string creator;

                // Customer falls back from customer name to member name to the walk-in label.
                // Creator falls back from real name to the Creator field.
                foreach (MerSaleReturn tem in msrList)
                {
                    //客户
                    if (tem.Cusname != null)
                    {
                        customer = tem.Cusname;
                    }
                    //会员
                    else if (tem.Membername != null)
                    {
                        customer = tem.Membername;
                    }
                    //散客
                    else
                    {
                        customer = "散客";
                    }

                    //制单人
                    if (tem.Truename != null)
                    {
                        creator = tem.Truename;
                    }
                    else
                    {
                        creator = tem.Creator;
                    }

                    // Subitem order must match the column order built in InitializeComponent.
                    // Index 0 is the ID in a zero-width column, and index 1 is the return code
                    // that EditOrderInfo and tsbDelete_Click read back. Discount rate, discount
                    // and discounted amount are shown with two decimals.
                    ListViewItem lvi = new ListViewItem(new string[] { tem.ID.ToString(), tem.Srcode, customer, tem.Discountrate.ToString("0.00"), tem.Discountmoney.ToString("0.00"), tem.Discountedmoney.ToString("0.00"), creator, tem.Adddate.ToString(), tem.Notes }, -1);
                    this.lvSupList.Items.Add(lvi);
                }
            }
        }

        /// <summary>
        /// 查看销售退货信息
        /// </summary>
        public void EditOrderInfo()
        {
            string srcode = string.Empty;
            // Exactly one row must be selected: more than one shows a warning, and none shows a
            // prompt to select.
            if (this.lvSupList.SelectedIndices != null && this.lvSupList.SelectedIndices.Count > 0)
            {
                if (this.lvSupList.SelectedIndices.Count > 1)
                {
                    MessageBox.Show("只能选择单条数据编辑！！", OPStaticVar.TipTitle);
                    return;
                }
                ListView.SelectedIndexCollection idsIndex = this.lvSupList.SelectedIndices;

                 srcode = this.lvSupList.Items[idsIndex[0]].SubItems[1].Text;

                IList<MerSaleReturn> MSRList = null;
                MerSaleReturn msr = new MerSaleReturn();
                msr.Merid = OPStaticVar.MerID;
                // Details are looked up by merchant and return code, not by the hidden ID column.
                msr.Srcode = srcode;

                string url = OPStaticVar.ServiceOnlineUrl + "supplychain/getMerSaleReturnDetailsByCode.do";
                string sysXml = HttpHelper.SendPostHttpRequest<MerSaleReturn>(url, msr);
                if (sysXml != null && XmlHelper.GetInstance().TurnXmlToList<MerSaleReturn>(sysXml) != null)
                {
                     MSRList = (IList<MerSaleReturn>)XmlHelper.GetInstance().TurnXmlToList<MerSaleReturn>(sysXml)["list"];
                }

                // Only the first returned record is handed to the editor. An empty or unparsed
                // reply opens nothing and shows no message.
                if (MSRList != null && MSRList.Count > 0)
                {
                    //查看退货单
                    SaleDetailsAdd sd = new SaleDetailsAdd(this, MSRList[0]);
                    sd.ShowDialog();                    
                }
            }
            else
            {
                MessageBox.Show("请选择要编辑的销售退货！", OPStaticVar.TipTitle);
            }

        }

        /// <summary>
        /// 编辑销售退货信息
        /// </summary>     
        private void tsbEdit_Click(object sender, EventArgs e)
        {
            EditOrderInfo();
       
        }

        /// <summary>
        /// 双击编辑
        /// </summary>     
        private void lvSupList_DoubleClick(object sender, EventArgs e)
        {
            // Double-click and the details button both go through EditOrderInfo.
            EditOrderInfo();
        }

        /// <summary>
        /// 删除销售退货信息
        /// </summary>
        private void tsbDelete_Click(object sender, EventArgs e)
        {
            string srcode = string.Empty;
            if (this.lvSupList.SelectedIndices != null && this.lvSupList.SelectedIndices.Count > 0)
            {
                // Confirmation is asked before the multi-selection check, so a multi-row delete
                // still prompts before it is refused.
                if (MessageBox.Show("确认删除吗？", OPStaticVar.TipTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    if (this.lvSupList.SelectedIndices.Count > 1)
                    {
                        MessageBox.Show("只能选择单条数据删除！！", OPStaticVar.TipTitle);
                        return;
                    }
                    ListView.SelectedIndexCollection idsIndex = this.lvSupList.SelectedIndices;

                    srcode = this.lvSupList.Items[idsIndex[0]].SubItems[1].Text;

                    MerSaleReturn msr = new MerSaleReturn();
                    msr.Merid = OPStaticVar.MerID;
                    msr.Srcode = srcode;

                    string url = OPStaticVar.ServiceOnlineUrl + "supplychain/deleteMerSaleReturn.do";
                    string sysXml = HttpHelper.SendPostHttpRequest<MerSaleReturn>(url, msr);
                    // The reply is parsed into MerEncriptInfo with the HASH encoding; only a Flag
                    // of "00" counts as success.
                    MerEncriptInfo mm = XmlHelper.GetInstance().TurnXmlToClass<MerEncriptInfo>(sysXml, com.etnetera.EncodeType.HASH);
                    if (mm != null && mm.Flag == "00")
                    {
                        // A successful delete reloads from page one, not the current page.
                        InitSaleOrderList(0);
                    }
                    else
                    {
                        // Any other outcome, including a reply that parses to null, shows the
                        // stock-shortage message.
                        MessageBox.Show("产品当前库存不足！");
                    }
                }
            }
            else
            {
                MessageBox.Show("请选择要删除的销售退货！", OPStaticVar.TipTitle);
            }
        }

        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            // Refresh always returns to page one.
            InitSaleOrderList(0);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                // components owns both image lists, so they are released here.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docks the toolbar at the top and the page bar at the bottom, and lets the list fill the
        /// rest. The list's nine columns fix the subitem order that InitSaleOrderList fills. Its
        /// empty 20-by-20 small image list sets the row height.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SaleReturnList));
            this.imageList1 = new ImageList(this.components);
            this.imglstForRowHeight = new ImageList(this.components);
            this.panel1 = new Panel();
            this.toolStrip1 = new ToolStripEx();
            this.tsbNew = new ToolStripButton();
            this.tsbEdit = new ToolStripButton();
            this.tsbDelete = new ToolStripButton();
            this.tsbRefresh = new ToolStripButton();
            this.panel2 = new Panel();
            this.pageBar1 = new PageBar();
            this.panel3 = new Panel();
            this.lvSupList = new ListViewEx();
            this.id = new ColumnHeader();
            this.单据号 = new ColumnHeader();
            this.客户 = new ColumnHeader();
            this.折扣率 = new ColumnHeader();
            this.折扣额 = new ColumnHeader();
            this.折后金额 = new ColumnHeader();
            this.制单人 = new ColumnHeader();
            this.制单时间 = new ColumnHeader();
            this.备注 = new ColumnHeader();
            this.panel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = (ImageListStreamer)resources.GetObject("imageList1.ImageStream");
            this.imageList1.TransparentColor = Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "tree_folder.gif");
            this.imageList1.Images.SetKeyName(1, "paPhoto.png");
            this.imageList1.Images.SetKeyName(2, "paPhoto1.png");
            // 
            // imglstForRowHeight
            // 
            this.imglstForRowHeight.ColorDepth = ColorDepth.Depth8Bit;
            this.imglstForRowHeight.ImageSize = new Size(20, 20);
            this.imglstForRowHeight.TransparentColor = Color.Transparent;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toolStrip1);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(704, 25);
            this.panel1.TabIndex = 0;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = DockStyle.Fill;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.tsbNew, this.tsbEdit, this.tsbDelete, this.tsbRefresh });
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(704, 25);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbNew
            // 
            this.tsbNew.Image = (Image)resources.GetObject("tsbNew.Image");
            this.tsbNew.ImageTransparentColor = Color.Magenta;
            this.tsbNew.Name = "tsbNew";
            this.tsbNew.Size = new Size(52, 22);
            this.tsbNew.Text = "新建";
            this.tsbNew.Click += new EventHandler(this.tsbNew_Click);
            // 
            // tsbEdit
            // 
            this.tsbEdit.Image = (Image)resources.GetObject("tsbEdit.Image");
            this.tsbEdit.ImageTransparentColor = Color.Magenta;
            this.tsbEdit.Name = "tsbEdit";
            this.tsbEdit.Size = new Size(76, 22);
            this.tsbEdit.Text = "查看详情";
            this.tsbEdit.Click += new EventHandler(this.tsbEdit_Click);
            // 
            // tsbDelete
            // 
            this.tsbDelete.Image = (Image)resources.GetObject("tsbDelete.Image");
            this.tsbDelete.ImageTransparentColor = Color.Magenta;
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Size = new Size(52, 22);
            this.tsbDelete.Text = "删除";
            this.tsbDelete.Click += new EventHandler(this.tsbDelete_Click);
            // 
            // tsbRefresh
            // 
            this.tsbRefresh.Image = (Image)resources.GetObject("tsbRefresh.Image");
            this.tsbRefresh.ImageTransparentColor = Color.Magenta;
            this.tsbRefresh.Name = "tsbRefresh";
            this.tsbRefresh.Size = new Size(52, 22);
            this.tsbRefresh.Text = "刷新";
            this.tsbRefresh.Click += new EventHandler(this.tsbRefresh_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.pageBar1);
            this.panel2.Dock = DockStyle.Bottom;
            this.panel2.Location = new Point(0, 355);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(704, 25);
            this.panel2.TabIndex = 1;
            // 
            // pageBar1
            // 
            this.pageBar1.CurrentPos = 0;
            this.pageBar1.Dock = DockStyle.Fill;
            this.pageBar1.Location = new Point(0, 0);
            this.pageBar1.Name = "pageBar1";
            this.pageBar1.RecordsCount = null;
            this.pageBar1.Size = new Size(704, 25);
            this.pageBar1.SkipCount = 0;
            this.pageBar1.TabIndex = 2;
            this.pageBar1.TotalSize = 0;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lvSupList);
            this.panel3.Dock = DockStyle.Fill;
            this.panel3.Location = new Point(0, 25);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(704, 330);
            this.panel3.TabIndex = 2;
            // 
            // lvSupList
            // 
            this.lvSupList.AllowEditColumnNo = "";
            this.lvSupList.Border.Class = "ListViewBorder";
            this.lvSupList.Border.CornerType = eCornerType.Square;
            this.lvSupList.Columns.AddRange(new ColumnHeader[] { this.id, this.单据号, this.客户, this.折扣率, this.折扣额, this.折后金额, this.制单人, this.制单时间, this.备注 });
            this.lvSupList.Dock = DockStyle.Fill;
            this.lvSupList.FullRowSelect = true;
            this.lvSupList.GridLines = true;
            this.lvSupList.Location = new Point(0, 0);
            this.lvSupList.Name = "lvSupList";
            this.lvSupList.Size = new Size(704, 330);
            this.lvSupList.SmallImageList = this.imglstForRowHeight;
            this.lvSupList.TabIndex = 10;
            this.lvSupList.UseCompatibleStateImageBehavior = false;
            this.lvSupList.View = View.Details;
            this.lvSupList.DoubleClick += new EventHandler(this.lvSupList_DoubleClick);
            // 
            // columns
            // 
            this.id.Text = "id";
            this.id.Width = 0;
            this.单据号.Text = "单据号";
            this.单据号.Width = 190;
            this.客户.Text = "客户";
            this.客户.Width = 100;
            this.折扣率.Text = "折扣率(%)";
            this.折扣率.Width = 100;
            this.折扣额.Text = "折扣额";
            this.折扣额.Width = 100;
            this.折后金额.Text = "折后金额";
            this.折后金额.Width = 100;
            this.制单人.Text = "制单人";
            this.制单人.Width = 100;
            this.制单时间.Text = "制单时间";
            this.制单时间.Width = 150;
            this.备注.Text = "备注";
            this.备注.Width = 200;
            // 
            // SaleReturnList
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(704, 380);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.Font = new Font("宋体", 10.5f);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "SaleReturnList";
            this.Text = "销售退货";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    }

}
