/*
 * Builds, or displays, a sale outbound document or a sale return document in a modal form. It
 * loads the merchant's customers from the online service into the customer box, collects product
 * rows in a list view, derives line and order totals, and posts the document with its detail rows
 * as XML. The constructor that runs decides the mode. The two taking a list form and an int start
 * a new document with a generated number. The two taking a stored record fill the form from it and
 * disable the editing controls. GetAmount is the one place that derives the totals; setPrItem, the
 * product-selection event and user edits of the order discount rate call it, while changeFlag
 * holds it off during a fill. On save, _sol picks the outbound or return branch and _mso or _msr
 * picks the new or edit endpoint; after a successful post the owning list form is refreshed and
 * this form closes.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using TalmeNo.Common.Util;
using TalmeNo.Common.DB.Service;
using TalmeNo.Models;

namespace TalmeNo.OPForm
{
	public class SaleDetailsAdd : DevComponents.DotNetBar.Office2007Form
	{
		#region Variable Definition
		/// <summary>
		/// Customers from the last successful GetCustomerList call; null until one succeeds, then
		/// bound as the customer box's data source.
		/// </summary>
		private System.Collections.Generic.IList<TalmeNo.Models.MerCustomer> mct_list;
		/// <summary>
		/// Outbound list form; when set, saving takes the outbound branch and this list is
		/// refreshed afterwards.
		/// </summary>
		private SaleOutboundList _sol;
		/// <summary>
		/// Mode value given by the new-document constructors and passed on to the product picker;
		/// the edit constructors leave it at 0.
		/// </summary>
		private int _type;
		/// <summary>
		/// Return list form, refreshed after a return is saved.
		/// </summary>
		private SaleReturnList _srl;
		/// <summary>
		/// Stored return being shown; when set, saving a return posts to the edit endpoint instead
		/// of the new one.
		/// </summary>
		private MerSaleReturn _msr;
		/// <summary>
		/// Stored outbound being shown; when set, saving posts to the edit endpoint instead of the
		/// new one.
		/// </summary>
		private MerSaleOutbound _mso;
		/// <summary>
		/// Running totals that setPrItem adds up; the totals shown on the form are recomputed from
		/// the rows by GetAmount.
		/// </summary>
		private double totalMoney = 0;
		private int count = 0;
		private int totalCount = 0;
		/// <summary>
		/// Starts false, so the first TextChanged of the paid box only arms it; later changes
		/// recompute the amount owed.
		/// </summary>
		private bool changetxtThisMoney = false;
		/// <summary>
		/// Set by txtDiscountRate_TextChanged when the rate text changes while changeFlag is false.
		/// </summary>
		private bool changetxtDiscountRateFlag = false;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel panel6;
		private System.Windows.Forms.Panel panel8;
		private TalmeNo.Common.Util.ListViewEx lvProduct;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader 商品;
		private System.Windows.Forms.ColumnHeader 单位;
		private System.Windows.Forms.ColumnHeader 数量;
		private System.Windows.Forms.ColumnHeader 销售单价;
		private System.Windows.Forms.ColumnHeader 折扣率;
		private System.Windows.Forms.ColumnHeader 折扣额;
		private System.Windows.Forms.ColumnHeader 销售金额;
		private System.Windows.Forms.ColumnHeader 仓库;
		private System.Windows.Forms.ColumnHeader 备注;
		private System.Windows.Forms.ImageList imglstForRowHeight;
		private System.Windows.Forms.Panel panel7;
		private TalmeNo.Common.Control.ToolStripEx toolStrip2;
		private System.Windows.Forms.ToolStripButton tsbNewProduct;
		private System.Windows.Forms.ToolStripButton tsbDeleteProduct;
		private DevComponents.DotNetBar.Controls.ComboBoxEx cbbPayment;
		private TalmeNo.Common.Control.DecimalTextBoxEx txtDiscountedMoney;
		private TalmeNo.Common.Control.DecimalTextBoxEx txtDiscountRate;
		private DevComponents.DotNetBar.Controls.TextBoxX txtOweMoney;
		private TalmeNo.Common.Control.DecimalTextBoxEx txtThisMoney;
		private TalmeNo.Common.Control.DecimalTextBoxEx txtDiscountMoney;
		private DevComponents.DotNetBar.LabelX labelX9;
		private TalmeNo.Common.Control.TextBoxEx txtNotes;
		private DevComponents.DotNetBar.LabelX labelX8;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Label label2;
		private DevComponents.DotNetBar.LabelX lblOrderid;
		private DevComponents.DotNetBar.Controls.ComboBoxEx cbbSupplier;
		private System.Windows.Forms.Label label6;
		private DevComponents.DotNetBar.LabelX label1;
		private DevComponents.DotNetBar.LabelX label3;
		private System.Windows.Forms.Panel panel2;
		private TalmeNo.Common.Control.ToolStripEx toolStrip1;
		private System.Windows.Forms.ToolStripButton tsbSave;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.Panel panel9;
		private DevComponents.DotNetBar.LabelX labelX7;
		private DevComponents.DotNetBar.LabelX labelX6;
		private DevComponents.DotNetBar.LabelX labelX5;
		private DevComponents.DotNetBar.LabelX labelX4;
		private DevComponents.DotNetBar.LabelX labelX3;
		private DevComponents.DotNetBar.LabelX labelX2;
		private System.Windows.Forms.ColumnHeader unitscode;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label4;
		#endregion
		private DevComponents.DotNetBar.ButtonX btnAdd;
		private System.Windows.Forms.ColumnHeader whcode;

		/// <summary>
		/// Posts the merchant's customer query to the online service and takes the "list" entry of
		/// the parsed reply. The reply is parsed twice, once to test and once to read. If the reply
		/// is null or cannot be parsed, mct_list keeps its previous value, so callers check it for
		/// null before binding.
		/// </summary>
		public void GetCustomerList()
		{
			MerCustomer mct = new MerCustomer();
			mct.Merid = OPStaticVar.MerID;
			mct.Currentpage = "1";
			mct.Skipnumber = "500";
			String url = OPStaticVar.ServiceOnlineUrl + "online/getMerCustomerByCuscode.do";
			String response = HttpHelper.SendPostHttpRequest<MerCustomer>(url, mct);
			if (response != null && XmlHelper.GetInstance().TurnXmlToList<MerCustomer>(response) != null)
			{
				mct_list = (System.Collections.Generic.IList<MerCustomer>)(XmlHelper.GetInstance().TurnXmlToList<MerCustomer>(response))["list"];
			}
		}

		/// <summary>
		/// False while a fill method or GetAmount is running, so a discount-rate TextChanged raised
		/// then does not recalculate; each of them sets it back to true at the end.
		/// </summary>
		private bool changeFlag = true;

		/// <summary>
		/// Binds customers only: no order number, list form or mode is set, so _sol and _srl stay
		/// null.
		/// </summary>
		public SaleDetailsAdd()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
			this.CenterToScreen();
			// Customer loading needs the controls from InitializeComponent, so it runs after it; a
			// failed load leaves the customer box unbound.
			GetCustomerList();
			if (this.mct_list != null)
			{
				InitControls(this.mct_list);
			}
		}

		//新建销售出库
		public SaleDetailsAdd(SaleOutboundList sol, int type)
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
			this.CenterToScreen();
			GetCustomerList();
			if (this.mct_list != null)
			{
				InitControls(this.mct_list);
			}
			// New outbound: _sol routes saving to the outbound branch, and _mso stays null, so the
			// new endpoint is used.
			_sol = sol;
			_type = type;
			this.Text = "新建销售出库";
			// The number shown here is sent as the header's Socode and as each detail row's
			// Socode.
			lblOrderid.Text = "XSCK" + OPCommon.CreateInstance().GetUniqueCode();
		}

		//新建销售退货
		public SaleDetailsAdd(SaleReturnList srl, int type)
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
			this.CenterToScreen();
			GetCustomerList();
			if (this.mct_list != null)
			{
				InitControls(this.mct_list);
			}
			// New return: _sol stays null, so saving takes the return branch; _msr stays null, so
			// the new endpoint is used.
			_srl = srl;
			_type = type;
			this.Text = "新建销售退货";
			// Only the column caption changes; the data is still read from sub-item index 7.
			this.销售金额.Text = "退货金额";
			// This text becomes Srcode and each detail's Srcode on save.
			lblOrderid.Text = "XSTH" + OPCommon.CreateInstance().GetUniqueCode();
		}

		//编辑销售退货
		public SaleDetailsAdd(SaleReturnList sol, MerSaleReturn msr)
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
			this.CenterToScreen();
			GetCustomerList();
			if (this.mct_list != null)
			{
				InitControls(this.mct_list);
			}
			// Both fields must be set before FillPurchaseReturnInfo, which reads _msr; _sol stays
			// null, so a save goes to the return branch and the edit endpoint.
			_msr = msr;
			_srl = sol;
			this.Text = "编辑销售退货";
			this.销售金额.Text = "退货金额";
			FillPurchaseReturnInfo();
		}

		//编辑销售出库
		public SaleDetailsAdd(SaleOutboundList sol, MerSaleOutbound mso)
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
			this.CenterToScreen();
			GetCustomerList();
			if (this.mct_list != null)
			{
				InitControls(this.mct_list);
			}
			// FillPurchaseInfo reads _mso, so it is set first; with _sol also set, a save goes to
			// the outbound branch and the edit endpoint.
			_mso = mso;
			_sol = sol;
			this.Text = "编辑销售出库";
			FillPurchaseInfo();
		}

		/// <summary>
		/// Opens the product picker modally, passing this form and the mode.
		/// </summary>
		private void tsbNewProduct_Click(object sender, System.EventArgs e)
		{
			PaConsumList pc = new PaConsumList(this, _type);
			pc.ShowDialog();
		}

		/// <summary>
		/// Shows cusname and uses cuscode as SelectedValue; tsbSave_Click reads that value, and the
		/// fill methods match against Cuscode.
		/// </summary>
		public void InitControls(System.Collections.Generic.IList<MerCustomer> cuslist)
		{
			this.cbbSupplier.DataSource = cuslist;
			this.cbbSupplier.DisplayMember = "cusname";
			this.cbbSupplier.ValueMember = "cuscode";
		}

		//添加产品到销售列表
		public void setPrItem(System.Collections.Generic.IList<MerProductInfo> mp)
		{
			// Merges picked products into the list, then recalculates. A product whose id is
			// already in column 0 has its quantity raised by one instead of getting a new row;
			// picking product 7 twice in one call leaves one row with quantity 2.
			this.lvProduct.View = System.Windows.Forms.View.Details;
			foreach (MerProductInfo pr in mp)
			{
				// A null entry ends the whole call: later products are skipped and GetAmount does
				// not run.
				if (pr == null)
				{
					return;
				}
				bool isAdd = false;

				//判断是否重复添加
				for (int i = this.lvProduct.Items.Count - 1; i >= 0; i--)
				{
					ListViewItem item = this.lvProduct.Items[i];
					// Every row is scanned, so each row holding this id is incremented.
					if (pr.Proid.ToString().Equals(item.SubItems[0].Text))
					{
						string count = this.lvProduct.Items[i].SubItems[3].Text;
						// int.Parse throws if the quantity cell is not a whole number, for example
						// after it was edited to 2.5.
						this.lvProduct.Items[i].SubItems[3].Text = (int.Parse(count) + 1).ToString();
						isAdd = true;
					}
				}

				// New row columns: 0 id, 1 name, 2 title, 3 quantity 1, 4 retail price, 5 discount
				// rate 0, 6 discount 0, 7 sale amount equal to the retail price, 8 warehouse name,
				// 9 note, 10 units, 11 warehouse code. Every other method reads cells by these
				// indexes.
				if (!isAdd)
				{
					//添加产品信息
					ListViewItem lvi = new ListViewItem(new string[] { Convert.ToString(pr.Proid),
																	   Convert.ToString(pr.Proname),
																	   pr.Title,
																	   "1",
																	   Convert.ToString(pr.Proretailprice),
																	   "0",
                                                                       "0",
                                                                       Convert.ToString(pr.Proretailprice),
                                                                       pr.Whname,
                                                                       pr.Note,
																	   pr.Units,
																	   pr.Whcode},
																	   -1);
					// Quantity and discount rate, the columns the designer lists as editable
					// (3,5), are drawn bold and red.
					lvi.SubItems[3].Font = new System.Drawing.Font("宋体", 10.5f, System.Drawing.FontStyle.Bold);
					lvi.SubItems[3].ForeColor = System.Drawing.Color.Red;
					lvi.SubItems[5].Font = new System.Drawing.Font("宋体", 10.5f, System.Drawing.FontStyle.Bold);
					lvi.SubItems[5].ForeColor = System.Drawing.Color.Red;
					this.lvProduct.Items.Add(lvi);
				}
			}

			#region 加载初始化产品的信息
			// Adds every row, new or not, to the running fields on each call; the figures shown
			// come from GetAmount below.
			for (int i = 0; i < this.lvProduct.Items.Count; i++)
			{
				ListViewItem item = this.lvProduct.Items[i];
				double amount = 0;
				double.TryParse(item.SubItems[7].Text, out amount);
				totalMoney += amount;
				int.TryParse(item.SubItems[3].Text, out this.count);
				totalCount += count;
			}
			//统计出商品的价格
			GetAmount();
			#endregion
		}

		/// <summary>
		/// Refuses to save with no rows, no selected customer, or a blank discount rate, discount
		/// amount or paid amount; each case shows a message and leaves the form open.
		/// </summary>
		private void tsbSave_Click(object sender, System.EventArgs e)
		{
			#region 判断必要信息
			if (this.lvProduct.Items.Count == 0)
			{
				MessageBox.Show("商品列表不能为空！", OPStaticVar.TipTitle);
				return;
			}
			if (this.cbbSupplier.SelectedValue == null)
			{
				MessageBox.Show("请选择客户！", OPStaticVar.TipTitle);
				return;
			}
			if (String.IsNullOrEmpty(this.txtDiscountRate.Text.Trim()) || String.IsNullOrEmpty(this.txtDiscountMoney.Text.Trim()) || String.IsNullOrEmpty(this.txtThisMoney.Text.Trim()))
			{
				MessageBox.Show("必要信息不可为空！", OPStaticVar.TipTitle);
				return;
			}
			#endregion
			// _sol is set only by the outbound constructors, so any other construction saves as a
			// return.
			if (_sol != null)//添加销售出库
			{
				MerSaleOutbound mer = new MerSaleOutbound();
				//防止抛出异常导致代码终止发送请求引起的异常
				try
				{
					mer.Merid = OPStaticVar.MerID;
					mer.Socode = lblOrderid.Text.Trim();
                    if (this.cbbSupplier.SelectedValue != null)
                        mer.Cuscode = this.cbbSupplier.SelectedValue.ToString();
					mer.Notes = this.txtNotes.Text.Trim();
					double countCharge = 0;
					// Each numeric header field is copied only when its text parses; otherwise the
					// property keeps its default.
					if (double.TryParse(txtDiscountRate.Text.Trim(), out countCharge))
					{
						mer.Discountrate = countCharge;
					}
					double countMustPayMoney = 0;
					if (double.TryParse(txtDiscountMoney.Text.Trim(), out countMustPayMoney))
					{
						mer.Discountmoney = countMustPayMoney;
					}
					double factRecieveMoney = 0;
					if (double.TryParse(this.txtDiscountedMoney.Text.Trim(), out factRecieveMoney))
					{
						mer.Discountedmoney = factRecieveMoney;
					}
					double num = 0;
					if (double.TryParse(txtThisMoney.Text.Trim(), out num))
					{
						mer.Totalmoney = num;
					}
					mer.Creator = OPStaticVar.LoginUserInfo.Username;
					mer.Payment = this.cbbPayment.Text;
					//保存销售出库单据
					mer.Status = "0";
					#region 组装出库细表并随单据一起提交
					// One detail per row, each with its own generated code; all carry lblOrderid's
					// text as Socode.
					System.Collections.Generic.IList<MerSaleDetails> listMSDetails = new System.Collections.Generic.List<MerSaleDetails>();
					for (int i = 0; i < this.lvProduct.Items.Count; i++)
					{
						ListViewItem item = this.lvProduct.Items[i];
						int num2 = 0;
						// A quantity cell that does not parse is sent as 0.
						int.TryParse(item.SubItems[3].Text, out num2);
						this.totalCount += num2;
						MerSaleDetails listItem = new MerSaleDetails();
						listItem.Merid = OPStaticVar.MerID;
						listItem.Sdcode = "XSCKD" + OPCommon.CreateInstance().GetUniqueCode();
						listItem.Proid = item.SubItems[0].Text;
						listItem.Socode = lblOrderid.Text;
						listItem.Unitsprice = Convert.ToDouble(item.SubItems[4].Text);
						listItem.Discountmoney = Convert.ToDouble(item.SubItems[6].Text);
						listItem.Notes = item.SubItems[9].Text;
						listItem.Status = "0";
						listItem.Salemoney = Convert.ToDouble(item.SubItems[7].Text);
						listItem.Discountrate = Convert.ToDouble(item.SubItems[5].Text);
						listItem.Quntity = num2;
						listItem.Units = item.SubItems[10].Text;
                        listItem.Whcode = item.SubItems[11].Text;
						listMSDetails.Add(listItem);
					}
					// Details travel as one XML string inside the header object, so the whole
					// document goes out in a single post.
					mer.Mersaledetailsstr = XmlHelper.GetInstance().TurnEntityToXMLStr<MerSaleDetails>(listMSDetails);
					// _mso chooses the endpoint: null posts a new outbound, non-null posts an edit
					// of the stored one.
					if (_mso == null)
					{
						string guessurl = OPStaticVar.ServiceOnlineUrl + "supplychain/newMerSaleOutbound.do";
						string guessresponse = HttpHelper.SendPostHttpRequest<MerSaleOutbound>(guessurl, mer);
						// The reply is turned into MerEncriptInfo; a Flag of 072 shows the
						// stock-shortage message and returns without refreshing or closing.
						TalmeNo.Models.MerEncriptInfo Flag = XmlHelper.GetInstance().TurnXmlToClass<MerEncriptInfo>(guessresponse, com.etnetera.EncodeType.HASH);
						if (Flag.Flag == "072")
						{
							MessageBox.Show("产品当前库存不足！", OPStaticVar.TipTitle);
							return;
						}
					}
					else
					{
						string guessurl = OPStaticVar.ServiceOnlineUrl + "supplychain/editMerSaleOutbound.do";
						string guessresponse = HttpHelper.SendPostHttpRequest<MerSaleOutbound>(guessurl, mer);
						TalmeNo.Models.MerEncriptInfo Flag = XmlHelper.GetInstance().TurnXmlToClass<MerEncriptInfo>(guessresponse, com.etnetera.EncodeType.HASH);
						if (Flag.Flag == "072")
						{
							MessageBox.Show("产品当前库存不足！", OPStaticVar.TipTitle);
							return;
						}
					}
					#endregion
					// Reached only after the flag check passes: the owning list is asked to reload
					// with 0 and this form closes.
					_sol.InitSaleOrderList(0);
					this.Close();
				}
				catch (Exception ex)
				{
					TalmeNo.Common.Log.cErrLog.WriteLog("保存销售出库单失败：" + ex.ToString());
				}
			}
			else//添加销售退货
			{
                // Mirrors the outbound branch, using return fields, return detail types and the
                // return endpoints.
                MerSaleReturn sr = new MerSaleReturn();
                //防止抛出异常导致代码终止发送请求引起的异常
                try
                {
                    sr.Merid = OPStaticVar.MerID;
                    sr.Srcode = lblOrderid.Text.Trim();
                    if (this.cbbSupplier.SelectedValue != null)
                        sr.Cuscode = this.cbbSupplier.SelectedValue.ToString();
                    sr.Notes = this.txtNotes.Text.Trim();
                    double countCharge = 0;
                    if (double.TryParse(txtDiscountRate.Text.Trim(), out countCharge))
                    {
                        sr.Discountrate = countCharge;
                    }
                    double countMustPayMoney = 0;
                    if (double.TryParse(txtDiscountMoney.Text.Trim(), out countMustPayMoney))
                    {
                        sr.Discountmoney = countMustPayMoney;
                    }
                    double factRecieveMoney = 0;
                    if (double.TryParse(this.txtDiscountedMoney.Text.Trim(), out factRecieveMoney))
                    {
                        sr.Discountedmoney = factRecieveMoney;
                    }
                    double num = 0;
                    if (double.TryParse(txtThisMoney.Text.Trim(), out num))
                    {
                        sr.Totalmoney = num;
                    }
                    sr.Creator = OPStaticVar.LoginUserInfo.Username;
                    sr.Payment = this.cbbPayment.Text;
                    //保存销售退货单据
                    sr.Status = "0";
                    #region 组装退货细表并随单据一起提交
                    System.Collections.Generic.IList<MerSaleReturnDetails> listMSRDetails = new System.Collections.Generic.List<MerSaleReturnDetails>();
                    for (int i = 0; i < this.lvProduct.Items.Count; i++)
                    {
                        ListViewItem item = this.lvProduct.Items[i];
                        int num2 = 0;
                        int.TryParse(item.SubItems[3].Text, out num2);
                        this.totalCount += num2;
                        MerSaleReturnDetails listItem = new MerSaleReturnDetails();
                        listItem.Merid = OPStaticVar.MerID;
                        // Return detail codes use the same XSCKD prefix as outbound detail codes.
                        listItem.Srdcode = "XSCKD" + OPCommon.CreateInstance().GetUniqueCode();
                        listItem.Proid = item.SubItems[0].Text;
                        listItem.Srcode = lblOrderid.Text;
                        // Units is set from column 2 here and then overwritten from column 10
                        // below, so the column 10 value is the one sent.
                        listItem.Units = item.SubItems[2].Text;
                        listItem.Unitsprice = Convert.ToDouble(item.SubItems[4].Text);
                        listItem.Discountrate = Convert.ToDouble(item.SubItems[5].Text);
                        listItem.Discountmoney = Convert.ToDouble(item.SubItems[6].Text);
                        listItem.Notes = item.SubItems[9].Text;
                        listItem.Status = "0";
                        listItem.Salemoney = Convert.ToDouble(item.SubItems[7].Text);
                        listItem.Quntity = num2;
                        listItem.Units = item.SubItems[10].Text;
                        listItem.Whcode = item.SubItems[11].Text;

                        listMSRDetails.Add(listItem);
                    }
                    sr.Mersalereturndetailsstr = XmlHelper.GetInstance().TurnEntityToXMLStr<MerSaleReturnDetails>(listMSRDetails);
                    if (_msr == null)
                    {
                        string guessurl = OPStaticVar.ServiceOnlineUrl + "supplychain/newMerSaleReturn.do";
                        string guessresponse = HttpHelper.SendPostHttpRequest<MerSaleReturn>(guessurl, sr);
                        TalmeNo.Models.MerEncriptInfo Flag = XmlHelper.GetInstance().TurnXmlToClass<MerEncriptInfo>(guessresponse, com.etnetera.EncodeType.HASH);
                        // Any flag other than 00 shows the already-exists message and keeps the
                        // form open.
                        if (Flag.Flag != "00")
                        {
                            MessageBox.Show("该订单已存在！", OPStaticVar.TipTitle);
                            return;
                        }
                    }
                    else
                    {
                        string guessurl = OPStaticVar.ServiceOnlineUrl + "supplychain/editMerSaleReturn.do";
                        string guessresponse = HttpHelper.SendPostHttpRequest<MerSaleReturn>(guessurl, sr);
                        TalmeNo.Models.MerEncriptInfo Flag = XmlHelper.GetInstance().TurnXmlToClass<MerEncriptInfo>(guessresponse, com.etnetera.EncodeType.HASH);
                        if (Flag.Flag != "00")
                        {
                            MessageBox.Show("该订单已存在！", OPStaticVar.TipTitle);
                            return;
                        }
                    }
                    #endregion
                    // Only a 00 reply reaches here; the return list reloads and the form closes.
                    _srl.InitSaleOrderList(0);
                    this.Close();
                }
                catch (Exception ex)
                {
                    // The log text is the same as in the outbound branch.
                    TalmeNo.Common.Log.cErrLog.WriteLog("保存销售出库单失败：" + ex.ToString());
                }
			}
		}

		/// <summary>
		/// 出库单填充
		/// </summary>
		public void FillPurchaseInfo()
		{
			// Cleared for the whole fill, so setting txtDiscountRate does not rerun GetAmount and
			// overwrite the stored totals; restored near the end.
			this.changeFlag = false;
			this.lblOrderid.Text = _mso.Socode;

			#region 客户名称的填充
			string customerCode = "";
			string customerName = "";
			// When the member code differs from the customer code, the customer code is used with
			// an empty name and the box text is left alone. Otherwise the member code is used: "0"
			// gets the fixed name in the string below, and other codes get the member name.
			if (_mso.Membercode != _mso.Cuscode)
			{
				customerCode = _mso.Cuscode;
			}
			else
			{
				customerCode = _mso.Membercode;
				if (customerCode == "0")
				{
					customerName = "散客";
				}
				else
				{
					customerName = _mso.Membername;
				}
				this.cbbSupplier.Text = customerName;
			}

			bool supplierFlag = false;
			#region 判断数据库中是否存在该记录
			// Selects the entry whose Cuscode equals the chosen code; if several match, the last
			// one stays selected.
			for (int i = 0; i < cbbSupplier.Items.Count; i++)
			{
				MerCustomer cus = (MerCustomer)cbbSupplier.Items[i];
				if (cus.Cuscode != null && cus.Cuscode.Equals(customerCode))
				{
					this.cbbSupplier.SelectedIndex = i;
					supplierFlag = true;
				}
			}
			#endregion
			// With no match, an entry with the code and name is appended to the bound list, or to
			// a new list when unbound. The box is detached and rebound so the entry appears, and
			// it is then selected by value.
			if (!supplierFlag)
			{
				//3.1 防止出库订单的客户资料无效
				System.Collections.Generic.IList<MerCustomer> oldDataList = null;
				if (this.cbbSupplier != null && this.cbbSupplier.DataSource != null)
				{
					oldDataList = (System.Collections.Generic.IList<MerCustomer>)(this.cbbSupplier.DataSource);
				}
				else
				{
					oldDataList = new System.Collections.Generic.List<MerCustomer>();
				}
				this.cbbSupplier.DataSource = null;
				MerCustomer mc = new MerCustomer();
				mc.Cuscode = customerCode;
				mc.Cusname = customerName;
				oldDataList.Add(mc);//添加新的选项
				this.cbbSupplier.DataSource = oldDataList;
				this.cbbSupplier.ValueMember = "cuscode";
				this.cbbSupplier.DisplayMember = "cusname";
				this.cbbSupplier.SelectedValue = customerCode;
				supplierFlag = true;
			}
			#endregion

			this.txtDiscountMoney.Text = _mso.Discountmoney.ToString("0.00");//出库单折扣额
			this.txtDiscountedMoney.Text = _mso.Discountedmoney.ToString("0.00");
			this.txtNotes.Text = _mso.Notes;
			// Owe is the stored discounted amount minus the stored paid amount, done in decimal;
			// for example 85.50 and 30.00 give 55.50.
			this.txtThisMoney.Text = _mso.Totalmoney.ToString("0.00");//本次付款金额
			//3.3.设置欠款=折后金额-本次付款
			this.txtOweMoney.Text = (Convert.ToDecimal(_mso.Discountedmoney) - Convert.ToDecimal(_mso.Totalmoney)).ToString("0.00");

			//3.5得到产品的详细信息
			System.Collections.Generic.IList<TalmeNo.Models.MerSaleDetails> listSaleOutStockDetails = null;
			#region 抛出异常也不会导致Xml转换器崩溃
			// A null detail string or a failed parse leaves the current rows untouched.
			if (_mso.Mersaledetailsstr != null && XmlHelper.GetInstance().GetChannellist<MerSaleDetails>(_mso.Mersaledetailsstr) != null)
			{
				listSaleOutStockDetails = (System.Collections.Generic.IList<TalmeNo.Models.MerSaleDetails>)(XmlHelper.GetInstance().GetChannellist<MerSaleDetails>(_mso.Mersaledetailsstr))["list"];
				if (listSaleOutStockDetails != null)
				{
					double rate = 0.00;
					this.lvProduct.Items.Clear();
					foreach (MerSaleDetails pu in listSaleOutStockDetails)
					{
						// Same column order as setPrItem, so the save loop can read these rows
						// too; the cells are not styled.
						ListViewItem lvi = new ListViewItem(new string[] { pu.Proid,
																				pu.Proname,
																				pu.Title,
																				pu.Quntity.ToString(),
																				Convert.ToString(pu.Unitsprice),
																				pu.Discountrate.ToString(),
																				pu.Discountmoney.ToString("0.00"),
																				pu.Salemoney.ToString("0.00"),
                                                                                pu.Whname,
                                                                                pu.Notes,
																				pu.Units,
                                                                                pu.Whcode},
																				-1);
						this.lvProduct.Items.Add(lvi);
						// The rate box first gets the last detail's rate, then the header's rate
						// below replaces it, both while changeFlag is false.
						rate = pu.Discountrate;
					}
					this.txtDiscountRate.Text = rate.ToString();
				}
			}
			#endregion
			this.txtDiscountRate.Text = _mso.Discountrate.ToString("0.00");

			this.changeFlag = true;
			// Clearing the editable-column list and disabling the inputs makes the stored document
			// view-only; the save button stays enabled.
			this.lvProduct.AllowEditColumnNo = "";
			this.cbbSupplier.Enabled = false;
			this.txtDiscountedMoney.Enabled = false;
			this.txtDiscountMoney.Enabled = false;
			this.txtDiscountRate.Enabled = false;
			this.txtThisMoney.Enabled = false;
			this.txtNotes.Enabled = false;
			this.cbbPayment.Enabled = false;
			this.txtOweMoney.Enabled = false;
			tsbNewProduct.Enabled = false;
			tsbDeleteProduct.Enabled = false;
		}

		/// <summary>
		/// 退货单填充
		/// </summary>
		public void FillPurchaseReturnInfo()
		{
			// Same fill flow as FillPurchaseInfo, with return fields and return detail types.
			this.changeFlag = false;
			this.lblOrderid.Text = _msr.Srcode;

			#region 客户名称的填充
			string customerCode = "";
			string customerName = "";
			// A non-empty Cuscode wins, with an empty name. Otherwise a non-null member code is
			// used, with "0" mapped to the fixed name. If both are missing, the code stays empty.
			if (!string.IsNullOrEmpty(_msr.Cuscode))
			{
				customerCode = _msr.Cuscode;
			}
			else if (_msr.Membercode != null)
			{
				customerCode = _msr.Membercode;
				if (customerCode != "0")
				{
					customerName = _msr.Membername;
				}
				else
				{
					customerName = "散客";
				}
			}
			bool supplierFlag = false;
			#region 判断数据库中是否存在该记录
			for (int i = 0; i < cbbSupplier.Items.Count; i++)
			{
				MerCustomer cus = (MerCustomer)cbbSupplier.Items[i];
				if (cus.Cuscode != null && cus.Cuscode.Equals(customerCode))
				{
					this.cbbSupplier.SelectedIndex = i;
					supplierFlag = true;
				}
			}
			#endregion
			if (!supplierFlag)
			{
				//3.1 防止退货订单的客户资料无效
				System.Collections.Generic.IList<MerCustomer> oldDataList = (System.Collections.Generic.IList<MerCustomer>)(this.cbbSupplier.DataSource);
				if (oldDataList == null)
				{
					oldDataList = new System.Collections.Generic.List<MerCustomer>();
				}
				this.cbbSupplier.DataSource = null;
				MerCustomer mc = new MerCustomer();
				mc.Cuscode = customerCode;
				mc.Cusname = customerName;
				oldDataList.Add(mc);//添加新的选项
				this.cbbSupplier.DataSource = oldDataList;
				this.cbbSupplier.ValueMember = "cuscode";
				this.cbbSupplier.DisplayMember = "cusname";
				this.cbbSupplier.SelectedValue = customerCode;
				supplierFlag = true;
			}
			#endregion

			this.txtDiscountMoney.Text = _msr.Discountmoney.ToString("0.00");//退货单折扣额
			this.txtDiscountedMoney.Text = _msr.Discountedmoney.ToString("0.00");//退货单折后金额
			this.txtNotes.Text = _msr.Notes;
			// Owe is computed from Paymoney, then the paid box is set again to Totalmoney. The
			// first assignment only arms changetxtThisMoney; the second, if it changes the text,
			// reruns txtThisMoney_TextChanged and recomputes owe as the discounted amount minus
			// Totalmoney.
			this.txtThisMoney.Text = _msr.Paymoney.ToString("0.00");
			this.txtOweMoney.Text = (Convert.ToDecimal(_msr.Discountedmoney) - Convert.ToDecimal(_msr.Paymoney)).ToString("0.00");
			this.txtThisMoney.Text = _msr.Totalmoney.ToString("0.00");

			//3.5得到产品的详细信息
			System.Collections.Generic.IList<MerSaleReturnDetails> listSaleOutStockDetails = null;
			#region 抛出异常也不会导致Xml转换器崩溃
			// The list is cleared below whatever happens here, so a missing or unparsable detail
			// string leaves an empty list.
			if (_msr.Mersalereturndetailsstr != null && XmlHelper.GetInstance().GetChannellist<MerSaleReturnDetails>(_msr.Mersalereturndetailsstr) != null)
			{
				listSaleOutStockDetails = (System.Collections.Generic.IList<MerSaleReturnDetails>)(XmlHelper.GetInstance().GetChannellist<MerSaleReturnDetails>(_msr.Mersalereturndetailsstr))["list"];
			}
			#endregion
			#region 得到具体的产品信息并显示到列表
			this.lvProduct.Items.Clear();
			if (listSaleOutStockDetails != null)
			{
				foreach (MerSaleReturnDetails pu in listSaleOutStockDetails)
				{
					ListViewItem lvi = new ListViewItem(new string[] { pu.Proid,
																				pu.Proname,
																				pu.Title,
																				pu.Quntity.ToString(),
																				Convert.ToString(pu.Unitsprice),
																				pu.Discountrate.ToString("0.00"),
																				pu.Discountmoney.ToString("0.00"),
																				pu.Salemoney.ToString("0.00"),
                                                                                pu.Whname,
                                                                                pu.Notes,
																				pu.Units,
                                                                                pu.Whcode},
																				-1);
					this.lvProduct.Items.Add(lvi);
				}
			}
			// A stored return always shows 0.00 as the order rate, whatever its rows hold.
			this.txtDiscountRate.Text = (0).ToString("0.00");
			#endregion

			this.changeFlag = true;
			this.lvProduct.AllowEditColumnNo = "";//不允许编辑列表
			this.cbbSupplier.Enabled = false;
			this.txtDiscountRate.Enabled = false;
			this.txtDiscountedMoney.Enabled = false;
			this.txtDiscountMoney.Enabled = false;
			this.txtThisMoney.Enabled = false;
			this.txtNotes.Enabled = false;
			this.cbbPayment.Enabled = false;
			this.txtOweMoney.Enabled = false;
			tsbNewProduct.Enabled = false;
			tsbDeleteProduct.Enabled = false;
		}

		private void txtDiscountRate_TextChanged(object sender, System.EventArgs e)
		{
			// A TextChanged raised while the form is filled in code only arms the flag and skips
			// recalculation. Every other change reruns GetAmount.
			if (!this.changeFlag)//otherwise it will be changed twice,for adjust the thismoney is relative to the discountmoney that means the discountmoney is 40,but the thismoney is calurated 80,the result is 40
			{
				this.changetxtDiscountRateFlag = true;
				return;
			}
			this.GetAmount();
		}

		/// <summary>
		/// Recomputes owe as the discounted amount minus the paid amount, with unparsable text
		/// counting as 0; for example 85.50 and 30 give 55.50.
		/// </summary>
		private void txtThisMoney_TextChanged(object sender, System.EventArgs e)
		{
			// The first TextChanged this box ever raises only arms the flag. In a new document
			// that is the user's first edit, so owe updates from the second edit on.
			if (!this.changetxtThisMoney)
			{
				this.changetxtThisMoney = true;
				return;
			}
			double discountedMoney = 0;
			double.TryParse(txtDiscountedMoney.Text.Trim(), out discountedMoney);
			double thisMoney = 0;
			double.TryParse(txtThisMoney.Text.Trim(), out thisMoney);
			//输入的本次付款的金额
			this.txtOweMoney.Text = (Convert.ToDecimal(discountedMoney) - Convert.ToDecimal(thisMoney)).ToString("0.00");
			// Puts the owe box's caret before the decimal point, or at the start if there is none.
			int index = txtOweMoney.Text.IndexOf(".") < 0 ? 0 : txtOweMoney.Text.IndexOf(".");
			this.txtOweMoney.SelectionStart = index;
		}

		private void tsbDeleteProduct_Click(object sender, System.EventArgs e)
		{
			ListView.SelectedIndexCollection sic = this.lvProduct.SelectedIndices;
			// Nothing is removed and a message is shown when no row is selected.
			if (sic.Count <= 0)
			{
				MessageBox.Show("请选择要删除的商品！", OPStaticVar.TipTitle);
				return;
			}

			if (MessageBox.Show("确定要删除这" + sic.Count + "个产品吗？", OPStaticVar.TipTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
			{
				// SelectedIndices is live: removing the first selected item shifts the rest down,
				// so index 0 is removed until none remain.
				while (sic.Count > 0)
				{
					this.lvProduct.Items[sic[0]].Remove();
				}
			}
		}

		/// <summary>
		/// Derives every total from the rows and the order rate; unparsable cells count as 0. Rates
		/// are percents: count 2, price 50 and rate 10 give 90.00 in column 7 and 10.00 in column
		/// 6.
		/// </summary>
		private void GetAmount()
		{
			this.changeFlag = false;

			int count = 0;
			double salePrice = 0;
			double totalPrice = 0;
			double rate = 0;

			for (int i = 0; i < this.lvProduct.Items.Count; i++)
			{
				ListViewItem item = this.lvProduct.Items[i];

				int.TryParse(item.SubItems[3].Text, out count);//数量
				double.TryParse(item.SubItems[4].Text, out salePrice);//销售单价
				double.TryParse(item.SubItems[5].Text, out rate);
				rate *= 0.01;//折扣率（10%）
				totalPrice += (count * salePrice) * (1 - rate);//计算出折算后的总价
				item.SubItems[7].Text = ((count * salePrice) * (1 - rate)).ToString("0.00");//设置折算后的总价
				item.SubItems[6].Text = ((count * salePrice) * rate).ToString("0.00");//设置折扣额
			}

			double thisMoney = 0;
			double.TryParse(this.txtThisMoney.Text.Trim(), out thisMoney);

			// The order rate applies to the summed rows. With 5% on a 90.00 sum, the discounted
			// box shows 85.50 and the discount box 4.50.
			double countCharge = 0;
			double.TryParse(this.txtDiscountRate.Text.Trim(), out countCharge);
			countCharge = (1 - countCharge * 0.01);

			this.txtDiscountedMoney.Text = (totalPrice * countCharge).ToString("0.00");
			double pric = 0;
			// Owe uses the sum rounded to two decimals through its text, so it matches the shown
			// figures rather than the unrounded sum; 85.50 minus a paid 30 gives 55.50.
			double.TryParse(totalPrice.ToString("0.00"), out pric);
			this.txtOweMoney.Text = (Convert.ToDecimal(pric * countCharge) - Convert.ToDecimal(thisMoney)).ToString("0.00");

			this.txtDiscountMoney.Text = (totalPrice * (1 - countCharge)).ToString("0.00");

			this.changeFlag = true;
		}

		/// <summary>
		/// Runs on every selection change, select or deselect. It caps the row's quantity at the
		/// product's current stock: an input of 12 with stock 8 leaves 8, and an unparsable
		/// quantity becomes 0. It then reruns GetAmount, so cell edits are picked up the next time
		/// the selection changes.
		/// </summary>
		private void lvProduct_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
		{
			ListViewItem item = e.Item;//可修改的项数     
			if (item == null) return;
			string proid = item.SubItems[0].Text;
			//get curentamount by proid from merinventory
			TalmeNo.Models.MerProductInfo MerInventory = new MerProductInfoService().GetMerProductInfoByProid(proid);
			// If no product is found, the quantity is left as it is, but the totals are still
			// recalculated.
			if (MerInventory != null)
			{
				int input = 0;
				int realStock = MerInventory.Currentamount;
				int.TryParse(item.SubItems[3].Text, out input);
				item.SubItems[3].Text = input > realStock ? realStock.ToString() : input.ToString();
			}
			GetAmount();
		}
		/// <summary>
		/// Shows the customer-add dialog modally, then reloads the customers and rebinds the box if
		/// the reload succeeds, which resets the bound list.
		/// </summary>
		private void btnAdd_Click(object sender, System.EventArgs e)
		{
			CustomerAdd ca = new CustomerAdd(this);
			ca.ShowDialog();
			GetCustomerList();
			if (this.mct_list != null)
			{
				InitControls(this.mct_list);
			}
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components owns the image list created with it in InitializeComponent, so disposing
			// it releases that too.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// The column order here fixes the SubItems indexes used everywhere. Columns 0, 10 and 11
		/// (id, units, warehouse code) have width 0, so they stay hidden. AllowEditColumnNo 3,5
		/// marks quantity and discount rate. It also wires the TextChanged, Click and
		/// ItemSelectionChanged handlers that drive recalculation and saving.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SaleDetailsAdd));
			this.panel6 = new System.Windows.Forms.Panel();
			this.panel8 = new System.Windows.Forms.Panel();
			this.lvProduct = new TalmeNo.Common.Util.ListViewEx();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.商品 = new System.Windows.Forms.ColumnHeader();
			this.单位 = new System.Windows.Forms.ColumnHeader();
			this.数量 = new System.Windows.Forms.ColumnHeader();
			this.销售单价 = new System.Windows.Forms.ColumnHeader();
			this.折扣率 = new System.Windows.Forms.ColumnHeader();
			this.折扣额 = new System.Windows.Forms.ColumnHeader();
			this.销售金额 = new System.Windows.Forms.ColumnHeader();
			this.仓库 = new System.Windows.Forms.ColumnHeader();
			this.备注 = new System.Windows.Forms.ColumnHeader();
			this.unitscode = new System.Windows.Forms.ColumnHeader();
			this.whcode = new System.Windows.Forms.ColumnHeader();
			this.imglstForRowHeight = new System.Windows.Forms.ImageList(this.components);
			this.panel7 = new System.Windows.Forms.Panel();
			this.toolStrip2 = new TalmeNo.Common.Control.ToolStripEx();
			this.tsbNewProduct = new System.Windows.Forms.ToolStripButton();
			this.tsbDeleteProduct = new System.Windows.Forms.ToolStripButton();
			this.cbbPayment = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.txtDiscountedMoney = new TalmeNo.Common.Control.DecimalTextBoxEx();
			this.txtDiscountRate = new TalmeNo.Common.Control.DecimalTextBoxEx();
			this.txtOweMoney = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.txtThisMoney = new TalmeNo.Common.Control.DecimalTextBoxEx();
			this.txtDiscountMoney = new TalmeNo.Common.Control.DecimalTextBoxEx();
			this.labelX9 = new DevComponents.DotNetBar.LabelX();
			this.txtNotes = new TalmeNo.Common.Control.TextBoxEx();
			this.labelX8 = new DevComponents.DotNetBar.LabelX();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel3 = new System.Windows.Forms.Panel();
			this.panel4 = new System.Windows.Forms.Panel();
			this.btnAdd = new DevComponents.DotNetBar.ButtonX();
			this.label2 = new System.Windows.Forms.Label();
			this.lblOrderid = new DevComponents.DotNetBar.LabelX();
			this.cbbSupplier = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.label6 = new System.Windows.Forms.Label();
			this.label1 = new DevComponents.DotNetBar.LabelX();
			this.label3 = new DevComponents.DotNetBar.LabelX();
			this.panel2 = new System.Windows.Forms.Panel();
			this.toolStrip1 = new TalmeNo.Common.Control.ToolStripEx();
			this.tsbSave = new System.Windows.Forms.ToolStripButton();
			this.panel5 = new System.Windows.Forms.Panel();
			this.panel9 = new System.Windows.Forms.Panel();
			this.label9 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.labelX7 = new DevComponents.DotNetBar.LabelX();
			this.labelX6 = new DevComponents.DotNetBar.LabelX();
			this.labelX5 = new DevComponents.DotNetBar.LabelX();
			this.labelX4 = new DevComponents.DotNetBar.LabelX();
			this.labelX3 = new DevComponents.DotNetBar.LabelX();
			this.labelX2 = new DevComponents.DotNetBar.LabelX();
			this.panel6.SuspendLayout();
			this.panel8.SuspendLayout();
			this.panel7.SuspendLayout();
			this.toolStrip2.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panel3.SuspendLayout();
			this.panel4.SuspendLayout();
			this.panel2.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.panel5.SuspendLayout();
			this.panel9.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel6
			// 
			this.panel6.Controls.Add(this.panel8);
			this.panel6.Controls.Add(this.panel7);
			this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel6.Location = new System.Drawing.Point(0, 88);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(746, 279);
			this.panel6.TabIndex = 5;
			// 
			// panel8
			// 
			this.panel8.Controls.Add(this.lvProduct);
			this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel8.Location = new System.Drawing.Point(0, 25);
			this.panel8.Name = "panel8";
			this.panel8.Size = new System.Drawing.Size(746, 254);
			this.panel8.TabIndex = 1;
			// 
			// lvProduct
			// 
			this.lvProduct.AllowEditColumnNo = "3,5";
			this.lvProduct.Border.Class = "ListViewBorder";
			this.lvProduct.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lvProduct.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader1,
			this.商品,
			this.单位,
			this.数量,
			this.销售单价,
			this.折扣率,
			this.折扣额,
			this.销售金额,
			this.仓库,
			this.备注,
			this.unitscode,
			this.whcode});
			this.lvProduct.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvProduct.FullRowSelect = true;
			this.lvProduct.GridLines = true;
			this.lvProduct.HideSelection = false;
			this.lvProduct.LabelEdit = true;
			this.lvProduct.Location = new System.Drawing.Point(0, 0);
			this.lvProduct.Name = "lvProduct";
			this.lvProduct.Size = new System.Drawing.Size(746, 254);
			this.lvProduct.SmallImageList = this.imglstForRowHeight;
			this.lvProduct.TabIndex = 29;
			this.lvProduct.UseCompatibleStateImageBehavior = false;
			this.lvProduct.View = System.Windows.Forms.View.Details;
			this.lvProduct.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lvProduct_ItemSelectionChanged);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "";
			this.columnHeader1.Width = 0;
			// 
			// 商品
			// 
			this.商品.Text = "商品";
			this.商品.Width = 120;
			// 
			// 单位
			// 
			this.单位.Text = "单位";
			this.单位.Width = 58;
			// 
			// 数量
			// 
			this.数量.Text = "数量";
			this.数量.Width = 52;
			// 
			// 销售单价
			// 
			this.销售单价.Text = "销售单价";
			this.销售单价.Width = 83;
			// 
			// 折扣率
			// 
			this.折扣率.Text = "折扣率(%)";
			this.折扣率.Width = 119;
			// 
			// 折扣额
			// 
			this.折扣额.Text = "折扣额";
			this.折扣额.Width = 92;
			// 
			// 销售金额
			// 
			this.销售金额.Text = "销售金额";
			this.销售金额.Width = 93;
			// 
			// 仓库
			// 
			this.仓库.Text = "仓库";
			// 
			// 备注
			// 
			this.备注.Text = "备注";
			// 
			// unitscode
			// 
			this.unitscode.Text = "unitscode";
			this.unitscode.Width = 0;
			// 
			// whcode
			// 
			this.whcode.Width = 0;
			// 
			// imglstForRowHeight
			// 
			this.imglstForRowHeight.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
			this.imglstForRowHeight.ImageSize = new System.Drawing.Size(20, 20);
			this.imglstForRowHeight.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// panel7
			// 
			this.panel7.Controls.Add(this.toolStrip2);
			this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel7.Location = new System.Drawing.Point(0, 0);
			this.panel7.Name = "panel7";
			this.panel7.Size = new System.Drawing.Size(746, 25);
			this.panel7.TabIndex = 0;
			// 
			// toolStrip2
			// 
			this.toolStrip2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.tsbNewProduct,
			this.tsbDeleteProduct});
			this.toolStrip2.Location = new System.Drawing.Point(0, 0);
			this.toolStrip2.Name = "toolStrip2";
			this.toolStrip2.Size = new System.Drawing.Size(746, 25);
			this.toolStrip2.TabIndex = 32;
			this.toolStrip2.Text = "toolStrip2";
			// 
			// tsbNewProduct
			// 
			this.tsbNewProduct.Image = ((System.Drawing.Image)(resources.GetObject("tsbNewProduct.Image")));
			this.tsbNewProduct.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbNewProduct.Name = "tsbNewProduct";
			this.tsbNewProduct.Size = new System.Drawing.Size(52, 22);
			this.tsbNewProduct.Text = "添加";
			this.tsbNewProduct.Click += new System.EventHandler(this.tsbNewProduct_Click);
			// 
			// tsbDeleteProduct
			// 
			this.tsbDeleteProduct.Image = ((System.Drawing.Image)(resources.GetObject("tsbDeleteProduct.Image")));
			this.tsbDeleteProduct.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbDeleteProduct.Name = "tsbDeleteProduct";
			this.tsbDeleteProduct.Size = new System.Drawing.Size(52, 22);
			this.tsbDeleteProduct.Text = "删除";
			this.tsbDeleteProduct.Click += new System.EventHandler(this.tsbDeleteProduct_Click);
			// 
			// cbbPayment
			// 
			this.cbbPayment.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cbbPayment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbbPayment.FormattingEnabled = true;
			this.cbbPayment.ItemHeight = 17;
			this.cbbPayment.Location = new System.Drawing.Point(95, 95);
			this.cbbPayment.Name = "cbbPayment";
			this.cbbPayment.Size = new System.Drawing.Size(200, 23);
			this.cbbPayment.TabIndex = 23;
			// 
			// txtDiscountedMoney
			// 
			this.txtDiscountedMoney.Border.Class = "TextBoxBorder";
			this.txtDiscountedMoney.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtDiscountedMoney.Location = new System.Drawing.Point(95, 55);
			this.txtDiscountedMoney.Name = "txtDiscountedMoney";
			this.txtDiscountedMoney.ReadOnly = true;
			this.txtDiscountedMoney.Size = new System.Drawing.Size(200, 23);
			this.txtDiscountedMoney.TabIndex = 5;
			// 
			// txtDiscountRate
			// 
			this.txtDiscountRate.Border.Class = "TextBoxBorder";
			this.txtDiscountRate.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtDiscountRate.Location = new System.Drawing.Point(95, 13);
			this.txtDiscountRate.Name = "txtDiscountRate";
			this.txtDiscountRate.Size = new System.Drawing.Size(184, 23);
			this.txtDiscountRate.TabIndex = 1;
			this.txtDiscountRate.Text = "0.00";
			this.txtDiscountRate.TextChanged += new System.EventHandler(this.txtDiscountRate_TextChanged);
			// 
			// txtOweMoney
			// 
			this.txtOweMoney.Border.Class = "TextBoxBorder";
			this.txtOweMoney.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtOweMoney.Location = new System.Drawing.Point(466, 95);
			this.txtOweMoney.Name = "txtOweMoney";
			this.txtOweMoney.ReadOnly = true;
			this.txtOweMoney.Size = new System.Drawing.Size(204, 23);
			this.txtOweMoney.TabIndex = 8;
			// 
			// txtThisMoney
			// 
			this.txtThisMoney.Border.Class = "TextBoxBorder";
			this.txtThisMoney.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtThisMoney.Location = new System.Drawing.Point(466, 56);
			this.txtThisMoney.Name = "txtThisMoney";
			this.txtThisMoney.Size = new System.Drawing.Size(204, 23);
			this.txtThisMoney.TabIndex = 6;
			this.txtThisMoney.TextChanged += new System.EventHandler(this.txtThisMoney_TextChanged);
			// 
			// txtDiscountMoney
			// 
			this.txtDiscountMoney.Border.Class = "TextBoxBorder";
			this.txtDiscountMoney.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtDiscountMoney.Location = new System.Drawing.Point(466, 13);
			this.txtDiscountMoney.Name = "txtDiscountMoney";
			this.txtDiscountMoney.ReadOnly = true;
			this.txtDiscountMoney.Size = new System.Drawing.Size(204, 23);
			this.txtDiscountMoney.TabIndex = 4;
			// 
			// labelX9
			// 
			this.labelX9.AutoSize = true;
			this.labelX9.BackgroundStyle.Class = "";
			this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX9.Location = new System.Drawing.Point(281, 18);
			this.labelX9.Name = "labelX9";
			this.labelX9.Size = new System.Drawing.Size(14, 18);
			this.labelX9.TabIndex = 22;
			this.labelX9.Text = "%";
			// 
			// txtNotes
			// 
			this.txtNotes.Border.Class = "TextBoxBorder";
			this.txtNotes.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtNotes.Location = new System.Drawing.Point(95, 135);
			this.txtNotes.Name = "txtNotes";
			this.txtNotes.Size = new System.Drawing.Size(575, 23);
			this.txtNotes.TabIndex = 9;
			// 
			// labelX8
			// 
			this.labelX8.AutoSize = true;
			this.labelX8.BackgroundStyle.Class = "";
			this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX8.Location = new System.Drawing.Point(20, 135);
			this.labelX8.Name = "labelX8";
			this.labelX8.Size = new System.Drawing.Size(50, 20);
			this.labelX8.TabIndex = 20;
			this.labelX8.Text = "备注：";
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.panel3);
			this.panel1.Controls.Add(this.panel2);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(746, 88);
			this.panel1.TabIndex = 3;
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.panel4);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel3.Location = new System.Drawing.Point(0, 25);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(746, 63);
			this.panel3.TabIndex = 1;
			// 
			// panel4
			// 
			this.panel4.BackColor = System.Drawing.SystemColors.ButtonHighlight;
			this.panel4.Controls.Add(this.btnAdd);
			this.panel4.Controls.Add(this.label2);
			this.panel4.Controls.Add(this.lblOrderid);
			this.panel4.Controls.Add(this.cbbSupplier);
			this.panel4.Controls.Add(this.label6);
			this.panel4.Controls.Add(this.label1);
			this.panel4.Controls.Add(this.label3);
			this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel4.Location = new System.Drawing.Point(0, 0);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(746, 63);
			this.panel4.TabIndex = 26;
			// 
			// btnAdd
			// 
			this.btnAdd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnAdd.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
			this.btnAdd.Location = new System.Drawing.Point(690, 28);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(44, 23);
			this.btnAdd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btnAdd.TabIndex = 23;
			this.btnAdd.Text = "添加";
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.ForeColor = System.Drawing.Color.Red;
			this.label2.Location = new System.Drawing.Point(669, 34);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(14, 14);
			this.label2.TabIndex = 22;
			this.label2.Text = "*";
			// 
			// lblOrderid
			// 
			this.lblOrderid.BackgroundStyle.Class = "";
			this.lblOrderid.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lblOrderid.Location = new System.Drawing.Point(95, 30);
			this.lblOrderid.Name = "lblOrderid";
			this.lblOrderid.Size = new System.Drawing.Size(200, 23);
			this.lblOrderid.TabIndex = 21;
			// 
			// cbbSupplier
			// 
			this.cbbSupplier.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cbbSupplier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbbSupplier.FormattingEnabled = true;
			this.cbbSupplier.IntegralHeight = false;
			this.cbbSupplier.ItemHeight = 17;
			this.cbbSupplier.Location = new System.Drawing.Point(466, 30);
			this.cbbSupplier.MaxDropDownItems = 10;
			this.cbbSupplier.Name = "cbbSupplier";
			this.cbbSupplier.Size = new System.Drawing.Size(200, 23);
			this.cbbSupplier.TabIndex = 3;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label6.Location = new System.Drawing.Point(20, 9);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(67, 14);
			this.label6.TabIndex = 15;
			this.label6.Text = "订单信息";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackgroundStyle.Class = "";
			this.label1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.label1.Location = new System.Drawing.Point(20, 36);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(79, 20);
			this.label1.TabIndex = 2;
			this.label1.Text = "单据编号：";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.BackgroundStyle.Class = "";
			this.label3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.label3.Location = new System.Drawing.Point(391, 32);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(50, 20);
			this.label3.TabIndex = 4;
			this.label3.Text = "客户：";
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.toolStrip1);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel2.Location = new System.Drawing.Point(0, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(746, 25);
			this.panel2.TabIndex = 0;
			// 
			// toolStrip1
			// 
			this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.tsbSave});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(746, 25);
			this.toolStrip1.TabIndex = 10;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// tsbSave
			// 
			this.tsbSave.Image = ((System.Drawing.Image)(resources.GetObject("tsbSave.Image")));
			this.tsbSave.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbSave.Name = "tsbSave";
			this.tsbSave.Size = new System.Drawing.Size(52, 22);
			this.tsbSave.Text = "保存";
			this.tsbSave.Click += new System.EventHandler(this.tsbSave_Click);
			// 
			// panel5
			// 
			this.panel5.Controls.Add(this.panel9);
			this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel5.Location = new System.Drawing.Point(0, 367);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(746, 168);
			this.panel5.TabIndex = 4;
			// 
			// panel9
			// 
			this.panel9.Controls.Add(this.label9);
			this.panel9.Controls.Add(this.label4);
			this.panel9.Controls.Add(this.cbbPayment);
			this.panel9.Controls.Add(this.txtDiscountedMoney);
			this.panel9.Controls.Add(this.txtDiscountRate);
			this.panel9.Controls.Add(this.txtOweMoney);
			this.panel9.Controls.Add(this.txtThisMoney);
			this.panel9.Controls.Add(this.txtDiscountMoney);
			this.panel9.Controls.Add(this.labelX9);
			this.panel9.Controls.Add(this.txtNotes);
			this.panel9.Controls.Add(this.labelX8);
			this.panel9.Controls.Add(this.labelX7);
			this.panel9.Controls.Add(this.labelX6);
			this.panel9.Controls.Add(this.labelX5);
			this.panel9.Controls.Add(this.labelX4);
			this.panel9.Controls.Add(this.labelX3);
			this.panel9.Controls.Add(this.labelX2);
			this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel9.Location = new System.Drawing.Point(0, 0);
			this.panel9.Name = "panel9";
			this.panel9.Size = new System.Drawing.Size(746, 168);
			this.panel9.TabIndex = 33;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.ForeColor = System.Drawing.Color.Red;
			this.label9.Location = new System.Drawing.Point(673, 62);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(14, 14);
			this.label9.TabIndex = 28;
			this.label9.Text = "*";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.ForeColor = System.Drawing.Color.Red;
			this.label4.Location = new System.Drawing.Point(296, 16);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(14, 14);
			this.label4.TabIndex = 24;
			this.label4.Text = "*";
			// 
			// labelX7
			// 
			this.labelX7.AutoSize = true;
			this.labelX7.BackgroundStyle.Class = "";
			this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX7.Location = new System.Drawing.Point(395, 99);
			this.labelX7.Name = "labelX7";
			this.labelX7.Size = new System.Drawing.Size(79, 20);
			this.labelX7.TabIndex = 18;
			this.labelX7.Text = "本次欠款：";
			// 
			// labelX6
			// 
			this.labelX6.AutoSize = true;
			this.labelX6.BackgroundStyle.Class = "";
			this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX6.Location = new System.Drawing.Point(20, 98);
			this.labelX6.Name = "labelX6";
			this.labelX6.Size = new System.Drawing.Size(79, 20);
			this.labelX6.TabIndex = 16;
			this.labelX6.Text = "结算账户：";
			// 
			// labelX5
			// 
			this.labelX5.AutoSize = true;
			this.labelX5.BackgroundStyle.Class = "";
			this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX5.Location = new System.Drawing.Point(395, 58);
			this.labelX5.Name = "labelX5";
			this.labelX5.Size = new System.Drawing.Size(79, 20);
			this.labelX5.TabIndex = 14;
			this.labelX5.Text = "本次付款：";
			// 
			// labelX4
			// 
			this.labelX4.AutoSize = true;
			this.labelX4.BackgroundStyle.Class = "";
			this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX4.Location = new System.Drawing.Point(20, 60);
			this.labelX4.Name = "labelX4";
			this.labelX4.Size = new System.Drawing.Size(79, 20);
			this.labelX4.TabIndex = 12;
			this.labelX4.Text = "折后金额：";
			// 
			// labelX3
			// 
			this.labelX3.AutoSize = true;
			this.labelX3.BackgroundStyle.Class = "";
			this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX3.Location = new System.Drawing.Point(395, 20);
			this.labelX3.Name = "labelX3";
			this.labelX3.Size = new System.Drawing.Size(65, 20);
			this.labelX3.TabIndex = 10;
			this.labelX3.Text = "折扣额：";
			// 
			// labelX2
			// 
			this.labelX2.AutoSize = true;
			this.labelX2.BackgroundStyle.Class = "";
			this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX2.Location = new System.Drawing.Point(20, 17);
			this.labelX2.Name = "labelX2";
			this.labelX2.Size = new System.Drawing.Size(65, 20);
			this.labelX2.TabIndex = 8;
			this.labelX2.Text = "折扣率：";
			// 
			// SaleDetailsAdd
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(746, 535);
			this.Controls.Add(this.panel6);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.panel5);
			this.DoubleBuffered = true;
			this.EnableGlass = false;
			this.Font = new System.Drawing.Font("宋体", 10.5F);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SaleDetailsAdd";
			this.Text = "销售出库详细";
			this.panel6.ResumeLayout(false);
			this.panel8.ResumeLayout(false);
			this.panel7.ResumeLayout(false);
			this.panel7.PerformLayout();
			this.toolStrip2.ResumeLayout(false);
			this.toolStrip2.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.panel4.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.panel5.ResumeLayout(false);
			this.panel9.ResumeLayout(false);
			this.panel9.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
