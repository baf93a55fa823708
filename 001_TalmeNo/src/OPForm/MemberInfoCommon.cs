/*
 * Shows one member's profile and fills the history lists from two sources. Consumption and
 * stored-value records come from XML replies to POST requests sent to the online service. Credit
 * exchanges, count items, count usage and reservations come from local service classes. Every
 * constructor builds the designer controls, detaches the tabs that are not shown, fills the sex
 * and province lists and shows one labelled combo box per extension field; the constructors that
 * take a member then pass it to editMember. Member-scoped loaders read the mberId and merid
 * fields, while reservations are looked up by the name typed in txtUserNameI. InitControl pulls
 * new reservation records from a remote monitor into local storage, starting from the newest
 * stored upload time, and RefreshCardRelatedFunctions switches the toolbar between card and
 * no-card button sets.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TalmeNo.Models;
using TalmeNo.Common.DB.Service;
using TalmeNo.Common.Util;
using TalmeNo.Common.Log;
using DevComponents.DotNetBar.Controls;
using ThoughtWorks.QRCode.Codec;
using ThoughtWorks.QRCode.Codec.Util;
using LabelX = DevComponents.DotNetBar.LabelX;

namespace TalmeNo.OPForm
{
    public partial class MemberInfoCommon : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Remote monitor that InitControl calls to download reservation records as delimited text,
        /// passing the merchant id and the logged-in user's store code.
        /// </summary>
        com.mirolio.cloud.Monitor mon = new com.mirolio.cloud.Monitor();

        /// <summary>
        /// Sent as the Id of the credit query in getChangeList.
        /// </summary>
        private int merid;
        /// <summary>
        /// Member code sent with the consumption and stored-value requests and used for the local
        /// count item and count history lookups; while it is unset those calls receive null.
        /// </summary>
        private string mberId;
        /// <summary>
        /// Member passed to the parameterised constructors and kept for the life of the form.
        /// </summary>
        private Mermemberinfo _mb;
        /// <summary>
        /// List form passed to the two-argument constructor and kept alongside _mb.
        /// </summary>
        private MemberList _ml;
        private string _cardtk2;
        private Mermemberinfo _mbb;
        private System.ComponentModel.IContainer components;
        private System.ServiceProcess.ServiceController serviceController1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private TalmeNo.Common.Control.ToolStripEx toolStrip1;
        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.TabControl tbCtrl;
        private System.Windows.Forms.TabPage tbBase;
        private TalmeNo.Common.Control.ToolStripEx toolStrip2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel8;
        private System.Windows.Forms.ToolStripLabel toolStripLabel15;
        private System.Windows.Forms.GroupBox groupBox1;
        public DevComponents.DotNetBar.LabelX labelX9;
        public DevComponents.DotNetBar.Controls.ComboBoxEx cbbArea;
        public DevComponents.DotNetBar.LabelX labelX8;
        public DevComponents.DotNetBar.Controls.ComboBoxEx cbbDistict;
        public DevComponents.DotNetBar.LabelX labelX10;
        public DevComponents.DotNetBar.Controls.ComboBoxEx cbbCity;
        public DevComponents.DotNetBar.LabelX labelX11;
        public DevComponents.DotNetBar.Controls.ComboBoxEx cbbProvice;
        public DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX3;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.PictureBox pictureBox1;
        public DevComponents.DotNetBar.ButtonX buttonX4;
        public DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbbMLevel;
        private DevComponents.DotNetBar.LabelX label14;
        private DevComponents.DotNetBar.LabelX label13;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbbSexI;
        private DevComponents.DotNetBar.LabelX label12;
        private DevComponents.DotNetBar.LabelX label11;
        private DevComponents.DotNetBar.LabelX label10;
        private DevComponents.DotNetBar.LabelX label9;
        private DevComponents.DotNetBar.LabelX label8;
        private DevComponents.DotNetBar.LabelX label7;
        private DevComponents.DotNetBar.LabelX label6;
        private DevComponents.DotNetBar.LabelX label5;
        private DevComponents.DotNetBar.LabelX label4;
        private DevComponents.DotNetBar.LabelX label2;
        private DevComponents.DotNetBar.LabelX label1;
        private System.Windows.Forms.TabPage tbConsumList;
        private TalmeNo.Common.Util.ListViewEx lvMConsumList;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.TabPage tbScoreExchangeList;
        private TalmeNo.Common.Util.ListViewEx lvCreditChangList;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.TabPage tbRemainCountList;
        private TalmeNo.Common.Util.ListViewEx lvCountList;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.ToolStripButton toolStripLabel10;
        private System.Windows.Forms.ToolStripButton toolStripLabel11;
        private System.Windows.Forms.ToolStripButton toolStripLabel12;
        private System.Windows.Forms.ToolStripButton toolStripLabel13;
        private System.Windows.Forms.ToolStripButton toolStripLabel14;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.TabPage tbValueList;
        private TalmeNo.Common.Util.ListViewEx lvChuzhi;
        private System.Windows.Forms.ColumnHeader columnHeader16;
        private System.Windows.Forms.ColumnHeader columnHeader17;
        private System.Windows.Forms.ColumnHeader columnHeader18;
        private System.Windows.Forms.ColumnHeader columnHeader19;
        private System.Windows.Forms.ColumnHeader columnHeader20;
        private System.Windows.Forms.ColumnHeader columnHeader15;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private TalmeNo.Common.Control.TextBoxEx txtQQ;
        private TalmeNo.Common.Control.TextBoxEx txtRefername;
        private TalmeNo.Common.Control.TextBoxEx txtStore;
        private DevComponents.DotNetBar.Controls.TextBoxX txtValute;
        private TalmeNo.Common.Control.TextBoxEx txtAvailableScore;
        private TalmeNo.Common.Control.TextBoxEx txtRefercardno;
        private TalmeNo.Common.Control.TextBoxEx txtNoteI;
        private TalmeNo.Common.Control.TextBoxEx txtAddressI;
        private TalmeNo.Common.Control.TextBoxEx txtPostCodeI;
        private TalmeNo.Common.Control.TextBoxEx txtEmail;
        private TalmeNo.Common.Control.TextBoxEx txtPhoneI;
        private TalmeNo.Common.Control.TextBoxEx txtTrueNameI;
        private TalmeNo.Common.Control.TextBoxEx txtIdCardI;
        private TalmeNo.Common.Control.TextBoxEx txtUserNameI;
        public TalmeNo.Common.Control.TextBoxEx txtAvailableValue;
        public TalmeNo.Common.Control.TextBoxEx txtCardno;
        private TalmeNo.Common.Control.TextBoxEx txtMLevel;
        private System.Windows.Forms.DateTimePicker dtpBirthday;
        private System.Windows.Forms.TabPage tbScoreList;
        private TalmeNo.Common.Util.ListViewEx lvScoreList;
        private System.Windows.Forms.ColumnHeader colSNO;
        private System.Windows.Forms.ColumnHeader colType;
        private System.Windows.Forms.ColumnHeader colSource;
        private System.Windows.Forms.ColumnHeader colScore;
        private System.Windows.Forms.ColumnHeader colOperator;
        private System.Windows.Forms.ColumnHeader colStore;
        private System.Windows.Forms.ColumnHeader colDate;
        private System.Windows.Forms.ColumnHeader colNote;
        private System.Windows.Forms.ColumnHeader columnHeader21;
        private System.Windows.Forms.ColumnHeader columnHeader22;
        private System.Windows.Forms.ColumnHeader columnHeader23;
        private System.Windows.Forms.ColumnHeader columnHeader24;
        private System.Windows.Forms.ColumnHeader columnHeader25;
        private System.Windows.Forms.ColumnHeader columnHeader26;
        private System.Windows.Forms.ColumnHeader columnHeader27;
        private System.Windows.Forms.ColumnHeader columnHeader28;
        private System.Windows.Forms.TabPage tpCountHistory;
        private TalmeNo.Common.Util.ListViewEx lvCountHistory;
        private System.Windows.Forms.ColumnHeader columnHeader29;
        private System.Windows.Forms.ColumnHeader colName;
        private System.Windows.Forms.ColumnHeader colCount;
        private System.Windows.Forms.ColumnHeader colDateTime;
        private System.Windows.Forms.ColumnHeader colStoreName;
        private System.Windows.Forms.ColumnHeader colUserName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTimeI;
        public System.Windows.Forms.ToolStripButton tsbBindCard;
        public System.Windows.Forms.ToolStripButton tsbRemoveBind;
        public System.Windows.Forms.ToolStripButton tsbChangeCard;
        public System.Windows.Forms.ToolStripButton tsbUpdateCardpwd;
        public System.Windows.Forms.ToolStripButton tsbRptloss;
        public System.Windows.Forms.ToolStripButton tsbFindLoss;
        public System.Windows.Forms.ToolStripButton tsbLogoff;
        private System.Windows.Forms.ImageList imglstForRowHeight;
        public System.Windows.Forms.ToolStripButton tsbSave;
        public System.Windows.Forms.ToolStripButton tsbReadCard;
        public System.Windows.Forms.ToolStripButton tsbSalecard;
        private System.Windows.Forms.TabPage tabPage1;
        private TalmeNo.Common.Util.ListViewEx lvRecords;
        private System.Windows.Forms.ColumnHeader code;
        private System.Windows.Forms.ColumnHeader 预约人姓名;
        private System.Windows.Forms.ColumnHeader 手机号;
        private System.Windows.Forms.ColumnHeader 人数;
        private System.Windows.Forms.ColumnHeader 预约门店;
        private System.Windows.Forms.ColumnHeader 预约时间;
        private System.Windows.Forms.ColumnHeader 其他要求;
        private System.Windows.Forms.ColumnHeader 状态;
        private System.Windows.Forms.ColumnHeader 审核时间;
        private System.Windows.Forms.ColumnHeader 审核门店;
        private System.Windows.Forms.ColumnHeader 审核人;
        private System.Windows.Forms.ColumnHeader 备注;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        /// <summary>
        /// The txtExtendN combo boxes and lblExtendN labels, with N from 0 to 29, are found by name
        /// in InitExtendInfo, so the names must keep that exact pattern; a field index with no
        /// matching control is skipped.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx txtExtend29;
        private DevComponents.DotNetBar.Controls.ComboBoxEx txtExtend28;
        private DevComponents.DotNetBar.Controls.ComboBoxEx txtExtend27;
        public DevComponents.DotNetBar.LabelX lblExtend29;
        public DevComponents.DotNetBar.LabelX lblExtend28;
        public DevComponents.DotNetBar.LabelX lblExtend27;
        private DevComponents.DotNetBar.Controls.ComboBoxEx txtExtend26;
        private DevComponents.DotNetBar.Controls.ComboBoxEx txtExtend25;
        private DevComponents.DotNetBar.Controls.ComboBoxEx txtExtend24;
        public DevComponents.DotNetBar.LabelX lblExtend26;
        public DevComponents.DotNetBar.LabelX lblExtend25;
        public DevComponents.DotNetBar.LabelX lblExtend24;
        private DevComponents.DotNetBar.Controls.ComboBoxEx txtExtend23;
        private DevComponents.DotNetBar.Controls.ComboBoxEx txtExtend22;
        private DevComponents.DotNetBar.Controls.ComboBoxEx txtExtend21;
        public DevComponents.DotNetBar.LabelX lblExtend23;
        public DevComponents.DotNetBar.LabelX lblExtend22;
        public DevComponents.DotNetBar.LabelX lblExtend21;
        private DevComponents.DotNetBar.Controls.ComboBoxEx txtExtend20;
        private DevComponents.DotNetBar.Controls.ComboBoxEx txtExtend19;
        private DevComponents.DotNetBar.Controls.ComboBoxEx txtExtend18;
        public DevComponents.DotNetBar.LabelX lblExtend20;
        public DevComponents.DotNetBar.LabelX lblExtend19;
        public DevComponents.DotNetBar.LabelX lblExtend18;
        private DevComponents.DotNetBar.Controls.ComboBoxEx txtExtend17;
        private DevComponents.DotNetBar.Controls.ComboBoxEx txtExtend16;
        private DevComponents.DotNetBar.Controls.ComboBoxEx txtExtend15;
        public DevComponents.DotNetBar.LabelX lblExtend17;
        public DevComponents.DotNetBar.LabelX lblExtend16;
        public DevComponents.DotNetBar.LabelX lblExtend15;
        private DevComponents.DotNetBar.Controls.ComboBoxEx txtExtend14;
        private DevComponents.DotNetBar.Controls.ComboBoxEx txtExtend13;
        private DevComponents.DotNetBar.Controls.ComboBoxEx txtExtend12;
        public DevComponents.DotNetBar.LabelX lblExtend14;
        public DevComponents.DotNetBar.LabelX lblExtend13;
        public DevComponents.DotNetBar.LabelX lblExtend12;
        private DevComponents.DotNetBar.Controls.ComboBoxEx txtExtend11;
        private DevComponents.DotNetBar.Controls.ComboBoxEx txtExtend10;
        private DevComponents.DotNetBar.Controls.ComboBoxEx txtExtend9;
        public DevComponents.DotNetBar.LabelX lblExtend11;
        public DevComponents.DotNetBar.LabelX lblExtend10;
        public DevComponents.DotNetBar.LabelX lblExtend9;
        private DevComponents.DotNetBar.Controls.ComboBoxEx txtExtend8;
        private DevComponents.DotNetBar.Controls.ComboBoxEx txtExtend7;
        private DevComponents.DotNetBar.Controls.ComboBoxEx txtExtend6;
        public DevComponents.DotNetBar.LabelX lblExtend8;
        public DevComponents.DotNetBar.LabelX lblExtend7;
        public DevComponents.DotNetBar.LabelX lblExtend6;
        private DevComponents.DotNetBar.Controls.ComboBoxEx txtExtend5;
        private DevComponents.DotNetBar.Controls.ComboBoxEx txtExtend4;
        private DevComponents.DotNetBar.Controls.ComboBoxEx txtExtend3;
        public DevComponents.DotNetBar.LabelX lblExtend5;
        public DevComponents.DotNetBar.LabelX lblExtend4;
        public DevComponents.DotNetBar.LabelX lblExtend3;
        private DevComponents.DotNetBar.Controls.ComboBoxEx txtExtend2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx txtExtend1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx txtExtend0;
        public DevComponents.DotNetBar.LabelX lblExtend2;
        public DevComponents.DotNetBar.LabelX lblExtend1;
        public DevComponents.DotNetBar.LabelX lblExtend0;
        public DevComponents.DotNetBar.Controls.ComboBoxEx cbbCustomerWords;
        public DevComponents.DotNetBar.LabelX labelX14;
        public DevComponents.DotNetBar.Controls.ComboBoxEx cbbSight;
        public DevComponents.DotNetBar.LabelX labelX13;
        public DevComponents.DotNetBar.Controls.ComboBoxEx cbbReadHabit;
        public DevComponents.DotNetBar.LabelX labelX15;
        private System.Windows.Forms.CheckedListBox clbGlassHistory;
        public DevComponents.DotNetBar.LabelX labelX16;
        public DevComponents.DotNetBar.Controls.ComboBoxEx cbbProfession;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem 学生;
        private DevComponents.Editors.ComboItem 教师;
        private DevComponents.Editors.ComboItem 医生;
        private DevComponents.Editors.ComboItem 公务员;
        private DevComponents.Editors.ComboItem 白领;
        private DevComponents.Editors.ComboItem 自由职业;
        private DevComponents.Editors.ComboItem 其他;
        public DevComponents.DotNetBar.LabelX labelX17;

        public MemberInfoCommon()
        {
            // InitializeComponent has to run first, because each later step reads or changes
            // designer controls.
            InitializeComponent();
            InitControll();
            removeTab();
            InitExtendInfo();
            // ShowDialog is modal, so the constructor does not return until this login dialog
            // closes; the dialog receives this form and the value 8.
            new MemberLogin(this, 8).ShowDialog();
        }

        private void removeTab()

        {
            // Removing a TabPage only takes it off the tab strip. The page object and its child
            // controls stay alive, which is why InitExtendInfo can still search tabPage3 after it
            // is detached from tabControl1.
            this.tbCtrl.TabPages.Remove(tabPage1);
            this.tbCtrl.TabPages.Remove(tbRemainCountList);
            this.tbCtrl.TabPages.Remove(tpCountHistory);
            this.tbCtrl.TabPages.Remove(tbScoreList);
            this.tbCtrl.TabPages.Remove(tbScoreExchangeList);
            this.tabControl1.TabPages.Remove(this.tabPage3);
        }

        /// <summary>
        /// 初始化控件数据
        /// </summary>
        private void InitControll()
        {
            // The keys "0" and "1" are what ValueMember exposes as the selected value, while
            // DisplayMember shows the text beside them.
            cbbSexI.Items.Add(new OptionKeyValue("0", "男"));
            cbbSexI.Items.Add(new OptionKeyValue("1", "女"));
            cbbSexI.DisplayMember = "Value";
            cbbSexI.ValueMember = "Key";

            // The province box is bound to the list LinkCNList returns for 0; the display text
            // comes from each item's "name" property and the value from its "id" property.
            cbbProvice.DataSource = new LinkCNService().LinkCNList(0);
            cbbProvice.DisplayMember = "name";
            cbbProvice.ValueMember = "id";
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="mb"></param>
        public MemberInfoCommon(Mermemberinfo mb)
        {
            // _mb is stored before the controls exist. editMember runs last, once the combo lists
            // and the extension controls have been set up.
            _mb = mb;
            InitializeComponent();
            removeTab();
            InitExtendInfo();
            InitControll();
            editMember(mb);
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="mb">会员信息</param>
        /// <param name="ml">会员列表</param>
        public MemberInfoCommon(Mermemberinfo mb,MemberList ml)
        {
            // Same setup order as the one-argument constructor, but the list form is also kept in
            // _ml.
            _mb = mb;
            _ml = ml;
            InitializeComponent();
            removeTab();
            InitExtendInfo();
            InitControll();
            editMember(mb);
        }

        public void InitExtendInfo()
        {
            // Extension fields are matched to controls by position. Field i pairs with
            // txtExtend{i} and lblExtend{i}, searched only among tabPage3's direct children
            // because searchAllChildren is false. With 32 fields, indices 30 and 31 find no
            // control and are skipped.
            IList<MerMemberExtentField> extendFields = new MerMemberExtentFieldService().GetCreatedExtendField();
            for (int i = 0; i < extendFields.Count; i++)
            {
                ComboBoxEx cbbExtent = null;
                Control[] btns = tabPage3.Controls.Find("txtExtend" + i, false);
                if (btns != null && btns.Length > 0)
                {
                    cbbExtent = btns[0] as ComboBoxEx;
                    // The combo box is made visible before its label is looked up, so a combo
                    // without a matching label stays visible but gets no caption, Tag or items.
                    cbbExtent.Visible = true;

                    LabelX extent = null;
                    Control[] ctrl = tabPage3.Controls.Find("lblExtend" + i, false);
                    if (ctrl != null && ctrl.Length > 0)
                    {
                        extent = ctrl[0] as LabelX;
                        extent.Visible = true;

                        MerMemberExtentField ff = extendFields[i];
                        // The caption is the field name followed by a full-width colon.
                        extent.Text = ff.Names + "：";

                        // The field definition is kept on the combo box's Tag, which ties each box
                        // to its MerMemberExtentField.
                        cbbExtent.Tag = ff;

                        // Choices are loaded only when Enableselect is "0"; otherwise the box has
                        // no items.
                        if ("0".Equals(ff.Enableselect))
                        {
                            // Selectcontent is split on ';'. For example, "A;B;C" gives three
                            // items, and "A;B;" gives A, B and a trailing empty item.
                            string[] items = ff.Selectcontent.Split(';');
                            cbbExtent.Items.AddRange(items);
                            // When Selecttype is "0" the box takes free text (DropDown); any other
                            // value limits input to the listed items (DropDownList).
                            if (ff.Selecttype == "0")
                            {
                                cbbExtent.DropDownStyle = ComboBoxStyle.DropDown;
                            }
                            else
                            {
                                cbbExtent.DropDownStyle = ComboBoxStyle.DropDownList;
                            }
                            
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 会员消费记录列表
        /// </summary>
        public void consumList()
        {
            // The list is cleared before the request, so an unparsable reply leaves it empty
            // rather than showing stale rows.
            lvMConsumList.Items.Clear();

            // The URL is the configured service base plus a fixed path; the request carries the
            // merchant id and mberId.
            String URL = OPStaticVar.ServiceOnlineUrl + "dataSynchronization/getMerTransactionRecords.do";
            MerTransactionRecord recordParam = new MerTransactionRecord();
            recordParam.MerId = OPStaticVar.MerID;
            recordParam.MemberCode = mberId;

            string result = TalmeNo.Common.Util.HttpHelper.SendPostHttpRequest<MerTransactionRecord>(URL, recordParam);
            IList<MerTransactionRecord> mlist = null;
            // TurnXmlToList returns a dictionary whose "list" entry holds the records. A null
            // result ends the method, with the view already cleared.
            if (XmlHelper.GetInstance().TurnXmlToList<MerTransactionRecord>(result) != null)
            {

                mlist = (IList<MerTransactionRecord>)XmlHelper.GetInstance().TurnXmlToList<MerTransactionRecord>(result)["list"];
            }
            else
            {
                return;
            }

            // BeginUpdate holds off repainting while rows are added, and the finally block calls
            // EndUpdate even if building a row throws.
            lvMConsumList.BeginUpdate();
            try
            {
                for (int i = 0; i < mlist.Count;i++ )
                {
                    MerTransactionRecord mtr = mlist[i];
                    // The first column is blank. Money goes through OPCommon.Convert2String, and
                    // credit is shown with two decimals, so 12.5 becomes "12.50".
                    ListViewItem item = new ListViewItem(new string[]{ "", Convert.ToString(mtr.OrderId),mtr.ConsumeType,OPCommon.Convert2String(mtr.Money)
                    ,mtr.Credit.ToString("0.00"),Convert.ToString(mtr.AddDate),mtr.StoreName,mtr.Operateman});
                    lvMConsumList.Items.Add(item);
                }
            }
            finally
            {
                lvMConsumList.EndUpdate();
            }
        }

        /// <summary>
        /// 积分兑换记录
        /// </summary>
        /// <param name="membercode">会员号</param>
        public void getChangeList(String membercode)
        {
            MerCreditService creditservice = new MerCreditService();
            MemberRegistService mrs = new MemberRegistService();

            // The query object carries merid as its Id and the membercode argument, not mberId.
            MerCreditInfo creditinfo = new MerCreditInfo();
            creditinfo.Id = merid;
            creditinfo.Membercode = membercode;

            // The result is used directly, so a null list from the service throws at Count.
            IList<MerCreditInfo> creditList = creditservice.getCreditRecordByMeberid(creditinfo);

            lvCreditChangList.BeginUpdate();
            try
            {
                lvCreditChangList.Items.Clear();
                for (int i = 0; i < creditList.Count; i++)
                {
                    MerCreditInfo item = creditList[i];
                    // Columns are: blank, gift name, amount, credit spent with two decimals, date,
                    // store, and the operator's true name.
                    ListViewItem newitem = new ListViewItem(new string[]{"",item.Giftname,Convert.ToString(item.Amount)
                    ,item.Credit.ToString("0.00"),Convert.ToString(item.Adddate),item.StoreName,item.TrueName});
                    lvCreditChangList.Items.Add(newitem);
                }
            }
            finally
            {
                lvCreditChangList.EndUpdate();
            }
        }

        /// <summary>
        /// 次卡信息
        /// </summary>
        public void getCountInfo()
        {
            // Count items are read for mberId from the local service. Each row shows product,
            // remaining count, validity and add date; image index -1 means the row has no image.
            IList<MerCountItems> counts = new MerCountItemService().merCountItemsList1(mberId);
            lvCountList.BeginUpdate();
            try
            {
                lvCountList.Items.Clear();
                for (int i = 0; i < counts.Count; i++)
                {
                    MerCountItems item = counts[i];
                    ListViewItem newitem = new ListViewItem(new string[]{"",item.Proname,Convert.ToString(item.Remaincount),
                        item.Validity,Convert.ToString(item.Adddate)},-1);
                    lvCountList.Items.Add(newitem);
                }
            }
            finally
            {
                lvCountList.EndUpdate();
            }
        }

        /// <summary>
        /// SAVE PREORDER TO LOCAL DATABASE
        /// </summary>
        /// <param name="result"></param>
        private void GetCardTemplateInfo(string result)
        {
            // Builds one reservation from a comma-separated record and stores it locally.
            // Positions used: 0 org id, 1 code, 2 merchant id, 3 member code, 4 mobile, 5 name, 6
            // head count, 7 store, 8 reservation time, 9 other, 11 add date, 21 upload date.
            // Positions 10 and 12 to 20 are ignored.
            MerPreOrder model = new MerPreOrder();
            // Split keeps empty fields, so each value stays at its fixed position. The record
            // needs at least 22 fields; with fewer, reading arr[21] throws.
            string[] arr = result.Split(',');

            // An empty numeric field becomes 0; otherwise Convert.ToInt32 parses it, so "12" gives
            // 12, and non-numeric text throws.
            model.Orgid = arr[0] == "" ? 0 : Convert.ToInt32(arr[0]);
            model.Code = arr[1];
            model.Merid = arr[2];
            model.Membercode = arr[3];
            model.Mobile = arr[4];
            model.Pname = arr[5];
            model.Numberpeople = arr[6] == "" ? 0 : Convert.ToInt32(arr[6]);
            model.Reservationstore = arr[7];

            // A date or text field that is empty or holds the word null, in any letter case, is
            // skipped and the property keeps its default.
            if (!string.IsNullOrEmpty(arr[8]) && !arr[8].ToLower().Equals("null"))
            {
                model.Reservationtime = arr[8] == "" ? DateTime.Now : Convert.ToDateTime(arr[8]);
            }

            if (!string.IsNullOrEmpty(arr[9]) && !arr[9].ToLower().Equals("null"))
            {
                model.Other = arr[9];
            }
            
            if (!string.IsNullOrEmpty(arr[11]) && !arr[11].ToLower().Equals("null"))
            {
                model.Adddate = arr[11] == "" ? DateTime.Now : Convert.ToDateTime(arr[11]);
            }

            if (!string.IsNullOrEmpty(arr[21]) && !arr[21].ToLower().Equals("null"))
            {
                model.Uploaddate = arr[21] == "" ? DateTime.Now : Convert.ToDateTime(arr[21]);
            }

            // The parsed record is inserted through MerPreorderServcie, once per call.
            new MerPreorderServcie().InsertMerPreorder(model);
        }
        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            try
            {
                string preorderString = string.Empty;
                // The newest stored reservation's Uploaddate sets the download starting point.
                // When nothing is stored locally, an empty string is sent in its place.
                MerPreOrder car = new MerPreorderServcie().GetMerPreorderDESC();

                if (car == null)
                {
                    preorderString = mon.MER_PREORDER_DOWNLOAD(OPStaticVar.MerID, OPStaticVar.LoginUserInfo.Storecode, "");
                }
                else
                {
                    // The timestamp is sent with the pattern "yyyy-MM-dd HH:mm:ss", down to whole
                    // seconds.
                    preorderString = mon.MER_PREORDER_DOWNLOAD(OPStaticVar.MerID, OPStaticVar.LoginUserInfo.Storecode, car.Uploaddate.ToString("yyyy-MM-dd HH:mm:ss"));
                }
                
                // Records are separated by '|'. Empty pieces, such as the one after a trailing
                // '|', are skipped. A reply with no '|' but at least one ',' is treated as a
                // single record, and any other reply stores nothing.
                if (preorderString.Contains("|"))
                {
                    string[] arr = preorderString.Split('|');
                    for (int i = 0; i < arr.Length; i++)
                    {
                        if (!string.IsNullOrEmpty(arr[i]))
                        {
                            GetCardTemplateInfo(arr[i]);
                        }
                    }
                }
                else if (preorderString.Contains(","))
                {
                    GetCardTemplateInfo(preorderString);
                }
            }
            catch (Exception ex)
            {
                // Any failure in the download, the parsing or an insert is logged and swallowed.
                // Records inserted before the failure stay in local storage.
                cErrLog.WriteLog(string.Format("-----从服务器获取预约信息失败：{0}", ex.Message.ToString()));
            }
            
            
            
        }

        /// <summary>
        /// 会员预约记录
        /// </summary>
        public void GetDataFromClient()
        {
            lvRecords.Items.Clear();

            // Reservations are looked up by the trimmed text of txtUserNameI, not by mberId, so
            // that box must already hold the member's name.
            IList<MerPreOrder> list = new MerPreorderServcie().GetMerPreorderListCurrentMem(txtUserNameI.Text.Trim());
            foreach (MerPreOrder model in list)
            {
                // A null entry ends the method at once; rows added so far stay and any later
                // entries are not shown.
                if (model == null)
                {
                    return ;
                }

                string status = string.Empty;
                // Status codes map to text: "0" awaiting review, "1" passed, "2" rejected, "3"
                // service completed, "4" cancelled, "5" timed out. Any other code shows blank.
                switch (model.Status)
                {
                    case "0":
                        status = "等待审核中";
                        break;
                    case "1":
                        status = "通过";
                        break;
                    case "2":
                        status = "未通过";
                        break;
                    case "3":
                        status = "服务已完成";
                        break;
                    case "4":
                        status = "已取消";
                        break;
                    case "5":
                        status = "已超时";
                        break;
                    default:
                        status = "";
                        break;
                }

                // Both store codes are turned into names through the storefront service, two
                // lookups per row; a code with no match shows blank.
                MerStorefront reservationstore = new MerStorefrontService().GetStorefrontByCode(model.Reservationstore);
                MerStorefront verifystore = new MerStorefrontService().GetStorefrontByCode(model.Verifystore);
                // The column order must match lvRecords: code, name, mobile, head count,
                // reservation store, reservation time, other, status, verify date, verify store,
                // verifier, note.
                ListViewItem item = new ListViewItem(new string[] { model.Code, model.Pname, model.Mobile,  model.Numberpeople.ToString(), (reservationstore == null) ? "" : reservationstore.Storename, 
                                                                    model.Reservationtime.ToString("yyyy-MM-dd HH:mm:ss"), model.Other ,  status, model.Verifydate.ToString("yyyy-MM-dd HH:mm:ss"),
                                                                    (verifystore == null) ? "" : verifystore.Storename, model.Verifyuser, model.Note});
                lvRecords.Items.Add(item);
            }
        }

        /// <summary>
        /// 会员次数使用记录
        /// </summary>
        private void loadCountHistory()
        {
            // Count usage history for mberId, read from the local service. Each row shows product,
            // count used, date, store and operator name.
            IList<MerCountHistory> list = new MerCountHistroyService().getMemberCountHistoryList(mberId);
            lvCountHistory.BeginUpdate();
            try
            {
                lvCountHistory.Items.Clear();
                foreach (MerCountHistory habit in list)
                {

                    ListViewItem newitem = new ListViewItem(new string[]{"",habit.ProductName,Convert.ToString(habit.Count)
                    ,Convert.ToString(habit.Adddate),habit.StoreName,habit.TrueName},-1);
                    lvCountHistory.Items.Add(newitem);
                }
            }
            finally
            {
                lvCountHistory.EndUpdate();
            }   
        }

        /// <summary>
        /// 会员储值记录
        /// </summary>
        public void getChuzhi()
        {
            try
            {
                lvChuzhi.Items.Clear();
                // Follows the same request and parse pattern as consumList with a different path.
                // Currentpage 1 and Skipnumber 500 are sent along with the merchant id and mberId.
                String URL = OPStaticVar.ServiceOnlineUrl + "dataSynchronization/getMemberRechargeRecords.do";
                MerMemberRecharge mr = new MerMemberRecharge();
                mr.MerID = OPStaticVar.MerID;
                mr.Membercode = mberId;
                mr.Currentpage = 1;
                mr.Skipnumber = 500;

                string result = TalmeNo.Common.Util.HttpHelper.SendPostHttpRequest<MerMemberRecharge>(URL, mr);
                IList<MerMemberRecharge> mlist = null;
                // A null parse result returns before any row is added, leaving the list cleared.
                if (XmlHelper.GetInstance().TurnXmlToList<MerMemberRecharge>(result) != null)
                {

                    mlist = (IList<MerMemberRecharge>)XmlHelper.GetInstance().TurnXmlToList<MerMemberRecharge>(result)["list"];
                }
                else
                {
                    return;
                }

                for (int i = 0; i < mlist.Count; i++)
                {
                    MerMemberRecharge item = mlist[i];
                    // An Adddate equal to DateTime.MinValue is shown blank; any other date goes
                    // through Convert.ToString.
                    ListViewItem newitem = new ListViewItem(new string[]{"",item.Czmoney,item.Dzmoney,item.Czmoney
                    ,item.Czmoney,item.Adddate==DateTime.MinValue?"":Convert.ToString(item.Adddate),item.StoreName,item.Operateman},-1);
                    lvChuzhi.Items.Add(newitem);
                }
            }
            finally
            {
                lvChuzhi.EndUpdate();
            }
        }

        /// <summary>
        /// 会员卡相关功能
        /// </summary>
        /// <param name="hasCard"></param>
        public void RefreshCardRelatedFunctions(Boolean hasCard)
        {
            // When hasCard is true, the read card, unbind, change card, change password, report
            // loss and logoff buttons show, and sale and bind are hidden; false reverses each of
            // these.
            tsbReadCard.Visible = hasCard;
            tsbSalecard.Visible = !hasCard;
            tsbBindCard.Visible = !hasCard;
            tsbRemoveBind.Visible = hasCard;
            tsbChangeCard.Visible = hasCard;
            tsbUpdateCardpwd.Visible = hasCard;
            tsbRptloss.Visible = hasCard;
            tsbLogoff.Visible = hasCard;
            tsbFindLoss.Visible = tsbRptloss.Visible ? false : hasCard;
        }
    }
}
