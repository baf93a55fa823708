/*
 * Creates or edits a purchase inbound order or a purchase return; which one depends on the
 * constructor used. Each constructor fetches the merchant's suppliers over HTTP and binds them to
 * the supplier combo. The edit constructors then load a stored record and lock the pricing
 * controls. setPrItem merges picked products into the rows, and GetAmount recomputes each row's
 * discount and amount, plus the order-level discounted total, discount and owed amount.
 * tsbSave_Click turns the rows into detail entities and serializes them to an XML string on the
 * header. It posts to a new or edit endpoint, then refreshes the owning list form and closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using TalmeNo.Models;
using TalmeNo.Common.Util;
using TalmeNo.Common.Log;

namespace TalmeNo.OPForm
{
    public partial class PurchaseOrderAdd : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Owning order list. When it is non-null, tsbSave_Click takes the purchase-order branch
        /// and refreshes this list after posting; otherwise the return branch runs and uses _prl.
        /// </summary>
        private PurchaseOrderList _pol = null;
        /// <summary>
        /// Sum of the row quantities. setPrItem rebuilds it, and tsbSave_Click rebuilds it again
        /// before sending it as Totalquantity.
        /// </summary>
        private int totalCount = 0;
        /// <summary>
        /// Passed unchanged to the product picker opened by tsbNewProduct_Click. Only the add
        /// constructors set it, so edit forms pass 0.
        /// </summary>
        private int _type = 0;
        private PurchaseReturnList _prl = null;

        /// <summary>
        /// While false, txtDiscountRate_TextChanged skips GetAmount, so putting a stored rate into
        /// the box does not recalculate over the loaded amounts.
        /// </summary>
        private bool changeFlag = true;//是否改变

        /// <summary>
        /// Suppliers from the last successful fetch in GetSupplierList. A reply that is null or
        /// fails to parse leaves the previous value in place.
        /// </summary>
        private IList<MerSupplier> sup_list;
        /// <summary>
        /// Stored order being edited. Null means save posts to the new-order endpoint instead of
        /// the edit endpoint.
        /// </summary>
        private MerPurchaseOrder _mpo = null;
        /// <summary>
        /// Stored return being edited. Null means save posts to the new-return endpoint instead of
        /// the edit endpoint.
        /// </summary>
        private MerPurchaseReturn _mpr = null;

        public PurchaseOrderAdd()
        {
            // Only lays out the controls: no suppliers are fetched, no order code is generated,
            // and neither list form is set.
            this.InitializeComponent();
        }

        //要添加的时候传入
        public PurchaseOrderAdd(PurchaseOrderList pol,int type)
        {
            this.InitializeComponent();
            this.CenterToScreen();
            this.Text = "新建采购入库";
            _type = type;
            _pol = pol;
            cbbSupplier.Items.Clear();
            // The suppliers must be fetched before InitControls binds them. If nothing comes back,
            // the combo stays empty, SelectedValue stays null and save refuses with the supplier
            // message.
            GetSupplierList();
            if (sup_list != null)
            {
                this.InitControls(sup_list);

            }
            // The prefix plus GetUniqueCode becomes Purcode on save, and each detail row's Purcode
            // as well.
            this.lblOrderid.Text = "CGRK" + OPCommon.CreateInstance().GetUniqueCode();
        }

        public void GetSupplierList()
        {
            MerSupplier ms = new MerSupplier();

            ms.Merid = OPStaticVar.MerID;
            ms.Currentpage = "1";
            ms.Skipnumber = "500";

            string supurl = OPStaticVar.ServiceOnlineUrl + "online/getMerSupplierBySupcode.do";
            string xml_sup = HttpHelper.SendPostHttpRequest<MerSupplier>(supurl, ms);
            // The reply is parsed twice, once to test for null and once to read the "list" entry,
            // which is cast to IList<MerSupplier>.
            if (xml_sup != null)
            {
                if (XmlHelper.GetInstance().TurnXmlToList<MerSupplier>(xml_sup) != null)
                {
                    sup_list = (IList<MerSupplier>)XmlHelper.GetInstance().TurnXmlToList<MerSupplier>(xml_sup)["list"];
                }
            }
        }


       
        //要添加的时候传入
        public PurchaseOrderAdd(PurchaseReturnList prl, int type)
        {
            this.InitializeComponent();
            this.CenterToScreen();
            this.Text = "新建采购退货";
            _type = type;
            _prl = prl;
            cbbSupplier.Items.Clear();
            GetSupplierList();
            if (sup_list != null)
            {
                this.InitControls(sup_list);

            }
            // Return mode reuses the purchase layout and only relabels the amount column.
            this.购货金额.Text="退货金额";
            this.lblOrderid.Text = "CGTH" + OPCommon.CreateInstance().GetUniqueCode();
        }

        //要编辑的时候传入
        public PurchaseOrderAdd(PurchaseOrderList pol,MerPurchaseOrder mpo)
        {
            InitializeComponent();
            this.CenterToScreen();
            this.Text = "编辑采购入库";
            _pol = pol;
            _mpo = mpo;
            cbbSupplier.Items.Clear();
            GetSupplierList();
            if (sup_list != null)
            {
                this.InitControls(sup_list);

            }
            // This call must follow InitControls, because it looks for the stored supplier among
            // the bound combo items.
            this.FillPurchaseInfo();
        }

        //要编辑的时候传入
        public PurchaseOrderAdd(PurchaseReturnList pol, MerPurchaseReturn mpo)
        {
            InitializeComponent();
            this.CenterToScreen();
            this.Text = "编辑采购退货";
            _prl = pol;
            _mpr = mpo;
            cbbSupplier.Items.Clear();
            GetSupplierList();
            if (sup_list != null)
            {
                this.InitControls(sup_list);

            }
            this.购货金额.Text = "退货金额";
            // This call must follow InitControls, because it looks for the stored supplier among
            // the bound combo items.
            this.FillPurchaseReturnInfo();
        }
        public void InitControls(IList<MerSupplier> suplist)
        {
            // ValueMember makes SelectedValue the supplier code, which tsbSave_Click sends as
            // Supcode.
            this.cbbSupplier.DataSource = suplist;
            this.cbbSupplier.DisplayMember = "supname";
            this.cbbSupplier.ValueMember = "supcode";
        }
        //填充采购信息
        public void FillPurchaseInfo()
        {
            // changeFlag is not set back to true in this method, so on this form
            // txtDiscountRate_TextChanged keeps skipping GetAmount.
            changeFlag = false;
            try
            {
                //订单编号
                lblOrderid.Text = this._mpo.Purcode;
                //选中供应商 
                for (int i = 0; i < this.cbbSupplier.Items.Count; i++)
                {
                    MerSupplier ms = (MerSupplier)cbbSupplier.Items[i];
                    // Matches by supplier name, not code. The loop has no break, so with duplicate
                    // names the last match stays selected; with no match, the combo keeps the
                    // selection it had after binding.
                    if (ms.Supname != null && ms.Supname.Equals(_mpo.Supname))
                    {
                        this.cbbSupplier.SelectedIndex = i;
                    }
                }
                this.txtDiscountMoney.Text = _mpo.Discountmoney.ToString("0.00");
                this.txtDiscountedMoney.Text = _mpo.Discountedmoney.ToString("0.00");
                this.txtDiscountRate.Text = _mpo.Discountrate.ToString("0.00");
                this.txtThisMoney.Text = _mpo.Paymoney.ToString("0.00");
                this.txtNotes.Text = _mpo.Notes;
                // Owed amount is the discounted total minus the payment, e.g. 120.00 - 100.00
                // gives 20.00.
                this.txtOweMoney.Text = (Convert.ToDecimal(_mpo.Discountedmoney) - Convert.ToDecimal(_mpo.Paymoney)).ToString("0.00");
                //商品列表
                IList<MerPurchaseDetails> mpdlist = null;
                if (_mpo.Purchasedetailsstr != null)
                {


                    if (XmlHelper.GetInstance().GetChannellist<MerPurchaseDetails>(_mpo.Purchasedetailsstr) != null)
                    {
                        // The stored details arrive as one XML string; GetChannellist parses it,
                        // and its "list" entry holds the rows.
                        mpdlist = (IList<MerPurchaseDetails>)XmlHelper.GetInstance().GetChannellist<MerPurchaseDetails>(_mpo.Purchasedetailsstr)["list"];                      
                    }
                }
                if (mpdlist != null)
                {
                    lvProduct.Items.Clear();
                    foreach (MerPurchaseDetails item in mpdlist)
                    {
                        // This cell order fixes the indexes that GetAmount, setPrItem and
                        // tsbSave_Click read. They are: 0 product id, 1 name, 2 title, 3 quantity,
                        // 4 unit price, 5 discount rate in percent, 6 discount amount, 7 amount, 8
                        // warehouse name, 9 notes, 10 units, 11 warehouse code.
                        ListViewItem lvi = new ListViewItem(new String[] { item.Proid, item.Proname, item.Title, item.Quntity.ToString(), Convert.ToString(item.Unitprice), item.Discountrate.ToString("0.00"), item.Discountmoney.ToString("0.00"), item.Purchasemoney.ToString("0.00"), item.Whname, item.Notes, item.Units,item.Whcode }, -1);
                        lvProduct.Items.Add(lvi);
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure is only logged. The lock-down below still runs, so the form shows
                // whatever was filled in before the error.
                cErrLog.WriteLog("加载采购单信息失败" + ex.ToString());
            }
            // An empty string replaces the designer's editable columns "3,4,5". Together with the
            // disabled controls, only notes and the supplier button remain usable.
            lvProduct.AllowEditColumnNo = "";
            this.txtDiscountRate.Enabled = false;
            this.txtDiscountMoney.Enabled = false;
            this.txtDiscountedMoney.Enabled = false;
            this.txtOweMoney.Enabled = false;
            this.txtThisMoney.Enabled = false;

            this.cbbPayment.Enabled = false;
            this.cbbSupplier.Enabled = false;
            this.tsbNewProduct.Enabled = false;
            this.tsbDeleteProduct.Enabled = false;
        }

        //填充退货信息
        public void FillPurchaseReturnInfo()
        {
            // Unlike FillPurchaseInfo, this method sets changeFlag back to true at the end, once
            // the boxes have been filled.
            changeFlag = false;
            try
            {
                //订单编号
                lblOrderid.Text = this._mpr.Prcode;
                //选中供应商 
                for (int i = 0; i < this.cbbSupplier.Items.Count; i++)
                {
                    MerSupplier ms = (MerSupplier)cbbSupplier.Items[i];
                    if (ms.Supname != null && ms.Supname.Equals(_mpr.Supname))
                    {
                        this.cbbSupplier.SelectedIndex = i;
                    }
                }
                this.txtDiscountMoney.Text = _mpr.Discountmoney.ToString("0.00");
                this.txtDiscountedMoney.Text = _mpr.Discountedmoney.ToString("0.00");
                this.txtDiscountRate.Text = _mpr.Discountrate.ToString("0.00");
                this.txtNotes.Text = _mpr.Notes;
                this.txtThisMoney.Text = _mpr.Paymoney.ToString("0.00");
                this.txtOweMoney.Text = ((decimal)_mpr.Discountedmoney - (decimal)_mpr.Paymoney).ToString("0.00");
                //商品列表
                IList<MerPurchaseReturnDetails> mpdlist = null;
                if (_mpr.Purchasereturnstr != null)
                {


                    if (XmlHelper.GetInstance().GetChannellist<MerPurchaseReturnDetails>(_mpr.Purchasereturnstr) != null)
                    {
                        mpdlist = (IList<MerPurchaseReturnDetails>)XmlHelper.GetInstance().GetChannellist<MerPurchaseReturnDetails>(_mpr.Purchasereturnstr)["list"];                      
                    }
                }
                // The rows are cleared even when the stored detail string is missing, so the list
                // is then empty.
                this.lvProduct.Items.Clear();
                if (mpdlist != null)
                {
                    foreach (MerPurchaseReturnDetails item in mpdlist)
                    {
                        ListViewItem lvi = new ListViewItem(new String[] { item.Proid, item.Proname, item.Title, item.Quntity.ToString(), Convert.ToString(item.Unitprice), item.Discountrate.ToString("0.00"), item.Discountmoney.ToString("0.00"), item.Purchasemoney.ToString("0.00"), item.Whname, item.Notes, item.Units, item.Whcode }, -1);
                        lvProduct.Items.Add(lvi);
                    }
                }
                
                // With the list disabled, no row can be selected, so
                // lvProduct_ItemSelectionChanged cannot recalculate the loaded amounts.
                this.lvProduct.Enabled = false;
            }
            catch (Exception ex)
            {
                cErrLog.WriteLog("加载采购退货信息失败" + ex.ToString());
            }
            changeFlag = true;
            lvProduct.AllowEditColumnNo = "";
            this.txtDiscountRate.Enabled = false;
            this.txtDiscountMoney.Enabled = false;
            this.txtDiscountedMoney.Enabled = false;
            this.txtOweMoney.Enabled = false;
            this.txtThisMoney.Enabled = false;
            this.cbbPayment.Enabled = false;
            this.cbbSupplier.Enabled = false;
            this.tsbNewProduct.Enabled = false;
            this.tsbDeleteProduct.Enabled = false;
        }
        /// <summary>
        /// Merges picked products into the rows and then recomputes totals. A product already
        /// present gains one unit; a new product gets a row with quantity 1 and discount rate 0.
        /// </summary>
        public void setPrItem(IList<MerProductInfo> mp)
        {
            this.lvProduct.View = System.Windows.Forms.View.Details;

            bool flag = false;
            foreach (MerProductInfo item in mp)
            {
                if (item == null)
                {
                    // A null entry ends the whole call, skipping the remaining products and the
                    // total recomputation below.
                    return;
                }

                flag = false;
                // Every existing row is checked against the product id in cell 0. int.Parse throws
                // if a matching row's quantity cell is not integer text.
                for (int j = (lvProduct.Items.Count) - 1; j >= 0; j--)
                {
                    ListViewItem checklvi = lvProduct.Items[j];

                    //表中的商品编号和要添加的商品编号是一样的
                    if (item.Proid.ToString().Equals(checklvi.SubItems[0].Text))
                    {
                        string num = this.lvProduct.Items[j].SubItems[3].Text;

                        this.lvProduct.Items[j].SubItems[3].Text = (int.Parse(num) + 1).ToString();
                        flag = true;
                    }
                }
                if (!flag)
                {
                    // In a new row, the unit price is Prepurchaseprice and the discount cells are
                    // "0". The amount cell starts as Proretailprice until GetAmount below
                    // overwrites it with quantity × price.
                    ListViewItem lvi = new ListViewItem(new string[] { Convert.ToString(item.Proid), Convert.ToString(item.Proname), item.Title, "1", Convert.ToString(item.Prepurchaseprice), "0", "0", Convert.ToString(item.Proretailprice), item.Whname, item.Note,item.Units,item.Whcode }, -1);
                    ListViewItem.ListViewSubItem lvs2 = lvi.SubItems[3];
                    // The quantity and discount-rate cells are drawn bold red.
                    lvs2.Font = new System.Drawing.Font("宋体", (float)10.5, System.Drawing.FontStyle.Bold);
                    lvs2.ForeColor = System.Drawing.Color.Red;
                    ListViewItem.ListViewSubItem lvs3 = lvi.SubItems[5];
                    lvs3.Font = new System.Drawing.Font("宋体", (float)10.5, System.Drawing.FontStyle.Bold);
                    lvs3.ForeColor = System.Drawing.Color.Red;
                    this.lvProduct.Items.Add(lvi);
                }

            }
            //计算总金额
            {
                {                    
                    // totalMoney sums cell 7 before GetAmount rewrites it. A new row therefore
                    // adds its Proretailprice and an incremented row its previous amount: retail
                    // 15 and price 10 add 15, though the row then shows 10.00.
                    this.totalMoney = 0.00;
                    this.totalCount = 0;
                    for (int i = 0; i < lvProduct.Items.Count; i++)
                    {
                        ListViewItem lvi = lvProduct.Items[i];
                        double subtotal = 0.00;
                        double.TryParse(lvi.SubItems[7].Text, out subtotal);
                        this.totalMoney += subtotal;
                        int.TryParse(lvi.SubItems[3].Text, out count);
                        totalCount += count;
                    }
                    // Rewrites cells 6 and 7 and the summary boxes from the updated rows.
                    this.GetAmount();
                }
            }
        }

        private void tsbNewProduct_Click(object sender, EventArgs e)
        {
            // The picker receives this form and _type and runs modally.
            PaConsumList pcl = new PaConsumList(this,_type);
            pcl.ShowDialog();
        }

        /// <summary>
        /// Sent as Totalmoney on save. Only setPrItem assigns it; GetAmount does not, so later
        /// edits to rows do not change it.
        /// </summary>
        private double totalMoney = 0.00;
        /// <summary>
        /// Shared output slot for int.TryParse in setPrItem.
        /// </summary>
        private int count = 0;

        private void tsbSave_Click(object sender, EventArgs e)
        {
            // Checks run in order: supplier, then rows, then the required boxes. The first failure
            // shows its message and stops the save.
            if (cbbSupplier.SelectedValue == null)
            {
                MessageBox.Show("供应商信息不能为空！", OPStaticVar.TipTitle);
                return;
            }
            else if (this.lvProduct.Items.Count == 0)
            {
                MessageBox.Show("商品列表不能为空！", OPStaticVar.TipTitle);
                return;
            }
            else if (string.IsNullOrEmpty(this.txtDiscountRate.Text.Trim()) || string.IsNullOrEmpty(this.txtDiscountMoney.Text.Trim())
                    || string.IsNullOrEmpty(this.txtThisMoney.Text.Trim()))
            {
                MessageBox.Show("必要信息不可为空！", OPStaticVar.TipTitle);
                return;
            }
            // _pol alone decides the document type. The return constructors leave it null, so they
            // take the return branch.
            if (_pol != null)
            {
                try
                {
                    MerPurchaseOrder mpo = new MerPurchaseOrder();
                    mpo.Merid = OPStaticVar.MerID;
                    mpo.Purcode = lblOrderid.Text.Trim();
                    mpo.Supcode = Convert.ToString(cbbSupplier.SelectedValue);
                    mpo.Notes = txtNotes.Text.Trim();
                    mpo.Discountrate = Convert.ToDouble(txtDiscountRate.Text);
                    mpo.Discountmoney = Convert.ToDouble(txtDiscountMoney.Text);
                    mpo.Discountedmoney = Convert.ToDouble(txtDiscountedMoney.Text);
                    mpo.Creator = OPStaticVar.LoginUserInfo.Username;
                    mpo.Payment = cbbPayment.Text;
                    mpo.Status = "0";
                    mpo.Totalmoney = this.totalMoney;
                    mpo.Paymoney = Convert.ToDouble(this.txtThisMoney.Text.Trim());
                    IList<MerPurchaseDetails> dlist = new List<MerPurchaseDetails>();
                    this.totalCount = 0;
                    for (int i = 0; i < lvProduct.Items.Count; i++)
                    {
                        ListViewItem lvi = lvProduct.Items[i];
                        int num = 0;
                        int.TryParse(lvi.SubItems[3].Text, out num);
                        this.totalCount += num;
                            MerPurchaseDetails mpp = new MerPurchaseDetails();
                            // Each detail gets its own unique code; Purcode ties it to the header.
                            mpp.Dcode = "CGXQ" + OPCommon.CreateInstance().GetUniqueCode();
                            mpp.Proid = lvi.SubItems[0].Text;
                            mpp.Proname = lvi.SubItems[1].Text;
                            mpp.Purcode = lblOrderid.Text;
                            mpp.Units = lvi.SubItems[10].Text;
                            mpp.Whcode = lvi.SubItems[11].Text;
                            int allprice = 0;
                            // Despite its name, allprice holds the row quantity. Text that is not
                            // an integer gives 0.
                            int.TryParse(lvi.SubItems[3].Text, out allprice);
                            mpp.Quntity = allprice;
                            mpp.Unitprice = Convert.ToDouble(lvi.SubItems[4].Text);
                            mpp.Discountmoney = Convert.ToDouble(lvi.SubItems[6].Text);
                            mpp.Discountrate = Convert.ToDouble(lvi.SubItems[5].Text);
                            mpp.Notes = lvi.SubItems[9].Text;
                            mpp.Status = "0";
                            mpp.Purchasemoney = Convert.ToDouble(lvi.SubItems[7].Text);
                            dlist.Add(mpp);
                    }
                    // All detail rows travel inside the header as one XML string.
                    mpo.Purchasedetailsstr = XmlHelper.GetInstance().TurnEntityToXMLStr<MerPurchaseDetails>(dlist);
                    mpo.Totalquantity = totalCount;
                    if (_mpo == null)
                    {
                        string posturl = OPStaticVar.ServiceOnlineUrl + "supplychain/newPurchaseOrder.do";
                        string xml_post = HttpHelper.SendPostHttpRequest<MerPurchaseOrder>(posturl, mpo);
                        MerEncriptInfo mei = XmlHelper.GetInstance().TurnXmlToClass<MerEncriptInfo>(xml_post, com.etnetera.EncodeType.HASH);
                        // Flag 028 only shows a message. Execution continues, so the list refresh
                        // and close below still happen.
                        if (mei.Flag == "028")
                        {
                            MessageBox.Show("订单编号已经存在", OPStaticVar.TipTitle);
                        }
                    }
                    else
                    {
                        string posturl = OPStaticVar.ServiceOnlineUrl + "supplychain/editPurchaseOrder.do";
                        string xml_post = HttpHelper.SendPostHttpRequest<MerPurchaseOrder>(posturl, mpo);
                        MerEncriptInfo mei = XmlHelper.GetInstance().TurnXmlToClass<MerEncriptInfo>(xml_post, com.etnetera.EncodeType.HASH);
                    }


                    // Runs after both the new and the edit posts. Any exception before this point
                    // skips the refresh and close.
                    _pol.InitOrderList(0);
                    this.Close();
                }
                catch (Exception ex)
                {
                    // Only logged; the user sees no message.
                    cErrLog.WriteLog("新增采购入库单失败：" + ex.ToString());
                }
            }
            else
            {
                try
                {
                    MerPurchaseReturn mpo = new MerPurchaseReturn();
                    mpo.Merid = OPStaticVar.MerID;
                    mpo.Prcode = lblOrderid.Text.Trim();
                    mpo.Supcode = Convert.ToString(cbbSupplier.SelectedValue);
                    mpo.Notes = txtNotes.Text.Trim();
                    mpo.Discountrate = Convert.ToDouble(txtDiscountRate.Text);
                    mpo.Discountmoney = Convert.ToDouble(txtDiscountMoney.Text);
                    mpo.Discountedmoney = Convert.ToDouble(txtDiscountedMoney.Text);
                    mpo.Creator = OPStaticVar.LoginUserInfo.Username;
                    mpo.Payment = cbbPayment.Text;
                    mpo.Status = "0";
                    mpo.Totalmoney = this.totalMoney;
                    mpo.Paymoney = Convert.ToDouble(this.txtThisMoney.Text.Trim());
                    IList<MerPurchaseReturnDetails> dlist = new List<MerPurchaseReturnDetails>();
                    this.totalCount = 0;
                    for (int i = 0; i < lvProduct.Items.Count; i++)
                    {
                        ListViewItem lvi = lvProduct.Items[i];
                        int num = 0;
                        int.TryParse(lvi.SubItems[3].Text, out num);
                        this.totalCount += num;
                        MerPurchaseReturnDetails mpd = new MerPurchaseReturnDetails();
                        // Each return detail gets its own unique code; Prcode ties it to the
                        // header.
                        mpd.Prdcode = "PDD" + OPCommon.CreateInstance().GetUniqueCode();
                        mpd.Proid = lvi.SubItems[0].Text;
                        mpd.Proname = lvi.SubItems[1].Text;
                        mpd.Prcode = lblOrderid.Text;
                        mpd.Unitprice = Convert.ToDouble(lvi.SubItems[4].Text);
                        mpd.Discountmoney = Convert.ToDouble(lvi.SubItems[6].Text);
                        mpd.Discountrate = Convert.ToDouble(lvi.SubItems[5].Text);
                        mpd.Notes = lvi.SubItems[9].Text;
                        mpd.Units = lvi.SubItems[10].Text;
                        mpd.Whcode = lvi.SubItems[11].Text;
                        mpd.Status = "0";
                        mpd.Purchasemoney = Convert.ToDouble(lvi.SubItems[7].Text);
                        mpd.Quntity = num;
                        dlist.Add(mpd);
                    }
                    mpo.Purchasereturnstr = XmlHelper.GetInstance().TurnEntityToXMLStr<MerPurchaseReturnDetails>(dlist);
                    mpo.Totalquantity = totalCount;
                    if (_mpr == null)
                    {
                        string posturl = OPStaticVar.ServiceOnlineUrl + "supplychain/newMerPurchaseReturn.do";
                        string xml_post = HttpHelper.SendPostHttpRequest<MerPurchaseReturn>(posturl, mpo);

                        MerEncriptInfo mei = XmlHelper.GetInstance().TurnXmlToClass<MerEncriptInfo>(xml_post, com.etnetera.EncodeType.HASH);
                        // On flag 072 the method returns before refreshing or closing, so the user
                        // can change the rows and save again.
                        if (mei.Flag == "072")
                        {
                            MessageBox.Show("产品当前库存不足!", OPStaticVar.TipTitle);
                            return;
                        }
                    }
                    else
                    {

                        string posturl = OPStaticVar.ServiceOnlineUrl + "supplychain/editMerPurchaseReturn.do";
                        string xml_post = HttpHelper.SendPostHttpRequest<MerPurchaseReturn>(posturl, mpo);
                        MerEncriptInfo mei = XmlHelper.GetInstance().TurnXmlToClass<MerEncriptInfo>(xml_post, com.etnetera.EncodeType.HASH);
                        // On flag 072 the method returns before refreshing or closing, so the user
                        // can change the rows and save again.
                        if (mei.Flag == "072")
                        {
                            MessageBox.Show("产品当前库存不足!", OPStaticVar.TipTitle);
                            return;
                        }
                    }


                    // Reached only when neither return post answered flag 072.
                    _prl.InitOrderList(0);
                    this.Close();
                }
                catch (Exception ex)
                {
                    // Return failures are logged with the same text as the purchase branch.
                    cErrLog.WriteLog("新增采购入库单失败：" + ex.ToString());
                }
            }
        }

        private bool changetxtDiscountRateFlag;

        /// <summary>
        /// A TextChanged raised while the form is filled in code only sets a flag, so it does not
        /// trigger a recalculation. Every other edit recalculates all the totals.
        /// </summary>
        private void txtDiscountRate_TextChanged(object sender, EventArgs e)
        {
            if (!this.changeFlag)
            {
                changetxtDiscountRateFlag = true;
                return;
            }
            this.GetAmount();
        }
        private bool changetxtThisMoneyFlag;

        /// <summary>
        /// The first change is ignored. After that, the owed amount
        /// is recomputed only from the discounted total and the payment, without touching the rows.
        /// </summary>
        private void txtThisMoney_TextChanged(object sender, EventArgs e)
        {
            if (this.changetxtThisMoneyFlag == false)
            {
                changetxtThisMoneyFlag = true;
                return;
            }
            double d = 0;
            double.TryParse(this.txtDiscountedMoney.Text.Trim(), out d);
            double d2 = 0;
            double.TryParse(this.txtThisMoney.Text.Trim(), out d2);
            // Text that does not parse counts as 0. Example: discounted 21.60 and payment 20 give
            // an owed amount of 1.60.
            this.txtOweMoney.Text = (Convert.ToDecimal(d) - Convert.ToDecimal(d2)).ToString("0.00");
            int index = this.txtOweMoney.Text.IndexOf(".") < 0 ? 0 : this.txtOweMoney.Text.IndexOf(".");
            // Puts the caret at the decimal point, or at the start when the text has no point.
            this.txtOweMoney.SelectionStart = index;
        }

        private void tsbDeleteProduct_Click(object sender, EventArgs e)
        {
            ListView.SelectedIndexCollection sics = lvProduct.SelectedIndices;
            if (sics.Count <= 0)
            {
                MessageBox.Show("请选择要删除的商品！", OPStaticVar.TipTitle);
                return;
            }
            else if (MessageBox.Show("确定要删除这" + sics.Count + "个产品吗？", TalmeNo.Common.Util.OPStaticVar.TipTitle, MessageBoxButtons.OKCancel,
                MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != DialogResult.OK)
            {
                return;
            }
            else
            {
                // SelectedIndices tracks the current selection, so each removal drops an index and
                // sics[0] becomes the next selected row. The loop ends when nothing is selected,
                // and this handler does not call GetAmount.
                while (sics.Count > 0)
                {
                    lvProduct.Items[sics[0]].Remove();
                }

            }           
        }
        /// <summary>
        /// For each row, factor = 1 - rate/100, amount = qty × price × factor and discount = qty ×
        /// price × (1 - factor). Example: qty 3, price 10, rate 20 gives factor 0.8, discount 6.00
        /// and amount 24.00.
        /// </summary>
        private void GetAmount()
        {
            int num = 0;
            double price = 0.00;
            double totalmo = 0.00;
            double discountrate=0;//折扣率
            
            for (int i = 0; i < lvProduct.Items.Count; i++)
            {
                ListViewItem lvi = lvProduct.Items[i];
                // TryParse leaves 0 on failure, so a quantity like "2.5" or an empty price makes
                // that row contribute 0.
                int.TryParse(lvi.SubItems[3].Text, out num);//数量
                double.TryParse(lvi.SubItems[4].Text, out price);//采购单价
                double.TryParse(lvi.SubItems[5].Text, out discountrate);//折扣率
                discountrate = 1 - discountrate * 0.01;
                totalmo += num * price * discountrate;            
                //折扣额
                lvi.SubItems[6].Text = (num * price * (1 - discountrate)).ToString("0.00");
                lvi.SubItems[7].Text= (num * price * discountrate).ToString("0.00");
            }
            double thismoney = 0.00;
            double.TryParse(txtThisMoney.Text.Trim(), out thismoney);//本次付款  
            double disrate=0.00;
            double.TryParse(txtDiscountRate.Text.Trim(), out disrate);//折扣率         
            // The order rate applies to the sum of row amounts. Example: total 24, rate 10 gives
            // discount 2.40 and discounted 21.60; a payment of 20 leaves 1.60 owed.
            disrate = disrate * 0.01;
            this.txtDiscountedMoney.Text = (totalmo * (1 - disrate)).ToString("0.00");
            this.txtOweMoney.Text = ((decimal)(totalmo * (1 - disrate)) - (decimal)thismoney).ToString("0.00");
            this.txtDiscountMoney.Text = (totalmo * disrate).ToString("0.00");
        }

        
        private void lvProduct_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            // Recalculating on each selection change picks up any cell text changed since the last
            // recalculation.
            GetAmount();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            SupplierAdd sa = new SupplierAdd(this);
            sa.ShowDialog();
            // Once the dialog closes, the suppliers are fetched and bound again, so one just added
            // appears in the combo.
            GetSupplierList();

            if (sup_list != null)
            {
                this.InitControls(sup_list);

            }
        }
    }
}
