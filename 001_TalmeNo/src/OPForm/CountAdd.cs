/*
 * Runs a window where a user picks count-based service items or packages for a member and records
 * the added counts with the online service. getLeftSort fills the left tree from three service
 * endpoints. Double-clicks and the product box feed addToSellList, which looks the item up again
 * and adds rows to the cart list; getAmountNumber then reprices every row from the member's
 * discount and credit rate, which setMer stores in fields. All per-row data lives in hidden list
 * columns that getAmountNumber, saveCountValue and PrintTicket read back by index. A save posts
 * the cart to countAdd.do; on success the cart is locked, a receipt prints, and only reprinting
 * stays enabled until the next item starts a new cart.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using DevComponents.DotNetBar;
using TalmeNo.Common.Util;
using TalmeNo.Models;
using System.IO.Ports;
using TalmeNo.Common.DB.Service;
using System.Windows.Forms;
using System.Reflection;
using System.Drawing;

namespace TalmeNo.OPForm
{
	/// <summary>
	/// The constructor loads the tree and then shows the member-login dialog modally, so
	/// construction does not finish until that dialog closes.
	/// </summary>
	public class CountAdd : Office2007Form
	{
		/// <summary>
		/// Cart total as the text of lAmount with two decimals, refreshed by getAmountNumber; it is
		/// handed to Cashier and parsed back by saveCountValue as the charged amount.
		/// </summary>
		public string cash;

		private OPCommon opcommon = OPCommon.CreateInstance();

		/// <summary>
		/// memberCode, _cardTk2 and _cardno are empty strings for a walk-in customer; an empty
		/// memberCode keeps the add, clear and remove buttons disabled.
		/// </summary>
		private string memberCode;
		private string _cardTk2;
		private string _cardno;

		/// <summary>
		/// Member's points per unit of money; a row's points are its amount times this, e.g. 24.00
		/// at 0.5 gives 12.00. Zero for a walk-in.
		/// </summary>
		private double credit;

		/// <summary>
		/// _change and _moneyToScore are copied from the last saveCountValue call; PrintTicket
		/// prints _change and adds it to the cart total.
		/// </summary>
		private double _change;

		/// <summary>
		/// Member's running points total. PrintTicket type 0 adds this sale's points once and
		/// stores the result in lblHiddenCredit, so a reprint reads it back instead of adding
		/// again.
		/// </summary>
		private double _sumscore;

		private double _moneyToScore;

		private double _gotCredit;

		/// <summary>
		/// Consumption code of the last save, printed as the receipt's order id.
		/// </summary>
		private string countcode;

		/// <summary>
		/// Price multiplier for discount-enabled rows; 1.0 means no discount.
		/// </summary>
		private double discount = 1.0;

		private double cardamt;

		private Mermemberinfo pubmember;

		/// <summary>
		/// Scratch value for the unit price of the row being repriced in getAmountNumber.
		/// </summary>
		private double price = 0.0;

		/// <summary>
		/// Receipt payment lines built by saveCountValue, one per non-zero tender: the label padded
		/// to 16 characters, then the amount.
		/// </summary>
		private string payment = "";

		/// <summary>
		/// shouldpay and actualpay are reset to zero before Cashier opens and are printed on the
		/// receipt as the due and paid totals.
		/// </summary>
		public double shouldpay;

		public double actualpay;

		/// <summary>
		/// One receipt parameter object reused for every print; PrintTicket resets its date and
		/// item text each time, while rrn, invoice and balance come from the last successful save.
		/// </summary>
		private PrinterParam param = new PrinterParam();

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.ToolStripContainer toolStripContainer1;
		private System.Windows.Forms.SplitContainer splitContainer1;
		private System.Windows.Forms.TreeView tvCountsortList;
		private System.Windows.Forms.ImageList imageList3;
		private DevComponents.DotNetBar.ButtonX btnReadCard;
		private System.Windows.Forms.Panel pnlTop;
		private DevComponents.DotNetBar.LabelX lblCardNO;
		private DevComponents.DotNetBar.LabelX lblCardNO1;
		private DevComponents.DotNetBar.LabelX lblValue;
		private DevComponents.DotNetBar.LabelX lblValue1;
		private DevComponents.DotNetBar.LabelX lblCredit;
		private DevComponents.DotNetBar.LabelX lblCredit1;
		private DevComponents.DotNetBar.LabelX lblLevel;
		private DevComponents.DotNetBar.LabelX lblLevel1;
		private DevComponents.DotNetBar.LabelX lblName;
		private DevComponents.DotNetBar.LabelX lblName1;
		private System.Windows.Forms.StatusStrip status;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel pnlBottom;
		private DevComponents.DotNetBar.LabelX lCredit;
		private DevComponents.DotNetBar.LabelX lAmount;
		private DevComponents.DotNetBar.LabelX label8;
		private DevComponents.DotNetBar.ButtonX btnCel;
		private DevComponents.DotNetBar.ButtonX btnPrint;
		private DevComponents.DotNetBar.ButtonX btnAddCount;
		private DevComponents.DotNetBar.LabelX labelX6;
		private DevComponents.DotNetBar.LabelX lblProduct;
		private TalmeNo.Common.Control.TextBoxEx txtProduct;
		/// <summary>
		/// Cart rows hold all sale data by column index: 0 product id or package code, 1
		/// "name(id)", 2 count, 3 amount, 4 points, 5 validity, 6 note, 7 product id, 8 unit price,
		/// 9 fixed package count or -1, 10 points flag, 11 discount flag, 12 special or original
		/// price, 13 special-price flag, 14 retail price text, 15 a dashless GUID used as the item
		/// code. Only columns 1 to 6 have visible widths.
		/// </summary>
		private TalmeNo.Common.Util.ListViewEx lvCountsumCashList;
		private System.Windows.Forms.ColumnHeader columnHeader7;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.ColumnHeader columnHeader5;
		private System.Windows.Forms.ColumnHeader columnHeader6;
		private System.Windows.Forms.ColumnHeader columnHeader8;
		private System.Windows.Forms.ColumnHeader columnHeader9;
		private System.Windows.Forms.ColumnHeader 套餐中产品数量;
		private System.Windows.Forms.ColumnHeader 允许积分;
		private System.Windows.Forms.ColumnHeader 允许折扣;
		private System.Windows.Forms.ColumnHeader 特价价格;
		private System.Windows.Forms.ColumnHeader 是否特价;
		private TalmeNo.Common.Control.ToolStripEx toolStrip1;
		private System.Windows.Forms.ToolStripButton tsbRefresh;
		private DevComponents.DotNetBar.ButtonX btnClear;
		private System.Windows.Forms.ColumnHeader 产品原价;
		private System.Windows.Forms.ImageList imglstForRowHeight;
		public DevComponents.DotNetBar.LabelX lblHiddenOrderid;
		private DevComponents.DotNetBar.LabelX lblHiddenCredit;
		private DevComponents.DotNetBar.ButtonX btnExit;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Buttons start disabled. The catalogue tree is filled before the modal member-login
		/// dialog opens.
		/// </summary>
		public CountAdd()
		{
			InitializeComponent();
			btnPrint.Enabled = false;
			btnCel.Enabled = false;
			btnClear.Enabled = false;
			getLeftSort();
			MemberLogin memLogin = new MemberLogin(this, 3);
			memLogin.ShowDialog();
		}

		/// <summary>
		/// Loads a member, or a walk-in customer when mb is null, into the header labels and the
		/// pricing fields. The cart is cleared before the new discount and credit rate are stored,
		/// so no existing row is left priced for a different member.
		/// </summary>
		public void setMer(Mermemberinfo mb)
		{
			pubmember = mb;
			lblName.Text = ((mb == null) ? "散客" : mb.Truename);
			// Discount 1.0 shows 不打折; otherwise the discount is multiplied by ten and shown with
			// one decimal, e.g. 0.85 gives 8.5折.
			lblLevel.Text = ((mb == null) ? "" : (mb.Levelname + "(" + ((mb.Dicount == 1.0) ? "不打折" : ((mb.Dicount * 10.0).ToString("0.0") + "折")) + ")"));
			lblCredit.Text = ((mb == null) ? "0.00" : mb.Sumscore.ToString("0.00"));
			lblCardNO.Text = ((mb == null) ? "" : mb.Cardno);
			lblValue.Text = ((mb == null) ? "" : OPCommon.Convert2String(mb.Szbalance));
			clearAll();
			memberCode = ((mb == null) ? "" : mb.Username);
			_cardTk2 = ((mb == null) ? "" : mb.Cardtrk2);
			_cardno = ((mb == null) ? "" : mb.Cardno);
			_sumscore = ((mb == null) ? 0.0 : mb.Sumscore);
			discount = ((mb == null) ? 1.0 : mb.Dicount);
			credit = ((mb == null) ? 0.0 : mb.Credit);
			refreshButtons();
			setProductFocused();
			tvCountsortList.ExpandAll();
		}

		/// <summary>
		/// Rebuilds the tree from the service: one root per consuming sort with its products
		/// beneath, then a 套餐 root holding every package. If the sort list or the package list
		/// cannot be parsed, it returns early and keeps whatever nodes were already added.
		/// </summary>
		public void getLeftSort()
		{
			tvCountsortList.Nodes.Clear();
			TreeNode tnRoot = new TreeNode();
			TreeNode tnChild = new TreeNode();
			IList<MerConsumingSort> modelList = null;
			string url = OPStaticVar.ServiceOnlineUrl + "online/getConsumingSortByStorecode.do";
			MerConsumingSort model = new MerConsumingSort();
			model.Merid = OPStaticVar.MerID;
			model.Storecode = OPStaticVar.LoginUserInfo.Storecode;
			model.Skipnumber = "500";
			model.Currentpage = "1";
			string result = HttpHelper.SendPostHttpRequest<MerConsumingSort>(url, model);
			// The response is parsed once to test for null and again to read the list.
			if (XmlHelper.GetInstance().TurnXmlToList<MerConsumingSort>(result) != null)
			{
				Hashtable modelMap = XmlHelper.GetInstance().TurnXmlToList<MerConsumingSort>(result);

				modelList = (IList<MerConsumingSort>)modelMap["list"];
			}
			else
			{
				return;
			}
			for (int i = 0; i < modelList.Count; i++)
			{
				MerConsumingSort temp = modelList[i];
				// Sort 02JSLB is left out of the tree entirely, including its products.
				if (temp.Sortcode == "02JSLB")
				{
					continue;
				}
				tnRoot = tvCountsortList.Nodes.Add(temp.Id.ToString(), temp.Sortname);
				IList<MerProductInfo> proList = null;
				string proUrl = OPStaticVar.ServiceOnlineUrl + "online/getProductBySortcode.do";
				MerProductInfo proModel = new MerProductInfo();
				proModel.Merid = OPStaticVar.MerID;
				proModel.Storecode = OPStaticVar.LoginUserInfo.Storecode;
				proModel.Sortid = temp.Sortcode;
				proModel.Currentpage = 1;
				proModel.Skipnumber = 500;
				proModel.Isonshelves = "0";
				string proResult = HttpHelper.SendPostHttpRequest<MerProductInfo>(proUrl, proModel);
				if (XmlHelper.GetInstance().TurnXmlToList<MerProductInfo>(proResult) != null)
				{
					Hashtable proMap = XmlHelper.GetInstance().TurnXmlToList<MerProductInfo>(proResult);
					proList = (IList<MerProductInfo>)proMap["list"];
					for (int j = 0; j < proList.Count; j++)
					{
						MerProductInfo proTemp = proList[j];
						// Only products whose Issale is not "0" are listed; image 3 marks leaf
						// items.
						if (proTemp.Issale != "0")
						{
							tnChild = tnRoot.Nodes.Add(proTemp.Id.ToString(), proTemp.Proname);
							tnChild.ImageIndex = 3;
							tnChild.SelectedImageIndex = 3;
						}
					}
				}
			}
			tvCountsortList.ExpandAll();
			// Key -1 and the text 套餐 mark the package root; tvCountsortList_DoubleClick recognises
			// packages by this text on the parent node.
			tnRoot = tvCountsortList.Nodes.Add("-1", "套餐");
			MerPa pModel = new MerPa();
			pModel.Merid = OPStaticVar.MerID;
			pModel.Storecode = OPStaticVar.LoginUserInfo.Storecode;
			string pUrl = OPStaticVar.ServiceOnlineUrl + "online/getPackageByStorecode.do";
			string pResult = HttpHelper.SendPostHttpRequest<MerPa>(pUrl, pModel);
			IList<MerPa> pList = null;
			if (XmlHelper.GetInstance().TurnXmlToList<MerPa>(pResult) != null)
			{
				Hashtable pMap = XmlHelper.GetInstance().TurnXmlToList<MerPa>(pResult);
				pList = (IList<MerPa>)pMap["list"];
			}
			else
			{
				return;
			}
			for (int pListSize = 0; pListSize < pList.Count; pListSize++)
			{
				MerPa pTemp = pList[pListSize];
				tnChild = tnRoot.Nodes.Add(pTemp.Id.ToString(), pTemp.Packagename);
				tnRoot.Tag = pTemp;
				tnChild.SelectedImageIndex = 3;
				tnChild.ImageIndex = 3;
			}

		}

		/// <summary>
		/// A double-clicked child of the 套餐 root is added as a package, and any other node's text
		/// is looked up as a product name. The cart is repriced afterwards.
		/// </summary>
		private void tvCountsortList_DoubleClick(object sender, EventArgs e)
		{
			if (tvCountsortList.SelectedNode == null)
			{
				return;
			}
			TreeNode parentNode = tvCountsortList.SelectedNode.Parent;
			bool isPackage = (parentNode != null && parentNode.Text == "套餐");
			addToSellList(tvCountsortList.SelectedNode.Text, isPackage);
			refreshButtons();
			getAmountNumber();
			setProductFocused();
		}

		/// <summary>
		/// 添加记次项目到销售表中
		/// </summary>
		/// <param name="product">项目名称</param>
		/// <param name="isPackage">是否套餐</param>
		private void addToSellList(string product, bool isPackage)
		{

			if (String.IsNullOrEmpty(product))
			{
				return;
			}
			//变更已经选择商品则解开,未选择则取消
			if (!btnAddCount.Enabled)
			{
				// The add button is disabled after a successful save and whenever no member is
				// loaded or the cart is empty. In that state the list is re-enabled and emptied,
				// so adding after a save starts a new cart.
				lvCountsumCashList.Enabled = true;
				lvCountsumCashList.Items.Clear();
			}
			int position = -1;
			if (isPackage)
			{
				position = addPackageToSellList(product);
			}
			else
			{
				position = addProductToSellList(product);
			}

			//Go the item
			if (position >= 0 && position < lvCountsumCashList.Items.Count)
			{
				// On success the added or updated row is selected and the input box emptied. A
				// position of -1 from either lookup leads to the not-found message instead.
				lvCountsumCashList.SelectedIndices.Clear();
				this.lvCountsumCashList.Items[position].Selected = true;
				if (this.lvCountsumCashList.CanFocus)
				{
					this.lvCountsumCashList.Focus();
				}
				txtProduct.Text = "";
			}
			else
			{
				MessageBox.Show("商品不存在！");
			}
		}

		/// <summary>
		/// Adds one cart row per product in the named package and returns the index of the last row
		/// added. Returns -1 when the name is empty or the package or its product list cannot be
		/// read. Package rows are always appended, never merged, and their count is fixed by column
		/// 9.
		/// </summary>
		private int addPackageToSellList(string packageName)
		{
			if (String.IsNullOrEmpty(packageName))
			{
				return -1;
			}
			MerPa model = new MerPa();
			model.Merid = OPStaticVar.MerID;
			model.Storecode = OPStaticVar.LoginUserInfo.Storecode;
			model.Packagename = packageName;

			string url = OPStaticVar.ServiceOnlineUrl + "online/getPackageByPAName.do";
			string result = HttpHelper.SendPostHttpRequest<MerPa>(url, model);
			MerPa pcPromotionInfo = XmlHelper.GetInstance().TurnXmlToClass<MerPa>(result, com.etnetera.EncodeType.HASH);
			if (pcPromotionInfo == null)
			{
				return -1;
			}

			//增加选中项
			int retIndex = -1;
			// A value of "0" means allowed: Isdiscount "0" applies the member discount, and
			// Iscredit "0" earns points.
			bool dis = (pcPromotionInfo.Isdiscount == "0");
			bool isSupportCre = (pcPromotionInfo.Iscredit == "0");

			IList<MerPaRelatedPrInfo> paRelatedPList = null;

			string hUrl = OPStaticVar.ServiceOnlineUrl + "online/getProductListByPAcode.do";
			MerPaRelatedPrInfo ppModel = new MerPaRelatedPrInfo();
			ppModel.Merid = OPStaticVar.MerID;
			ppModel.Storecode = OPStaticVar.LoginUserInfo.Storecode;
			ppModel.Packagecode = pcPromotionInfo.Packagecode;
			string hResult = HttpHelper.SendPostHttpRequest<MerPaRelatedPrInfo>(hUrl, ppModel);
			if (XmlHelper.GetInstance().TurnXmlToList<MerPaRelatedPrInfo>(hResult) != null)
			{
				Hashtable map = XmlHelper.GetInstance().TurnXmlToList<MerPaRelatedPrInfo>(hResult);

				paRelatedPList = (IList<MerPaRelatedPrInfo>)map["list"];
			}
			else
			{

				return -1;
			}
			foreach (MerPaRelatedPrInfo pp in paRelatedPList)
			{
				string proName = "";
				string proId ="";
				// sumOri is the package's unit subtotal for this product. With discount allowed,
				// 20.00 at 0.9 gives 18.00, and an amount of 2 puts 36.00 in column 3.
				double sumOri = pp.Subtatol;
				double sumEnd = sumOri;
				if (dis)
				{
					sumEnd = sumEnd * discount;
				}
				string isExtPriceStr = "0";
				string extPriceStr = "";

				if (!String.IsNullOrEmpty(pp.Productcode))
				{
					// The product is looked up by code to get the name, id and retail price shown
					// on the row.
					MerProductInfo pm = new MerProductInfo();
					string purl = OPStaticVar.ServiceOnlineUrl + "online/getProductByCodeOrName.do";
					//查询产品
					pm.Merid = OPStaticVar.MerID;
					pm.Storecode = OPStaticVar.LoginUserInfo.Storecode;
					pm.Proid = pp.Productcode;
					pm.Skipnumber = OPStaticVar.RecordsNumPerPage;
					pm.Currentpage = 1;
					string presult = HttpHelper.SendPostHttpRequest<MerProductInfo>(purl, pm);
					if (XmlHelper.GetInstance().TurnXmlToList<MerProductInfo>(presult) != null)
					{
						Hashtable pmap = XmlHelper.GetInstance().TurnXmlToList<MerProductInfo>(presult);
						pm = ((IList<MerProductInfo>)pmap["list"])[0];
					}
					if (pm != null)
					{
						proName = pm.Proname;
						proId= pm.Proid;
						extPriceStr = pm.Proretailprice.ToString("0.00");
						// Column 13 becomes "1" when the package subtotal is below retail price,
						// and PrintTicket then prints the retail price from column 14 instead of
						// column 12.
						if (sumOri < pm.Proretailprice)
						{
							isExtPriceStr = "1";
						}
					}
				}
				// A dashless GUID fills column 15 and is sent as the item code on save, so rows
				// for the same product still carry distinct codes.
				Guid guid = System.Guid.NewGuid();
				string cist = guid.ToString().Replace("-", "");
				ListViewItem item = new ListViewItem(new string[] { 
                    Convert.ToString(pcPromotionInfo.Packagecode),
                    proName+"("+proId+")", 
                    Convert.ToString(pp.Amount),
                    (sumEnd * pp.Amount).ToString("0.00"),
                     (sumEnd*pp.Amount*credit).ToString("0.00"),
                    "永久", 
                    pp.Note,proId,
                    Convert.ToString(pp.Subtatol), //提供NULL空字符会报错
                    Convert.ToString(pp.Amount),
                    pcPromotionInfo.Iscredit,
                    pcPromotionInfo.Isdiscount,
                    sumOri.ToString(),
                    isExtPriceStr,extPriceStr,cist
                });
				lvCountsumCashList.Items.Add(item);
				retIndex = item.Index;
			}
			return retIndex;
		}

		/// <summary>
		/// 在列表中增加一商品
		/// </summary>
		/// <param name="product"></param>
		private int addProductToSellList(string product)
		{
			if (String.IsNullOrEmpty(product))
			{
				return -1;
			}

			MerProductInfo mpInfo = null;
			MerProductInfo model = new MerProductInfo();
			string url = OPStaticVar.ServiceOnlineUrl + "online/getProductByCodeOrName.do";
			model.Merid = OPStaticVar.MerID;
			model.Proname = product;
			model.Storecode = OPStaticVar.LoginUserInfo.Storecode;
			model.Skipnumber = OPStaticVar.RecordsNumPerPage;
			model.Currentpage = 1;
			model.Isonshelves = "0";
			string result = HttpHelper.SendPostHttpRequest<MerProductInfo>(url, model);
			if (XmlHelper.GetInstance().TurnXmlToList<MerProductInfo>(result) != null)
			{
				Hashtable map = XmlHelper.GetInstance().TurnXmlToList<MerProductInfo>(result);
				// The name search may return several products; only the first is used.
				mpInfo = ((IList<MerProductInfo>)map["list"])[0];
			}
			if (mpInfo == null)
			{
				return -1;
			}

			//增加选中项
			int retIndex = -1;
			bool isExist = false;
			// Scans from the last row upward for a row whose column 0 equals the product id. A
			// match adds one to its count and recomputes the amount and points at retail price;
			// getAmountNumber later recomputes them with the row's price and discount flags.
			for (int i = lvCountsumCashList.Items.Count - 1; i >= 0; i--)
			{
				ListViewItem item = lvCountsumCashList.Items[i];
				string productCode = item.SubItems[0].Text;
				if (mpInfo.Proid.Equals(productCode))
				{
					string valueStr = lvCountsumCashList.Items[i].SubItems[2].Text;
					int value1 = Int32.Parse(valueStr) + 1;
					lvCountsumCashList.Items[i].SubItems[2].Text = value1.ToString();

					lvCountsumCashList.Items[i].SubItems[3].Text = (value1 * mpInfo.Proretailprice).ToString("0.00");

					lvCountsumCashList.Items[i].SubItems[4].Text = (value1 * mpInfo.Proretailprice * credit).ToString("0.00");
					isExist = true;

					retIndex = i;
					break;
				}
			}
			if (!isExist)
			{
				Guid guid = System.Guid.NewGuid();
				string cist = guid.ToString().Replace("-", "");
				// New product rows start at count 1, with column 9 set to -1 so getAmountNumber
				// keeps the edited count. Column 4 stays empty until repricing fills it.
				ListViewItem item1 = new ListViewItem(new string[] { 
                    Convert.ToString(mpInfo.Proid),
                    mpInfo.Proname+"("+mpInfo.Proid+")", "1", 
                    mpInfo.Proretailprice.ToString("0.00"),"",
                    "永久", mpInfo.Note,mpInfo.Proid,Convert.ToString(mpInfo.Proretailprice),"-1",mpInfo.Enablescore,mpInfo.Enablediscount,mpInfo.Probargainprice.ToString(),mpInfo.Proisbargainprice,mpInfo.Proretailprice.ToString("0.00"),cist });
				// The count cell is drawn red and bold.
				ListViewItem.ListViewSubItem subItem2 = item1.SubItems[2];
				subItem2.ForeColor = System.Drawing.Color.Red;
				subItem2.Font = new System.Drawing.Font("宋体", 10.5f, System.Drawing.FontStyle.Bold);
				lvCountsumCashList.Items.Add(item1);
				retIndex = item1.Index;
			}
			return retIndex;
		}

		/// <summary>
		/// 刷新状态栏按钮是否可用
		/// </summary>
		private void refreshButtons()
		{
			// Printing is re-enabled only by a successful save; the other three buttons need both
			// a member and at least one row.
			btnPrint.Enabled = false;
			btnAddCount.Enabled = !string.IsNullOrEmpty(memberCode) && lvCountsumCashList.Items.Count > 0;
			btnClear.Enabled = !string.IsNullOrEmpty(memberCode) && lvCountsumCashList.Items.Count > 0;
			btnCel.Enabled = !string.IsNullOrEmpty(memberCode) && lvCountsumCashList.Items.Count > 0;
		}

		/// <summary>
		/// 获取购物车的全部计次项目
		/// </summary>
		public void getAmountNumber()
		{
			// Reprices every row and the totals. A package row's count is reset from column 9, and
			// a product count that is not an integer becomes 0. Example: count 3, price 10.00 and
			// discount 0.8 give 24.00; at a credit rate of 0.5 the row earns 12.00 points.
			double amount = 0.0;
			// This local total shadows the field, so the member's rate is read as this.credit
			// below.
			double credit = 0.0;
			for (int i = 0; i < lvCountsumCashList.Items.Count; i++)
			{
				ListViewItem item = lvCountsumCashList.Items[i];
				bool isUseDiscount = "0".Equals(item.SubItems[11].Text);
				bool isUseCredit = "0".Equals(item.SubItems[10].Text);

				// When column 13 is "0", the price comes from column 12; otherwise it comes from
				// the base price in column 8.
				bool isUseExtPrice = "0".Equals(item.SubItems[13].Text);

				int packageNum = Int32.Parse(item.SubItems[9].Text);
				if (packageNum >= 0)
				{
					item.SubItems[2].Text = packageNum.ToString();
				}
				int currentNum = 0;
				if (!Int32.TryParse(item.SubItems[2].Text, out currentNum))
				{
					item.SubItems[2].Text = "0";
				}
				string valueStr = lvCountsumCashList.Items[i].SubItems[2].Text;
				currentNum = Int32.Parse(valueStr);
				if (isUseExtPrice)
				{
					price = Convert.ToDouble(item.SubItems[12].Text);
				}
				else
				{
					price = Convert.ToDouble(item.SubItems[8].Text);
				}

				double proSumAmount = 0.0;
				if (isUseDiscount)
				{
					proSumAmount = currentNum * price * discount;
				}
				else
				{
					proSumAmount = currentNum * price;
				}
				double proCredit = 0.0;
				if (isUseCredit)
				{
					proCredit = proSumAmount * this.credit;
				}
				lvCountsumCashList.Items[i].SubItems[3].Text = proSumAmount.ToString("0.00");
				lvCountsumCashList.Items[i].SubItems[4].Text = proCredit.ToString("0.00");

				amount += proSumAmount;
				credit += proCredit;

			}
			lAmount.Text = amount.ToString("0.00");
			lCredit.Text = credit.ToString("0.00");
			// cash keeps the rounded text, so later parsing works from the two-decimal value.
			cash = lAmount.Text;
		}
		/// <summary>
		/// 保存计次内容
		/// </summary>
		/// <returns>值是否成功</returns>
		public bool saveCountValue(double cardAmt, double cashAmt, double bankAmt, double scoreAmt, double otherAmt, double hongbaoAmt, double checkAmt, string bankcardno, string note, string balance, string termdate, double credit, double moneyToScore, double change, string cardtrk2, string cardno, string pwd, string txtCustomerFee, string orderid)
		{
			// Builds one MerStaffCount record from the payment split and the cart rows and posts
			// it to countAdd.do. Returns true only when the service replies with flag 00. A null
			// orderid gets a fresh unique code. moneyToScore and change are kept for the receipt.
			_moneyToScore = moneyToScore;
			_change = change;
			MerStaffCountService countService = new MerStaffCountService();
			MerStaffCount model = new MerStaffCount();
			model.Merid = OPStaticVar.MerID;
			//设置消费码
			string consumingCode = "";
			if (orderid == null)
			{
				consumingCode = OPCommon.CreateInstance().GetUniqueCode();
			}
			else
			{
				consumingCode = orderid;
			}
			countcode = consumingCode;
			cardamt = cardAmt;
			model.Countcode = consumingCode;
			//设置会员
			model.Membercode = memberCode;
			// The charged amount is the cart total from getAmountNumber, not the sum of the tender
			// amounts passed in.
			model.Czcash = Convert.ToDouble(cash);
			model.Cardamount = cardamt;
			model.Cashamount = cashAmt;
			model.Bankamount = bankAmt;
			model.Otheramount = otherAmt;
			model.Hongbaoamount = hongbaoAmt;
			model.Checkamount = checkAmt;
			model.Bankcardno = bankcardno;
			model.Scoreamount = scoreAmt;
			model.ScorePayScore = moneyToScore;
			//设置门店
			model.Storecode = OPStaticVar.LoginUserInfo.Storecode;
			// The record's points total is parsed from the label text.
			model.Countcredit = Convert.ToDouble(lCredit.Text);
			//设置当前用户
			model.Creator = OPStaticVar.LoginUserInfo.Username;
			model.Szcardtrk2 = cardtrk2;
			model.Szcardno = cardno;
			model.Szpasswd = pwd;
			// A non-blank fee text is parsed as the original amount; this parse runs before the
			// try block, so a failure here is not caught below.
			if (!string.IsNullOrEmpty(txtCustomerFee.Trim()))
			{
				model.Originalamount = Convert.ToDouble(txtCustomerFee.Trim());
			}

			payment = "";
			//构造
			if (cardAmt != 0.0)
			{
				// Each non-zero tender appends its name and a trailing "+", and the last "+" is
				// cut off afterwards. For example, card plus cash gives "储值卡支付 + 现金支付 ".
				model.Cztype += "储值卡支付 +";
				payment += "储值卡".PadRight(16) + cardAmt.ToString("0.00");
			}
			if (cashAmt != 0.0)
			{
				model.Cztype += " 现金支付 +";
				payment += "现金".PadRight(16) + cashAmt.ToString("0.00");
			}
			if (checkAmt != 0.0)
			{
				model.Cztype += " 支票支付 +";
				payment += "支票".PadRight(16) + checkAmt.ToString("0.00");
			}
			if (bankAmt != 0.0)
			{
				model.Cztype += " 银行卡支付 +";
				if (!String.IsNullOrEmpty(bankcardno))
				{
					// The bank line shows at most the last four characters of the card number,
					// padded to 15; with no number it shows ****.
					payment += ("银行卡  尾号" + (bankcardno.Length > 4 ? bankcardno.Substring(bankcardno.Length - 4) : bankcardno)).PadRight(15) + bankAmt.ToString("0.00");
				}
				else
				{
					payment += "银行卡  尾号****".PadRight(16) + bankAmt.ToString("0.00");
				}
			}
			if (hongbaoAmt != 0.0)
			{
				model.Cztype += " 红包支付 +";
				payment += "红包".PadRight(16) + hongbaoAmt.ToString("0.00");
			}
			if (scoreAmt != 0.0)
			{
				model.Cztype += " 积分支付 +";
				payment += "积分".PadRight(16) + scoreAmt.ToString("0.00");
			}
			if (otherAmt != 0.0)
			{
				model.Cztype += " 其他方式支付";
				payment += "其他方式".PadRight(16) + otherAmt.ToString("0.00");
			}
			if (model.Cztype != null && model.Cztype.Trim().EndsWith("+"))
			{
				model.Cztype = model.Cztype.Substring(0, model.Cztype.Length - 1);
			}

			model.Note = note;
			try
			{
				List<MerCountItems> countItemList = new List<MerCountItems>();
				MerCountItemService countItemService = new MerCountItemService();
				// Each cart row becomes one item. Column 2 supplies both the remaining and the
				// recharged count, columns 3 and 4 the amount and points, column 7 the product id,
				// and column 15 the GUID item code.
				for (int i = 0; i < lvCountsumCashList.Items.Count; i++)
				{
					ListViewItem item1 = lvCountsumCashList.Items[i];
					MerCountItems model2 = new MerCountItems();
					model2.Merid = OPStaticVar.MerID;
					model2.Countcode = consumingCode;
					//记帐项目编码(取自增)
					model2.Proid = item1.SubItems[7].Text;//编码
					//剩余次数(当前实增的次数)
					model2.Remaincount = Int32.Parse(item1.SubItems[2].Text);
					model2.Cash = Convert.ToDouble(item1.SubItems[3].Text);
					model2.Credit = Convert.ToDouble(item1.SubItems[4].Text);
					model2.Validity = "永久";
					model2.Note = "";
					model2.Rechargecount = Int32.Parse(item1.SubItems[2].Text);
					model2.Countitemcode = item1.SubItems[15].Text;
					countItemList.Add(model2);
				}
				/* ********************库存相关 ******************** */
				if (OPCommon.HasInventory())
				{
					// Hasinventory is "0" when OPCommon.HasInventory() is true and "1" otherwise.
					model.Hasinventory = "0";
				}
				else
				{
					model.Hasinventory = "1";
				}

				/* ********************库存相关 end******************** */
				model.Countitemstr = XmlHelper.GetInstance().TurnEntityToXMLStr<MerCountItems>(countItemList);
				string url = OPStaticVar.ServiceOnlineUrl + "online/countAdd.do";
				string result = HttpHelper.SendPostHttpRequest<MerStaffCount>(url, model);
				MerEncriptInfo merEncriptInfo = XmlHelper.GetInstance().TurnXmlToClass<MerEncriptInfo>(result, com.etnetera.EncodeType.HASH);

				if (merEncriptInfo != null)
				{
					// On success the new balance and points are shown, the cart is locked, and
					// only reprint stays enabled; then the receipt prints. A print failure is only
					// reported and does not change the true result.
					if (merEncriptInfo.Flag == "00")
					{
						lblValue.Text = OPCommon.Convert2String(merEncriptInfo.Szbalance);
						lblCredit.Text = OPCommon.Convert2String(merEncriptInfo.Sumscore);
						lvCountsumCashList.Enabled = false;
						btnClear.Enabled = false;
						btnCel.Enabled = false;
						btnAddCount.Enabled = false;
						btnPrint.Enabled = true;
						param.Szrrn = merEncriptInfo.Szrrn;
						param.Szinvoice = merEncriptInfo.Szinvoice;
						param.Remainvalue = merEncriptInfo.Szbalance;
						try
						{
							PrintTicket(0);
						}
						catch (Exception printEx)
						{
							MessageBox.Show(printEx.ToString());
						}
						setProductFocused();
						return true;
					}
					// Flag 55 is a card password error: Szrrn carries the tries left and Szbalance
					// the failed tries so far. Zero tries left means the card is locked.
					if (merEncriptInfo.Flag == "55")
					{
						string info = "";
						int residue = 0;
						Int32.TryParse(merEncriptInfo.Szrrn, out residue);
						if (residue == 0)
						{
							info = "密码已经输错5次，卡已经被锁定！";
						}
						else
						{
							double value;
							if (double.TryParse(merEncriptInfo.Szbalance, out value))
							{
								info = "密码错误，已经输错" + (int)value + "次，还有" + merEncriptInfo.Szrrn + "次！";
							}
							else
							{
								info = "密码错误，已经输错" + merEncriptInfo.Szbalance + "次，还有" + merEncriptInfo.Szrrn + "次！";
							}
						}
						MessageBox.Show(info, OPStaticVar.TipTitle);
						return false;
					}
					// Flag 072 reports a stock shortage; any other flag is turned into a message
					// by GetHttpResponseTips.
					if (merEncriptInfo.Flag == "072")
					{
						MessageBox.Show("产品【】库存不足！", OPStaticVar.TipTitle);
						return false;
					}
					MessageBox.Show("增加计次失败，" + OPCommon.CreateInstance().GetHttpResponseTips(merEncriptInfo.Flag), OPStaticVar.TipTitle);
					return false;
				}
				MessageBox.Show("增加计次失败！", OPStaticVar.TipTitle);
				return false;
			}
			catch (Exception ex)
			{

				// An exception while building, posting or parsing is shown in full and counts as
				// failure.
				MessageBox.Show(ex.ToString());
				return false;
			}
		}

		/// <summary>
		/// 读卡
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnReadCard_Click(object sender, EventArgs e)
		{
			// When the cart is editable and not empty, the user must confirm discarding it before
			// a card is read again.
			if ((lvCountsumCashList.Enabled && lvCountsumCashList.Items.Count > 0) && System.Windows.Forms.MessageBox.Show("确定要取消本次交易吗？", OPStaticVar.TipTitle, System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) != DialogResult.OK)
			{
				return;
			}
			clearAll();
			MemberLogin memLogin = new MemberLogin(this, 3);
			memLogin.ShowDialog();
		}

		/// <summary>
		/// 增加计次
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnRechargeCount_Click(object sender, EventArgs e)
		{
			// Checks permission for this form and method name, then rejects any row whose count is
			// exactly "0". After that it opens the Cashier dialog with the cart total and member
			// details.
			if (!opcommon.PromissionValidate(this.Name, MethodBase.GetCurrentMethod().Name))
			{
				return;
			}
			foreach (ListViewItem item in lvCountsumCashList.Items)
			{
				if (item.SubItems[2].Text == "0")
				{
					MessageBox.Show("计次项目【" + item.SubItems[1].Text + "】增加次数必须大于0！",
						OPStaticVar.TipTitle);
					return;
				}
			}
			shouldpay = 0.0;
			actualpay = 0.0;
			MerPrepaidCommision merPrepaidCommision = new MerPrepaidCommision();
			StringBuilder sb = new StringBuilder();
			Cashier cashier = new Cashier(this, cash, lblCredit.Text, sb, merPrepaidCommision, memberCode, _cardTk2, pubmember);
			cashier.ShowDialog();
		}

		private void btnCel_Click(object sender, EventArgs e)
		{
			// Removes every selected row. i is stepped back after each removal so that the row
			// sliding into position i is still checked.
			if (lvCountsumCashList.SelectedIndices != null && lvCountsumCashList.SelectedIndices.Count > 0)
			{
				for (int i = 0; i < lvCountsumCashList.Items.Count; i++)
				{
					if (lvCountsumCashList.Items[i].Selected)
					{
						lvCountsumCashList.Items.RemoveAt(i);
						i--;
					}
				}
				getAmountNumber();
				refreshButtons();
			}
			else
			{
				MessageBox.Show("请选择要移除的产品！",
					OPStaticVar.TipTitle);
			}
			setProductFocused();
		}

		private void lvCountsumCashList_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
		{
			getAmountNumber();
		}

		private void lvCountsumCashList_Leave(object sender, EventArgs e)
		{
			// Leaving the list reprices it, picking up counts edited in column 2; the handler
			// ignores its arguments, so null is passed.
			this.lvCountsumCashList_ItemSelectionChanged(sender, null);
		}

		private void CountAdd_Shown(object sender, EventArgs e)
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
		/// <summary>
		/// 按键快捷键
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void CountAdd_KeyDown(object sender, KeyEventArgs e)
		{
			// KeyPreview is on, so these keys reach the form before the focused control. Right
			// reads a card. Enter starts charging only when the product box is empty and charging
			// is enabled; a non-empty box is handled by txtProduct_KeyPress.
			switch (e.KeyCode)
			{
				case Keys.Right:
					btnReadCard_Click(sender, e);
					break;
				case Keys.Return:
					if (string.IsNullOrEmpty(txtProduct.Text) && btnAddCount.Enabled)
					{
						btnRechargeCount_Click(sender, e);
					}
					break;
			}
		}

		private void txtProduct_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Enter in the product box adds the typed text as a product, never as a package, and
			// then reprices the cart.
			if (e.KeyChar == '\r')
			{
				if (String.IsNullOrEmpty(txtProduct.Text))
				{
					return;
				}
				addToSellList(txtProduct.Text, false);
				setProductFocused();
				refreshButtons();
				getAmountNumber();
			}
		}

		/// <summary>
		/// 刷新
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void tsbRefresh_Click(object sender, EventArgs e)
		{
			getLeftSort();
		}

		/// <summary>
		/// 清空租赁本与相关填写信息
		/// </summary>
		private void clearAll()
		{
			// Empties the cart and totals. It does not re-enable the list or the add button;
			// addToSellList does that when the next item arrives.
			lvCountsumCashList.Items.Clear();
			btnClear.Enabled = false;
			btnCel.Enabled = false;
			btnPrint.Enabled = false;
			lAmount.Text = "0.00";
			lCredit.Text = "0.00";
		}

		/// <summary>
		/// 清空租赁本与相关填写信息
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnClear_Click(object sender, EventArgs e)
		{
			if ((lvCountsumCashList.Items.Count > 0) && System.Windows.Forms.MessageBox.Show("确定要清空所有商品吗？", OPStaticVar.TipTitle, System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) != DialogResult.OK)
			{
				return;
			}
			clearAll();
			setProductFocused();
		}

		private void PrintTicket(int type)
		{
			// Builds and prints the receipt from the cart. Type 0 is the print after a save and
			// adds this sale's points to _sumscore; any other type is a reprint that reads the
			// total back from lblHiddenCredit.
			param.OrderID = countcode;
			param.Operateperson = OPStaticVar.LoginUserInfo.Truename;
			param.PrintDate = "";
			param.OrderItem = "";
			param.PrintDate += DateTime.Now.ToString();
			// Card numbers shorter than 10 characters are left off the receipt.
			if (!string.IsNullOrEmpty(_cardno) && _cardno.Length >= 10)
			{
				PrinterParam printerParam = param;
				// The card number is masked as its first six and last four characters.
				printerParam.PrintDate = printerParam.PrintDate + "\r\n储值卡号：" + _cardno.Substring(0, 6) + "******" + _cardno.Substring(_cardno.Length - 4, 4) + "\r\n";
			}
			int sumCount = 0;
			double sumMoney = 0.0;
			for (int i = 0; i < lvCountsumCashList.Items.Count; i++)
			{
				ListViewItem itemTemp = lvCountsumCashList.Items[i];
				// Column 1 holds "name(id)". The part before "(" is printed as the name, and the
				// part after it, minus the closing ")", is the code, cut to 5 characters.
				string[] proNames = itemTemp.SubItems[1].Text.Split('(');
				// The printed list price is column 12 when the special-price flag is "0";
				// otherwise it is the retail price text in column 14.
				string price = (itemTemp.SubItems[13].Text == "0") ? itemTemp.SubItems[12].Text : itemTemp.SubItems[14].Text;
				string code = proNames[1].Substring(0, proNames[1].Length - 1);
				if (!string.IsNullOrEmpty(code) && code.Length > 5)
				{
					code = code.Substring(0, 5);
				}
				PrinterParam printerParam2 = param;
				// The receipt's unit price is the amount divided by the count, e.g. 24.00 over 3
				// gives 8.00.
				printerParam2.OrderItem = printerParam2.OrderItem + proNames[0] + "\r\n" + code.PadRight(6) + price.PadRight(5) + " " + (Convert.ToDouble(itemTemp.SubItems[3].Text) / (double)Convert.ToInt32(itemTemp.SubItems[2].Text)).ToString("0.00").PadRight(6) + itemTemp.SubItems[2].Text.PadRight(5) + Convert.ToDouble(itemTemp.SubItems[3].Text).ToString("0.00");
				if (i < lvCountsumCashList.Items.Count - 1)
				{
					param.OrderItem += "\r\n";
				}
				sumMoney += (double)Convert.ToInt32(itemTemp.SubItems[2].Text) * Convert.ToDouble(itemTemp.SubItems[8].Text);
				sumCount += Convert.ToInt32(itemTemp.SubItems[2].Text);
			}
			param.Summary = "             " + sumCount.ToString() + "   " + lAmount.Text;
			param.Sumnum = shouldpay.ToString("0.00");
			param.Sum = actualpay.ToString("0.00");
			// The amount handed over is the change plus the cart total; for example, a 24.00 cart
			// with 6.00 change prints 30.00.
			param.ActualAmt = (_change + Convert.ToDouble(lAmount.Text)).ToString("0.00");
			param.Changes = _change.ToString("0.00");
			param.Thiscredit = lCredit.Text;
			if (type == 0)
			{
				_sumscore += Convert.ToDouble(lCredit.Text);
				lblHiddenCredit.Text = _sumscore.ToString("0.00");
			}
			else
			{
				_sumscore = Convert.ToDouble(lblHiddenCredit.Text);
			}
			param.Totalcredit = _sumscore.ToString("0.00");
			param.PaymentItem = payment;
			Printer.PrintSmallNote(param, 2);
		}

		private void btnPrint_Click(object sender, EventArgs e)
		{
			// Reprint is permission-checked and passes type 1, so this sale's points are not added
			// a second time.
			if (!opcommon.PromissionValidate(this.Name, MethodBase.GetCurrentMethod().Name))
			{
				return;
			}
			PrintTicket(1);
		}

		private void btnExit_Click(object sender, EventArgs e)
		{
			// After confirmation, clears the cart, the member header labels, the product prompt
			// label, and the hidden order id and points labels.
			if (MessageBox.Show("确定要清空所有会员信息吗？", OPStaticVar.TipTitle, System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) != DialogResult.OK)
			{
				return;
			}
			clearAll();
			setProductFocused();
			lblCardNO.Text = string.Empty;
			lblValue.Text = string.Empty;
			lblName.Text = string.Empty;
			lblLevel.Text = string.Empty;
			lblProduct.Text = string.Empty;
			lblCredit.Text = string.Empty;
			lblHiddenCredit.Text = string.Empty;
			lblHiddenOrderid.Text = string.Empty;
		}

		/// <summary>
		/// Designer layout: the tree sits on the left, and the right side holds the member header,
		/// the cart list and the bottom panel of buttons and totals. The two test nodes added here
		/// are removed when getLeftSort clears the tree. KeyPreview, set here, is what lets
		/// CountAdd_KeyDown see keys first.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("test1");
			System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("test", new System.Windows.Forms.TreeNode[] { treeNode1 });
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CountAdd));
			this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.tvCountsortList = new System.Windows.Forms.TreeView();
			this.imageList3 = new System.Windows.Forms.ImageList(this.components);
			this.panel1 = new System.Windows.Forms.Panel();
			this.lvCountsumCashList = new TalmeNo.Common.Util.ListViewEx();
			this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
			this.套餐中产品数量 = new System.Windows.Forms.ColumnHeader();
			this.允许积分 = new System.Windows.Forms.ColumnHeader();
			this.允许折扣 = new System.Windows.Forms.ColumnHeader();
			this.特价价格 = new System.Windows.Forms.ColumnHeader();
			this.是否特价 = new System.Windows.Forms.ColumnHeader();
			this.产品原价 = new System.Windows.Forms.ColumnHeader();
			this.imglstForRowHeight = new System.Windows.Forms.ImageList(this.components);
			this.pnlBottom = new System.Windows.Forms.Panel();
			this.lblHiddenCredit = new DevComponents.DotNetBar.LabelX();
			this.lblHiddenOrderid = new DevComponents.DotNetBar.LabelX();
			this.btnClear = new DevComponents.DotNetBar.ButtonX();
			this.lCredit = new DevComponents.DotNetBar.LabelX();
			this.txtProduct = new TalmeNo.Common.Control.TextBoxEx();
			this.lAmount = new DevComponents.DotNetBar.LabelX();
			this.label8 = new DevComponents.DotNetBar.LabelX();
			this.btnCel = new DevComponents.DotNetBar.ButtonX();
			this.btnPrint = new DevComponents.DotNetBar.ButtonX();
			this.btnAddCount = new DevComponents.DotNetBar.ButtonX();
			this.labelX6 = new DevComponents.DotNetBar.LabelX();
			this.lblProduct = new DevComponents.DotNetBar.LabelX();
			this.status = new System.Windows.Forms.StatusStrip();
			this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
			this.pnlTop = new System.Windows.Forms.Panel();
			this.lblCardNO = new DevComponents.DotNetBar.LabelX();
			this.lblCardNO1 = new DevComponents.DotNetBar.LabelX();
			this.lblValue = new DevComponents.DotNetBar.LabelX();
			this.lblValue1 = new DevComponents.DotNetBar.LabelX();
			this.lblCredit = new DevComponents.DotNetBar.LabelX();
			this.btnReadCard = new DevComponents.DotNetBar.ButtonX();
			this.lblCredit1 = new DevComponents.DotNetBar.LabelX();
			this.lblLevel = new DevComponents.DotNetBar.LabelX();
			this.lblLevel1 = new DevComponents.DotNetBar.LabelX();
			this.lblName = new DevComponents.DotNetBar.LabelX();
			this.lblName1 = new DevComponents.DotNetBar.LabelX();
			this.toolStrip1 = new TalmeNo.Common.Control.ToolStripEx();
			this.tsbRefresh = new System.Windows.Forms.ToolStripButton();
			this.btnExit = new DevComponents.DotNetBar.ButtonX();
			this.toolStripContainer1.ContentPanel.SuspendLayout();
			this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
			this.toolStripContainer1.SuspendLayout();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.panel1.SuspendLayout();
			this.pnlBottom.SuspendLayout();
			this.status.SuspendLayout();
			this.pnlTop.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// toolStripContainer1
			// 
			this.toolStripContainer1.ContentPanel.Controls.Add(this.splitContainer1);
			this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(1209, 597);
			this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
			this.toolStripContainer1.Name = "toolStripContainer1";
			this.toolStripContainer1.Size = new System.Drawing.Size(1209, 622);
			this.toolStripContainer1.TabIndex = 4;
			this.toolStripContainer1.Text = "toolStripContainer1";
			this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolStrip1);
			// 
			// splitContainer1
			// 
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitContainer1.Location = new System.Drawing.Point(0, 0);
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Panel1.Controls.Add(this.tvCountsortList);
			this.splitContainer1.Panel2.Controls.Add(this.panel1);
			this.splitContainer1.Panel2.Controls.Add(this.status);
			this.splitContainer1.Panel2.Controls.Add(this.pnlTop);
			this.splitContainer1.Size = new System.Drawing.Size(1209, 597);
			this.splitContainer1.SplitterDistance = 200;
			this.splitContainer1.TabIndex = 2;
			// 
			// tvCountsortList
			// 
			this.tvCountsortList.BackColor = System.Drawing.SystemColors.Window;
			this.tvCountsortList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tvCountsortList.ForeColor = System.Drawing.SystemColors.WindowFrame;
			this.tvCountsortList.HideSelection = false;
			this.tvCountsortList.ImageIndex = 0;
			this.tvCountsortList.ImageList = this.imageList3;
			this.tvCountsortList.ItemHeight = 24;
			this.tvCountsortList.Location = new System.Drawing.Point(0, 0);
			this.tvCountsortList.Name = "tvCountsortList";
			treeNode1.ImageIndex = 2;
			treeNode1.Name = "节点1";
			treeNode1.SelectedImageKey = "sort.png";
			treeNode1.Text = "test1";
			treeNode2.Name = "节点0";
			treeNode2.Text = "test";
			this.tvCountsortList.Nodes.AddRange(new System.Windows.Forms.TreeNode[] { treeNode2 });
			this.tvCountsortList.SelectedImageIndex = 0;
			this.tvCountsortList.Size = new System.Drawing.Size(200, 597);
			this.tvCountsortList.TabIndex = 0;
			this.tvCountsortList.DoubleClick += new System.EventHandler(this.tvCountsortList_DoubleClick);
			// 
			// imageList3
			// 
			this.imageList3.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList3.ImageStream")));
			this.imageList3.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList3.Images.SetKeyName(0, "tree_folder.gif");
			this.imageList3.Images.SetKeyName(1, "tree_folder_open.gif");
			this.imageList3.Images.SetKeyName(2, "sort.png");
			this.imageList3.Images.SetKeyName(3, "shop.png");
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.White;
			this.panel1.Controls.Add(this.lvCountsumCashList);
			this.panel1.Controls.Add(this.pnlBottom);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 47);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(1005, 528);
			this.panel1.TabIndex = 23;
			// 
			// lvCountsumCashList
			// 
			this.lvCountsumCashList.AllowEditColumnNo = "2";
			this.lvCountsumCashList.BackColor = System.Drawing.SystemColors.Window;
			this.lvCountsumCashList.Border.Class = "ListViewBorder";
			this.lvCountsumCashList.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lvCountsumCashList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader7,
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader8,
            this.columnHeader9,
            this.套餐中产品数量,
            this.允许积分,
            this.允许折扣,
            this.特价价格,
            this.是否特价,
            this.产品原价});
			this.lvCountsumCashList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvCountsumCashList.FullRowSelect = true;
			this.lvCountsumCashList.GridLines = true;
			this.lvCountsumCashList.Location = new System.Drawing.Point(0, 0);
			this.lvCountsumCashList.Name = "lvCountsumCashList";
			this.lvCountsumCashList.Size = new System.Drawing.Size(1005, 398);
			this.lvCountsumCashList.SmallImageList = this.imglstForRowHeight;
			this.lvCountsumCashList.TabIndex = 18;
			this.lvCountsumCashList.UseCompatibleStateImageBehavior = false;
			this.lvCountsumCashList.View = System.Windows.Forms.View.Details;
			this.lvCountsumCashList.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lvCountsumCashList_ItemSelectionChanged);
			this.lvCountsumCashList.Leave += new System.EventHandler(this.lvCountsumCashList_Leave);
			// 
			// columnHeader7
			// 
			this.columnHeader7.Text = "";
			this.columnHeader7.Width = 0;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "消费项目";
			this.columnHeader1.Width = 120;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "增加次数";
			this.columnHeader2.Width = 100;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "金额";
			this.columnHeader3.Width = 100;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "积分";
			this.columnHeader4.Width = 100;
			// 
			// columnHeader5
			// 
			this.columnHeader5.Text = "到期时间";
			this.columnHeader5.Width = 160;
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "备注";
			this.columnHeader6.Width = 200;
			// 
			// columnHeader8
			// 
			this.columnHeader8.Text = "产品编码";
			this.columnHeader8.Width = 0;
			// 
			// columnHeader9
			// 
			this.columnHeader9.Text = "价格";
			this.columnHeader9.Width = 0;
			// 
			// 套餐中产品数量
			// 
			this.套餐中产品数量.Text = "套餐中产品数量";
			this.套餐中产品数量.Width = 0;
			// 
			// 允许积分
			// 
			this.允许积分.Width = 0;
			// 
			// 允许折扣
			// 
			this.允许折扣.Width = 0;
			// 
			// 特价价格
			// 
			this.特价价格.Width = 0;
			// 
			// 是否特价
			// 
			this.是否特价.Width = 0;
			// 
			// 产品原价
			// 
			this.产品原价.Width = 0;
			// 
			// imglstForRowHeight
			// 
			this.imglstForRowHeight.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
			this.imglstForRowHeight.ImageSize = new System.Drawing.Size(20, 20);
			this.imglstForRowHeight.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// pnlBottom
			// 
			this.pnlBottom.Controls.Add(this.btnExit);
			this.pnlBottom.Controls.Add(this.lblHiddenCredit);
			this.pnlBottom.Controls.Add(this.lblHiddenOrderid);
			this.pnlBottom.Controls.Add(this.btnClear);
			this.pnlBottom.Controls.Add(this.lCredit);
			this.pnlBottom.Controls.Add(this.txtProduct);
			this.pnlBottom.Controls.Add(this.lAmount);
			this.pnlBottom.Controls.Add(this.label8);
			this.pnlBottom.Controls.Add(this.btnCel);
			this.pnlBottom.Controls.Add(this.btnPrint);
			this.pnlBottom.Controls.Add(this.btnAddCount);
			this.pnlBottom.Controls.Add(this.labelX6);
			this.pnlBottom.Controls.Add(this.lblProduct);
			this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlBottom.Location = new System.Drawing.Point(0, 398);
			this.pnlBottom.Name = "pnlBottom";
			this.pnlBottom.Padding = new System.Windows.Forms.Padding(10, 10, 10, 30);
			this.pnlBottom.Size = new System.Drawing.Size(1005, 130);
			this.pnlBottom.TabIndex = 16;
			// 
			// lblHiddenCredit
			// 
			this.lblHiddenCredit.AutoSize = true;
			this.lblHiddenCredit.BackgroundStyle.Class = "";
			this.lblHiddenCredit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lblHiddenCredit.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lblHiddenCredit.ForeColor = System.Drawing.Color.Red;
			this.lblHiddenCredit.Location = new System.Drawing.Point(378, 83);
			this.lblHiddenCredit.Name = "lblHiddenCredit";
			this.lblHiddenCredit.Size = new System.Drawing.Size(62, 31);
			this.lblHiddenCredit.TabIndex = 15;
			this.lblHiddenCredit.Text = "0.00";
			this.lblHiddenCredit.Visible = false;
			// 
			// lblHiddenOrderid
			// 
			this.lblHiddenOrderid.AutoSize = true;
			this.lblHiddenOrderid.BackgroundStyle.Class = "";
			this.lblHiddenOrderid.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lblHiddenOrderid.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lblHiddenOrderid.ForeColor = System.Drawing.Color.Red;
			this.lblHiddenOrderid.Location = new System.Drawing.Point(502, 65);
			this.lblHiddenOrderid.Name = "lblHiddenOrderid";
			this.lblHiddenOrderid.Size = new System.Drawing.Size(0, 0);
			this.lblHiddenOrderid.TabIndex = 14;
			this.lblHiddenOrderid.Visible = false;
			// 
			// btnClear
			// 
			this.btnClear.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnClear.Enabled = false;
			this.btnClear.Location = new System.Drawing.Point(100, 80);
			this.btnClear.Name = "btnClear";
			this.btnClear.Size = new System.Drawing.Size(80, 28);
			this.btnClear.TabIndex = 12;
			this.btnClear.Text = "清空";
			this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
			// 
			// lCredit
			// 
			this.lCredit.AutoSize = true;
			this.lCredit.BackgroundStyle.Class = "";
			this.lCredit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lCredit.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lCredit.ForeColor = System.Drawing.Color.Red;
			this.lCredit.Location = new System.Drawing.Point(545, 83);
			this.lCredit.Name = "lCredit";
			this.lCredit.Size = new System.Drawing.Size(62, 31);
			this.lCredit.TabIndex = 6;
			this.lCredit.Text = "0.00";
			// 
			// txtProduct
			// 
			this.txtProduct.Border.Class = "TextBoxBorder";
			this.txtProduct.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtProduct.Location = new System.Drawing.Point(150, 34);
			this.txtProduct.Name = "txtProduct";
			this.txtProduct.Size = new System.Drawing.Size(200, 23);
			this.txtProduct.TabIndex = 0;
			this.txtProduct.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtProduct_KeyPress);
			// 
			// lAmount
			// 
			this.lAmount.AutoSize = true;
			this.lAmount.BackgroundStyle.Class = "";
			this.lAmount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lAmount.Font = new System.Drawing.Font("宋体", 42F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lAmount.ForeColor = System.Drawing.Color.Red;
			this.lAmount.Location = new System.Drawing.Point(536, 15);
			this.lAmount.Name = "lAmount";
			this.lAmount.Size = new System.Drawing.Size(141, 67);
			this.lAmount.TabIndex = 8;
			this.lAmount.Text = "0.00";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.BackgroundStyle.Class = "";
			this.label8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.label8.ForeColor = System.Drawing.Color.Black;
			this.label8.Location = new System.Drawing.Point(490, 92);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(65, 20);
			this.label8.TabIndex = 7;
			this.label8.Text = "总积分：";
			// 
			// btnCel
			// 
			this.btnCel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnCel.Enabled = false;
			this.btnCel.Location = new System.Drawing.Point(10, 80);
			this.btnCel.Name = "btnCel";
			this.btnCel.Size = new System.Drawing.Size(80, 28);
			this.btnCel.TabIndex = 2;
			this.btnCel.Text = "移除";
			this.btnCel.Click += new System.EventHandler(this.btnCel_Click);
			// 
			// btnPrint
			// 
			this.btnPrint.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnPrint.Enabled = false;
			this.btnPrint.Location = new System.Drawing.Point(190, 80);
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Size = new System.Drawing.Size(80, 28);
			this.btnPrint.TabIndex = 3;
			this.btnPrint.Text = "重打印";
			this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
			// 
			// btnAddCount
			// 
			this.btnAddCount.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnAddCount.Enabled = false;
			this.btnAddCount.Location = new System.Drawing.Point(370, 31);
			this.btnAddCount.Name = "btnAddCount";
			this.btnAddCount.Size = new System.Drawing.Size(80, 28);
			this.btnAddCount.TabIndex = 1;
			this.btnAddCount.Text = "充次";
			this.btnAddCount.Click += new System.EventHandler(this.btnRechargeCount_Click);
			// 
			// labelX6
			// 
			this.labelX6.AutoSize = true;
			this.labelX6.BackgroundStyle.Class = "";
			this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX6.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.labelX6.ForeColor = System.Drawing.Color.Black;
			this.labelX6.Location = new System.Drawing.Point(486, 28);
			this.labelX6.Name = "labelX6";
			this.labelX6.Size = new System.Drawing.Size(72, 41);
			this.labelX6.TabIndex = 9;
			this.labelX6.Text = "共：";
			// 
			// lblProduct
			// 
			this.lblProduct.AutoSize = true;
			this.lblProduct.BackgroundStyle.Class = "";
			this.lblProduct.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lblProduct.ForeColor = System.Drawing.Color.Black;
			this.lblProduct.Location = new System.Drawing.Point(10, 37);
			this.lblProduct.Name = "lblProduct";
			this.lblProduct.Size = new System.Drawing.Size(144, 20);
			this.lblProduct.TabIndex = 11;
			this.lblProduct.Text = "商品编码/名称+回车:";
			// 
			// status
			// 
			this.status.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
			this.status.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel4,
            this.toolStripStatusLabel3});
			this.status.Location = new System.Drawing.Point(0, 575);
			this.status.Name = "status";
			this.status.Size = new System.Drawing.Size(1005, 22);
			this.status.TabIndex = 22;
			// 
			// toolStripStatusLabel1
			// 
			this.toolStripStatusLabel1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripStatusLabel1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.toolStripStatusLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
			this.toolStripStatusLabel1.Size = new System.Drawing.Size(44, 17);
			this.toolStripStatusLabel1.Text = "快捷键";
			// 
			// toolStripStatusLabel2
			// 
			this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
			this.toolStripStatusLabel2.Size = new System.Drawing.Size(116, 17);
			this.toolStripStatusLabel2.Text = "会员读卡 →(向右键)";
			// 
			// toolStripStatusLabel4
			// 
			this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
			this.toolStripStatusLabel4.Size = new System.Drawing.Size(11, 17);
			this.toolStripStatusLabel4.Text = "|";
			// 
			// toolStripStatusLabel3
			// 
			this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
			this.toolStripStatusLabel3.Size = new System.Drawing.Size(110, 17);
			this.toolStripStatusLabel3.Text = "充次 Enter(回车键)";
			// 
			// pnlTop
			// 
			this.pnlTop.BackColor = System.Drawing.Color.White;
			this.pnlTop.Controls.Add(this.lblCardNO);
			this.pnlTop.Controls.Add(this.lblCardNO1);
			this.pnlTop.Controls.Add(this.lblValue);
			this.pnlTop.Controls.Add(this.lblValue1);
			this.pnlTop.Controls.Add(this.lblCredit);
			this.pnlTop.Controls.Add(this.btnReadCard);
			this.pnlTop.Controls.Add(this.lblCredit1);
			this.pnlTop.Controls.Add(this.lblLevel);
			this.pnlTop.Controls.Add(this.lblLevel1);
			this.pnlTop.Controls.Add(this.lblName);
			this.pnlTop.Controls.Add(this.lblName1);
			this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlTop.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.pnlTop.Location = new System.Drawing.Point(0, 0);
			this.pnlTop.Name = "pnlTop";
			this.pnlTop.Size = new System.Drawing.Size(1005, 47);
			this.pnlTop.TabIndex = 0;
			// 
			// lblCardNO
			// 
			this.lblCardNO.AutoSize = true;
			this.lblCardNO.BackgroundStyle.Class = "";
			this.lblCardNO.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lblCardNO.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lblCardNO.Location = new System.Drawing.Point(730, 20);
			this.lblCardNO.Name = "lblCardNO";
			this.lblCardNO.Size = new System.Drawing.Size(0, 0);
			this.lblCardNO.TabIndex = 18;
			// 
			// lblCardNO1
			// 
			this.lblCardNO1.AutoSize = true;
			this.lblCardNO1.BackgroundStyle.Class = "";
			this.lblCardNO1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lblCardNO1.Location = new System.Drawing.Point(670, 20);
			this.lblCardNO1.Name = "lblCardNO1";
			this.lblCardNO1.Size = new System.Drawing.Size(68, 18);
			this.lblCardNO1.TabIndex = 17;
			this.lblCardNO1.Text = "储值卡号：";
			// 
			// lblValue
			// 
			this.lblValue.AutoSize = true;
			this.lblValue.BackgroundStyle.Class = "";
			this.lblValue.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lblValue.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lblValue.ForeColor = System.Drawing.Color.Red;
			this.lblValue.Location = new System.Drawing.Point(580, 20);
			this.lblValue.Name = "lblValue";
			this.lblValue.Size = new System.Drawing.Size(0, 0);
			this.lblValue.TabIndex = 16;
			// 
			// lblValue1
			// 
			this.lblValue1.AutoSize = true;
			this.lblValue1.BackgroundStyle.Class = "";
			this.lblValue1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lblValue1.Location = new System.Drawing.Point(520, 20);
			this.lblValue1.Name = "lblValue1";
			this.lblValue1.Size = new System.Drawing.Size(68, 18);
			this.lblValue1.TabIndex = 15;
			this.lblValue1.Text = "可用余额：";
			// 
			// lblCredit
			// 
			this.lblCredit.AutoSize = true;
			this.lblCredit.BackgroundStyle.Class = "";
			this.lblCredit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lblCredit.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lblCredit.ForeColor = System.Drawing.Color.Red;
			this.lblCredit.Location = new System.Drawing.Point(440, 20);
			this.lblCredit.Name = "lblCredit";
			this.lblCredit.Size = new System.Drawing.Size(0, 0);
			this.lblCredit.TabIndex = 14;
			// 
			// btnReadCard
			// 
			this.btnReadCard.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnReadCard.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.btnReadCard.Location = new System.Drawing.Point(10, 12);
			this.btnReadCard.Name = "btnReadCard";
			this.btnReadCard.Size = new System.Drawing.Size(80, 28);
			this.btnReadCard.TabIndex = 4;
			this.btnReadCard.Text = "会员读卡";
			this.btnReadCard.Click += new System.EventHandler(this.btnReadCard_Click);
			// 
			// lblCredit1
			// 
			this.lblCredit1.AutoSize = true;
			this.lblCredit1.BackgroundStyle.Class = "";
			this.lblCredit1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lblCredit1.Location = new System.Drawing.Point(380, 20);
			this.lblCredit1.Name = "lblCredit1";
			this.lblCredit1.Size = new System.Drawing.Size(68, 18);
			this.lblCredit1.TabIndex = 13;
			this.lblCredit1.Text = "可用积分：";
			// 
			// lblLevel
			// 
			this.lblLevel.AutoSize = true;
			this.lblLevel.BackgroundStyle.Class = "";
			this.lblLevel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lblLevel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lblLevel.Location = new System.Drawing.Point(260, 20);
			this.lblLevel.Name = "lblLevel";
			this.lblLevel.Size = new System.Drawing.Size(0, 0);
			this.lblLevel.TabIndex = 12;
			// 
			// lblLevel1
			// 
			this.lblLevel1.AutoSize = true;
			this.lblLevel1.BackgroundStyle.Class = "";
			this.lblLevel1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lblLevel1.Location = new System.Drawing.Point(220, 20);
			this.lblLevel1.Name = "lblLevel1";
			this.lblLevel1.Size = new System.Drawing.Size(44, 18);
			this.lblLevel1.TabIndex = 11;
			this.lblLevel1.Text = "级别：";
			// 
			// lblName
			// 
			this.lblName.AutoSize = true;
			this.lblName.BackgroundStyle.Class = "";
			this.lblName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lblName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lblName.Location = new System.Drawing.Point(140, 20);
			this.lblName.Name = "lblName";
			this.lblName.Size = new System.Drawing.Size(31, 18);
			this.lblName.TabIndex = 10;
			this.lblName.Text = "散客";
			// 
			// lblName1
			// 
			this.lblName1.AutoSize = true;
			this.lblName1.BackgroundStyle.Class = "";
			this.lblName1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lblName1.Location = new System.Drawing.Point(100, 20);
			this.lblName1.Name = "lblName1";
			this.lblName1.Size = new System.Drawing.Size(44, 18);
			this.lblName1.TabIndex = 9;
			this.lblName1.Text = "姓名：";
			// 
			// toolStrip1
			// 
			this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbRefresh});
			this.toolStrip1.Location = new System.Drawing.Point(3, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(64, 25);
			this.toolStrip1.TabIndex = 1;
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
			// btnExit
			// 
			this.btnExit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnExit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.btnExit.Location = new System.Drawing.Point(281, 80);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(80, 28);
			this.btnExit.TabIndex = 16;
			this.btnExit.Text = "退出读卡";
			this.btnExit.TextColor = System.Drawing.Color.Red;
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			// 
			// CountAdd
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(1209, 622);
			this.Controls.Add(this.toolStripContainer1);
			this.DoubleBuffered = true;
			this.EnableGlass = false;
			this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Name = "CountAdd";
			this.Text = "增加计次";
			this.Shown += new System.EventHandler(this.CountAdd_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CountAdd_KeyDown);
			this.toolStripContainer1.ContentPanel.ResumeLayout(false);
			this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
			this.toolStripContainer1.TopToolStripPanel.PerformLayout();
			this.toolStripContainer1.ResumeLayout(false);
			this.toolStripContainer1.PerformLayout();
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.Panel2.PerformLayout();
			this.splitContainer1.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.pnlBottom.ResumeLayout(false);
			this.pnlBottom.PerformLayout();
			this.status.ResumeLayout(false);
			this.status.PerformLayout();
			this.pnlTop.ResumeLayout(false);
			this.pnlTop.PerformLayout();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
