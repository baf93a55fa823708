/*
 * Runs the count-consumption screen, where a member's prepaid count items are shown and a number
 * of uses is deducted from them. The constructor and the read-card button open MemberLogin with
 * this form. setMer stores the member in fields and calls setCounConsum, which rebuilds the list
 * from the online service. btnDeductCount_Click checks the selected rows, posts one deduction
 * request, refreshes the list, prints a receipt and may call SaveProductionOutboundOrder. That
 * method reads both the refreshed rows and deductedList, so it has to run after the refresh. The
 * deduct button starts disabled and is enabled only by setMer or setCounConsum.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using TalmeNo.Common.Util;
using TalmeNo.Models;
using TalmeNo.Common.Log;
using TalmeNo.Common.DB.Service;

namespace TalmeNo.OPForm
{
    public partial class CountConsum : Office2007Form
    {
        /// <summary>
        /// Holds the member's Username from setMer. It is sent as Membercode in the item query and
        /// in each history entry, and it becomes Cuscode on the outbound order.
        /// </summary>
        private string mebCode;
        /// <summary>
        /// Printed on the receipt in masked form, and only when it has at least 10 characters.
        /// </summary>
        private string cardno;
        private double sumscore;
        private string cardtk2;
        private Mermemberinfo pubmember;
        /// <summary>
        /// Replaced by the entries of each deduction request just before that request is sent, so
        /// it holds them even when the server rejects them. SaveProductionOutboundOrder matches
        /// refreshed rows against it by count item code.
        /// </summary>
        private List<MerCountHistory> deductedList = new List<MerCountHistory>();
        OPCommon opcommon = OPCommon.CreateInstance();
        /// <summary>
        /// ShowDialog blocks, so the login dialog runs and closes during construction, before this
        /// form is ever shown. The numeric argument is passed to MemberLogin as it stands.
        /// </summary>
        public CountConsum()
        {
            InitializeComponent();
            MemberLogin fm = new MemberLogin(this, 9, "");
            fm.ShowDialog();
        }

        #region 计次消费
        /// <summary>
        /// Remembers the selected row index, reloads every row, then restores the selection.
        /// Example: row 5 was selected and 3 rows come back, so itel is clamped to 2.
        /// </summary>
        public void setCounConsum()
        {
            int itel = 0;
            if (this.lvCounConList.SelectedIndices != null && 0 < this.lvCounConList.SelectedIndices.Count)
            {
                itel = this.lvCounConList.SelectedIndices[0];
            }

            lvCounConList.BeginUpdate();
            try
            {
                this.lvCounConList.Items.Clear();
                IList<MerCountItems> list = null;

                MerStaffCount report = new MerStaffCount();
                report.Merid = OPStaticVar.MerID;
                report.Membercode = mebCode;

                // Posts the merchant ID and the member code. If the parsed reply is null, the
                // method returns with the list already cleared. The finally block still calls
                // EndUpdate, but the button and selection steps are skipped.
                string queryURI = OPStaticVar.ServiceOnlineUrl + "online/queryCountItems.do";
                string respXML = HttpHelper.SendPostHttpRequest<MerStaffCount>(queryURI, report);
                if (XmlHelper.GetInstance().TurnXmlToList<MerCountItems>(respXML) != null)
                {
                    list = (IList<MerCountItems>)XmlHelper.GetInstance().TurnXmlToList<MerCountItems>(respXML)["list"];
                }
                else
                {
                    return;
                }
                // Each row holds 11 cells: 0 id, 1 name, 2 remaining, 3 deduct count defaulting to
                // "1", 4 validity, 5 note, 6 proid, 7 countcode, 8 recharge count, 9 cash, 10
                // count item code. Cells 0 and 6 to 9 sit in zero-width columns, and the list
                // defines no column for cell 10. Other methods read these cells by index, so the
                // order must stay fixed.
                for (int jj = 0; jj < list.Count; jj++)
                {
                    MerCountItems item = list[jj];
                    //项目信息
                    ListViewItem lsvItem = new ListViewItem(new String[]{ 
                    Convert.ToString(item.Id), 
                    item.Proname, 
                    Convert.ToString(item.Remaincount),
                    "1",
                    item.Validity, 
                    item.Note,
                    item.Proid,
                    item.Countcode,
                    item.Rechargecount.ToString(),
                    item.Cash.ToString(),
                    item.Countitemcode.ToString()
                },-1);
                    // Shows the remaining count in bold and the deduct count in red bold.
                    ListViewItem.ListViewSubItem t3 = lsvItem.SubItems[2];
                    t3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);

                    ListViewItem.ListViewSubItem t4 = lsvItem.SubItems[3];
                    t4.ForeColor = System.Drawing.Color.Red;
                    t4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
                    this.lvCounConList.Items.Add(lsvItem);

                }
            }
            finally
            {
                this.lvCounConList.EndUpdate();
            }
            this.btnDeduct.Enabled = true;
            if (this.lvCounConList.CanFocus)
            {
                this.lvCounConList.Focus();
            }
            if (itel >= this.lvCounConList.Items.Count)
            {
                itel = this.lvCounConList.Items.Count - 1;
            }
            if (this.lvCounConList.Items.Count > 0 && itel >= 0)
            {
                this.lvCounConList.Items[itel].Selected = true;
                // Column 3 is the deduct-count cell, which matches the AllowEditColumnNo value "3"
                // set on the list.
                this.lvCounConList.SetSubItemEdited(lvCounConList.Items[itel], 3);
            }
        }

        public void setMer(Mermemberinfo mb)
        {
            this.groupBox2.Enabled = true;
            pubmember = mb;
            this.btnDeduct.Enabled = true;
            txtCMName.Text = mb.Username;
            mebCode = mb.Username;
            txtCMLevel.Text = mb.Levelname;
            txtCMTrueName.Text = mb.Truename;
            // DateTime.MinValue marks no expiry and is shown as "永久". Any other value is
            // formatted, for example "2030-01-31 23:59:59".
            txtCMd.Text = mb.Endvalid == DateTime.MinValue ? "永久" : mb.Endvalid.ToString("yyyy-MM-dd HH:mm:ss");
            cardno = mb.Cardno;
            this.cardtk2 = mb.Cardtrk2;
            this.sumscore = mb.Sumscore;
            setCounConsum();
        }

        #endregion
        #region 卡次减少
        private void btnDeductCount_Click(object sender, EventArgs e)
        {
            // The permission key is the form name plus this method's own name, so renaming the
            // method changes which permission it checks.
            if (!opcommon.PromissionValidate(this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name))
            {
                return;
            }
            //计次消费项目操作服务类 
            MerCountItemService countItemService = new MerCountItemService();
            //计次项目消费历史记录操作服务类
            MerCountHistroyService historyService = new MerCountHistroyService();
            if (this.lvCounConList.Items != null && this.lvCounConList.Items.Count > 0)
            {
                if (this.lvCounConList.SelectedIndices == null || this.lvCounConList.SelectedIndices.Count == 0)
                {
                    MessageBox.Show("请选择计次消费项目！", OPStaticVar.TipTitle);
                    return;
                }
                ListView.SelectedIndexCollection indexs = this.lvCounConList.SelectedIndices;
                string msg = "";
                //检查次数可用性
                for (int i = 0; i < indexs.Count; i++)
                {
                    // This first pass checks every selected row before anything is asked or sent.
                    // int.Parse throws on a non-numeric count cell. Example: remaining 2 and
                    // deduct 3 stops with a message. Otherwise msg grows to "【A】1次，【B】2次".
                    String proname = this.lvCounConList.Items[indexs[i]].SubItems[1].Text;
                    int remainCount = int.Parse(this.lvCounConList.Items[indexs[i]].SubItems[2].Text);
                    int KCCount = int.Parse(this.lvCounConList.Items[indexs[i]].SubItems[3].Text);
                    if (KCCount > remainCount)
                    {
                        MessageBox.Show("【" + proname + "】可用次数不足！", OPStaticVar.TipTitle);
                        this.lvCounConList.Focus();
                        return;
                    }
                    if (!string.IsNullOrEmpty(msg))
                    {
                        msg += "，";
                    }
                    msg += "【" + proname + "】" + KCCount + "次";
                }
                msg = "是否要扣除" + msg + "？";

                if (MessageBox.Show(msg, OPStaticVar.TipTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    #region 执行计次 
                    PrinterParam _printerParam = new PrinterParam();
                    _printerParam.PrintDate = DateTime.Now.ToString();
                    // Example: "1234567890" prints as "123456******7890".
                    if (!string.IsNullOrEmpty(cardno) && cardno.Length >= 10)
                    {
                        _printerParam.PrintDate += "\r\n储值卡号：" + this.cardno.Substring(0, 6) + "******" + this.cardno.Substring(this.cardno.Length - 4, 4);
                    }
                    List<MerCountHistory> consumList = new List<MerCountHistory>();
                    // The second pass re-reads the same cells and builds one history entry per
                    // row, each with a new RecordId. OrderID is overwritten on each pass, so the
                    // receipt carries the last row's record ID.
                    for (int i = 0; i < indexs.Count; i++)
                    {
                        string proname = this.lvCounConList.Items[indexs[i]].SubItems[1].Text;
                        int ramaincount = int.Parse(this.lvCounConList.Items[indexs[i]].SubItems[2].Text);
                        int KCCount = int.Parse(this.lvCounConList.Items[indexs[i]].SubItems[3].Text);
                        if (KCCount > ramaincount)
                        {
                            MessageBox.Show("可用次数不足！", OPStaticVar.TipTitle);
                            return;
                        }
                        MerCountHistory entity = new MerCountHistory();
                        entity.Merid = OPStaticVar.MerID;
                        entity.StoreCode = OPStaticVar.LoginUserInfo.Storecode;
                        entity.Usercode = OPStaticVar.LoginUserInfo.Username;
                        entity.Membercode = this.mebCode;
                        entity.Proid = this.lvCounConList.Items[indexs[i]].SubItems[6].Text;
                        entity.Count = KCCount;
                        entity.RecordId = opcommon.GetUniqueCode();
                        entity.Countitemcode = this.lvCounConList.Items[indexs[i]].SubItems[10].Text;
                        #region 执行计次消费并打印小票
                        // The entry is added before the try block, so it is still submitted even
                        // if the receipt fields below throw. The catch only shows a message, and
                        // the loop goes on.
                        consumList.Add(entity);
                        try
                        {
                            _printerParam.OrderID = entity.RecordId;
                            _printerParam.Operateperson = OPStaticVar.LoginUserInfo.Username;
                            _printerParam.Remainvalue = string.IsNullOrEmpty(this.pubmember.Szbalance) ? "0.00" : this.pubmember.Szbalance;
                            // Appends one receipt line: the name padded to 12, the count padded to
                            // 7, then the count left after deduction. Example: remaining 5 and
                            // deduct 1 prints 4.
                            _printerParam.OrderItem += proname.PadRight(12) + (KCCount.ToString()).PadRight(7) + (ramaincount - KCCount).ToString() + "\r\n";
                            _printerParam.Thiscredit = "0.00";
                            _printerParam.Totalcredit = this.sumscore.ToString("0.00");
                        }
                        catch (Exception)
                        {

                            MessageBox.Show("扣次失败！", OPStaticVar.TipTitle);
                        }
                        #endregion
                    }

                    //调用扣次接口到服务器
                    string countUrl = OPStaticVar.ServiceOnlineUrl + "online/countConsume.do";
                    MerCountItems mci = new MerCountItems();
                    mci.Merid = OPStaticVar.MerID;
                    mci.Storecode = OPStaticVar.LoginUserInfo.Storecode;
                    // All entries are sent as one XML string in a single request, so the server
                    // receives the whole batch together.
                    mci.Countitemstr = XmlHelper.GetInstance().TurnEntityToXMLStr<MerCountHistory>(consumList);
                    this.deductedList = consumList;
                    string respXml = HttpHelper.SendPostHttpRequest<MerCountItems>(countUrl, mci);
                    // A Flag of "00" leads to refresh, print and the optional outbound record. Any
                    // other flag is turned into a message by GetHttpResponseTips, and a null
                    // result gives a generic failure.
                    MerEncriptInfo mend = XmlHelper.GetInstance().TurnXmlToClass<MerEncriptInfo>(respXml, com.etnetera.EncodeType.HASH);
                    if (mend != null)
                    {
                        if (mend.Flag == "00")
                        {
                            //刷新页面                          
                            setCounConsum();
                            //打印小票
                            Printer.PrintSmallNote(_printerParam, 3);
                            // The outbound record is written only when a permission code is set
                            // and it does not contain "QX386".
                            if (!string.IsNullOrEmpty(OPStaticVar.permissionCode)
                            && !OPStaticVar.permissionCode.Contains("QX386"))
                            {
                                SaveProductionOutboundOrder();
                            }
                            return;
                        }
                        else
                        {
                            MessageBox.Show("计次消费失败，" + opcommon.GetHttpResponseTips(mend.Flag), OPStaticVar.TipTitle);
                            return;
                        }
                    }
                    else
                    {
                        MessageBox.Show("计次消费失败！", OPStaticVar.TipTitle);
                        return;
                    }
                    #endregion
                }
                // Reached only when the confirmation is cancelled.
                this.lvCounConList.Focus();
            }
            else
            {
                MessageBox.Show("没有计次项目可选！", OPStaticVar.TipTitle);
            }
        }

        #region 保存服务商品出库记录
        /// <summary>
        /// 计次扣减后保存计次扣费记录
        /// </summary>
        private void SaveProductionOutboundOrder()
        {
            try
            {
                // One header code, "XSCK" plus a unique code, is shared by every detail line
                // written in this call.
                MerSaleOutbound mso = new MerSaleOutbound();
                mso.Socode = "XSCK" + opcommon.GetUniqueCode();
                int totalNum = 0;
                double totalDiscountMoney = 0;
                double totalAmount = 0;
                bool executeflag = false;
                // Only rows that were deducted are recorded, matched by count item code.
                // Row values are read after the list has been refreshed from the server.
                for (int i = 0; i < this.lvCounConList.Items.Count; i++)
                {
                    ListViewItem counItem = this.lvCounConList.Items[i];
                    MerCountHistory deducted = this.deductedList.Find(delegate(MerCountHistory h) { return h.Countitemcode == counItem.SubItems[10].Text; });
                    if (deducted == null)
                    {
                        continue;
                    }
                    // A row whose product has Isserviceproduct other than "0" is skipped. If the
                    // lookup returns null, the resulting exception is caught below, and detail
                    // lines inserted before it stay saved.
                    MerProductInfo mpi = new MerProductInfoService().GetMerProductInfoByProid(counItem.SubItems[6].Text);
                    MerSaleDetails msd = new MerSaleDetails();
                    if (mpi.Isserviceproduct != "0")
                    {
                        executeflag = true;
                        // Stock is reduced by the uses deducted now, and it is floored at 0.
                        int currentamount = mpi.Currentamount - deducted.Count;
                        MerProductInfo setmpi = new MerProductInfo();
                        setmpi.Currentamount = currentamount < 0 ? 0 : currentamount;
                        setmpi.Proid = mpi.Proid;
                        new MerProductInfoService().UpdateProductionCurrentNum(setmpi);//更新服务剩余数量                       
                        msd.Sdcode = "XSCKD" + opcommon.GetUniqueCode();
                        msd.Status = "0";
                        msd.Socode = mso.Socode;
                        msd.Proid = counItem.SubItems[6].Text;
                        msd.Units = mpi.Units;
                        msd.Unitsprice = mpi.Unitscost;
                        msd.Whcode = mpi.Whcode;
                        msd.Quntity = deducted.Count;
                        totalNum += msd.Quntity;
                        // List value is the recharge count times the retail price. The discount is
                        // that value minus the cash, subtracted as decimal. Example: 10 × 20.0 =
                        // 200 and cash 150 give a discount of 50 and a rate of 0.25. The quantity,
                        // however, is only the uses deducted now.
                        double listValue = int.Parse(counItem.SubItems[8].Text) * mpi.Proretailprice;
                        msd.Discountmoney = Convert.ToDouble((decimal)listValue - (decimal)double.Parse(counItem.SubItems[9].Text));
                        totalDiscountMoney += msd.Discountmoney;
                        msd.Discountrate = msd.Discountmoney / listValue;
                        // The total adds each row's cash, not a per-use share of it.
                        totalAmount += double.Parse(counItem.SubItems[9].Text);
                        new MerSaleDetailsService().InsertMerSaleDetails(msd);
                    }
                }
                if (executeflag)
                {
                    mso.Totaldiscountmoney = totalDiscountMoney;
                    mso.Totalmoney = totalAmount;
                    mso.Totalquntity = totalNum;
                    // Example: totals of 50 discount and 150 amount give a rate of 0.333… and 100
                    // discounted money. A zero total gives NaN or Infinity, not an exception.
                    mso.Discountrate = totalDiscountMoney / totalAmount;
                    mso.Discountedmoney = totalAmount - totalDiscountMoney;
                    mso.Status = "0";
                    mso.Cuscode = this.mebCode;
                    mso.Creator = OPStaticVar.LoginUserInfo.Username;
                    new MerSaleOutboundService().InsertMerSaleOutbound(mso);//保存总的消费记录
                }
            }
            catch (Exception ex)
            {
                // Failures are only logged and never shown to the user.
                cErrLog.WriteLog("保存商品出库单失败：" + ex.ToString());
            }
        }
        #endregion
        #endregion
        private void btnReadCard_Click(object sender, EventArgs e)
        {
            // Reopens the member dialog with argument 4, so a different member can be loaded into
            // this form.
            MemberLogin fm = new MemberLogin(this, 4);
            fm.ShowDialog();
        }

        /// <summary>
        /// setMer may already have filled the list during the constructor's dialog. This handler
        /// always selects the first row, whatever was selected before.
        /// </summary>
        private void CountConsum_Shown(object sender, EventArgs e)
        {
            if (this.lvCounConList.CanFocus)
            {
                this.lvCounConList.Focus();
            }
            if (this.lvCounConList.Items.Count > 0)
            {
                this.lvCounConList.Items[0].Selected = true;
                this.lvCounConList.SetSubItemEdited(lvCounConList.Items[0], 3);
            }
        }
    }
}
