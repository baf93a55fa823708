using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

using TalmeNo.Common.Log;
using TalmeNo.Common.Util;
using TalmeNo.Models;
using TalmeNo.Common.DB.Service;

namespace TalmeNo.OPForm
{
    public partial class ConsumCash : DevComponents.DotNetBar.Office2007Form
    {
        #region 属性

        /// <summary>
        /// 订单编码(来源于自助收银界面)
        /// </summary>
        private string _orderid;
        /// <summary>
        /// 订单编码
        /// </summary>
        private string _orderid1;
        /// <summary>
        /// 实收
        /// </summary>
        private double cinCash = 0;
        /// <summary>
        /// 找零
        /// </summary>
        double amountRecevicebal = 0;
        /// <summary>
        /// 消费记录打印时间
        /// </summary>
        public string orderTime;
        /// <summary>
        /// 购买产品总数
        /// </summary>
        private string sumNumber1;
        /// <summary>
        /// 优惠后的总金额
        /// </summary>
        private string sumCash;
        /// <summary>
        /// 总优惠
        /// </summary>
        private double _discountAmt = 0;
        /// <summary>
        /// 产品名称、数量、价格
        /// </summary>
        private string orderItems;
        /// <summary>
        /// 产品名称、数量、现价
        /// </summary>
        private string orderItems1;
        /// <summary>
        /// 未用
        /// </summary>
        private string orderItems2;
        /// <summary>
        /// 未用
        /// </summary>
        private string orderItems3;
        /// <summary>
        /// 消费方式
        /// </summary>
        public string _consumType;
        /// <summary>
        /// 支付类型
        /// </summary>
        private string _payment;
        /// <summary>
        /// 储值卡支付金额
        /// </summary>
        private double _cardamt = 0;
        /// <summary>
        /// 银行卡支付金额
        /// </summary>
        private double _bankamt = 0;
        /// <summary>
        /// 现金支付金额
        /// </summary>
        private double _cashamt = 0;
        /// <summary>
        /// 其它支付类型支付金额
        /// </summary>
        private double _otheramt = 0;
        /// <summary>
        /// 支付宝支付金额
        /// </summary>
        private double _alipayamt = 0;
        /// <summary>
        /// 红包支付金额
        /// </summary>
        private double _hongbaoamt = 0;
        /// <summary>
        /// 支付券支付金额
        /// </summary>
        private double _checkamt = 0;
        /// <summary>
        /// 银行卡号
        /// </summary>
        private string _bankNum;
        /// <summary>
        /// 备注
        /// </summary>
        private string _note;
        /// <summary>
        /// //发票号
        /// </summary>
        private string _invocie;
        /// <summary>
        /// 微信支付订单号
        /// </summary>
        private string _referno;
        /// <summary>
        /// 积分支付金额
        /// </summary>
        private double _scoreAmt = 0;
        /// <summary>
        /// 时间戳
        /// </summary>
        private string _termdate;
        /// <summary>
        /// 储值卡余额
        /// </summary>
        private string _balance;
        /// <summary>
        /// 获得积分数
        /// </summary>
        private double credit = 0;
        /// <summary>
        /// 会员编号
        /// </summary>
        private string membercode;
        /// <summary>
        /// 积分支付转换比
        /// </summary>
        double _moneyToScore = 0;
        /// <summary>
        /// 总获得积分数
        /// </summary>
        private double _gotCredit = 0;
        /// <summary>
        /// 卡-二磁道
        /// </summary>
        private string _cardtrk2;
        /// <summary>
        /// 卡-卡号
        /// </summary>
        private string _cardno;
        /// <summary>
        /// 卡-卡密码
        /// </summary>
        private string _cardpwd;
        /// <summary>
        /// 订单编号-来源于自助收银界面
        /// </summary>
        private string _orderidFromCashier;
        /// <summary>
        /// 消费方式费用
        /// </summary>
        public string _customfee;
        /// <summary>
        /// 折扣总金额
        /// </summary>
        private decimal _zke = 0;
        /// <summary>
        /// 订单详情列表
        /// </summary>
        IList<MerConsumingRecord> _MCRList = null;
        /// <summary>
        /// 产品零售价
        /// </summary>
        double _retailPrice = 0;
        /// <summary>
        /// 卡二磁道
        /// </summary>
        private string cardTk2;

        /// <summary>
        /// CommonHelper
        /// </summary>
        OPCommon opcommon = OPCommon.CreateInstance();

        /// <summary>
        /// 折扣
        /// </summary>
        double discount = 1;

        /// <summary>
        /// 会员基本信息
        /// </summary>
        Mermemberinfo _mem = null;
        /// <summary>
        /// 打印参数
        /// </summary>
        PrinterParam param = new PrinterParam();

        /// <summary>
        /// 积分数量
        /// </summary>
        double sumscore = 0;

        /// <summary>
        /// 来源于微网站的订单编码
        /// </summary>
        string microwebOrderid = string.Empty;

        /// <summary>
        /// 订单编码
        /// </summary>
        string neworderid;

        #endregion

        #region 设置个人积分
        /// <summary>
        /// 设置个人积分
        /// </summary>
        /// <param name="orderid"></param>
        /// <param name="d1"></param>
        /// <param name="d2"></param>
        /// <param name="cardAmt"></param>
        /// <param name="cashAmt"></param>
        /// <param name="bankAmt"></param>
        /// <param name="scoreAmt"></param>
        /// <param name="otherAmt"></param>
        /// <param name="alipayAmt"></param>
        /// <param name="hongbaoAmt"></param>
        /// <param name="checkAmt"></param>
        /// <param name="bankno"></param>
        /// <param name="note"></param>
        /// <param name="orderTime1"></param>
        /// <param name="consumType"></param>
        /// <param name="payment"></param>
        /// <param name="referno"></param>
        /// <param name="invoice"></param>
        /// <param name="balance"></param>
        /// <param name="termdate"></param>
        /// <param name="creditScore"></param>
        /// <param name="moneyToScore"></param>
        /// <param name="cardtrk2"></param>
        /// <param name="cardno"></param>
        /// <param name="cardpwd"></param>
        /// <param name="customfee"></param>
        /// <returns></returns>
        public bool setCash(string orderid,double d1, double d2, double cardAmt, double cashAmt, double bankAmt, double scoreAmt, double otherAmt, double alipayAmt, double hongbaoAmt,double checkAmt, string bankno, string note, string orderTime1, string consumType, string payment,string referno,string invoice,string balance,string termdate,double creditScore,double moneyToScore,string cardtrk2, string cardno, string cardpwd,string customfee)
        {
            // Copies the payment split, card details and receipt fields into the form's fields.
            // saveOrder builds the payment request from them and PrintNote builds the receipt from
            // them. The order id passed in is stored only in _orderidFromCashier.
            _orderidFromCashier = orderid;
            _consumType = consumType;
            _cardtrk2 = cardtrk2;
            _cardpwd = cardpwd;
            _cardno = cardno;
            _payment = payment;
            // The order of the first two arguments matters: d2 is kept as cinCash and d1 as
            // amountRecevicebal. PrintNote prints amountRecevicebal as the change and adds it to
            // the custom fee to get the actual amount.
            cinCash = d2;
            amountRecevicebal = d1;

            _cardamt = cardAmt;
            _bankamt = bankAmt;
            _cashamt = cashAmt;
            _otheramt = otherAmt;
            _alipayamt = alipayAmt;
            _hongbaoamt = hongbaoAmt;
            _checkamt = checkAmt;

            //信用卡付款单号
            _bankNum = bankno;
            _scoreAmt = scoreAmt;
            _invocie = invoice;
            _termdate = termdate;
            _note = note;
            //微信支付订单号
            _referno = referno;
            _balance = balance;
            orderTime = orderTime1;
            _moneyToScore = moneyToScore;
            _customfee = customfee;

            // result starts false. saveOrder sets it to true only after a Flag 00 reply, once the
            // cart is locked and the receipt printed, so every other outcome returns false.
            bool result = false;

            saveOrder(out result);

            return result;
        }
        #endregion

        #region 构造函数
	    /// <summary>
	    /// InitializeComponent must run first, because getLeftSort fills tvCsortList and
	    /// getUnlocNum enables btnUnclock. Both make blocking HTTP calls, so the constructor
	    /// returns only after the category tree and the held-order count have loaded.
	    /// </summary>
	    public ConsumCash()
	    {
		    InitializeComponent();
            this.CenterToParent();
		    getLeftSort();
            getUnlocNum();

            // Lock, clear and remove start disabled while the cart is empty. refreshButtons turns
            // them on once a row has been added.
            btnLock.Enabled = false;
            btnClear.Enabled = false;
            btnCel.Enabled = false;

            if (lvCsumCashList.CanFocus)
            {
                lvCsumCashList.Focus();
            }
            
        }
	    /// <summary>
	    /// Opens the form on an existing order. It does the same setup as the parameterless
	    /// constructor, then loads the given records as a cart that cannot be edited.
	    /// </summary>
	    public ConsumCash(string orderid, IList<MerConsumingRecord> MCRList)
	    {
		    InitializeComponent();
            this.CenterToParent();
		    getLeftSort();
            getUnlocNum();

            btnLock.Enabled = false;
            btnClear.Enabled = false;
            btnCel.Enabled = false;

            if (lvCsumCashList.CanFocus)
            {
                lvCsumCashList.Focus();
            }
            _MCRList = MCRList;
            // Setting lblHiddenOrderid before SetOrderFromMicroweb makes MakeOrder and theyShow
            // reuse this id through their first branch, not the microwebOrderid branch. That holds
            // unless adding a product clears the label first.
            lblHiddenOrderid.Text = orderid;
            SetOrderFromMicroweb(orderid, "", MCRList);
        }
        #endregion

        #region 获取挂单数量
        public void getUnlocNum()
        {
            // Asks the service for the merchant's held-order count and enables btnUnclock when the
            // count is positive. It only ever enables the button, so UnlockOrder disables it
            // before calling here again.
            GetLockOrderCountRequest req = new GetLockOrderCountRequest();
            req.merid = OPStaticVar.MerID;

            string url = OPStaticVar.ServiceOnlineUrl + "online/GetLockOrderCount.do";
            try
            {
                string resp = HttpHelper.SendPostHttpRequest<GetLockOrderCountRequest>(url, req);
                GetLockOrderCountResponse GetLockOrderCountResp = XmlHelper.GetInstance().TurnXmlToClass<GetLockOrderCountResponse>(resp, com.etnetera.EncodeType.HASH);
                if (GetLockOrderCountResp != null)
                {
                    if (GetLockOrderCountResp.num > 0)
                    {
                        btnUnclock.Enabled = true;
                    }
                }
            }
            catch
            {
                // Any exception from the request or from XML parsing ends here, and the button
                // keeps its previous state.
                MessageBox.Show("获取挂单数量失败", OPStaticVar.TipTitle);
            }
        }
        #endregion

        #region 加载左边分类菜单
        public void getLeftSort()
        {
            // Rebuilds the whole tree on every call, which lets tsbRefresh_Click reuse it. The
            // placeholder nodes set up with the form are removed here.
            this.tvCsortList.Nodes.Clear();
            TreeNode parentNode = new TreeNode();
            TreeNode childNode = new TreeNode();

            IList<MerConsumingSort> _TreeProductList = null;

            string url = OPStaticVar.ServiceOnlineUrl + "online/getConsumingSortByStorecode.do";
            MerConsumingSort merConsumingSort = new MerConsumingSort();
            merConsumingSort.Merid = OPStaticVar.MerID;
            merConsumingSort.Storecode = OPStaticVar.LoginUserInfo.Storecode;
            // Only the first page of up to 500 sorts is requested, and the product request for
            // each sort uses the same limit.
            merConsumingSort.Skipnumber = "500";
            merConsumingSort.Currentpage = "1";
            string result = HttpHelper.SendPostHttpRequest<MerConsumingSort>(url, merConsumingSort);
            if (XmlHelper.GetInstance().TurnXmlToList<MerConsumingSort>(result) != null)
            {
                _TreeProductList = (XmlHelper.GetInstance().TurnXmlToList<MerConsumingSort>(result))["list"];
            }
            else
            {
                // Returning here also skips the 套餐 package branch below, so a failed sort request
                // leaves the tree empty.
                return;
            }

            for (int i = 0; i < _TreeProductList.Count; i++)
            {
                MerConsumingSort merConsumingSort1 = _TreeProductList[i];
                // Sorts with this sortcode are left out of the tree, and so are their products.
                if (merConsumingSort1.Sortcode == "02JSLB")
                {
                    continue;
                }
                // Each sort becomes a top-level node keyed by its Id. tvCsortList_DoubleClick
                // ignores level-0 nodes, so a sort can only be expanded, not added to the cart.
                parentNode = tvCsortList.Nodes.Add(merConsumingSort1.Id.ToString(), merConsumingSort1.Sortname);

                IList<MerProductInfo> list = null;

                string url1 = OPStaticVar.ServiceOnlineUrl + "online/getProductBySortcode.do";
                MerProductInfo productInfo1 = new MerProductInfo();
                productInfo1.Merid = OPStaticVar.MerID;
                productInfo1.Storecode = OPStaticVar.LoginUserInfo.Storecode;
                productInfo1.Sortid = merConsumingSort1.Sortcode;
                productInfo1.Currentpage = 1;
                productInfo1.Skipnumber = 500;
                productInfo1.Isonshelves = "0";
                // One product request is made for each sort, so the loading time grows with the
                // number of sorts.
                string result1 = HttpHelper.SendPostHttpRequest<MerProductInfo>(url1, productInfo1);

                if (XmlHelper.GetInstance().TurnXmlToList<MerProductInfo>(result1) != null)
                {
                    list = (XmlHelper.GetInstance().TurnXmlToList<MerProductInfo>(result1))["list"];
                    for (int ii = 0; ii < list.Count; ii++)
                    {
                        MerProductInfo productInfo = list[ii];
                        // Products whose Issale is 0 are not listed.
                        if (productInfo.Issale == "0")
                        {
                            continue;
                        }
                        // A child node carries only the product name as its text. The double-click
                        // handler passes that text to addProductToSellList, which looks the
                        // product up again by name.
                        childNode = parentNode.Nodes.Add(productInfo.Id.ToString(), productInfo.Proname);
                        childNode.SelectedImageIndex = 5;
                        childNode.ImageIndex = 5;
                    }
                }
            }
            tvCsortList.ExpandAll();

            // Packages hang under a fixed top node named 套餐, and tvCsortList_DoubleClick
            // recognises package children by that parent text.
            parentNode = tvCsortList.Nodes.Add("-1", "套餐");
            MerPa Pa = new MerPa();
            Pa.Merid = OPStaticVar.MerID;
            Pa.Storecode = OPStaticVar.LoginUserInfo.Storecode;
            string url111 = OPStaticVar.ServiceOnlineUrl + "online/getPackageByStorecode.do";
            string result111 = HttpHelper.SendPostHttpRequest<MerPa>(url111, Pa);

            IList<MerPa> list1 = null;

            if (XmlHelper.GetInstance().TurnXmlToList<MerPa>(result111) != null)
            {
                list1 = (XmlHelper.GetInstance().TurnXmlToList<MerPa>(result111))["list"];
            }
            else
            {
                // Without a package list the method returns before the final ExpandAll, so the 套餐
                // node stays without children.
                return;
            }

            for (int ii = 0; ii < list1.Count; ii++)
            {
                MerPa productInfo = list1[ii];
                childNode = parentNode.Nodes.Add(productInfo.Id.ToString(), productInfo.Packagename);
                childNode.SelectedImageIndex = 5;
                childNode.ImageIndex = 5;
            }

            tvCsortList.ExpandAll();
        }
        #endregion

        #region 双击左边树菜单
        private void tvCsortList_DoubleClick(object sender, EventArgs e)
        {
            // Only child nodes add to the cart. A null selection and the top-level sort or 套餐
            // nodes do nothing.
            if (tvCsortList.SelectedNode == null || tvCsortList.SelectedNode.Level == 0)
            {
                return;
            }
            TreeNode node = tvCsortList.SelectedNode.Parent;
            // A node counts as a package when its parent's text is 套餐. A sort carrying that same
            // name would therefore send its products to the package lookup as well.
            bool IsPackage = node != null && node.Text == "套餐" ? true : false;
            // Type 0 makes addProductToSellList accept only an exact name match, because the node
            // text is the full product name.
            addToSellList(tvCsortList.SelectedNode.Text, IsPackage, 0);
            // refreshButtons enables checkout and the other cart buttons. getAmountNumber then
            // recomputes every row and all the totals.
            refreshButtons();
            getAmountNumber();
        }
        #endregion

        #region 添加购物单
        /// <summary>
        /// 添加购物单
        /// </summary>
        /// <param name="product"></param>
        /// <param name="isPackage"></param>
        /// <param name="type">0：固定组合1：可变组合</param>
        private void addToSellList(string product, bool isPackage, int type)
        {
            // Trim makes text made only of spaces count as empty, and that shows the prompt.
            if (string.IsNullOrEmpty(product.Trim()))
            {
                MessageBox.Show("请输入商品编码或名称！", OPStaticVar.TipTitle);
                return;
            }
            lvCsumCashList.Enabled = true;
            lvCsumCashList.CheckBoxes = true;
            lvCsumCashList.View = View.Details;

            // A disabled btnBill marks a cart that is empty, already paid (saveOrder turns it off)
            // or just held by theyShow. In those cases the next product starts a fresh cart
            // instead of joining the old rows.
            if(!btnBill.Enabled)
                lvCsumCashList.Items.Clear();

            // The helpers return the index of the row they added or updated, or -1 when their
            // lookup found nothing.
            int index = -1;
            if (isPackage)
            {
                index = addPackageToSellList(product, type);
            }
            else
            {
                index = addProductToSellList(product, type);
            }
            // Only a valid index selects the row. It also clears lblHiddenOrderid, so the next
            // MakeOrder uses a pending micro-site id or a new one instead of a held id.
            if (index >= 0 && index < lvCsumCashList.Items.Count)
            {
                lvCsumCashList.SelectedIndices.Clear();
                lvCsumCashList.Items[index].Selected = true;
                if (lvCsumCashList.CanFocus)
                {
                    lvCsumCashList.Focus();
                }
                lblHiddenOrderid.Text = string.Empty;
            }
            else
            {
                // The cart may already have been cleared above when btnBill was disabled, so a
                // failed lookup can leave it empty.
                MessageBox.Show("商品不存在！");
            }
        }
        /// <summary>
        /// 添加组合商品到加购清单
        /// </summary>
        /// <param name="packageName"></param>
        /// <param name="type">0：固定套餐   1：组合商品</param>
        private int addPackageToSellList(string packageName, int type)
        {
            // Looks the package up by exact name, fetches its component products and adds one row
            // per component. Rows are not merged with existing ones here, so adding a package
            // twice repeats its rows.
            if (string.IsNullOrEmpty(packageName))
            {
                return -1;
            }
            MerPa packageInfo = new MerPa();
            packageInfo.Merid = OPStaticVar.MerID;
            packageInfo.Storecode = OPStaticVar.LoginUserInfo.Storecode;
            packageInfo.Packagename = packageName;

            string url = OPStaticVar.ServiceOnlineUrl + "online/getPackageByPAName.do";
            string result = HttpHelper.SendPostHttpRequest<MerPa>(url, packageInfo);
            MerPa packageResult = XmlHelper.GetInstance().TurnXmlToClass<MerPa>(result, com.etnetera.EncodeType.HASH);
            if (packageResult == null)
            {
                return -1;
            }
            int index = -1;
            // In these flags 0 means enabled: Isdiscount 0 applies the member discount, and
            // Iscredit 0 earns credit.
            bool useDiscount = packageResult.Isdiscount == "0" ? true : false;
            bool useCredit = packageResult.Iscredit == "0" ? true : false;
            //获取组合商品的商品列表
            IList<MerPaRelatedPrInfo> list = null;

            string url1 = OPStaticVar.ServiceOnlineUrl + "online/getProductListByPAcode.do";
            MerPaRelatedPrInfo paPrInfo = new MerPaRelatedPrInfo();
            paPrInfo.Merid = OPStaticVar.MerID;
            paPrInfo.Storecode = OPStaticVar.LoginUserInfo.Storecode;
            paPrInfo.Packagecode = packageResult.Packagecode;
            string result1 = HttpHelper.SendPostHttpRequest<MerPaRelatedPrInfo>(url1, paPrInfo);

            if (XmlHelper.GetInstance().TurnXmlToList<MerPaRelatedPrInfo>(result1) != null)
            {
                list = (XmlHelper.GetInstance().TurnXmlToList<MerPaRelatedPrInfo>(result1))["list"];
            }
            else
            {
                return -1;
            }

            foreach (MerPaRelatedPrInfo model in list)
            {
                string name = "";
                string unitCode = "";
                // A component's Subtatol is its unit price. With discount enabled, a Subtatol of
                // 20 and a discount of 0.9 give a newPrice of 18.
                double retailPrice = model.Subtatol;
                double newPrice = retailPrice;
                if (useDiscount)
                {
                    newPrice = retailPrice * discount;
                }

                //商品包含在内
                string isBargain = "否";
                double rPrice = 0;
                // A component with a product code is looked up to get its name, code and retail
                // price. isBargain becomes 是 when the package price is below that retail price,
                // for example 20 against 25.
                if (!string.IsNullOrEmpty(model.Productcode))
                {
                    MerProductInfo mproduct = new MerProductInfo();
                    string url2 = OPStaticVar.ServiceOnlineUrl + "online/getProductByCodeOrName.do";
                    mproduct.Merid = OPStaticVar.MerID;
                    mproduct.Storecode = OPStaticVar.LoginUserInfo.Storecode;
                    mproduct.Proid = model.Productcode;
                    mproduct.Skipnumber = OPStaticVar.RecordsNumPerPage;
                    mproduct.Currentpage = 1;
                    string result2 = HttpHelper.SendPostHttpRequest<MerProductInfo>(url2, mproduct);
                    if (XmlHelper.GetInstance().TurnXmlToList<MerProductInfo>(result2) != null)
                    {
                        // Only the first result of the code search is used.
                        mproduct = (XmlHelper.GetInstance().TurnXmlToList<MerProductInfo>(result2))["list"][0];
                    }
                    if (mproduct != null)
                    {
                        name = mproduct.Proname;
                        unitCode = mproduct.Proid;
                        rPrice = mproduct.Proretailprice;
                        if (retailPrice < mproduct.Proretailprice)
                        {
                            isBargain = "是";
                        }
                    }
                }
                // Column 0 holds the package Id for every component row. Column 10 holds
                // model.Amount, so getAmountNumber keeps resetting the quantity to the package
                // amount. Columns 13 and 14 hold the package price and the product's retail price.
                // Credit is newPrice × amount × credit.
                ListViewItem item = new ListViewItem(new string[] { Convert.ToString(packageResult.Id),
														 name+"("+unitCode+")", retailPrice.ToString("0.00"),
														 Convert.ToString(model.Amount),
														 isBargain,
														 useDiscount?Convert.ToString(discount):"1",
														 newPrice.ToString("0.00"),
                                                        useCredit?(newPrice*model.Amount*credit).ToString("0.00"):"0.00", 
                                                         "",unitCode,model.Amount.ToString(),
                                                         packageResult.Iscredit,
                                                         packageResult.Isdiscount,
                                                         retailPrice.ToString("0.00"),rPrice.ToString("0.00")
													 
													 }, -1);
                item.Font = new Font("宋体", 12F, FontStyle.Regular);
                lvCsumCashList.Items.Add(item);
                // index ends on the last component's row, which addToSellList then selects. An
                // empty component list returns -1.
                index = item.Index;
            }
            return index;
        }
        /// <summary>
        /// 添加商品到加购清单
        /// </summary>
        /// <param name="product"></param>
        /// <param name="type">0：下拉选择  1：直接添加   </param>
        private int addProductToSellList(string product,int type)
        {
            // Searches by name among products that are on shelves, using the configured page size.
            // An exact Proname match wins, and if several match exactly, the last one in the list
            // is kept.
            if (string.IsNullOrEmpty(product))
            {
                return -1;
            }
            MerProductInfo productInfo = null;
            IList<MerProductInfo> list1 = null;
            MerProductInfo mproduct = new MerProductInfo();

            string url = OPStaticVar.ServiceOnlineUrl + "online/getProductByCodeOrName.do";
            mproduct.Merid = OPStaticVar.MerID;
            mproduct.Proname = product;
            mproduct.Storecode = OPStaticVar.LoginUserInfo.Storecode;
            mproduct.Skipnumber = OPStaticVar.RecordsNumPerPage;
            mproduct.Currentpage = 1;
            mproduct.Isonshelves = "0";
            string result = HttpHelper.SendPostHttpRequest<MerProductInfo>(url, mproduct);

            if (XmlHelper.GetInstance().TurnXmlToList<MerProductInfo>(result) != null)
            {
                //直接添加与下拉添加，在相同商品的处理方式上略有区别
                bool isDirectProduct = false;
                list1 = (XmlHelper.GetInstance().TurnXmlToList<MerProductInfo>(result))["list"];

                if (list1 != null && list1.Count > 0)
                {
                    for (int i = 0; i < list1.Count; i++)
                    {
                        if (list1[i].Proname == product)
                        {
                            productInfo = list1[i];
                            isDirectProduct = true;
                        }
                    }

                    // With no exact match, type 1 (text typed in txtProduct) takes the first
                    // search result, so a partial name still adds a product. Type 0 (a tree
                    // double-click) returns -1 instead.
                    if (!isDirectProduct && type == 1)
                    {
                        productInfo = list1[0];
                    }
                }

            }

            if (productInfo == null)
            {
                return -1;
            }

            int index = -1;
            bool isbargin = false;
            // Product flags follow the same rule: 0 enables discount or credit for this row.
            bool usedisCount = productInfo.Enablediscount == "0" ? true : false;
            bool usedcredit = productInfo.Enablescore == "0" ? true : false;

            bool isChaged = false;
            double pricePrice = 0;
            // When Proisbargainprice is 0, the row is marked 是 and pricePrice stays 0. Otherwise
            // pricePrice takes Probargainprice. A zero then falls back to the retail price, and
            // the discount multiplies it when enabled: retail 10 with discount 0.85 gives 8.50.
            if (productInfo.Proisbargainprice == "0")
            {
                isbargin = true;
            }
            else
            {
                pricePrice = productInfo.Probargainprice;
            }
            if (pricePrice == 0)//零售价
            {
                pricePrice = productInfo.Proretailprice;
            }
            if (usedisCount)
            {
                pricePrice = pricePrice * discount;
            }
            // Scans existing rows from the bottom for the same product name, meaning the text of
            // column 1 before the bracket. A match adds one to that row's quantity instead of
            // adding a new row.
            for (int i = lvCsumCashList.Items.Count - 1; i >= 0; i--)
            {
                ListViewItem item = lvCsumCashList.Items[i];
                int id = int.Parse(item.SubItems[0].Text);

                string proname = string.Empty;
                if (!string.IsNullOrEmpty(item.SubItems[1].Text))
                {
                    // Substring up to the '(' needs column 1 to contain a bracket; the add paths
                    // write it as name(code).
                    proname = item.SubItems[1].Text.Substring(0, item.SubItems[1].Text.IndexOf("("));
                }
                if (!string.IsNullOrEmpty(productInfo.Proname) && productInfo.Proname.Equals(proname))//加数不加列
                {
                    string amountStr = lvCsumCashList.Items[i].SubItems[3].Text;
                    int amount = int.Parse(amountStr) + 1;
                    lvCsumCashList.Items[i].SubItems[3].Text = amount.ToString();
                    // Credit is recomputed for the new quantity, for example 3 × 8.50 × 0.5 =
                    // 12.75. The price columns of the matched row are left unchanged.
                    lvCsumCashList.Items[i].SubItems[7].Text = usedcredit ? (amount * pricePrice * credit).ToString("0.00") : "0.00";

                    isChaged = true;
                    index = i;
                    break;
                }
            }

            if (!isChaged)
            {
                // A new row starts at quantity 1. Column 10 is -1, which tells getAmountNumber to
                // keep the quantity the user set. Columns 11 and 12 keep the raw score and
                // discount flags, 13 the bargain price and 14 the retail price.
                ListViewItem item = new ListViewItem(new string[] {Convert.ToString(productInfo.Id),
														 productInfo.Proname+"("+productInfo.Proid+")", productInfo.Proretailprice.ToString("0.00"),
														 "1",
														 isbargin?"是":"否",
														 usedisCount?discount.ToString("0.00"):"1",
														 pricePrice.ToString("0.00"),
														 usedcredit?(pricePrice * credit).ToString("0.00"):"0.00", 
                                                          productInfo.Note,productInfo.Proid,
                                                          "-1",productInfo.Enablescore,
                                                          productInfo.Enablediscount,
                                                          productInfo.Probargainprice.ToString("0.00"),productInfo.Proretailprice.ToString("0.00")
													 });
                item.Font = new Font("宋体", 12F, FontStyle.Regular);

                //数量更改用户可以修改，默认红色显示
                ListViewItem.ListViewSubItem listitem = item.SubItems[3];
                listitem.ForeColor = Color.Red;
                listitem.Font = new Font("宋体", 12F, FontStyle.Bold);
                lvCsumCashList.Items.Add(item);
                index = item.Index;
            }
            return index;
        }
        #endregion

        #region 刷新窗体按钮
        private void refreshButtons()
        {
            // Only turns buttons on. clearAll, theyShow and saveOrder are the places that turn
            // them off.
            if (lvCsumCashList.Items != null && lvCsumCashList.Items.Count > 0)
            {
                btnBill.Enabled = true;
                btnClear.Enabled = true;
                btnCel.Enabled = true;
                btnLock.Enabled = true;
            }
        }
        #endregion

        #region 设置会员相关信息
        public void setMer( Mermemberinfo mb)
        {
            // A null member puts the screen in guest mode: the name reads 散客, discount is 1 and
            // credit is 0.
            _mem = mb;
            lblName.Text = mb == null ? "散客" : mb.Truename;
            // The level label shows the discount in tenths: a Dicount of 0.85 becomes 8.5折, and
            // exactly 1 shows 不打折.
            lblLevel.Text = mb == null ? "" : mb.Levelname + "("+(mb.Dicount == 1 ? "不打折" : (mb.Dicount * 10).ToString("0.0") + "折")+")";
            lblCredit.Text = mb == null ? "0.00" :mb.Sumscore.ToString("0.00");
            lblValue.Text = mb == null ? "0.00" :mb.Availablevalue.ToString("0.00");
            lblCardNO.Text = mb == null ? "" : mb.Cardno;
            lvCsumCashList.Enabled = true;

            // membercode still holds the previous member at this point. Switching from one member
            // to another empties the cart, while the first member read onto a guest cart keeps its
            // rows.
            if (!string.IsNullOrEmpty(membercode))
            {
                lvCsumCashList.Items.Clear();
            }


            membercode = mb == null ? "" : mb.Username;
            cardTk2 = mb == null ? "" : mb.Cardtrk2;

            // discount and credit are the rates that every later pricing step reads.
            // getAmountNumber below re-prices the rows already in the cart with them.
            discount = mb == null ? 1 : mb.Dicount;
            credit = mb == null ? 0 : mb.Credit;

            // This replaces the Availablevalue written above with Szbalance, so the balance label
            // ends up showing Szbalance.
            lblValue.Text = mb == null ? "0.00" : mb.Szbalance;

            getAmountNumber();

            setProductFocused();
        }
       
        #endregion

        #region 散客
        public void cleanMer()
        {
            // Empties the cart and totals, puts the header back to guest labels and drops the
            // member. discount and credit keep their current values here; btnExit_Click is the
            // path that also resets them.
            clearAll();
            setProductFocused();

            lblName.Text = "散客";
            lblLevel.Text = string.Empty;

            lblCredit.Text = string.Empty;

            lblCardNO.Text = string.Empty;

            lblValue.Text = string.Empty;

            lblHiddenOrderid.Text = string.Empty;
            
            _mem = null;
            membercode = "";
        }
        #endregion

        #region 获取购物车中的产品数量
        public void getAmountNumber()
        {
            // Recomputes every row's shown prices and credit from its stored flags and the current
            // discount and credit. It then sums the count, original total, discounted total and
            // credit into the summary labels, and builds the receipt text in orderItems and
            // orderItems1.
            int number = 0;
            double sum = 0;
            double discountSum = 0;

            double retailSum = 0;

            double creSum = 0;
            orderItems = "";//名称、数量、折后价
            orderItems1 = "";//总计
            orderItems2 = "";
            orderItems3 = "";
            // Sub-item positions used here: 0 id, 1 name(code), 2 unit price, 3 quantity, 4 是/否
            // mark, 5 discount factor, 6 discounted price, 7 credit, 8 note, 9 product code, 10
            // fixed quantity or -1, 11 score flag, 12 discount flag, 13 bargain price, 14 retail
            // price.
            for (int i = 0; i < lvCsumCashList.Items.Count; i++)
            {
                ListViewItem item = lvCsumCashList.Items[i];
                try
                {
                    // bargain is true when column 4 reads 否. For rows marked 是, the price in
                    // column 13 replaces column 2 as the base price and is written back into
                    // column 2.
                    bool bargain = "否".Equals(item.SubItems[4].Text);
                    bool usedisCount = "0".Equals(item.SubItems[12].Text);
                    bool usedcredit = "0".Equals(item.SubItems[11].Text);

                    double originalPrice = 0;
                    double discountedPrice = 0;
                    string ert = item.SubItems[13].Text;
                    if (!double.TryParse(item.SubItems[2].Text, out originalPrice))
                    {
                        originalPrice = 0;
                    }
                    
                    discountedPrice = originalPrice;
                    if (!bargain)
                    {
                        if (!double.TryParse(item.SubItems[13].Text, out discountedPrice))
                        {
                            discountedPrice = 0;
                        }
                        item.SubItems[2].Text = discountedPrice.ToString("0.00");
                    }

                    // Example: column 2 at 10.00, a row not marked 是, discount flag 0 and a
                    // discount of 0.9 give 0.9 in column 5 and 9.00 in column 6. With flag 1 the
                    // factor shown is 1 and column 6 stays 10.00.
                    double discountPice = usedisCount ? discount : 1;
                    item.SubItems[5].Text = Convert.ToString(discountPice);
                    // A zero base price, for example an empty or unparsable column 13, falls back
                    // to the original price.
                    if (discountedPrice == 0)
                        discountedPrice = originalPrice;
                    if (usedisCount)
                    {
                        discountedPrice = discountedPrice * discountPice;
                    }
                    item.SubItems[6].Text = discountedPrice.ToString("0.00");

                    // A column 10 value of 0 or more forces the quantity, which keeps package and
                    // micro-site rows at their fixed amounts. A value of -1 keeps the quantity the
                    // user entered.
                    int countOfcell = int.Parse(item.SubItems[10].Text);
                    if (countOfcell >= 0)
                    {
                        item.SubItems[3].Text = countOfcell.ToString();
                    }

                    int amount = 0;
                    // A quantity that does not parse is shown as 0 and counts as 0 in every total.
                    if (!int.TryParse(item.SubItems[3].Text, out amount))
                    {
                        item.SubItems[3].Text = "0";
                    }

                    // Credit is quantity × discounted price × credit rate, for example 2 × 9.00 ×
                    // 0.5 = 9.00. Rows whose score flag is not 0 earn nothing.
                    double creds = 0;
                    if (usedcredit)
                    {
                        creds = amount * discountedPrice * credit;
                    }
                    else
                    {
                        creds = 0;
                    }
                    item.SubItems[7].Text = creds.ToString("0.00");

                    // In the example above, number grows by 2, sum by 20.00 and discountSum by
                    // 18.00.
                    number += amount;
                    sum += amount * originalPrice;

                    discountSum += amount * discountedPrice;

                    // Column 14 supplies the retail total behind _discountAmt. A row whose column
                    // 14 does not convert throws here, after number, sum and discountSum have
                    // already counted it.
                    _retailPrice = Convert.ToDouble(item.SubItems[14].Text);

                    retailSum += _retailPrice * amount;

                    creSum += creds;

                    // Each receipt entry is the name on one line, then a fixed-width line with
                    // code, price, discounted price, quantity and line total.
                    orderItems += item.SubItems[1].Text.Split('(')[0] + "\r\n";
                    string prod = string.IsNullOrEmpty(item.SubItems[9].Text) ? item.SubItems[1].Text.Substring(item.SubItems[1].Text.IndexOf("(") + 1, item.SubItems[1].Text.IndexOf(")") - item.SubItems[1].Text.IndexOf("(") - 1) : item.SubItems[9].Text;
                    // Codes longer than five characters are cut to five and then padded to six, so
                    // ABCDEFG prints as 'ABCDE '.
                    if (!string.IsNullOrEmpty(prod) && prod.Length > 5)
                        prod = prod.Substring(0, 5);
                    // The line total is column 6 × column 3, for example 9.00 × 2 = 18.00.
                    orderItems +=
                        prod.PadRight(6)   //编码
                        + item.SubItems[2].Text.PadRight(5)  //原价
                        + " "       //连接符
                        + item.SubItems[6].Text.PadRight(6) //折后价
                        + item.SubItems[3].Text.PadRight(4) //数量
                        + (double.Parse(item.SubItems[6].Text) * int.Parse(item.SubItems[3].Text)).ToString("0.00") //金额
                        + "\r\n";
                }
                catch (Exception err)
                {
                    // A failing row is logged and the loop goes on, so that row's remaining steps
                    // are missing from the totals.
                    cErrLog.WriteLog("----消费收银：" + err.StackTrace.ToString());
                }
            }
            lNumber.Text = number.ToString();
            lAmount.Text = sum.ToString("0.00");
            lbDiscount.Text = discountSum.ToString("0.00");
            lCredit.Text = creSum.ToString("0.00");
            // _discountAmt is the retail total minus the discounted total, floored at 0.
            _discountAmt = retailSum-discountSum;
            _discountAmt = _discountAmt < 0 ? 0 : _discountAmt;
            sumNumber1 = number.ToString();
            sumCash = discountSum.ToString();
            // orderItems1 becomes a space, the count, ten spaces and the total to two decimals,
            // for example ' 3          27.00'.
            if (sumCash.Split('.').Length > 1)
                orderItems1 = " " + sumNumber1 + "          " + Convert.ToDouble(sumCash).ToString("0.00") + "\r\n";
            else
                orderItems1 = " " + sumNumber1 + "          " + Convert.ToDouble(this.sumCash).ToString("0.00") + "\r\n";
        }
        #endregion
        private void button5_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Posts the payment for the current order. Only a Flag 00 reply updates the balance
        /// labels, keeps receipt data, locks the cart and prints. Any other outcome shows a message
        /// and returns with result false, leaving the cart editable.
        /// </summary>
        public void saveOrder(out bool result)
        {
            result = false;
            MerOrder mer = new MerOrder();
            MerOrderService ordervice = new MerOrderService();
            MerOrder od = new MerOrder();

            // Credit earned starts from the total in lCredit, and 0 is used if the label does not
            // parse.
            if (!double.TryParse(lCredit.Text, out _gotCredit))
            {
                _gotCredit = 0;
            }
            //使用积分和使用储值金额都会减去原先积分
            if (_scoreAmt > 0 || _otheramt > 0)
            {
                // Example: lCredit 18.00, score 10, hongbao 4, other 0 and credit 0.5 give 18 − 14
                // × 0.5 = 11. Hongbao alone does not trigger this deduction, and the result is
                // floored at 0.
                _gotCredit = _gotCredit - (_scoreAmt + _otheramt + _hongbaoamt) * credit;
            }
            if (_gotCredit < 0)
                _gotCredit = 0;

            // When _orderid holds a value, the existing order is loaded through MerOrderService
            // and its payment fields are updated. Otherwise mer is filled in for the online
            // request.
            if (_orderid != null && !("".Equals(_orderid)))
            {
                od = ordervice.GetMerOrderByOrderId(_orderid);
                if (od != null)
                {
                    _orderid1 = _orderid;
                    od.Orderid = _orderid;
                    od.Status = "1";
                    // The refundable amount leaves out what was paid by score, other and hongbao.
                    od.Refundableamount = od.Orderamount - this._scoreAmt - this._otheramt - this._hongbaoamt;
                    od.Storecode = OPStaticVar.LoginUserInfo.Storecode;
                    od.Cardamount = _cardamt;
                    od.Cashamount = _cashamt;
                    od.Hongbaoamount = _hongbaoamt;
                    od.Checkamount = _checkamt;
                    od.Bankamount = _bankamt;
                    od.Bankcardno = _bankNum;
                    od.Scoreamount = _scoreAmt;
                    od.ScorePayScore = _moneyToScore;
                    od.Otheramount = _otheramt;

                    _discountAmt = System.Convert.ToDouble(lAmount.Text) - System.Convert.ToDouble(lbDiscount.Text);
                }
            }
            else
            {
                // The order id comes from lblHiddenOrderid, which MakeOrder set before opening the
                // payment dialog.
                mer.Orderid = lblHiddenOrderid.Text.Trim();
                mer.Merid = OPStaticVar.MerID;
                // The refundable and transaction amounts are card + cash + bank + check + alipay;
                // score, other and hongbao are not included.
                mer.Refundableamount = _cardamt + _cashamt + _bankamt + _checkamt + _alipayamt;
                mer.Ordercredit = _gotCredit;
                mer.Refundablecredit = _moneyToScore;
                mer.Cardamount = _cardamt;
                mer.Cashamount = _cashamt;
                mer.Hongbaoamount = _hongbaoamt;
                mer.Checkamount = _checkamt;
                mer.Bankamount = _bankamt;
                mer.Scoreamount = _scoreAmt;
                mer.ScorePayScore = _moneyToScore;
                mer.Otheramount = _otheramt;
                mer.Bankcardno = _bankNum;
                mer.Alipayamount = _alipayamt;
                mer.Referno = _referno;
                mer.Invoiceno = _invocie;
                mer.Termdate = _termdate;
                //卡号
                mer.Szcardno = _cardno;
                //卡密码
                mer.Szpasswd = _cardpwd;
                //卡第二、三磁道
                mer.Szcardtrk2 = string.IsNullOrEmpty(_cardtrk2) ? cardTk2:_cardtrk2;
                //交易金额
                mer.Szmoney = (_cardamt + _cashamt + _bankamt + _checkamt + _alipayamt).ToString();
                mer.Storecode = OPStaticVar.StoreCodeOfCurrentUser;
                mer.Creator = OPStaticVar.LoginUserInfo.Username;
                mer.Note = _note;
            }
            try
            {
                // mer is posted to payOrderForCash.do, and the reply is read as a MerEncriptInfo.
                string url = OPStaticVar.ServiceOnlineUrl + "online/payOrderForCash.do";
                string result1 = HttpHelper.SendPostHttpRequest<MerOrder>(url, mer);
                MerEncriptInfo merapiresult = XmlHelper.GetInstance().TurnXmlToClass<MerEncriptInfo>(result1, com.etnetera.EncodeType.HASH);
                if (merapiresult != null)
                {
                    // Flag 00 refreshes the balance and score labels, keeps the reply's card
                    // fields in param for the receipt and makes btnRePrint usable.
                    if (merapiresult.Flag == "00")
                    {
                        lblValue.Text = OPCommon.Convert2String(merapiresult.Szbalance);
                        lblCredit.Text = merapiresult.Sumscore;
                        param.Sexpire = merapiresult.Sexpire;
                        param.Szrrn = merapiresult.Szrrn;
                        param.Szinvoice = merapiresult.Szinvoice;
                        param.Remainvalue = merapiresult.Szbalance;
                        btnRePrint.Enabled = true;
                    }else if (merapiresult.Flag == "55")
                    {
                        // Flag 55 reports a wrong card password. Szrrn is read as the tries left
                        // and Szbalance as the tries used, so Szbalance 2 and Szrrn 3 show
                        // 已经输错2次，还有3次. A value of 0 or an unparsable Szrrn shows the lock message
                        // instead.
                        string tips = string.Empty;
                        int ccount = 0;
                        int.TryParse(merapiresult.Szrrn, out ccount);
                        if (ccount == 0)
                        {
                            tips = "密码已经输错5次，卡已经被锁定！";
                        }
                        else
                        {
                            double n = 0;
                            if (double.TryParse(merapiresult.Szbalance, out n))
                            {
                                tips = string.Format("密码错误，已经输错{0}次，还有{1}次！", (int)n, merapiresult.Szrrn);
                            }
                            else
                            {
                                tips = "密码错误，已经输错" + merapiresult.Szbalance + "次，还有" + merapiresult.Szrrn + "次！";
                            }
                        }
                        MessageBox.Show(tips,OPStaticVar.TipTitle);
                        return;
                    }
                    else
                    {
                        // Other flags are turned into text by GetHttpResponseTips.
                        MessageBox.Show(OPCommon.CreateInstance().GetHttpResponseTips(merapiresult.Flag), OPStaticVar.TipTitle);
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("消费失败！", OPStaticVar.TipTitle);
                    return;
                }
                // _orderid1 and sumscore are taken only on success.
                _orderid1 = merapiresult.Orderid;

                double.TryParse(merapiresult.Sumscore, out  sumscore);
            }
            catch (Exception e)
            {
                // An exception shows its full text and also leaves result false.
                MessageBox.Show(e.ToString());
                return;
            }
            // Turning off the list and btnBill marks the sale as settled. Because btnBill is off,
            // addToSellList clears the cart on the next add.
            lvCsumCashList.Enabled = false;
            btnBill.Enabled = false;
            btnLock.Enabled = false;
            btnClear.Enabled = false;
            btnCel.Enabled = false;
            result = true;
            // PrintNote reads neworderid, which MakeOrder set, and orderItems from the last
            // getAmountNumber run.
            PrintNote("");
            setProductFocused();
        }

        #region 获取订单详情
        public void GetOrderDetialsById(string orderid,string membercode)
        {
            // Posts the merchant, store, member code and order id to getMerConsumByOrderid.do and
            // parses the reply into a record list. Any parse error is swallowed.
            MerOrder order = new MerOrder();
            order.Merid = OPStaticVar.MerID;
            order.Storecode = OPStaticVar.LoginUserInfo.Storecode;
            order.Membercode = membercode;
            order.Orderid = orderid;

            string url = OPStaticVar.ServiceOnlineUrl + "online/getMerConsumByOrderid.do";
            string result = HttpHelper.SendPostHttpRequest<MerOrder>(url, order);
            try
            {
                if (result != null)
                {
                    if ((XmlHelper.GetInstance().TurnXmlToList<MerConsumingRecord>(result)) != null)
                    {
                        IList<MerConsumingRecord> RecordList = (XmlHelper.GetInstance().TurnXmlToList<MerConsumingRecord>(result))["list"];
                    }
                }
            }
            catch
            {
            }
        }
        #endregion

        #region 保存商品出库单
        public void SaveProductionOutboundOrder()
        {
            try
            { 
            // Builds a sale outbound document from the cart totals and rows and posts it to the
            // supply-chain service. Any exception is logged, not shown to the user.
            MerSaleOutbound outBound = new MerSaleOutbound();
            outBound.Merid = OPStaticVar.MerID;
            outBound.Socode = "XSCK" + OPCommon.CreateInstance().GetUniqueCode();
            // Totals come from the summary labels. Totaldiscountmoney is lAmount − lbDiscount, the
            // saving, and Totalmoney is lbDiscount. With rate 100 and no extra discount,
            // Discountedmoney equals Totalmoney.
            outBound.Totalquntity = int.Parse(lNumber.Text.Trim());

            //折扣后总金额
            outBound.Totaldiscountmoney = System.Convert.ToDouble(lAmount.Text) - System.Convert.ToDouble(lbDiscount.Text);
            //总金额
            outBound.Totalmoney = System.Convert.ToDouble(lbDiscount.Text);
            //折扣率
            outBound.Discountrate = 100;
            //优惠金额
            outBound.Discountmoney = 0;
            //优惠后金额
            outBound.Discountedmoney = outBound.Totalmoney - outBound.Discountmoney;
            // Paymoney, set next, adds card, cash, bank, other, score, hongbao and check; alipay
            // is not part of it.
            outBound.Payment = _payment; //支付方式
            outBound.Status = "0";//状态 
            //真实支付的金额
            outBound.Paymoney = _cardamt + _cashamt + _bankamt + _otheramt + _scoreAmt + _hongbaoamt + _checkamt;
            //制单人
            outBound.Creator = OPStaticVar.LoginUserInfo.Username;
           
            // A guest is recorded with member code 0. The decision rests on the name label reading
            // 散客.
            if (lblName.Text != "散客")
            {
                outBound.Membercode = membercode;
            }
            else
            {
                outBound.Membercode = "0";
            }
            
            MerSaleDetails details;
            IList<MerSaleDetails> _details = new List<MerSaleDetails>();
            for (int i = 0; i < lvCsumCashList.Items.Count; i++)
            {
                ListViewItem item = lvCsumCashList.Items[i];
                details = new MerSaleDetails();
                details.Merid = OPStaticVar.MerID;
                // Each detail gets its own unique code and points back to the outbound through
                // Socode.
                details.Sdcode = "XSCKD" + OPCommon.CreateInstance().GetUniqueCode();
                details.Proid = item.SubItems[9].Text;
                details.Socode = outBound.Socode;
                details.Units = "";//计量单位
                details.Status = "0";
                //修改为折扣前金额，不乘以折扣
                details.Unitsprice = System.Convert.ToDouble(item.SubItems[2].Text);
                // The discount rate is stored as a percentage, so a factor of 0.9 becomes 90.
                // Salemoney is discounted price × quantity, and Discountmoney is (price −
                // discounted price) × quantity, for example (10 − 9) × 2 = 2.
                details.Discountrate = System.Convert.ToDouble(item.SubItems[5].Text) * 100;
                details.Quntity = System.Convert.ToInt32(item.SubItems[3].Text);

                //折扣后总金额
                details.Salemoney = System.Convert.ToDouble(item.SubItems[6].Text) * details.Quntity;
                //优惠总金额
                details.Discountmoney = (System.Convert.ToDouble(item.SubItems[2].Text) - System.Convert.ToDouble(item.SubItems[6].Text)) * details.Quntity;

                MerProductInfo mproduct = new MerProductInfo();
                MerProductInfo _mproduct = null;
                string url = OPStaticVar.ServiceOnlineUrl + "online/getProductByCodeOrName.do";
                mproduct.Merid = OPStaticVar.MerID;
                // The product is looked up by the name part of column 1, and only the first result
                // decides whether the row counts. If no product comes back, the access below
                // throws and the whole outbound is dropped through the catch.
                mproduct.Proname = item.SubItems[1].Text.Substring(0, item.SubItems[1].Text.IndexOf("("));
                mproduct.Source = "consumcash";
                string result = HttpHelper.SendPostHttpRequest<MerProductInfo>(url, mproduct);
                if (result != null)
                {
                    if (XmlHelper.GetInstance().TurnXmlToList<MerProductInfo>(result) != null)
                    { 
                        _mproduct =  (XmlHelper.GetInstance().TurnXmlToList<MerProductInfo>(result))["list"][0];
                    }
                }
                //服务产品不计入出库单
                if (_mproduct.Isserviceproduct != "0")
                {
                    _details.Add(details);
                }
                
            }
            

            //出库单明细
            if (_details != null && _details.Count > 0)
            {
                if (XmlHelper.GetInstance().TurnEntityToXMLStr<MerSaleDetails>(_details) != null)
                {
                    outBound.Mersaledetailsstr = XmlHelper.GetInstance().TurnEntityToXMLStr<MerSaleDetails>(_details);
                }
            }
            else
            {
                // Nothing is posted when the cart was empty or every row was excluded.
                return;
            }

            string url2 = OPStaticVar.ServiceOnlineUrl + "supplychain/newMerSaleOutbound.do";
            string result1 = HttpHelper.SendPostHttpRequest<MerSaleOutbound>(url2,outBound);
            MerEncriptInfo merapiresult = XmlHelper.GetInstance().TurnXmlToClass<MerEncriptInfo>(result1, com.etnetera.EncodeType.HASH);
            // Flag 072 shows a stock-shortage message; other flags finish without one.
            if (merapiresult.Flag == "072")
            {
                MessageBox.Show("库存不足", OPStaticVar.TipTitle);
                return;
            }
          }
            catch (Exception err)
            {
                cErrLog.WriteLog("保存商品出库单失败" + err.ToString());
            }
        }
        #endregion

        #region 小票显示
        public void theyShow(string tyshow)
        {
            // The cart rows stay visible. With btnBill off, the next addToSellList starts a new
            // cart.
            btnLock.Enabled = false;
            btnBill.Enabled = false;
            btnClear.Enabled = false;
            btnCel.Enabled = false;
            btnRePrint.Enabled = false;
            try
            {
                MerOrder mer = new MerOrder();
                // The order id is chosen in this order: the id in lblHiddenOrderid, then a pending
                // micro-site id (cleared here so it is used only once), then a new unique code.
                // The chosen id is written back to the label.
                if (!string.IsNullOrEmpty(lblHiddenOrderid.Text.Trim()))
                {
                    mer.Orderid = lblHiddenOrderid.Text.Trim();
                }
                else if (!string.IsNullOrEmpty(microwebOrderid))
                {
                    mer.Orderid = microwebOrderid;
                    microwebOrderid = string.Empty;
                }
                else
                {
                    mer.Orderid = opcommon.GetUniqueCode();
                }
                lblHiddenOrderid.Text = mer.Orderid;
                mer.Creator = OPStaticVar.LoginUserInfo.Username;
                mer.Merid = OPStaticVar.MerID;
                // Status 2 and the given note mark the order as held.
                mer.Status = "2";
                mer.Theyshow = tyshow;
                mer.Storecode = OPStaticVar.StoreCodeOfCurrentUser;

                // An empty membercode is sent as 0, the value UnlockOrder treats as a guest.
                if (string.IsNullOrEmpty(membercode))
                {
                    mer.Membercode = "0";
                }
                else
                {
                    mer.Membercode = membercode;
                }
                double totalDisCount = 0;
                // The order amount is the discounted-total label, or 0 when it does not parse.
                if (double.TryParse(lbDiscount.Text, out totalDisCount))
                {
                    mer.Orderamount = totalDisCount;
                }
                else
                {
                    mer.Orderamount = 0;
                }
                List<MerConsumingRecord> _mcrList = new List<MerConsumingRecord>();
                for (int i = 0; i < lvCsumCashList.Items.Count; i++)
                {
                    ListViewItem item = lvCsumCashList.Items[i];
                    MerConsumingRecord mrd = new MerConsumingRecord();
                    mrd.Merid = OPStaticVar.MerID;
                    string name = item.SubItems[1].Text;
                    // Proname keeps the full column 1 text, the name with its bracketed code.
                    // UnlockOrder puts it back into column 1 unchanged.
                    mrd.Proname = name;
                    mrd.Proid = item.SubItems[9].Text;
                    mrd.Price = System.Convert.ToDouble(item.SubItems[2].Text);
                    mrd.Amount = int.Parse(item.SubItems[3].Text);
                    mrd.Discountfactor = System.Convert.ToDouble(item.SubItems[5].Text);
                    //折后价
                    mrd.Prefreightamount = System.Convert.ToDouble(item.SubItems[6].Text);
                    mrd.Integral = System.Convert.ToDouble(item.SubItems[7].Text);
                    // Isbargin is 0 for rows marked 是 and 1 otherwise; UnlockOrder maps 0 back to
                    // 是.
                    if (item.SubItems[4].Text.Equals("是"))
                    {
                        mrd.Isbargin = "0";
                    }
                    else
                    {
                        mrd.Isbargin = "1";
                    }
                    mrd.Note = "";
                    mrd.Status = "0";
                    mrd.Type = "0";
                    _mcrList.Add(mrd);
                }
                mer.Orderdetailstr = XmlHelper.GetInstance().TurnEntityToXMLStr<MerConsumingRecord>(_mcrList);

                string url = OPStaticVar.ServiceOnlineUrl + "online/savaLockOrder.do";
                string result = HttpHelper.SendPostHttpRequest<MerOrder>(url, mer);
                MerEncriptInfo merapiresult = XmlHelper.GetInstance().TurnXmlToClass<MerEncriptInfo>(result, com.etnetera.EncodeType.HASH);
                if (merapiresult != null)
                {
                    if (merapiresult.Flag == "00")
                    {
                        lblValue.Text = OPCommon.Convert2String(merapiresult.Szbalance);
                    }
                    else
                    {
                        MessageBox.Show(OPCommon.CreateInstance().GetHttpResponseTips(merapiresult.Flag), OPStaticVar.TipTitle);
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("挂单失败！", OPStaticVar.TipTitle);
                    return;
                }
            }
            catch (Exception ex)
            {
                // A non-00 flag or a missing reply returns before the count refresh. An exception
                // is logged here and still reaches the refresh.
                cErrLog.WriteLog("消费收银下单失败:" + ex.ToString());
            }
            getUnlocNum();
        }

        #endregion

        #region 解挂
        public void UnlockOrder(string orderId, string membercode, IList<MerConsumingRecord> _RecordList)
        {
            // A null code skips the member step. The code 0 means a guest and calls setMer(null),
            // and any other code is looked up through membershipCardRead.do. Errors in this step
            // are swallowed, which keeps the current member.
            if (membercode != null)
            {
                Mermemberinfo _mb = new Mermemberinfo();
                _mb.Merid = OPStaticVar.MerID;
                _mb.Username = membercode;
                Mermemberinfo _mber = null;
                try
                {
                    if (membercode != "0")
                    {
                        string url = OPStaticVar.ServiceOnlineUrl + "dataSynchronization/membershipCardRead.do";
                        string result = HttpHelper.SendPostHttpRequest<Mermemberinfo>(url, _mb);
                        if (result != null)
                        {
                            if (XmlHelper.GetInstance().TurnXmlToClass<Mermemberinfo>(result, com.etnetera.EncodeType.HASH) != null)
                            {
                                _mb = XmlHelper.GetInstance().TurnXmlToClass<Mermemberinfo>(result, com.etnetera.EncodeType.HASH);

                                // setMer runs before the rows are added, because it clears the
                                // cart when switching away from a previous member.
                                setMer(_mb);
                            }
                        }
                    }
                    else
                    {
                        setMer(_mber);
                    }
                }
                catch (Exception ex)
                {
                }


            }
            btnClear.Enabled = true;
            btnCel.Enabled = true;
            btnBill.Enabled = true;

            for (int i = 0; i < _RecordList.Count; i++)
            {
                MerConsumingRecord record = _RecordList[i];
                // These rows mirror the records theyShow saved. Column 10 is -1, so the held
                // quantity is kept. Column 11 is 0 when the record earned credit and column 12 is
                // 0 when its factor was not 1, so getAmountNumber re-prices them with the current
                // rates. Column 14 is 0, so these rows add nothing to the retail total.
                ListViewItem sellItem = new ListViewItem(new string[] { Convert.ToString(record.Id),
														 Convert.ToString(record.Proname),
														 Convert.ToString(record.Price),
														 Convert.ToString(record.Amount),
														 record.Isbargin.Equals("0")?"是":"否",
														 Convert.ToString(record.Discountfactor),
														 Convert.ToString(record.Prefreightamount),
														 Convert.ToString(record.Integral),
                                                         "","",
                                                         "-1",
                                                         record.Integral>0?"0":"1",
                                                         record.Discountfactor!=1?"0":"1",
                                                         Convert.ToString(record.Price),
                                                         "0"
													 });
                //数量更改用户可以修改，默认红色显示
                ListViewItem.ListViewSubItem item = sellItem.SubItems[3];
                item.ForeColor = Color.Red;
                item.Font = new Font("宋体", 12F, FontStyle.Bold);
                lvCsumCashList.Items.Add(sellItem);
            }

            // The unlock button is turned off, and getUnlocNum turns it back on if more held
            // orders remain.
            btnUnclock.Enabled = false;

            getAmountNumber();
            getUnlocNum();
            setProductFocused();

        }
        #endregion

        #region 设置充值消费
        public void SetAndPrint(string score)
        { 
	        MethodInvoker mi=null;
	        try
	        {
		        if (mi == null)
		        {
			        // The work is wrapped in a delegate and run through Invoke, so the label
			        // updates and printing happen on the form's UI thread.
			        mi = new MethodInvoker(delegate()
			        {
				        // For a member the score and balance are read again and the receipt is
				        // printed with the given score. For a guest nothing is printed.
				        if (_mem != null)
				        {
					        //查询会员余额
					        Mermemberinfo _mb = new Mermemberinfo();
					        Mermemberinfo _mber = null;
					        _mb.Mobile = _mem.Mobile;
					        _mb.Username = _mem.Username;
					        _mb.Merid = OPStaticVar.MerID;
					        string url1 = OPStaticVar.ServiceOnlineUrl + "dataSynchronization/membershipCardRead.do";
					        string result1 = HttpHelper.SendPostHttpRequest<Mermemberinfo>(url1, _mb);
					        _mber = XmlHelper.GetInstance().TurnXmlToClass<Mermemberinfo>(result1, com.etnetera.EncodeType.HASH);
					        // A null reply leaves the labels as they were, but the receipt is
					        // still printed.
					        if (_mber != null)
					        {
						        lblCredit.Text = _mber == null ? "0.00" : _mber.Sumscore.ToString("0.00");
						        lblValue.Text = _mber == null ? "0.00" : _mber.Szbalance;
					        }
					        //打印消费小票
					        PrintNote(score);
				        }
				        return;

			        });
		        }

		        this.Invoke(mi);
	        }
	        catch (Exception ex)
	        {
		        // Exceptions, including those from printing, are ignored.
		        ex.ToString();
	        }
        }
        #endregion

        #region 打印消费小票
        public void PrintNote(string score)
        {
            // Long order numbers are wrapped for the receipt: 18 characters, a newline and an
            // indent, then up to 3 more. neworderid is
            // set only by MakeOrder, so printing needs an order to have been made first.
            if (neworderid.Trim().Length > 18)
                param.OrderID = neworderid.Substring(0, 18) + "\r\n     " + neworderid.Substring(18, Math.Min(3, neworderid.Length - 18));
            else
                param.OrderID = neworderid;

            // Clearing lblHiddenOrderid here makes the next MakeOrder or theyShow pick a new or
            // micro-site id.
            lblHiddenOrderid.Text = string.Empty;

            //操作员
            param.Operateperson = OPStaticVar.LoginUserInfo.Username;
            //消费时间
            if (string.IsNullOrEmpty(_cardno) && _cardamt == 0)
            {
                // Without a card number and without a card payment, the receipt shows only the
                // time and 0.00 remaining.
                param.PrintDate = orderTime;
                param.Remainvalue = "0.00";
            }
            else
            {
                // Card numbers of ten or more characters are masked down to the first six and last
                // four, so 1234567890123456 prints as 123456******3456. Shorter numbers print as
                // empty.
                param.PrintDate = orderTime + "\r\n储值卡号:" + (_cardno != null && _cardno.Length >= 10 ? _cardno.Substring(0, 6) + "******" + _cardno.Substring(_cardno.Length - 4, 4) : string.Empty);
                param.Remainvalue = lblValue.Text;
            }
            //消费项目（消费方式）
            double _customFeeAmt = 0;
            // A _customfee that does not parse counts as 0.
            double.TryParse(_customfee, out _customFeeAmt);
            double dis = Convert.ToDouble(lbDiscount.Text);
            param.PaymentItem = _consumType;
            param.OrderItem = orderItems;
            param.Summary = orderItems1;
            param.Sumnum = _customFeeAmt.ToString("0.00");
            // Sum is _zke (the saving from getSum) + the discounted total − the custom fee, for
            // example 5.00 + 95.00 − 10.00 = 90.00. ActualAmt is the custom fee +
            // amountRecevicebal, and Changes prints amountRecevicebal alone.
            param.Sum = (_zke + (decimal)dis - (decimal)_customFeeAmt).ToString("0.00");
            param.ActualAmt = Convert.ToDouble(((decimal)_customFeeAmt + (decimal)amountRecevicebal)).ToString("0.00");
            param.Changes = amountRecevicebal.ToString("0.00");
            param.Membername = lblName.Text;
            //获取会员积分
            try
            {
                // For a member the card is read again by mobile number. Balance and Sumscore are
                // used when Szbalance is present; otherwise both print as 0.00. Any exception
                // keeps the values param already held.
                if (_mem != null)
                {
                    Mermemberinfo mers = new Mermemberinfo();
                    mers.Mobile = _mem.Mobile;
                    mers.Merid = OPStaticVar.MerID;
                    string url = OPStaticVar.ServiceOnlineUrl + "dataSynchronization/membershipCardRead.do";
                    string result = HttpHelper.SendPostHttpRequest<Mermemberinfo>(url, mers);
                    mers = XmlHelper.GetInstance().TurnXmlToClass<Mermemberinfo>(result, com.etnetera.EncodeType.HASH);
                    param.Totalcredit = mers.Totalscore.ToString("0.00");
                    if (mers.Szbalance != null)
                    {
                        param.Remainvalue = mers.Szbalance;
                        param.Totalcredit = mers.Sumscore.ToString("0.00");
                    }
                    else//生成但是没有使用储值卡
                    {
                        param.Remainvalue = "0.00";
                        param.Totalcredit = "0.00";

                    }
                }
                else
                {
                    param.Totalcredit = "0.00";
                    param.Remainvalue = "0.00";
                }
            }
            catch (Exception ex)
            {
            }
            // An empty score prints the credit computed in saveOrder, while SetAndPrint passes its
            // own value.
            if (string.IsNullOrEmpty(score))
            {
                param.Thiscredit = _gotCredit.ToString("0.00");
            }
            else
            {
                param.Thiscredit = score;
            }
            Printer.PrintSmallNote(param,0);
        }
        #endregion

        #region 获取折扣后的总金额
        private void getSum()
        {
            // _zke is the total saving: the sum of (column 2 − column 6) × column 3, for example
            // (10.00 − 9.00) × 2 = 2.00. decimal.Parse throws on non-numeric text, and MakeOrder's
            // catch logs that.
            _zke = 0;
            foreach (ListViewItem item in lvCsumCashList.Items)
            {
                _zke += ((decimal.Parse(item.SubItems[2].Text) - decimal.Parse(item.SubItems[6].Text)) * decimal.Parse(item.SubItems[3].Text));
            }
        }
        #endregion

        #region 会员刷卡登录
        private void btnReadCard_Click(object sender, EventArgs e)
        {
            // With a member loaded and an editable, non-empty cart, reading a new card first asks
            // to cancel the sale. Declining leaves everything as it is.
            if (!string.IsNullOrEmpty(membercode))
            {
                if (lvCsumCashList.Enabled && lvCsumCashList.Items.Count > 0)
                {
                    if (MessageBox.Show("确定要取消本次交易吗？", OPStaticVar.TipTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != DialogResult.OK)
                    {
                        return;
                    }
                }
            }
            if (!string.IsNullOrEmpty(membercode))
            {
                // The cart is emptied only when a member was loaded; a guest cart is kept through
                // the card read.
                clearAll();
            }
            MemberLogin login = new MemberLogin(this,1);
            login.ShowDialog();

            // btnBill is enabled after the dialog whatever its outcome. btnBill_Click still
            // refuses an empty cart.
            btnBill.Enabled = true;
        }
        #endregion


        #region 挂单
        private void btnLock_Click(object sender, EventArgs e)
        {
            // The permission key is the form name plus this method's name, taken through
            // reflection. Renaming the handler therefore changes which permission is checked.
            if (!opcommon.PromissionValidate(this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name))
            {
                return;
            }
            TheyShow the = new TheyShow(this);
            the.ShowDialog();
        }
        #endregion

        #region 结账
        private void btnBill_Click(object sender, EventArgs e)
        {
            // An empty cart stops checkout here, before the permission check.
            if (lvCsumCashList.Items.Count == 0)
            {
                MessageBox.Show("请先选择产品后再点击结账！", OPStaticVar.TipTitle);
                return;
            }
            string csid = OPStaticVar.LoginUserInfo.Clientuniquekey;
            // The permission check uses the same reflection-based key, so the key follows this
            // handler's name.
            if (btnBill.Enabled && opcommon.PromissionValidate(this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name))
            {
                MakeOrder();
            }
        }

        private void MakeOrder()
        {
            try
            {
                // getSum runs first so that _zke is ready for the receipt printed after payment.
                getSum();
                MerOrder mer = new MerOrder();
                mer.Frommicroweb = "No";
                // The order id is chosen in the same order as in theyShow. Only a micro-site id
                // marks the order with Frommicroweb YES, and that id is cleared once used.
                if (!string.IsNullOrEmpty(lblHiddenOrderid.Text.Trim()))
                {
                    mer.Orderid = lblHiddenOrderid.Text.Trim();
                }
                else if (!string.IsNullOrEmpty(microwebOrderid))//微网站订单生成消费单
                {
                    mer.Orderid = microwebOrderid;
                    microwebOrderid = string.Empty;
                    mer.Frommicroweb = "YES";
                }
                else
                {
                    mer.Orderid = opcommon.GetUniqueCode();
                }
                lblHiddenOrderid.Text = mer.Orderid;
                // neworderid is what PrintNote prints. It is set on every call, even when the
                // request below later fails.
                neworderid = mer.Orderid;

                mer.Creator = OPStaticVar.LoginUserInfo.Username;
                mer.Merid = OPStaticVar.MerID;
                mer.Status = "0";
                mer.Theyshow = "";
                mer.Storecode = OPStaticVar.StoreCodeOfCurrentUser;

                if (string.IsNullOrEmpty(membercode))
                {
                    mer.Membercode = "0";
                }
                else
                {
                    mer.Membercode = membercode;
                }
                double totalDisCount = 0;
                if (double.TryParse(lbDiscount.Text, out totalDisCount))
                {
                    mer.Orderamount = totalDisCount;
                }
                else
                {
                    mer.Orderamount = 0;
                }

                List<MerConsumingRecord> _mcrList = new List<MerConsumingRecord>();
                for (int i = 0; i < lvCsumCashList.Items.Count; i++)
                {
                    ListViewItem item = lvCsumCashList.Items[i];
                    int num = 0;

                    int.TryParse(item.SubItems[3].Text, out num);
                    // A quantity of 0, or text that does not parse, stops the order before it is
                    // sent.
                    if (num == 0)//商品数量必须大于0
                    {
                        MessageBox.Show("产品的消费数量必须大于0");
                        return;
                    }
                    MerProductInfo mproduct = new MerProductInfo();
                    MerProductInfo _mproduct = null;
                    string url = OPStaticVar.ServiceOnlineUrl + "online/getProductByCodeOrName.do";
                    mproduct.Merid = OPStaticVar.MerID;
                    mproduct.Proname = item.SubItems[1].Text.Substring(0, item.SubItems[1].Text.IndexOf("("));
                    string result = HttpHelper.SendPostHttpRequest<MerProductInfo>(url, mproduct);
                    if (result != null)
                    {
                        if (XmlHelper.GetInstance().TurnXmlToList<MerProductInfo>(result) != null)
                        {
                            _mproduct = (XmlHelper.GetInstance().TurnXmlToList<MerProductInfo>(result))["list"][0];
                        }
                    }
                    MerConsumingRecord mrd = new MerConsumingRecord();
                    mrd.Merid = OPStaticVar.MerID;
                    string name = item.SubItems[1].Text;
                    // Proname is stored without the bracketed code, and Proretailprice repeats the
                    // unit price from column 2.
                    mrd.Proname =(name == null || name=="")?"":name.Substring(0, name.IndexOf("("));
                    mrd.Proid = item.SubItems[9].Text;
                    mrd.Price = System.Convert.ToDouble(item.SubItems[2].Text);
                    mrd.Amount = int.Parse(item.SubItems[3].Text);
                    mrd.Discountfactor = System.Convert.ToDouble(item.SubItems[5].Text);
                    
                    mrd.Prefreightamount = System.Convert.ToDouble(item.SubItems[6].Text);
                    mrd.Integral = System.Convert.ToDouble(item.SubItems[7].Text);

                    mrd.Proretailprice = System.Convert.ToDouble(item.SubItems[2].Text);
                    mrd.Note = "";

                    mrd.Status = "0";
                    mrd.Type = "0";
                    _mcrList.Add(mrd);
                }
                // Hasinventory is 0 when OPCommon reports inventory in use, and 1 otherwise.
                if (OPCommon.HasInventory())
                {
                    mer.Hasinventory = "0";
                }else
                {
                     mer.Hasinventory = "1";
                }
                mer.Orderdetailstr = XmlHelper.GetInstance().TurnEntityToXMLStr<MerConsumingRecord>(_mcrList);
                string url1 = OPStaticVar.ServiceOnlineUrl + "online/makeOrderForCash.do";
                string result1 = HttpHelper.SendPostHttpRequest<MerOrder>(url1, mer);
                MerEncriptInfo merapiresult = XmlHelper.GetInstance().TurnXmlToClass<MerEncriptInfo>(result1, com.etnetera.EncodeType.HASH);
                if (merapiresult != null)
                {
                    if (merapiresult.Flag == "00")
                    {
                        // On Flag 00 the Cashier dialog takes over payment. It receives the
                        // discounted total, card track, credit total, member code, member, order
                        // id and records.
                        Cashier cashier = new Cashier(this, lbDiscount.Text, cardTk2, lCredit.Text, membercode, _mem,mer.Orderid,_mcrList);
                        cashier.ShowDialog();
                    }
                    else
                    {
                        if (merapiresult.Flag == "072")
                        {
                            // Flag 072 names the product that lacks stock, using the product code
                            // and name from the reply.
                            MessageBox.Show("商品【" + merapiresult.Proid + "/" + merapiresult.Proname + "】库存数量不足！", OPStaticVar.TipTitle);
                            return;
                        }
                        else
                        {
                            MessageBox.Show(OPCommon.CreateInstance().GetHttpResponseTips(merapiresult.Flag), OPStaticVar.TipTitle);
                            return;
                        }
                    }
                }
                else
                {
                    MessageBox.Show("下单失败！", OPStaticVar.TipTitle);
                    return;
                }
            }
            catch (Exception ex)
            {
                cErrLog.WriteLog("消费收银下单失败:" + ex.ToString());
            }
        }
        #endregion

        #region 解挂
        private void btnUnclock_Click(object sender, EventArgs e)
        {
            if (!opcommon.PromissionValidate(this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name))
            {
                return;
            }
            // Only an editable, non-empty cart asks for confirmation before it is discarded.
            if (lvCsumCashList.Enabled && lvCsumCashList.Items.Count > 0)
            {
                if (MessageBox.Show("确定要取消本次交易吗？", OPStaticVar.TipTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != DialogResult.OK)
                {
                    return;
                }
            }
            // The cart is cleared before the held-order list opens. UnLockListInfo receives this
            // form.
            clearAll();
            UnLockListInfo unLockListInfo = new UnLockListInfo(this);
            unLockListInfo.ShowDialog();
        }
        #endregion

        #region 小票重打印
        private void btnRePrint_Click(object sender, EventArgs e)
	    {
            if (!opcommon.PromissionValidate(this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name))
            {
                return;
            }
            // Reprints from param and the fields kept from the last sale. Values such as
            // lbDiscount and orderItems are read again, so they show the cart as it is now.
            PrintNote("");
            setProductFocused();
	    }
        #endregion

        #region 清除所有列表内容
        private void clearAll()
        {
            // Resets the cart, summary labels, cart buttons and lblHiddenOrderid. Member labels,
            // discount, credit and btnUnclock are left as they are.
            lvCsumCashList.Items.Clear();
            btnClear.Enabled = false;
            btnCel.Enabled = false;
            btnBill.Enabled = false;
            btnLock.Enabled = false;
            btnRePrint.Enabled = false;

            lbDiscount.Text = "0.00";
            lNumber.Text = "0";
            lAmount.Text = "0.00";
            lCredit.Text = "0.00";
            lblHiddenOrderid.Text = string.Empty;
        }
        #endregion

        #region 清空
        private void btnClear_Click(object sender, EventArgs e)
        {
            // Confirmation is asked only when the cart has rows.
            if (lvCsumCashList.Items.Count > 0)
            {
                if (MessageBox.Show("确定要清空所有商品吗？", OPStaticVar.TipTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != DialogResult.OK)
                {
                    return;
                }
            }
            clearAll();
            setProductFocused();
        }
        #endregion
        #region 收银台刷新分类
        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            getLeftSort();
        }

        #endregion

        #region 删除选中列表
        private void btnCel_Click(object sender, EventArgs e)
        {
            // Removes every selected row. After RemoveAt the next row moves into index i, so i--
            // checks that slot again. Example: with A and B selected in A, B, C, A is removed at
            // index 0, B moves to 0 and is removed, then C is checked and kept.
            if (lvCsumCashList.SelectedIndices != null && lvCsumCashList.SelectedIndices.Count > 0)
            {
                for (int i = 0; i < lvCsumCashList.Items.Count; i++)
                {
                    if (lvCsumCashList.Items[i].Selected)
                    {
                        lvCsumCashList.Items.RemoveAt(i);
                        i--;
                    }
                }
                getAmountNumber();
            }
            else
            {
                MessageBox.Show("请选择要移除的产品！", OPStaticVar.TipTitle);
            }
            setProductFocused();
        }
        #endregion

        #region 选择购物车中的产品
        private void lvCsumCashList_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            // Totals and row prices are recomputed whenever the selection changes.
            getAmountNumber();
        }
        #endregion

        private void lvCsumCashList_Leave(object sender, EventArgs e)
        {
            // Passes null event arguments, which the selection handler does not read.
            lvCsumCashList_ItemSelectionChanged(sender,null);
        }

        private void txtProduct_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 13 is the Enter character; any other key is left to the text box.
            if (e.KeyChar != 13)
            {
                return;
            }
            if (string.IsNullOrEmpty(txtProduct.Text))
            {
                return;
            }
            // Type 1 lets a partial name fall back to the first search hit.
            addToSellList(txtProduct.Text, false,1);
            txtProduct.Text = "";
            setProductFocused();
            refreshButtons();
            getAmountNumber();
        }

        private void ConsumCash_Shown(object sender, EventArgs e)
        {
            setProductFocused();
        }

        private void setProductFocused()
        {
            if (txtProduct.CanFocus)
            {
                txtProduct.Focus();
            }
        }

        private void ConsumCash_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these keys reach the form before the focused control. The Right
            // arrow opens card reading from anywhere. Enter checks out only when txtProduct is
            // empty, and Enter with text in the box is left to txtProduct_KeyPress.
            switch(e.KeyCode)
            {
                case Keys.Right:btnReadCard_Click(sender, e); break;
                case Keys.Enter: if (string.IsNullOrEmpty(txtProduct.Text) && btnBill.Enabled) 
                                       btnBill_Click(sender, e); 
                    break;
                default:break;
            }
        }

        private void setCommisioner_Click(object sender, EventArgs e)
        {
            // Needs exactly one selected row. Its product code in column 9 picks the commission,
            // and SelectStaff receives the member code and the current discounted total.
            if (lvCsumCashList.SelectedIndices != null && lvCsumCashList.SelectedIndices.Count==1)
            {
                ListView.SelectedIndexCollection indexs = lvCsumCashList.SelectedIndices;
                string proid = lvCsumCashList.Items[indexs[0]].SubItems[9].Text;
                MerCsCommionService meCommion = new MerCsCommionService();
                MerCSCommision com =  meCommion.GetMerCCommionByProId(proid);
                if (com == null)
                {
                    MessageBox.Show("该产品没有对应的消费提成！", OPStaticVar.TipTitle);
                    return;
                }
                SelectStaff staff = new SelectStaff(this,com,membercode,double.Parse(lbDiscount.Text));
                staff.ShowDialog();
            }
            
        }

        private void btnSearchOrder_Click(object sender, EventArgs e)
        {
            // Posts the current member object to fetch micro-site orders; for a guest that object
            // is null. A null list shows the no-orders message.
            string orderurl = OPStaticVar.ServiceOnlineUrl + "weixinorder/getOrderByMC.do";
            string result = HttpHelper.SendPostHttpRequest<Mermemberinfo>(orderurl, _mem);
            IList<MerOrder> list = null;
            if (XmlHelper.GetInstance().TurnXmlToList<MerOrder>(result) != null)
            {
                list = (XmlHelper.GetInstance().TurnXmlToList<MerOrder>(result))["list"];
            }
            if (list != null)
            {
                SearchOrder order = new SearchOrder(this, list);
                order.ShowDialog();
            }
            else
            {
                MessageBox.Show("该会员没有对应的微网站订单记录！", OPStaticVar.TipTitle);
            }
        }

        /// <summary>
        /// 来源于微网站的订单
        /// </summary>
        /// <param name="orderid">订单编号</param>
        /// <param name="orderamount">订单金额</param>
        /// <param name="productList">产品列表</param>
        public void SetOrderFromMicroweb(string orderid,string orderamount,IList<MerConsumingRecord> productList)
        {
            // microwebOrderid is kept for MakeOrder or theyShow, which use it when
            // lblHiddenOrderid is empty.
            microwebOrderid = orderid;

            this.lvCsumCashList.Items.Clear();

            // A null product list leaves the cart cleared and btnBill unchanged.
            if(productList == null)
            {
                MessageBox.Show("没有找到该订单的详细信息！",OPStaticVar.TipTitle);
                return;
            }

            btnBill.Enabled = true;
            double OrderAmount = 0;
            double.TryParse(orderamount, out OrderAmount);
           // These locals shadow the discount and credit fields and use 0 for a guest.
           // getAmountNumber later rewrites columns 5 to 7 from the fields, so the locals only
           // shape the values written first.
           double discount = _mem == null ? 0 : _mem.Dicount;
             double credit = _mem == null ? 0 : _mem.Credit;
              foreach (MerConsumingRecord productInfo in productList)
             {
                 // Records with an amount of 0 are skipped.
                 if (productInfo.Amount == 0)
                 {
                     continue;
                 }
                 double pricePrice = productInfo.Enablediscount == "0" ? discount * productInfo.Price : productInfo.Price;
                 double pricePrice1 = productInfo.Enablescore == "0" ? credit * productInfo.Price : productInfo.Price;
                 // Column 10 gets the order amount, which fixes the quantity through
                 // getAmountNumber. Column 4 is 否, so the bargain-price branch is not taken for
                 // these rows. Probargainprice lands in column 14, which getAmountNumber reads as
                 // the retail price.
                 ListViewItem itemList = new ListViewItem(new string[] {Convert.ToString(productInfo.Id),
                                                         productInfo.Proname+"("+productInfo.Proid+")",
                                                         productInfo.Price.ToString("0.00"),
                                                         productInfo.Amount.ToString(),
                                                        "否",
                                                         discount.ToString(),
                                                         pricePrice.ToString("0.00"),
                                                         pricePrice1.ToString("0.00"),
                                                         productInfo.Note,
                                                productInfo.Proid,productInfo.Amount.ToString(),productInfo.Enablescore,productInfo.Enablediscount,
                                                productInfo.Proisbargainprice,productInfo.Probargainprice.ToString("0.00"),productInfo.Proretailprice.ToString("0.00")
                                                     });

                 this.lvCsumCashList.Items.Add(itemList);
                 itemList.Font = new Font("宋体", 12F, FontStyle.Regular);
                 //数量更改用户可以修改，默认红色显示
                 ListViewItem.ListViewSubItem item = itemList.SubItems[3];
                 item.ForeColor = Color.Red;
                 item.Font = new Font("宋体", 10.5F, FontStyle.Bold);

             }
            getAmountNumber();
            // When an amount is given, the shown total is replaced by the order amount from the
            // micro-site. getAmountNumber runs first, so only this label differs from the row sums.
            if (double.TryParse(orderamount, out OrderAmount))
                lbDiscount.Text = OrderAmount.ToString("0.00");
            // The list is disabled, so its rows cannot be selected for removal or commission.
            // btnBill was enabled above, so checkout stays possible.
            lvCsumCashList.Enabled = false;
        }

        /// <summary>
        /// 退出读卡模式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExit_Click(object sender, EventArgs e)
        {
            // After confirmation this clears the cart and the member, and also resets discount to
            // 1 and credit to 0. Products added afterwards are therefore priced at guest rates.
            if (MessageBox.Show("确定要清空该会员的所有信息吗？", OPStaticVar.TipTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != DialogResult.OK)
            {
                return;
            }
            clearAll();
            setProductFocused();

            lblName.Text = "散客";
            lblLevel.Text = string.Empty;

            lblCredit.Text = string.Empty;

            lblCardNO.Text = string.Empty;

            lblValue.Text = string.Empty;

            lblHiddenOrderid.Text = string.Empty;

            discount = 1;
            credit = 0;
            _mem = null;
            membercode = "";
        }
    }
}
