#region

using System;
using System.Collections.Generic;
using System.Windows.Forms;

using TalmeNo.Common;
using DevComponents.DotNetBar.Controls;
using TalmeNo.Common.Control;
using System.Web;
using System.Drawing;


#endregion

namespace TalmeNo.OPForm
{
    public partial class MemberInfoCommon : DevComponents.DotNetBar.Office2007Form
    {
        #region 设计器

        /// <summary>
        /// Builds every control with layout suspended until all are configured; the birthday
        /// picker's blank custom format hides its date until a value is chosen.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MemberInfoCommon));
            this.serviceController1 = new System.ServiceProcess.ServiceController();
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.tbCtrl = new System.Windows.Forms.TabControl();
            this.tbBase = new System.Windows.Forms.TabPage();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dtpBirthday = new System.Windows.Forms.DateTimePicker();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.cbbArea = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.cbbDistict = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.cbbCity = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.cbbProvice = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.txtValute = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.buttonX4 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.cbbMLevel = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.label14 = new DevComponents.DotNetBar.LabelX();
            this.label13 = new DevComponents.DotNetBar.LabelX();
            this.cbbSexI = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.label12 = new DevComponents.DotNetBar.LabelX();
            this.label11 = new DevComponents.DotNetBar.LabelX();
            this.label10 = new DevComponents.DotNetBar.LabelX();
            this.label9 = new DevComponents.DotNetBar.LabelX();
            this.label8 = new DevComponents.DotNetBar.LabelX();
            this.label7 = new DevComponents.DotNetBar.LabelX();
            this.label6 = new DevComponents.DotNetBar.LabelX();
            this.txtTimeI = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label5 = new DevComponents.DotNetBar.LabelX();
            this.label4 = new DevComponents.DotNetBar.LabelX();
            this.label2 = new DevComponents.DotNetBar.LabelX();
            this.label1 = new DevComponents.DotNetBar.LabelX();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.cbbCustomerWords = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.cbbSight = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.cbbReadHabit = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.clbGlassHistory = new System.Windows.Forms.CheckedListBox();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.cbbProfession = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.学生 = new DevComponents.Editors.ComboItem();
            this.教师 = new DevComponents.Editors.ComboItem();
            this.医生 = new DevComponents.Editors.ComboItem();
            this.公务员 = new DevComponents.Editors.ComboItem();
            this.白领 = new DevComponents.Editors.ComboItem();
            this.自由职业 = new DevComponents.Editors.ComboItem();
            this.其他 = new DevComponents.Editors.ComboItem();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.txtExtend29 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtExtend28 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtExtend27 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblExtend29 = new DevComponents.DotNetBar.LabelX();
            this.lblExtend28 = new DevComponents.DotNetBar.LabelX();
            this.lblExtend27 = new DevComponents.DotNetBar.LabelX();
            this.txtExtend26 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtExtend25 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtExtend24 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblExtend26 = new DevComponents.DotNetBar.LabelX();
            this.lblExtend25 = new DevComponents.DotNetBar.LabelX();
            this.lblExtend24 = new DevComponents.DotNetBar.LabelX();
            this.txtExtend23 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtExtend22 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtExtend21 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblExtend23 = new DevComponents.DotNetBar.LabelX();
            this.lblExtend22 = new DevComponents.DotNetBar.LabelX();
            this.lblExtend21 = new DevComponents.DotNetBar.LabelX();
            this.txtExtend20 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtExtend19 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtExtend18 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblExtend20 = new DevComponents.DotNetBar.LabelX();
            this.lblExtend19 = new DevComponents.DotNetBar.LabelX();
            this.lblExtend18 = new DevComponents.DotNetBar.LabelX();
            this.txtExtend17 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtExtend16 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtExtend15 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblExtend17 = new DevComponents.DotNetBar.LabelX();
            this.lblExtend16 = new DevComponents.DotNetBar.LabelX();
            this.lblExtend15 = new DevComponents.DotNetBar.LabelX();
            this.txtExtend14 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtExtend13 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtExtend12 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblExtend14 = new DevComponents.DotNetBar.LabelX();
            this.lblExtend13 = new DevComponents.DotNetBar.LabelX();
            this.lblExtend12 = new DevComponents.DotNetBar.LabelX();
            this.txtExtend11 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtExtend10 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtExtend9 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblExtend11 = new DevComponents.DotNetBar.LabelX();
            this.lblExtend10 = new DevComponents.DotNetBar.LabelX();
            this.lblExtend9 = new DevComponents.DotNetBar.LabelX();
            this.txtExtend8 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtExtend7 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtExtend6 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblExtend8 = new DevComponents.DotNetBar.LabelX();
            this.lblExtend7 = new DevComponents.DotNetBar.LabelX();
            this.lblExtend6 = new DevComponents.DotNetBar.LabelX();
            this.txtExtend5 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtExtend4 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtExtend3 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblExtend5 = new DevComponents.DotNetBar.LabelX();
            this.lblExtend4 = new DevComponents.DotNetBar.LabelX();
            this.lblExtend3 = new DevComponents.DotNetBar.LabelX();
            this.txtExtend2 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtExtend1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtExtend0 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblExtend2 = new DevComponents.DotNetBar.LabelX();
            this.lblExtend1 = new DevComponents.DotNetBar.LabelX();
            this.lblExtend0 = new DevComponents.DotNetBar.LabelX();
            this.tbConsumList = new System.Windows.Forms.TabPage();
            this.imglstForRowHeight = new System.Windows.Forms.ImageList(this.components);
            this.tbValueList = new System.Windows.Forms.TabPage();
            this.tbRemainCountList = new System.Windows.Forms.TabPage();
            this.tpCountHistory = new System.Windows.Forms.TabPage();
            this.tbScoreList = new System.Windows.Forms.TabPage();
            this.tbScoreExchangeList = new System.Windows.Forms.TabPage();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.txtMLevel = new TalmeNo.Common.Control.TextBoxEx();
            this.txtQQ = new TalmeNo.Common.Control.TextBoxEx();
            this.txtRefername = new TalmeNo.Common.Control.TextBoxEx();
            this.txtStore = new TalmeNo.Common.Control.TextBoxEx();
            this.txtCardno = new TalmeNo.Common.Control.TextBoxEx();
            this.txtAvailableValue = new TalmeNo.Common.Control.TextBoxEx();
            this.txtAvailableScore = new TalmeNo.Common.Control.TextBoxEx();
            this.txtRefercardno = new TalmeNo.Common.Control.TextBoxEx();
            this.txtNoteI = new TalmeNo.Common.Control.TextBoxEx();
            this.txtAddressI = new TalmeNo.Common.Control.TextBoxEx();
            this.txtPostCodeI = new TalmeNo.Common.Control.TextBoxEx();
            this.txtEmail = new TalmeNo.Common.Control.TextBoxEx();
            this.txtPhoneI = new TalmeNo.Common.Control.TextBoxEx();
            this.txtTrueNameI = new TalmeNo.Common.Control.TextBoxEx();
            this.txtIdCardI = new TalmeNo.Common.Control.TextBoxEx();
            this.txtUserNameI = new TalmeNo.Common.Control.TextBoxEx();
            this.toolStrip2 = new TalmeNo.Common.Control.ToolStripEx();
            this.tsbReadCard = new System.Windows.Forms.ToolStripButton();
            this.tsbSalecard = new System.Windows.Forms.ToolStripButton();
            this.tsbBindCard = new System.Windows.Forms.ToolStripButton();
            this.tsbRemoveBind = new System.Windows.Forms.ToolStripButton();
            this.tsbChangeCard = new System.Windows.Forms.ToolStripButton();
            this.tsbRptloss = new System.Windows.Forms.ToolStripButton();
            this.tsbFindLoss = new System.Windows.Forms.ToolStripButton();
            this.tsbLogoff = new System.Windows.Forms.ToolStripButton();
            this.tsbUpdateCardpwd = new System.Windows.Forms.ToolStripButton();
            this.tsbSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel8 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel10 = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel11 = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel12 = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel13 = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel14 = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel15 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.lvMConsumList = new TalmeNo.Common.Util.ListViewEx();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader3 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader7 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader4 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader24 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader5 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader22 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader23 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.lvChuzhi = new TalmeNo.Common.Util.ListViewEx();
            this.columnHeader21 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader16 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader17 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader18 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader15 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader20 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader25 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader19 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.lvCountList = new TalmeNo.Common.Util.ListViewEx();
            this.columnHeader14 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader8 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader13 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader26 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.lvCountHistory = new TalmeNo.Common.Util.ListViewEx();
            this.columnHeader29 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.colName = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.colCount = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.colDateTime = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.colStoreName = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.colUserName = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.lvScoreList = new TalmeNo.Common.Util.ListViewEx();
            this.colSNO = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.colType = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.colSource = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.colScore = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.colDate = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.colStore = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.colOperator = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.colNote = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.lvCreditChangList = new TalmeNo.Common.Util.ListViewEx();
            this.columnHeader6 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader9 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader10 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader11 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader12 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader27 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader28 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.lvRecords = new TalmeNo.Common.Util.ListViewEx();
            this.code = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.预约人姓名 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.手机号 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.人数 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.预约门店 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.预约时间 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.其他要求 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.状态 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.审核时间 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.审核门店 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.审核人 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.备注 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.toolStrip1 = new TalmeNo.Common.Control.ToolStripEx();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.tbCtrl.SuspendLayout();
            this.tbBase.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.tbConsumList.SuspendLayout();
            this.tbValueList.SuspendLayout();
            this.tbRemainCountList.SuspendLayout();
            this.tpCountHistory.SuspendLayout();
            this.tbScoreList.SuspendLayout();
            this.tbScoreExchangeList.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer1
            // 
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(875, 690);
            this.toolStripContainer1.Location = new System.Drawing.Point(172, 109);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.Size = new System.Drawing.Size(875, 715);
            this.toolStripContainer1.TabIndex = 5;
            this.toolStripContainer1.Text = "toolStripContainer1";
            // 
            // toolStripContainer1.TopToolStripPanel
            // 
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolStrip1);
            // 
            // tbCtrl
            // 
            this.tbCtrl.Controls.Add(this.tbBase);
            this.tbCtrl.Controls.Add(this.tbConsumList);
            this.tbCtrl.Controls.Add(this.tbValueList);
            this.tbCtrl.Controls.Add(this.tbRemainCountList);
            this.tbCtrl.Controls.Add(this.tpCountHistory);
            this.tbCtrl.Controls.Add(this.tbScoreList);
            this.tbCtrl.Controls.Add(this.tbScoreExchangeList);
            this.tbCtrl.Controls.Add(this.tabPage1);
            this.tbCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbCtrl.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbCtrl.Location = new System.Drawing.Point(0, 0);
            this.tbCtrl.Name = "tbCtrl";
            this.tbCtrl.RightToLeftLayout = true;
            this.tbCtrl.SelectedIndex = 0;
            this.tbCtrl.Size = new System.Drawing.Size(993, 642);
            this.tbCtrl.TabIndex = 1;
            // 
            // tbBase
            // 
            this.tbBase.Controls.Add(this.tabControl1);
            this.tbBase.Controls.Add(this.toolStrip2);
            this.tbBase.Location = new System.Drawing.Point(4, 22);
            this.tbBase.Name = "tbBase";
            this.tbBase.Padding = new System.Windows.Forms.Padding(3);
            this.tbBase.Size = new System.Drawing.Size(985, 616);
            this.tbBase.TabIndex = 0;
            this.tbBase.Text = "基本信息";
            this.tbBase.UseVisualStyleBackColor = true;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Font = new System.Drawing.Font("宋体", 10.5F);
            this.tabControl1.Location = new System.Drawing.Point(3, 33);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(979, 580);
            this.tabControl1.TabIndex = 5;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox1);
            this.tabPage2.Location = new System.Drawing.Point(4, 24);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(971, 552);
            this.tabPage2.TabIndex = 0;
            this.tabPage2.Text = "基本信息";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbbMLevel);
            this.groupBox1.Controls.Add(this.dtpBirthday);
            this.groupBox1.Controls.Add(this.labelX9);
            this.groupBox1.Controls.Add(this.cbbArea);
            this.groupBox1.Controls.Add(this.labelX8);
            this.groupBox1.Controls.Add(this.cbbDistict);
            this.groupBox1.Controls.Add(this.labelX10);
            this.groupBox1.Controls.Add(this.cbbCity);
            this.groupBox1.Controls.Add(this.labelX11);
            this.groupBox1.Controls.Add(this.cbbProvice);
            this.groupBox1.Controls.Add(this.labelX12);
            this.groupBox1.Controls.Add(this.txtQQ);
            this.groupBox1.Controls.Add(this.labelX7);
            this.groupBox1.Controls.Add(this.txtRefername);
            this.groupBox1.Controls.Add(this.labelX6);
            this.groupBox1.Controls.Add(this.txtStore);
            this.groupBox1.Controls.Add(this.labelX5);
            this.groupBox1.Controls.Add(this.txtValute);
            this.groupBox1.Controls.Add(this.labelX4);
            this.groupBox1.Controls.Add(this.txtCardno);
            this.groupBox1.Controls.Add(this.labelX3);
            this.groupBox1.Controls.Add(this.panel3);
            this.groupBox1.Controls.Add(this.buttonX4);
            this.groupBox1.Controls.Add(this.buttonX3);
            this.groupBox1.Controls.Add(this.txtAvailableValue);
            this.groupBox1.Controls.Add(this.labelX2);
            this.groupBox1.Controls.Add(this.txtAvailableScore);
            this.groupBox1.Controls.Add(this.labelX1);
            this.groupBox1.Controls.Add(this.txtRefercardno);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.cbbSexI);
            this.groupBox1.Controls.Add(this.txtNoteI);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.txtAddressI);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.txtPostCodeI);
            this.groupBox1.Controls.Add(this.txtEmail);
            this.groupBox1.Controls.Add(this.txtPhoneI);
            this.groupBox1.Controls.Add(this.txtTrueNameI);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txtTimeI);
            this.groupBox1.Controls.Add(this.txtIdCardI);
            this.groupBox1.Controls.Add(this.txtUserNameI);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtMLevel);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(965, 546);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // dtpBirthday
            // 
            this.dtpBirthday.CustomFormat = " ";
            this.dtpBirthday.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpBirthday.Location = new System.Drawing.Point(90, 275);
            this.dtpBirthday.Name = "dtpBirthday";
            this.dtpBirthday.Size = new System.Drawing.Size(200, 23);
            this.dtpBirthday.TabIndex = 14;
            this.dtpBirthday.CloseUp += new System.EventHandler(this.dtpBirthday_CloseUp);
            // 
            // labelX9
            // 
            this.labelX9.AutoSize = true;
            // 
            // 
            // 
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(434, 372);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(36, 20);
            this.labelX9.TabIndex = 70;
            this.labelX9.Text = "商圈";
            this.labelX9.Visible = false;
            // 
            // cbbArea
            // 
            this.cbbArea.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbArea.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbArea.FormattingEnabled = true;
            this.cbbArea.ItemHeight = 17;
            this.cbbArea.Location = new System.Drawing.Point(352, 368);
            this.cbbArea.Name = "cbbArea";
            this.cbbArea.Size = new System.Drawing.Size(80, 23);
            this.cbbArea.TabIndex = 69;
            this.cbbArea.Visible = false;
            // 
            // labelX8
            // 
            this.labelX8.AutoSize = true;
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(498, 349);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(22, 20);
            this.labelX8.TabIndex = 68;
            this.labelX8.Text = "区";
            // 
            // cbbDistict
            // 
            this.cbbDistict.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbDistict.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbDistict.FormattingEnabled = true;
            this.cbbDistict.ItemHeight = 17;
            this.cbbDistict.Location = new System.Drawing.Point(395, 345);
            this.cbbDistict.Name = "cbbDistict";
            this.cbbDistict.Size = new System.Drawing.Size(100, 23);
            this.cbbDistict.TabIndex = 20;
            // 
            // labelX10
            // 
            this.labelX10.AutoSize = true;
            // 
            // 
            // 
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(343, 349);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(22, 20);
            this.labelX10.TabIndex = 66;
            this.labelX10.Text = "市";
            // 
            // cbbCity
            // 
            this.cbbCity.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbCity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbCity.FormattingEnabled = true;
            this.cbbCity.ItemHeight = 17;
            this.cbbCity.Location = new System.Drawing.Point(240, 345);
            this.cbbCity.Name = "cbbCity";
            this.cbbCity.Size = new System.Drawing.Size(100, 23);
            this.cbbCity.TabIndex = 19;
            this.cbbCity.SelectedValueChanged += new System.EventHandler(this.cbbCity_SelectedValueChanged);
            // 
            // labelX11
            // 
            this.labelX11.AutoSize = true;
            // 
            // 
            // 
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(195, 349);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(22, 20);
            this.labelX11.TabIndex = 64;
            this.labelX11.Text = "省";
            // 
            // cbbProvice
            // 
            this.cbbProvice.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbProvice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbProvice.FormattingEnabled = true;
            this.cbbProvice.ItemHeight = 17;
            this.cbbProvice.Location = new System.Drawing.Point(90, 345);
            this.cbbProvice.Name = "cbbProvice";
            this.cbbProvice.Size = new System.Drawing.Size(100, 23);
            this.cbbProvice.TabIndex = 18;
            this.cbbProvice.SelectedValueChanged += new System.EventHandler(this.cbbProvice_SelectedValueChanged);
            // 
            // labelX12
            // 
            this.labelX12.AutoSize = true;
            // 
            // 
            // 
            this.labelX12.BackgroundStyle.Class = "";
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Location = new System.Drawing.Point(20, 349);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(50, 20);
            this.labelX12.TabIndex = 62;
            this.labelX12.Text = "地址：";
            // 
            // labelX7
            // 
            this.labelX7.AutoSize = true;
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(315, 280);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(36, 20);
            this.labelX7.TabIndex = 60;
            this.labelX7.Text = "QQ：";
            // 
            // labelX6
            // 
            this.labelX6.AutoSize = true;
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(315, 243);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(94, 20);
            this.labelX6.TabIndex = 58;
            this.labelX6.Text = "推荐人姓名：";
            // 
            // labelX5
            // 
            this.labelX5.AutoSize = true;
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(315, 208);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(65, 20);
            this.labelX5.TabIndex = 56;
            this.labelX5.Text = "登记点：";
            // 
            // txtValute
            // 
            this.txtValute.AccessibleRole = System.Windows.Forms.AccessibleRole.RowHeader;
            this.txtValute.BackColor = System.Drawing.SystemColors.Control;
            // 
            // 
            // 
            this.txtValute.Border.Class = "TextBoxBorder";
            this.txtValute.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtValute.Location = new System.Drawing.Point(395, 100);
            this.txtValute.Name = "txtValute";
            this.txtValute.ReadOnly = true;
            this.txtValute.Size = new System.Drawing.Size(200, 23);
            this.txtValute.TabIndex = 5;
            // 
            // labelX4
            // 
            this.labelX4.AutoSize = true;
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(315, 103);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(79, 20);
            this.labelX4.TabIndex = 54;
            this.labelX4.Text = "到期时间：";
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(315, 33);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(79, 20);
            this.labelX3.TabIndex = 52;
            this.labelX3.Tag = "111";
            this.labelX3.Text = "储值卡号：";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Controls.Add(this.pictureBox1);
            this.panel3.Location = new System.Drawing.Point(641, 32);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(232, 221);
            this.panel3.TabIndex = 51;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
            this.pictureBox1.Location = new System.Drawing.Point(17, 11);
            this.pictureBox1.MaximumSize = new System.Drawing.Size(200, 200);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(200, 200);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 45;
            this.pictureBox1.TabStop = false;
            // 
            // buttonX4
            // 
            this.buttonX4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX4.Location = new System.Drawing.Point(778, 280);
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Size = new System.Drawing.Size(75, 23);
            this.buttonX4.TabIndex = 25;
            this.buttonX4.Text = "本地上传";
            this.buttonX4.Visible = false;
            // 
            // buttonX3
            // 
            this.buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX3.Location = new System.Drawing.Point(659, 280);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(75, 23);
            this.buttonX3.TabIndex = 24;
            this.buttonX3.Text = "重新拍照";
            this.buttonX3.Visible = false;
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(315, 173);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(79, 20);
            this.labelX2.TabIndex = 30;
            this.labelX2.Text = "可用余额：";
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(20, 173);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(79, 20);
            this.labelX1.TabIndex = 28;
            this.labelX1.Text = "可用积分：";
            // 
            // cbbMLevel
            // 
            this.cbbMLevel.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbMLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbMLevel.FormattingEnabled = true;
            this.cbbMLevel.ItemHeight = 17;
            this.cbbMLevel.Location = new System.Drawing.Point(90, 100);
            this.cbbMLevel.Name = "cbbMLevel";
            this.cbbMLevel.Size = new System.Drawing.Size(200, 23);
            this.cbbMLevel.TabIndex = 26;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            // 
            // 
            // 
            this.label14.BackgroundStyle.Class = "";
            this.label14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label14.Location = new System.Drawing.Point(20, 243);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(79, 20);
            this.label14.TabIndex = 25;
            this.label14.Text = "推荐人号：";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            // 
            // 
            // 
            this.label13.BackgroundStyle.Class = "";
            this.label13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label13.Location = new System.Drawing.Point(20, 103);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(79, 20);
            this.label13.TabIndex = 24;
            this.label13.Text = "会员级别：";
            // 
            // cbbSexI
            // 
            this.cbbSexI.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbSexI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbSexI.FormattingEnabled = true;
            this.cbbSexI.ItemHeight = 17;
            this.cbbSexI.Location = new System.Drawing.Point(395, 64);
            this.cbbSexI.Name = "cbbSexI";
            this.cbbSexI.Size = new System.Drawing.Size(200, 23);
            this.cbbSexI.TabIndex = 3;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            // 
            // 
            // 
            this.label12.BackgroundStyle.Class = "";
            this.label12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label12.Location = new System.Drawing.Point(20, 415);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(50, 20);
            this.label12.TabIndex = 22;
            this.label12.Text = "备注：";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            // 
            // 
            // 
            this.label11.BackgroundStyle.Class = "";
            this.label11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label11.Location = new System.Drawing.Point(20, 383);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(79, 20);
            this.label11.TabIndex = 20;
            this.label11.Text = "详细地址：";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            // 
            // 
            // 
            this.label10.BackgroundStyle.Class = "";
            this.label10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label10.Location = new System.Drawing.Point(315, 313);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(50, 20);
            this.label10.TabIndex = 14;
            this.label10.Text = "邮编：";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            // 
            // 
            // 
            this.label9.BackgroundStyle.Class = "";
            this.label9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label9.Location = new System.Drawing.Point(20, 313);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(79, 20);
            this.label9.TabIndex = 13;
            this.label9.Text = "电子邮箱：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            // 
            // 
            // 
            this.label8.BackgroundStyle.Class = "";
            this.label8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label8.Location = new System.Drawing.Point(20, 278);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(79, 20);
            this.label8.TabIndex = 12;
            this.label8.Text = "出生日期：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            // 
            // 
            // 
            this.label7.BackgroundStyle.Class = "";
            this.label7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label7.Location = new System.Drawing.Point(20, 137);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(79, 20);
            this.label7.TabIndex = 11;
            this.label7.Text = "手机号码：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            // 
            // 
            // 
            this.label6.BackgroundStyle.Class = "";
            this.label6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label6.Location = new System.Drawing.Point(20, 68);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(50, 20);
            this.label6.TabIndex = 10;
            this.label6.Text = "姓名：";
            // 
            // txtTimeI
            // 
            this.txtTimeI.BackColor = System.Drawing.SystemColors.Control;
            // 
            // 
            // 
            this.txtTimeI.Border.Class = "TextBoxBorder";
            this.txtTimeI.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTimeI.Location = new System.Drawing.Point(90, 205);
            this.txtTimeI.Name = "txtTimeI";
            this.txtTimeI.ReadOnly = true;
            this.txtTimeI.Size = new System.Drawing.Size(200, 23);
            this.txtTimeI.TabIndex = 10;
            this.txtTimeI.Text = "2014-12-30";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            // 
            // 
            // 
            this.label5.BackgroundStyle.Class = "";
            this.label5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label5.Location = new System.Drawing.Point(20, 208);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(79, 20);
            this.label5.TabIndex = 4;
            this.label5.Text = "登记时间：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            // 
            // 
            // 
            this.label4.BackgroundStyle.Class = "";
            this.label4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label4.Location = new System.Drawing.Point(315, 138);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(79, 20);
            this.label4.TabIndex = 3;
            this.label4.Text = "身份证号：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            // 
            // 
            // 
            this.label2.BackgroundStyle.Class = "";
            this.label2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label2.Location = new System.Drawing.Point(315, 68);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 20);
            this.label2.TabIndex = 1;
            this.label2.Text = "性别：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            // 
            // 
            // 
            this.label1.BackgroundStyle.Class = "";
            this.label1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label1.Location = new System.Drawing.Point(20, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "会员号：";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.cbbCustomerWords);
            this.tabPage3.Controls.Add(this.labelX14);
            this.tabPage3.Controls.Add(this.cbbSight);
            this.tabPage3.Controls.Add(this.labelX13);
            this.tabPage3.Controls.Add(this.cbbReadHabit);
            this.tabPage3.Controls.Add(this.labelX15);
            this.tabPage3.Controls.Add(this.clbGlassHistory);
            this.tabPage3.Controls.Add(this.labelX16);
            this.tabPage3.Controls.Add(this.cbbProfession);
            this.tabPage3.Controls.Add(this.labelX17);
            this.tabPage3.Controls.Add(this.txtExtend29);
            this.tabPage3.Controls.Add(this.txtExtend28);
            this.tabPage3.Controls.Add(this.txtExtend27);
            this.tabPage3.Controls.Add(this.lblExtend29);
            this.tabPage3.Controls.Add(this.lblExtend28);
            this.tabPage3.Controls.Add(this.lblExtend27);
            this.tabPage3.Controls.Add(this.txtExtend26);
            this.tabPage3.Controls.Add(this.txtExtend25);
            this.tabPage3.Controls.Add(this.txtExtend24);
            this.tabPage3.Controls.Add(this.lblExtend26);
            this.tabPage3.Controls.Add(this.lblExtend25);
            this.tabPage3.Controls.Add(this.lblExtend24);
            this.tabPage3.Controls.Add(this.txtExtend23);
            this.tabPage3.Controls.Add(this.txtExtend22);
            this.tabPage3.Controls.Add(this.txtExtend21);
            this.tabPage3.Controls.Add(this.lblExtend23);
            this.tabPage3.Controls.Add(this.lblExtend22);
            this.tabPage3.Controls.Add(this.lblExtend21);
            this.tabPage3.Controls.Add(this.txtExtend20);
            this.tabPage3.Controls.Add(this.txtExtend19);
            this.tabPage3.Controls.Add(this.txtExtend18);
            this.tabPage3.Controls.Add(this.lblExtend20);
            this.tabPage3.Controls.Add(this.lblExtend19);
            this.tabPage3.Controls.Add(this.lblExtend18);
            this.tabPage3.Controls.Add(this.txtExtend17);
            this.tabPage3.Controls.Add(this.txtExtend16);
            this.tabPage3.Controls.Add(this.txtExtend15);
            this.tabPage3.Controls.Add(this.lblExtend17);
            this.tabPage3.Controls.Add(this.lblExtend16);
            this.tabPage3.Controls.Add(this.lblExtend15);
            this.tabPage3.Controls.Add(this.txtExtend14);
            this.tabPage3.Controls.Add(this.txtExtend13);
            this.tabPage3.Controls.Add(this.txtExtend12);
            this.tabPage3.Controls.Add(this.lblExtend14);
            this.tabPage3.Controls.Add(this.lblExtend13);
            this.tabPage3.Controls.Add(this.lblExtend12);
            this.tabPage3.Controls.Add(this.txtExtend11);
            this.tabPage3.Controls.Add(this.txtExtend10);
            this.tabPage3.Controls.Add(this.txtExtend9);
            this.tabPage3.Controls.Add(this.lblExtend11);
            this.tabPage3.Controls.Add(this.lblExtend10);
            this.tabPage3.Controls.Add(this.lblExtend9);
            this.tabPage3.Controls.Add(this.txtExtend8);
            this.tabPage3.Controls.Add(this.txtExtend7);
            this.tabPage3.Controls.Add(this.txtExtend6);
            this.tabPage3.Controls.Add(this.lblExtend8);
            this.tabPage3.Controls.Add(this.lblExtend7);
            this.tabPage3.Controls.Add(this.lblExtend6);
            this.tabPage3.Controls.Add(this.txtExtend5);
            this.tabPage3.Controls.Add(this.txtExtend4);
            this.tabPage3.Controls.Add(this.txtExtend3);
            this.tabPage3.Controls.Add(this.lblExtend5);
            this.tabPage3.Controls.Add(this.lblExtend4);
            this.tabPage3.Controls.Add(this.lblExtend3);
            this.tabPage3.Controls.Add(this.txtExtend2);
            this.tabPage3.Controls.Add(this.txtExtend1);
            this.tabPage3.Controls.Add(this.txtExtend0);
            this.tabPage3.Controls.Add(this.lblExtend2);
            this.tabPage3.Controls.Add(this.lblExtend1);
            this.tabPage3.Controls.Add(this.lblExtend0);
            this.tabPage3.Location = new System.Drawing.Point(4, 24);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(971, 552);
            this.tabPage3.TabIndex = 1;
            this.tabPage3.Text = "高级信息";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // cbbCustomerWords
            // 
            this.cbbCustomerWords.DisplayMember = "Text";
            this.cbbCustomerWords.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbCustomerWords.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cbbCustomerWords.FormattingEnabled = true;
            this.cbbCustomerWords.ItemHeight = 17;
            this.cbbCustomerWords.Location = new System.Drawing.Point(135, 127);
            this.cbbCustomerWords.Name = "cbbCustomerWords";
            this.cbbCustomerWords.Size = new System.Drawing.Size(811, 23);
            this.cbbCustomerWords.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbbCustomerWords.TabIndex = 230;
            // 
            // labelX14
            // 
            this.labelX14.AutoSize = true;
            // 
            // 
            // 
            this.labelX14.BackgroundStyle.Class = "";
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Location = new System.Drawing.Point(13, 130);
            this.labelX14.MaximumSize = new System.Drawing.Size(160, 50);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(137, 20);
            this.labelX14.TabIndex = 229;
            this.labelX14.Text = "顾客配戴情况自述：";
            // 
            // cbbSight
            // 
            this.cbbSight.DisplayMember = "Text";
            this.cbbSight.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbSight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cbbSight.FormattingEnabled = true;
            this.cbbSight.ItemHeight = 17;
            this.cbbSight.Location = new System.Drawing.Point(83, 92);
            this.cbbSight.Name = "cbbSight";
            this.cbbSight.Size = new System.Drawing.Size(863, 23);
            this.cbbSight.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbbSight.TabIndex = 228;
            // 
            // labelX13
            // 
            this.labelX13.AutoSize = true;
            // 
            // 
            // 
            this.labelX13.BackgroundStyle.Class = "";
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Location = new System.Drawing.Point(13, 92);
            this.labelX13.MaximumSize = new System.Drawing.Size(90, 50);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(79, 20);
            this.labelX13.TabIndex = 227;
            this.labelX13.Text = "视力需求：";
            // 
            // cbbReadHabit
            // 
            this.cbbReadHabit.DisplayMember = "Text";
            this.cbbReadHabit.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbReadHabit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cbbReadHabit.FormattingEnabled = true;
            this.cbbReadHabit.ItemHeight = 17;
            this.cbbReadHabit.Location = new System.Drawing.Point(83, 56);
            this.cbbReadHabit.Name = "cbbReadHabit";
            this.cbbReadHabit.Size = new System.Drawing.Size(863, 23);
            this.cbbReadHabit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbbReadHabit.TabIndex = 226;
            // 
            // labelX15
            // 
            this.labelX15.AutoSize = true;
            // 
            // 
            // 
            this.labelX15.BackgroundStyle.Class = "";
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Location = new System.Drawing.Point(13, 59);
            this.labelX15.MaximumSize = new System.Drawing.Size(90, 50);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(79, 20);
            this.labelX15.TabIndex = 225;
            this.labelX15.Text = "阅读习惯：";
            // 
            // clbGlassHistory
            // 
            this.clbGlassHistory.ColumnWidth = 100;
            this.clbGlassHistory.FormattingEnabled = true;
            this.clbGlassHistory.Items.AddRange(new object[] {
            "未戴过",
            "近视",
            "远视",
            "抗疲劳",
            "老花镜",
            "双光",
            "渐进"});
            this.clbGlassHistory.Location = new System.Drawing.Point(437, 10);
            this.clbGlassHistory.MultiColumn = true;
            this.clbGlassHistory.Name = "clbGlassHistory";
            this.clbGlassHistory.Size = new System.Drawing.Size(509, 40);
            this.clbGlassHistory.TabIndex = 224;
            // 
            // labelX16
            // 
            this.labelX16.AutoSize = true;
            // 
            // 
            // 
            this.labelX16.BackgroundStyle.Class = "";
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Location = new System.Drawing.Point(352, 20);
            this.labelX16.MaximumSize = new System.Drawing.Size(90, 50);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(79, 20);
            this.labelX16.TabIndex = 223;
            this.labelX16.Text = "曾配镜史：";
            // 
            // cbbProfession
            // 
            this.cbbProfession.DisplayMember = "Text";
            this.cbbProfession.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbProfession.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbProfession.FormattingEnabled = true;
            this.cbbProfession.ItemHeight = 17;
            this.cbbProfession.Items.AddRange(new object[] {
            this.comboItem1,
            this.学生,
            this.教师,
            this.医生,
            this.公务员,
            this.白领,
            this.自由职业,
            this.其他});
            this.cbbProfession.Location = new System.Drawing.Point(83, 17);
            this.cbbProfession.Name = "cbbProfession";
            this.cbbProfession.Size = new System.Drawing.Size(200, 23);
            this.cbbProfession.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbbProfession.TabIndex = 222;
            // 
            // 学生
            // 
            this.学生.Text = "学生";
            // 
            // 教师
            // 
            this.教师.Text = "教师";
            // 
            // 医生
            // 
            this.医生.Text = "医生";
            // 
            // 公务员
            // 
            this.公务员.Text = "公务员";
            // 
            // 白领
            // 
            this.白领.Text = "白领";
            // 
            // 自由职业
            // 
            this.自由职业.Text = "自由职业";
            // 
            // 其他
            // 
            this.其他.Text = "其他";
            // 
            // labelX17
            // 
            this.labelX17.AutoSize = true;
            // 
            // 
            // 
            this.labelX17.BackgroundStyle.Class = "";
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.Location = new System.Drawing.Point(13, 20);
            this.labelX17.MaximumSize = new System.Drawing.Size(90, 50);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(50, 20);
            this.labelX17.TabIndex = 221;
            this.labelX17.Text = "职业：";
            // 
            // txtExtend29
            // 
            this.txtExtend29.DisplayMember = "Text";
            this.txtExtend29.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtExtend29.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.txtExtend29.FormattingEnabled = true;
            this.txtExtend29.ItemHeight = 17;
            this.txtExtend29.Location = new System.Drawing.Point(746, 523);
            this.txtExtend29.Name = "txtExtend29";
            this.txtExtend29.Size = new System.Drawing.Size(200, 23);
            this.txtExtend29.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtExtend29.TabIndex = 220;
            this.txtExtend29.Visible = false;
            // 
            // txtExtend28
            // 
            this.txtExtend28.DisplayMember = "Text";
            this.txtExtend28.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtExtend28.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.txtExtend28.FormattingEnabled = true;
            this.txtExtend28.ItemHeight = 17;
            this.txtExtend28.Location = new System.Drawing.Point(422, 523);
            this.txtExtend28.Name = "txtExtend28";
            this.txtExtend28.Size = new System.Drawing.Size(200, 23);
            this.txtExtend28.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtExtend28.TabIndex = 219;
            this.txtExtend28.Visible = false;
            // 
            // txtExtend27
            // 
            this.txtExtend27.DisplayMember = "Text";
            this.txtExtend27.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtExtend27.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.txtExtend27.FormattingEnabled = true;
            this.txtExtend27.ItemHeight = 17;
            this.txtExtend27.Location = new System.Drawing.Point(83, 523);
            this.txtExtend27.Name = "txtExtend27";
            this.txtExtend27.Size = new System.Drawing.Size(200, 23);
            this.txtExtend27.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtExtend27.TabIndex = 218;
            this.txtExtend27.Visible = false;
            // 
            // lblExtend29
            // 
            this.lblExtend29.AutoSize = true;
            // 
            // 
            // 
            this.lblExtend29.BackgroundStyle.Class = "";
            this.lblExtend29.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblExtend29.Location = new System.Drawing.Point(676, 526);
            this.lblExtend29.Name = "lblExtend29";
            this.lblExtend29.Size = new System.Drawing.Size(50, 20);
            this.lblExtend29.TabIndex = 217;
            this.lblExtend29.Text = "姓名：";
            this.lblExtend29.Visible = false;
            // 
            // lblExtend28
            // 
            this.lblExtend28.AutoSize = true;
            // 
            // 
            // 
            this.lblExtend28.BackgroundStyle.Class = "";
            this.lblExtend28.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblExtend28.Location = new System.Drawing.Point(352, 526);
            this.lblExtend28.Name = "lblExtend28";
            this.lblExtend28.Size = new System.Drawing.Size(50, 20);
            this.lblExtend28.TabIndex = 216;
            this.lblExtend28.Text = "姓名：";
            this.lblExtend28.Visible = false;
            // 
            // lblExtend27
            // 
            this.lblExtend27.AutoSize = true;
            // 
            // 
            // 
            this.lblExtend27.BackgroundStyle.Class = "";
            this.lblExtend27.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblExtend27.Location = new System.Drawing.Point(13, 526);
            this.lblExtend27.Name = "lblExtend27";
            this.lblExtend27.Size = new System.Drawing.Size(50, 20);
            this.lblExtend27.TabIndex = 215;
            this.lblExtend27.Text = "姓名：";
            this.lblExtend27.Visible = false;
            // 
            // txtExtend26
            // 
            this.txtExtend26.DisplayMember = "Text";
            this.txtExtend26.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtExtend26.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.txtExtend26.FormattingEnabled = true;
            this.txtExtend26.ItemHeight = 17;
            this.txtExtend26.Location = new System.Drawing.Point(746, 485);
            this.txtExtend26.Name = "txtExtend26";
            this.txtExtend26.Size = new System.Drawing.Size(200, 23);
            this.txtExtend26.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtExtend26.TabIndex = 214;
            this.txtExtend26.Visible = false;
            // 
            // txtExtend25
            // 
            this.txtExtend25.DisplayMember = "Text";
            this.txtExtend25.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtExtend25.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.txtExtend25.FormattingEnabled = true;
            this.txtExtend25.ItemHeight = 17;
            this.txtExtend25.Location = new System.Drawing.Point(422, 485);
            this.txtExtend25.Name = "txtExtend25";
            this.txtExtend25.Size = new System.Drawing.Size(200, 23);
            this.txtExtend25.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtExtend25.TabIndex = 213;
            this.txtExtend25.Visible = false;
            // 
            // txtExtend24
            // 
            this.txtExtend24.DisplayMember = "Text";
            this.txtExtend24.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtExtend24.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.txtExtend24.FormattingEnabled = true;
            this.txtExtend24.ItemHeight = 17;
            this.txtExtend24.Location = new System.Drawing.Point(83, 485);
            this.txtExtend24.Name = "txtExtend24";
            this.txtExtend24.Size = new System.Drawing.Size(200, 23);
            this.txtExtend24.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtExtend24.TabIndex = 212;
            this.txtExtend24.Visible = false;
            // 
            // lblExtend26
            // 
            this.lblExtend26.AutoSize = true;
            // 
            // 
            // 
            this.lblExtend26.BackgroundStyle.Class = "";
            this.lblExtend26.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblExtend26.Location = new System.Drawing.Point(676, 488);
            this.lblExtend26.Name = "lblExtend26";
            this.lblExtend26.Size = new System.Drawing.Size(50, 20);
            this.lblExtend26.TabIndex = 211;
            this.lblExtend26.Text = "姓名：";
            this.lblExtend26.Visible = false;
            // 
            // lblExtend25
            // 
            this.lblExtend25.AutoSize = true;
            // 
            // 
            // 
            this.lblExtend25.BackgroundStyle.Class = "";
            this.lblExtend25.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblExtend25.Location = new System.Drawing.Point(352, 488);
            this.lblExtend25.Name = "lblExtend25";
            this.lblExtend25.Size = new System.Drawing.Size(50, 20);
            this.lblExtend25.TabIndex = 210;
            this.lblExtend25.Text = "姓名：";
            this.lblExtend25.Visible = false;
            // 
            // lblExtend24
            // 
            this.lblExtend24.AutoSize = true;
            // 
            // 
            // 
            this.lblExtend24.BackgroundStyle.Class = "";
            this.lblExtend24.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblExtend24.Location = new System.Drawing.Point(13, 488);
            this.lblExtend24.Name = "lblExtend24";
            this.lblExtend24.Size = new System.Drawing.Size(50, 20);
            this.lblExtend24.TabIndex = 209;
            this.lblExtend24.Text = "姓名：";
            this.lblExtend24.Visible = false;
            // 
            // txtExtend23
            // 
            this.txtExtend23.DisplayMember = "Text";
            this.txtExtend23.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtExtend23.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.txtExtend23.FormattingEnabled = true;
            this.txtExtend23.ItemHeight = 17;
            this.txtExtend23.Location = new System.Drawing.Point(746, 447);
            this.txtExtend23.Name = "txtExtend23";
            this.txtExtend23.Size = new System.Drawing.Size(200, 23);
            this.txtExtend23.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtExtend23.TabIndex = 208;
            this.txtExtend23.Visible = false;
            // 
            // txtExtend22
            // 
            this.txtExtend22.DisplayMember = "Text";
            this.txtExtend22.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtExtend22.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.txtExtend22.FormattingEnabled = true;
            this.txtExtend22.ItemHeight = 17;
            this.txtExtend22.Location = new System.Drawing.Point(422, 447);
            this.txtExtend22.Name = "txtExtend22";
            this.txtExtend22.Size = new System.Drawing.Size(200, 23);
            this.txtExtend22.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtExtend22.TabIndex = 207;
            this.txtExtend22.Visible = false;
            // 
            // txtExtend21
            // 
            this.txtExtend21.DisplayMember = "Text";
            this.txtExtend21.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtExtend21.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.txtExtend21.FormattingEnabled = true;
            this.txtExtend21.ItemHeight = 17;
            this.txtExtend21.Location = new System.Drawing.Point(83, 447);
            this.txtExtend21.Name = "txtExtend21";
            this.txtExtend21.Size = new System.Drawing.Size(200, 23);
            this.txtExtend21.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtExtend21.TabIndex = 206;
            this.txtExtend21.Visible = false;
            // 
            // lblExtend23
            // 
            this.lblExtend23.AutoSize = true;
            // 
            // 
            // 
            this.lblExtend23.BackgroundStyle.Class = "";
            this.lblExtend23.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblExtend23.Location = new System.Drawing.Point(676, 450);
            this.lblExtend23.Name = "lblExtend23";
            this.lblExtend23.Size = new System.Drawing.Size(50, 20);
            this.lblExtend23.TabIndex = 205;
            this.lblExtend23.Text = "姓名：";
            this.lblExtend23.Visible = false;
            // 
            // lblExtend22
            // 
            this.lblExtend22.AutoSize = true;
            // 
            // 
            // 
            this.lblExtend22.BackgroundStyle.Class = "";
            this.lblExtend22.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblExtend22.Location = new System.Drawing.Point(352, 450);
            this.lblExtend22.Name = "lblExtend22";
            this.lblExtend22.Size = new System.Drawing.Size(50, 20);
            this.lblExtend22.TabIndex = 204;
            this.lblExtend22.Text = "姓名：";
            this.lblExtend22.Visible = false;
            // 
            // lblExtend21
            // 
            this.lblExtend21.AutoSize = true;
            // 
            // 
            // 
            this.lblExtend21.BackgroundStyle.Class = "";
            this.lblExtend21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblExtend21.Location = new System.Drawing.Point(13, 450);
            this.lblExtend21.Name = "lblExtend21";
            this.lblExtend21.Size = new System.Drawing.Size(50, 20);
            this.lblExtend21.TabIndex = 203;
            this.lblExtend21.Text = "姓名：";
            this.lblExtend21.Visible = false;
            // 
            // txtExtend20
            // 
            this.txtExtend20.DisplayMember = "Text";
            this.txtExtend20.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtExtend20.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.txtExtend20.FormattingEnabled = true;
            this.txtExtend20.ItemHeight = 17;
            this.txtExtend20.Location = new System.Drawing.Point(746, 409);
            this.txtExtend20.Name = "txtExtend20";
            this.txtExtend20.Size = new System.Drawing.Size(200, 23);
            this.txtExtend20.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtExtend20.TabIndex = 202;
            this.txtExtend20.Visible = false;
            // 
            // txtExtend19
            // 
            this.txtExtend19.DisplayMember = "Text";
            this.txtExtend19.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtExtend19.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.txtExtend19.FormattingEnabled = true;
            this.txtExtend19.ItemHeight = 17;
            this.txtExtend19.Location = new System.Drawing.Point(422, 409);
            this.txtExtend19.Name = "txtExtend19";
            this.txtExtend19.Size = new System.Drawing.Size(200, 23);
            this.txtExtend19.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtExtend19.TabIndex = 201;
            this.txtExtend19.Visible = false;
            // 
            // txtExtend18
            // 
            this.txtExtend18.DisplayMember = "Text";
            this.txtExtend18.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtExtend18.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.txtExtend18.FormattingEnabled = true;
            this.txtExtend18.ItemHeight = 17;
            this.txtExtend18.Location = new System.Drawing.Point(83, 409);
            this.txtExtend18.Name = "txtExtend18";
            this.txtExtend18.Size = new System.Drawing.Size(200, 23);
            this.txtExtend18.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtExtend18.TabIndex = 200;
            this.txtExtend18.Visible = false;
            // 
            // lblExtend20
            // 
            this.lblExtend20.AutoSize = true;
            // 
            // 
            // 
            this.lblExtend20.BackgroundStyle.Class = "";
            this.lblExtend20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblExtend20.Location = new System.Drawing.Point(676, 412);
            this.lblExtend20.Name = "lblExtend20";
            this.lblExtend20.Size = new System.Drawing.Size(50, 20);
            this.lblExtend20.TabIndex = 199;
            this.lblExtend20.Text = "姓名：";
            this.lblExtend20.Visible = false;
            // 
            // lblExtend19
            // 
            this.lblExtend19.AutoSize = true;
            // 
            // 
            // 
            this.lblExtend19.BackgroundStyle.Class = "";
            this.lblExtend19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblExtend19.Location = new System.Drawing.Point(352, 412);
            this.lblExtend19.Name = "lblExtend19";
            this.lblExtend19.Size = new System.Drawing.Size(50, 20);
            this.lblExtend19.TabIndex = 198;
            this.lblExtend19.Text = "姓名：";
            this.lblExtend19.Visible = false;
            // 
            // lblExtend18
            // 
            this.lblExtend18.AutoSize = true;
            // 
            // 
            // 
            this.lblExtend18.BackgroundStyle.Class = "";
            this.lblExtend18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblExtend18.Location = new System.Drawing.Point(13, 412);
            this.lblExtend18.Name = "lblExtend18";
            this.lblExtend18.Size = new System.Drawing.Size(50, 20);
            this.lblExtend18.TabIndex = 197;
            this.lblExtend18.Text = "姓名：";
            this.lblExtend18.Visible = false;
            // 
            // txtExtend17
            // 
            this.txtExtend17.DisplayMember = "Text";
            this.txtExtend17.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtExtend17.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.txtExtend17.FormattingEnabled = true;
            this.txtExtend17.ItemHeight = 17;
            this.txtExtend17.Location = new System.Drawing.Point(746, 370);
            this.txtExtend17.Name = "txtExtend17";
            this.txtExtend17.Size = new System.Drawing.Size(200, 23);
            this.txtExtend17.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtExtend17.TabIndex = 196;
            this.txtExtend17.Visible = false;
            // 
            // txtExtend16
            // 
            this.txtExtend16.DisplayMember = "Text";
            this.txtExtend16.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtExtend16.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.txtExtend16.FormattingEnabled = true;
            this.txtExtend16.ItemHeight = 17;
            this.txtExtend16.Location = new System.Drawing.Point(422, 370);
            this.txtExtend16.Name = "txtExtend16";
            this.txtExtend16.Size = new System.Drawing.Size(200, 23);
            this.txtExtend16.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtExtend16.TabIndex = 195;
            this.txtExtend16.Visible = false;
            // 
            // txtExtend15
            // 
            this.txtExtend15.DisplayMember = "Text";
            this.txtExtend15.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtExtend15.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.txtExtend15.FormattingEnabled = true;
            this.txtExtend15.ItemHeight = 17;
            this.txtExtend15.Location = new System.Drawing.Point(83, 370);
            this.txtExtend15.Name = "txtExtend15";
            this.txtExtend15.Size = new System.Drawing.Size(200, 23);
            this.txtExtend15.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtExtend15.TabIndex = 194;
            this.txtExtend15.Visible = false;
            // 
            // lblExtend17
            // 
            this.lblExtend17.AutoSize = true;
            // 
            // 
            // 
            this.lblExtend17.BackgroundStyle.Class = "";
            this.lblExtend17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblExtend17.Location = new System.Drawing.Point(676, 373);
            this.lblExtend17.Name = "lblExtend17";
            this.lblExtend17.Size = new System.Drawing.Size(50, 20);
            this.lblExtend17.TabIndex = 193;
            this.lblExtend17.Text = "姓名：";
            this.lblExtend17.Visible = false;
            // 
            // lblExtend16
            // 
            this.lblExtend16.AutoSize = true;
            // 
            // 
            // 
            this.lblExtend16.BackgroundStyle.Class = "";
            this.lblExtend16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblExtend16.Location = new System.Drawing.Point(352, 373);
            this.lblExtend16.Name = "lblExtend16";
            this.lblExtend16.Size = new System.Drawing.Size(50, 20);
            this.lblExtend16.TabIndex = 192;
            this.lblExtend16.Text = "姓名：";
            this.lblExtend16.Visible = false;
            // 
            // lblExtend15
            // 
            this.lblExtend15.AutoSize = true;
            // 
            // 
            // 
            this.lblExtend15.BackgroundStyle.Class = "";
            this.lblExtend15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblExtend15.Location = new System.Drawing.Point(13, 373);
            this.lblExtend15.Name = "lblExtend15";
            this.lblExtend15.Size = new System.Drawing.Size(50, 20);
            this.lblExtend15.TabIndex = 191;
            this.lblExtend15.Text = "姓名：";
            this.lblExtend15.Visible = false;
            // 
            // txtExtend14
            // 
            this.txtExtend14.DisplayMember = "Text";
            this.txtExtend14.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtExtend14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.txtExtend14.FormattingEnabled = true;
            this.txtExtend14.ItemHeight = 17;
            this.txtExtend14.Location = new System.Drawing.Point(746, 331);
            this.txtExtend14.Name = "txtExtend14";
            this.txtExtend14.Size = new System.Drawing.Size(200, 23);
            this.txtExtend14.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtExtend14.TabIndex = 190;
            this.txtExtend14.Visible = false;
            // 
            // txtExtend13
            // 
            this.txtExtend13.DisplayMember = "Text";
            this.txtExtend13.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtExtend13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.txtExtend13.FormattingEnabled = true;
            this.txtExtend13.ItemHeight = 17;
            this.txtExtend13.Location = new System.Drawing.Point(422, 331);
            this.txtExtend13.Name = "txtExtend13";
            this.txtExtend13.Size = new System.Drawing.Size(200, 23);
            this.txtExtend13.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtExtend13.TabIndex = 189;
            this.txtExtend13.Visible = false;
            // 
            // txtExtend12
            // 
            this.txtExtend12.DisplayMember = "Text";
            this.txtExtend12.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtExtend12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.txtExtend12.FormattingEnabled = true;
            this.txtExtend12.ItemHeight = 17;
            this.txtExtend12.Location = new System.Drawing.Point(83, 331);
            this.txtExtend12.Name = "txtExtend12";
            this.txtExtend12.Size = new System.Drawing.Size(200, 23);
            this.txtExtend12.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtExtend12.TabIndex = 188;
            this.txtExtend12.Visible = false;
            // 
            // lblExtend14
            // 
            this.lblExtend14.AutoSize = true;
            // 
            // 
            // 
            this.lblExtend14.BackgroundStyle.Class = "";
            this.lblExtend14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblExtend14.Location = new System.Drawing.Point(676, 334);
            this.lblExtend14.Name = "lblExtend14";
            this.lblExtend14.Size = new System.Drawing.Size(50, 20);
            this.lblExtend14.TabIndex = 187;
            this.lblExtend14.Text = "姓名：";
            this.lblExtend14.Visible = false;
            // 
            // lblExtend13
            // 
            this.lblExtend13.AutoSize = true;
            // 
            // 
            // 
            this.lblExtend13.BackgroundStyle.Class = "";
            this.lblExtend13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblExtend13.Location = new System.Drawing.Point(352, 334);
            this.lblExtend13.Name = "lblExtend13";
            this.lblExtend13.Size = new System.Drawing.Size(50, 20);
            this.lblExtend13.TabIndex = 186;
            this.lblExtend13.Text = "姓名：";
            this.lblExtend13.Visible = false;
            // 
            // lblExtend12
            // 
            this.lblExtend12.AutoSize = true;
            // 
            // 
            // 
            this.lblExtend12.BackgroundStyle.Class = "";
            this.lblExtend12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblExtend12.Location = new System.Drawing.Point(13, 334);
            this.lblExtend12.Name = "lblExtend12";
            this.lblExtend12.Size = new System.Drawing.Size(50, 20);
            this.lblExtend12.TabIndex = 185;
            this.lblExtend12.Text = "姓名：";
            this.lblExtend12.Visible = false;
            // 
            // txtExtend11
            // 
            this.txtExtend11.DisplayMember = "Text";
            this.txtExtend11.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtExtend11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.txtExtend11.FormattingEnabled = true;
            this.txtExtend11.ItemHeight = 17;
            this.txtExtend11.Location = new System.Drawing.Point(746, 293);
            this.txtExtend11.Name = "txtExtend11";
            this.txtExtend11.Size = new System.Drawing.Size(200, 23);
            this.txtExtend11.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtExtend11.TabIndex = 184;
            this.txtExtend11.Visible = false;
            // 
            // txtExtend10
            // 
            this.txtExtend10.DisplayMember = "Text";
            this.txtExtend10.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtExtend10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.txtExtend10.FormattingEnabled = true;
            this.txtExtend10.ItemHeight = 17;
            this.txtExtend10.Location = new System.Drawing.Point(422, 293);
            this.txtExtend10.Name = "txtExtend10";
            this.txtExtend10.Size = new System.Drawing.Size(200, 23);
            this.txtExtend10.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtExtend10.TabIndex = 183;
            this.txtExtend10.Visible = false;
            // 
            // txtExtend9
            // 
            this.txtExtend9.DisplayMember = "Text";
            this.txtExtend9.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtExtend9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.txtExtend9.FormattingEnabled = true;
            this.txtExtend9.ItemHeight = 17;
            this.txtExtend9.Location = new System.Drawing.Point(83, 293);
            this.txtExtend9.Name = "txtExtend9";
            this.txtExtend9.Size = new System.Drawing.Size(200, 23);
            this.txtExtend9.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtExtend9.TabIndex = 182;
            this.txtExtend9.Visible = false;
            // 
            // lblExtend11
            // 
            this.lblExtend11.AutoSize = true;
            // 
            // 
            // 
            this.lblExtend11.BackgroundStyle.Class = "";
            this.lblExtend11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblExtend11.Location = new System.Drawing.Point(676, 296);
            this.lblExtend11.Name = "lblExtend11";
            this.lblExtend11.Size = new System.Drawing.Size(50, 20);
            this.lblExtend11.TabIndex = 181;
            this.lblExtend11.Text = "姓名：";
            this.lblExtend11.Visible = false;
            // 
            // lblExtend10
            // 
            this.lblExtend10.AutoSize = true;
            // 
            // 
            // 
            this.lblExtend10.BackgroundStyle.Class = "";
            this.lblExtend10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblExtend10.Location = new System.Drawing.Point(352, 296);
            this.lblExtend10.Name = "lblExtend10";
            this.lblExtend10.Size = new System.Drawing.Size(50, 20);
            this.lblExtend10.TabIndex = 180;
            this.lblExtend10.Text = "姓名：";
            this.lblExtend10.Visible = false;
            // 
            // lblExtend9
            // 
            this.lblExtend9.AutoSize = true;
            // 
            // 
            // 
            this.lblExtend9.BackgroundStyle.Class = "";
            this.lblExtend9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblExtend9.Location = new System.Drawing.Point(13, 296);
            this.lblExtend9.Name = "lblExtend9";
            this.lblExtend9.Size = new System.Drawing.Size(50, 20);
            this.lblExtend9.TabIndex = 179;
            this.lblExtend9.Text = "姓名：";
            this.lblExtend9.Visible = false;
            // 
            // txtExtend8
            // 
            this.txtExtend8.DisplayMember = "Text";
            this.txtExtend8.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtExtend8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.txtExtend8.FormattingEnabled = true;
            this.txtExtend8.ItemHeight = 17;
            this.txtExtend8.Location = new System.Drawing.Point(746, 255);
            this.txtExtend8.Name = "txtExtend8";
            this.txtExtend8.Size = new System.Drawing.Size(200, 23);
            this.txtExtend8.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtExtend8.TabIndex = 178;
            this.txtExtend8.Visible = false;
            // 
            // txtExtend7
            // 
            this.txtExtend7.DisplayMember = "Text";
            this.txtExtend7.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtExtend7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.txtExtend7.FormattingEnabled = true;
            this.txtExtend7.ItemHeight = 17;
            this.txtExtend7.Location = new System.Drawing.Point(422, 255);
            this.txtExtend7.Name = "txtExtend7";
            this.txtExtend7.Size = new System.Drawing.Size(200, 23);
            this.txtExtend7.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtExtend7.TabIndex = 177;
            this.txtExtend7.Visible = false;
            // 
            // txtExtend6
            // 
            this.txtExtend6.DisplayMember = "Text";
            this.txtExtend6.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtExtend6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.txtExtend6.FormattingEnabled = true;
            this.txtExtend6.ItemHeight = 17;
            this.txtExtend6.Location = new System.Drawing.Point(83, 255);
            this.txtExtend6.Name = "txtExtend6";
            this.txtExtend6.Size = new System.Drawing.Size(200, 23);
            this.txtExtend6.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtExtend6.TabIndex = 176;
            this.txtExtend6.Visible = false;
            // 
            // lblExtend8
            // 
            this.lblExtend8.AutoSize = true;
            // 
            // 
            // 
            this.lblExtend8.BackgroundStyle.Class = "";
            this.lblExtend8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblExtend8.Location = new System.Drawing.Point(676, 258);
            this.lblExtend8.Name = "lblExtend8";
            this.lblExtend8.Size = new System.Drawing.Size(50, 20);
            this.lblExtend8.TabIndex = 175;
            this.lblExtend8.Text = "姓名：";
            this.lblExtend8.Visible = false;
            // 
            // lblExtend7
            // 
            this.lblExtend7.AutoSize = true;
            // 
            // 
            // 
            this.lblExtend7.BackgroundStyle.Class = "";
            this.lblExtend7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblExtend7.Location = new System.Drawing.Point(352, 258);
            this.lblExtend7.Name = "lblExtend7";
            this.lblExtend7.Size = new System.Drawing.Size(50, 20);
            this.lblExtend7.TabIndex = 174;
            this.lblExtend7.Text = "姓名：";
            this.lblExtend7.Visible = false;
            // 
            // lblExtend6
            // 
            this.lblExtend6.AutoSize = true;
            // 
            // 
            // 
            this.lblExtend6.BackgroundStyle.Class = "";
            this.lblExtend6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblExtend6.Location = new System.Drawing.Point(13, 258);
            this.lblExtend6.Name = "lblExtend6";
            this.lblExtend6.Size = new System.Drawing.Size(50, 20);
            this.lblExtend6.TabIndex = 173;
            this.lblExtend6.Text = "姓名：";
            this.lblExtend6.Visible = false;
            // 
            // txtExtend5
            // 
            this.txtExtend5.DisplayMember = "Text";
            this.txtExtend5.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtExtend5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.txtExtend5.FormattingEnabled = true;
            this.txtExtend5.ItemHeight = 17;
            this.txtExtend5.Location = new System.Drawing.Point(746, 217);
            this.txtExtend5.Name = "txtExtend5";
            this.txtExtend5.Size = new System.Drawing.Size(200, 23);
            this.txtExtend5.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtExtend5.TabIndex = 172;
            this.txtExtend5.Visible = false;
            // 
            // txtExtend4
            // 
            this.txtExtend4.DisplayMember = "Text";
            this.txtExtend4.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtExtend4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.txtExtend4.FormattingEnabled = true;
            this.txtExtend4.ItemHeight = 17;
            this.txtExtend4.Location = new System.Drawing.Point(422, 217);
            this.txtExtend4.Name = "txtExtend4";
            this.txtExtend4.Size = new System.Drawing.Size(200, 23);
            this.txtExtend4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtExtend4.TabIndex = 171;
            this.txtExtend4.Visible = false;
            // 
            // txtExtend3
            // 
            this.txtExtend3.DisplayMember = "Text";
            this.txtExtend3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtExtend3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.txtExtend3.FormattingEnabled = true;
            this.txtExtend3.ItemHeight = 17;
            this.txtExtend3.Location = new System.Drawing.Point(83, 217);
            this.txtExtend3.Name = "txtExtend3";
            this.txtExtend3.Size = new System.Drawing.Size(200, 23);
            this.txtExtend3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtExtend3.TabIndex = 170;
            this.txtExtend3.Visible = false;
            // 
            // lblExtend5
            // 
            this.lblExtend5.AutoSize = true;
            // 
            // 
            // 
            this.lblExtend5.BackgroundStyle.Class = "";
            this.lblExtend5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblExtend5.Location = new System.Drawing.Point(676, 220);
            this.lblExtend5.Name = "lblExtend5";
            this.lblExtend5.Size = new System.Drawing.Size(50, 20);
            this.lblExtend5.TabIndex = 169;
            this.lblExtend5.Text = "姓名：";
            this.lblExtend5.Visible = false;
            // 
            // lblExtend4
            // 
            this.lblExtend4.AutoSize = true;
            // 
            // 
            // 
            this.lblExtend4.BackgroundStyle.Class = "";
            this.lblExtend4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblExtend4.Location = new System.Drawing.Point(352, 220);
            this.lblExtend4.Name = "lblExtend4";
            this.lblExtend4.Size = new System.Drawing.Size(50, 20);
            this.lblExtend4.TabIndex = 168;
            this.lblExtend4.Text = "姓名：";
            this.lblExtend4.Visible = false;
            // 
            // lblExtend3
            // 
            this.lblExtend3.AutoSize = true;
            // 
            // 
            // 
            this.lblExtend3.BackgroundStyle.Class = "";
            this.lblExtend3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblExtend3.Location = new System.Drawing.Point(13, 220);
            this.lblExtend3.Name = "lblExtend3";
            this.lblExtend3.Size = new System.Drawing.Size(50, 20);
            this.lblExtend3.TabIndex = 167;
            this.lblExtend3.Text = "姓名：";
            this.lblExtend3.Visible = false;
            // 
            // txtExtend2
            // 
            this.txtExtend2.DisplayMember = "Text";
            this.txtExtend2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtExtend2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.txtExtend2.FormattingEnabled = true;
            this.txtExtend2.ItemHeight = 17;
            this.txtExtend2.Location = new System.Drawing.Point(746, 179);
            this.txtExtend2.Name = "txtExtend2";
            this.txtExtend2.Size = new System.Drawing.Size(200, 23);
            this.txtExtend2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtExtend2.TabIndex = 166;
            this.txtExtend2.Visible = false;
            // 
            // txtExtend1
            // 
            this.txtExtend1.DisplayMember = "Text";
            this.txtExtend1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtExtend1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.txtExtend1.FormattingEnabled = true;
            this.txtExtend1.ItemHeight = 17;
            this.txtExtend1.Location = new System.Drawing.Point(422, 179);
            this.txtExtend1.Name = "txtExtend1";
            this.txtExtend1.Size = new System.Drawing.Size(200, 23);
            this.txtExtend1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtExtend1.TabIndex = 165;
            this.txtExtend1.Visible = false;
            // 
            // txtExtend0
            // 
            this.txtExtend0.DisplayMember = "Text";
            this.txtExtend0.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtExtend0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.txtExtend0.FormattingEnabled = true;
            this.txtExtend0.ItemHeight = 17;
            this.txtExtend0.Location = new System.Drawing.Point(83, 179);
            this.txtExtend0.Name = "txtExtend0";
            this.txtExtend0.Size = new System.Drawing.Size(200, 23);
            this.txtExtend0.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtExtend0.TabIndex = 164;
            this.txtExtend0.Visible = false;
            // 
            // lblExtend2
            // 
            this.lblExtend2.AutoSize = true;
            // 
            // 
            // 
            this.lblExtend2.BackgroundStyle.Class = "";
            this.lblExtend2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblExtend2.Location = new System.Drawing.Point(676, 182);
            this.lblExtend2.Name = "lblExtend2";
            this.lblExtend2.Size = new System.Drawing.Size(50, 20);
            this.lblExtend2.TabIndex = 163;
            this.lblExtend2.Text = "姓名：";
            this.lblExtend2.Visible = false;
            // 
            // lblExtend1
            // 
            this.lblExtend1.AutoSize = true;
            // 
            // 
            // 
            this.lblExtend1.BackgroundStyle.Class = "";
            this.lblExtend1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblExtend1.Location = new System.Drawing.Point(352, 182);
            this.lblExtend1.Name = "lblExtend1";
            this.lblExtend1.Size = new System.Drawing.Size(50, 20);
            this.lblExtend1.TabIndex = 162;
            this.lblExtend1.Text = "姓名：";
            this.lblExtend1.Visible = false;
            // 
            // lblExtend0
            // 
            this.lblExtend0.AutoSize = true;
            // 
            // 
            // 
            this.lblExtend0.BackgroundStyle.Class = "";
            this.lblExtend0.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblExtend0.Location = new System.Drawing.Point(13, 182);
            this.lblExtend0.Name = "lblExtend0";
            this.lblExtend0.Size = new System.Drawing.Size(50, 20);
            this.lblExtend0.TabIndex = 161;
            this.lblExtend0.Text = "姓名：";
            this.lblExtend0.Visible = false;
            // 
            // tbConsumList
            // 
            this.tbConsumList.Controls.Add(this.lvMConsumList);
            this.tbConsumList.Location = new System.Drawing.Point(4, 22);
            this.tbConsumList.Name = "tbConsumList";
            this.tbConsumList.Padding = new System.Windows.Forms.Padding(3);
            this.tbConsumList.Size = new System.Drawing.Size(985, 616);
            this.tbConsumList.TabIndex = 1;
            this.tbConsumList.Text = "消费记录";
            this.tbConsumList.UseVisualStyleBackColor = true;
            // 
            // imglstForRowHeight
            // 
            this.imglstForRowHeight.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imglstForRowHeight.ImageSize = new System.Drawing.Size(20, 20);
            this.imglstForRowHeight.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // tbValueList
            // 
            this.tbValueList.Controls.Add(this.lvChuzhi);
            this.tbValueList.Location = new System.Drawing.Point(4, 22);
            this.tbValueList.Name = "tbValueList";
            this.tbValueList.Padding = new System.Windows.Forms.Padding(3);
            this.tbValueList.Size = new System.Drawing.Size(985, 616);
            this.tbValueList.TabIndex = 4;
            this.tbValueList.Text = "充值记录";
            this.tbValueList.UseVisualStyleBackColor = true;
            // 
            // tbRemainCountList
            // 
            this.tbRemainCountList.Controls.Add(this.lvCountList);
            this.tbRemainCountList.Location = new System.Drawing.Point(4, 22);
            this.tbRemainCountList.Name = "tbRemainCountList";
            this.tbRemainCountList.Padding = new System.Windows.Forms.Padding(3);
            this.tbRemainCountList.Size = new System.Drawing.Size(985, 616);
            this.tbRemainCountList.TabIndex = 3;
            this.tbRemainCountList.Text = "剩余计次";
            this.tbRemainCountList.UseVisualStyleBackColor = true;
            // 
            // tpCountHistory
            // 
            this.tpCountHistory.Controls.Add(this.lvCountHistory);
            this.tpCountHistory.Location = new System.Drawing.Point(4, 22);
            this.tpCountHistory.Name = "tpCountHistory";
            this.tpCountHistory.Size = new System.Drawing.Size(985, 616);
            this.tpCountHistory.TabIndex = 6;
            this.tpCountHistory.Text = "扣次记录";
            this.tpCountHistory.UseVisualStyleBackColor = true;
            // 
            // tbScoreList
            // 
            this.tbScoreList.Controls.Add(this.lvScoreList);
            this.tbScoreList.Location = new System.Drawing.Point(4, 22);
            this.tbScoreList.Name = "tbScoreList";
            this.tbScoreList.Padding = new System.Windows.Forms.Padding(3);
            this.tbScoreList.Size = new System.Drawing.Size(985, 616);
            this.tbScoreList.TabIndex = 5;
            this.tbScoreList.Text = "积分记录";
            this.tbScoreList.UseVisualStyleBackColor = true;
            // 
            // tbScoreExchangeList
            // 
            this.tbScoreExchangeList.Controls.Add(this.lvCreditChangList);
            this.tbScoreExchangeList.Location = new System.Drawing.Point(4, 22);
            this.tbScoreExchangeList.Name = "tbScoreExchangeList";
            this.tbScoreExchangeList.Padding = new System.Windows.Forms.Padding(3);
            this.tbScoreExchangeList.Size = new System.Drawing.Size(985, 616);
            this.tbScoreExchangeList.TabIndex = 2;
            this.tbScoreExchangeList.Text = "积分兑换记录";
            this.tbScoreExchangeList.UseVisualStyleBackColor = true;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.lvRecords);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(985, 616);
            this.tabPage1.TabIndex = 7;
            this.tabPage1.Text = "预约记录";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // txtMLevel
            // 
            this.txtMLevel.BackColor = System.Drawing.SystemColors.Control;
            // 
            // 
            // 
            this.txtMLevel.Border.Class = "TextBoxBorder";
            this.txtMLevel.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMLevel.Location = new System.Drawing.Point(90, 99);
            this.txtMLevel.Name = "txtMLevel";
            this.txtMLevel.ReadOnly = true;
            this.txtMLevel.Size = new System.Drawing.Size(200, 23);
            this.txtMLevel.TabIndex = 4;
            this.txtMLevel.Visible = false;
            // 
            // txtQQ
            // 
            // 
            // 
            // 
            this.txtQQ.Border.Class = "TextBoxBorder";
            this.txtQQ.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtQQ.Location = new System.Drawing.Point(395, 275);
            this.txtQQ.Name = "txtQQ";
            this.txtQQ.Size = new System.Drawing.Size(200, 23);
            this.txtQQ.TabIndex = 15;
            // 
            // txtRefername
            // 
            this.txtRefername.BackColor = System.Drawing.SystemColors.Control;
            // 
            // 
            // 
            this.txtRefername.Border.Class = "TextBoxBorder";
            this.txtRefername.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtRefername.Location = new System.Drawing.Point(395, 240);
            this.txtRefername.Name = "txtRefername";
            this.txtRefername.ReadOnly = true;
            this.txtRefername.Size = new System.Drawing.Size(200, 23);
            this.txtRefername.TabIndex = 13;
            // 
            // txtStore
            // 
            this.txtStore.BackColor = System.Drawing.SystemColors.Control;
            // 
            // 
            // 
            this.txtStore.Border.Class = "TextBoxBorder";
            this.txtStore.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtStore.Location = new System.Drawing.Point(395, 205);
            this.txtStore.Name = "txtStore";
            this.txtStore.ReadOnly = true;
            this.txtStore.Size = new System.Drawing.Size(200, 23);
            this.txtStore.TabIndex = 11;
            // 
            // txtCardno
            // 
            this.txtCardno.AccessibleRole = System.Windows.Forms.AccessibleRole.RowHeader;
            // 
            // 
            // 
            this.txtCardno.Border.Class = "TextBoxBorder";
            this.txtCardno.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCardno.Location = new System.Drawing.Point(395, 30);
            this.txtCardno.Name = "txtCardno";
            this.txtCardno.ReadOnly = true;
            this.txtCardno.Size = new System.Drawing.Size(200, 23);
            this.txtCardno.TabIndex = 1;
            // 
            // txtAvailableValue
            // 
            this.txtAvailableValue.BackColor = System.Drawing.SystemColors.Control;
            // 
            // 
            // 
            this.txtAvailableValue.Border.Class = "TextBoxBorder";
            this.txtAvailableValue.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAvailableValue.ForeColor = System.Drawing.Color.Red;
            this.txtAvailableValue.Location = new System.Drawing.Point(395, 170);
            this.txtAvailableValue.Name = "txtAvailableValue";
            this.txtAvailableValue.ReadOnly = true;
            this.txtAvailableValue.Size = new System.Drawing.Size(200, 23);
            this.txtAvailableValue.TabIndex = 9;
            // 
            // txtAvailableScore
            // 
            this.txtAvailableScore.BackColor = System.Drawing.SystemColors.Control;
            // 
            // 
            // 
            this.txtAvailableScore.Border.Class = "TextBoxBorder";
            this.txtAvailableScore.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAvailableScore.ForeColor = System.Drawing.Color.Red;
            this.txtAvailableScore.Location = new System.Drawing.Point(90, 170);
            this.txtAvailableScore.Name = "txtAvailableScore";
            this.txtAvailableScore.ReadOnly = true;
            this.txtAvailableScore.Size = new System.Drawing.Size(200, 23);
            this.txtAvailableScore.TabIndex = 8;
            // 
            // txtRefercardno
            // 
            this.txtRefercardno.BackColor = System.Drawing.SystemColors.Control;
            // 
            // 
            // 
            this.txtRefercardno.Border.Class = "TextBoxBorder";
            this.txtRefercardno.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtRefercardno.Location = new System.Drawing.Point(90, 240);
            this.txtRefercardno.Name = "txtRefercardno";
            this.txtRefercardno.ReadOnly = true;
            this.txtRefercardno.Size = new System.Drawing.Size(200, 23);
            this.txtRefercardno.TabIndex = 12;
            // 
            // txtNoteI
            // 
            // 
            // 
            // 
            this.txtNoteI.Border.Class = "TextBoxBorder";
            this.txtNoteI.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNoteI.Location = new System.Drawing.Point(90, 415);
            this.txtNoteI.Multiline = true;
            this.txtNoteI.Name = "txtNoteI";
            this.txtNoteI.Size = new System.Drawing.Size(505, 50);
            this.txtNoteI.TabIndex = 23;
            // 
            // txtAddressI
            // 
            // 
            // 
            // 
            this.txtAddressI.Border.Class = "TextBoxBorder";
            this.txtAddressI.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAddressI.Location = new System.Drawing.Point(90, 380);
            this.txtAddressI.Name = "txtAddressI";
            this.txtAddressI.Size = new System.Drawing.Size(505, 23);
            this.txtAddressI.TabIndex = 21;
            // 
            // txtPostCodeI
            // 
            // 
            // 
            // 
            this.txtPostCodeI.Border.Class = "TextBoxBorder";
            this.txtPostCodeI.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPostCodeI.Location = new System.Drawing.Point(395, 310);
            this.txtPostCodeI.Name = "txtPostCodeI";
            this.txtPostCodeI.Size = new System.Drawing.Size(200, 23);
            this.txtPostCodeI.TabIndex = 17;
            // 
            // txtEmail
            // 
            // 
            // 
            // 
            this.txtEmail.Border.Class = "TextBoxBorder";
            this.txtEmail.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtEmail.Location = new System.Drawing.Point(90, 310);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(200, 23);
            this.txtEmail.TabIndex = 16;
            // 
            // txtPhoneI
            // 
            // 
            // 
            // 
            this.txtPhoneI.Border.Class = "TextBoxBorder";
            this.txtPhoneI.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPhoneI.Location = new System.Drawing.Point(90, 135);
            this.txtPhoneI.Name = "txtPhoneI";
            this.txtPhoneI.Size = new System.Drawing.Size(200, 23);
            this.txtPhoneI.TabIndex = 6;
            // 
            // txtTrueNameI
            // 
            // 
            // 
            // 
            this.txtTrueNameI.Border.Class = "TextBoxBorder";
            this.txtTrueNameI.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTrueNameI.Location = new System.Drawing.Point(90, 65);
            this.txtTrueNameI.Name = "txtTrueNameI";
            this.txtTrueNameI.Size = new System.Drawing.Size(200, 23);
            this.txtTrueNameI.TabIndex = 2;
            // 
            // txtIdCardI
            // 
            // 
            // 
            // 
            this.txtIdCardI.Border.Class = "TextBoxBorder";
            this.txtIdCardI.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtIdCardI.Location = new System.Drawing.Point(395, 135);
            this.txtIdCardI.Name = "txtIdCardI";
            this.txtIdCardI.Size = new System.Drawing.Size(200, 23);
            this.txtIdCardI.TabIndex = 7;
            // 
            // txtUserNameI
            // 
            this.txtUserNameI.AccessibleRole = System.Windows.Forms.AccessibleRole.RowHeader;
            this.txtUserNameI.BackColor = System.Drawing.SystemColors.Control;
            // 
            // 
            // 
            this.txtUserNameI.Border.Class = "TextBoxBorder";
            this.txtUserNameI.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtUserNameI.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtUserNameI.Location = new System.Drawing.Point(90, 30);
            this.txtUserNameI.Name = "txtUserNameI";
            this.txtUserNameI.ReadOnly = true;
            this.txtUserNameI.Size = new System.Drawing.Size(200, 23);
            this.txtUserNameI.TabIndex = 0;
            // 
            // toolStrip2
            // 
            this.toolStrip2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbReadCard,
            this.tsbSalecard,
            this.tsbBindCard,
            this.tsbRemoveBind,
            this.tsbChangeCard,
            this.tsbRptloss,
            this.tsbFindLoss,
            this.tsbLogoff,
            this.tsbUpdateCardpwd,
            this.tsbSave,
            this.toolStripLabel8,
            this.toolStripLabel10,
            this.toolStripLabel11,
            this.toolStripLabel12,
            this.toolStripLabel13,
            this.toolStripLabel14,
            this.toolStripLabel15,
            this.toolStripButton2});
            this.toolStrip2.Location = new System.Drawing.Point(3, 3);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Padding = new System.Windows.Forms.Padding(3);
            this.toolStrip2.Size = new System.Drawing.Size(979, 30);
            this.toolStrip2.TabIndex = 4;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // tsbReadCard
            // 
            this.tsbReadCard.Image = ((System.Drawing.Image)(resources.GetObject("tsbReadCard.Image")));
            this.tsbReadCard.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbReadCard.Name = "tsbReadCard";
            this.tsbReadCard.Size = new System.Drawing.Size(52, 21);
            this.tsbReadCard.Text = "读卡";
            this.tsbReadCard.ToolTipText = "读卡";
            this.tsbReadCard.Click += new System.EventHandler(this.tsbReadCard_Click);
            // 
            // tsbSalecard
            // 
            this.tsbSalecard.Image = ((System.Drawing.Image)(resources.GetObject("tsbSalecard.Image")));
            this.tsbSalecard.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSalecard.Name = "tsbSalecard";
            this.tsbSalecard.Size = new System.Drawing.Size(52, 21);
            this.tsbSalecard.Text = "开卡";
            this.tsbSalecard.ToolTipText = "开卡";
            this.tsbSalecard.Click += new System.EventHandler(this.tsbSaleCard_Click);
            // 
            // tsbBindCard
            // 
            this.tsbBindCard.Image = ((System.Drawing.Image)(resources.GetObject("tsbBindCard.Image")));
            this.tsbBindCard.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbBindCard.Name = "tsbBindCard";
            this.tsbBindCard.Size = new System.Drawing.Size(52, 21);
            this.tsbBindCard.Text = "绑卡";
            this.tsbBindCard.ToolTipText = "绑卡";
            this.tsbBindCard.Click += new System.EventHandler(this.tsbBindCard_Click);
            // 
            // tsbRemoveBind
            // 
            this.tsbRemoveBind.Image = ((System.Drawing.Image)(resources.GetObject("tsbRemoveBind.Image")));
            this.tsbRemoveBind.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRemoveBind.Name = "tsbRemoveBind";
            this.tsbRemoveBind.Size = new System.Drawing.Size(52, 21);
            this.tsbRemoveBind.Text = "解绑";
            this.tsbRemoveBind.ToolTipText = "解绑";
            this.tsbRemoveBind.Click += new System.EventHandler(this.tsbRemoveBind_Click);
            // 
            // tsbChangeCard
            // 
            this.tsbChangeCard.Image = ((System.Drawing.Image)(resources.GetObject("tsbChangeCard.Image")));
            this.tsbChangeCard.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbChangeCard.Name = "tsbChangeCard";
            this.tsbChangeCard.Size = new System.Drawing.Size(52, 21);
            this.tsbChangeCard.Text = "换卡";
            this.tsbChangeCard.ToolTipText = "换卡";
            this.tsbChangeCard.Click += new System.EventHandler(this.tsbChangeCard_Click);
            // 
            // tsbRptloss
            // 
            this.tsbRptloss.Image = ((System.Drawing.Image)(resources.GetObject("tsbRptloss.Image")));
            this.tsbRptloss.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRptloss.Name = "tsbRptloss";
            this.tsbRptloss.Size = new System.Drawing.Size(52, 21);
            this.tsbRptloss.Text = "挂失";
            this.tsbRptloss.ToolTipText = "挂失";
            this.tsbRptloss.Click += new System.EventHandler(this.tsbRptloss_Click);
            // 
            // tsbFindLoss
            // 
            this.tsbFindLoss.Image = ((System.Drawing.Image)(resources.GetObject("tsbFindLoss.Image")));
            this.tsbFindLoss.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbFindLoss.Name = "tsbFindLoss";
            this.tsbFindLoss.Size = new System.Drawing.Size(52, 21);
            this.tsbFindLoss.Text = "解挂";
            this.tsbFindLoss.ToolTipText = "解挂";
            this.tsbFindLoss.Click += new System.EventHandler(this.tsbFindLoss_Click);
            // 
            // tsbLogoff
            // 
            this.tsbLogoff.Image = ((System.Drawing.Image)(resources.GetObject("tsbLogoff.Image")));
            this.tsbLogoff.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbLogoff.Name = "tsbLogoff";
            this.tsbLogoff.Size = new System.Drawing.Size(52, 21);
            this.tsbLogoff.Text = "销卡";
            this.tsbLogoff.ToolTipText = "销卡";
            this.tsbLogoff.Click += new System.EventHandler(this.tsbLogoff_Click);
            // 
            // tsbUpdateCardpwd
            // 
            this.tsbUpdateCardpwd.Image = ((System.Drawing.Image)(resources.GetObject("tsbUpdateCardpwd.Image")));
            this.tsbUpdateCardpwd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbUpdateCardpwd.Name = "tsbUpdateCardpwd";
            this.tsbUpdateCardpwd.Size = new System.Drawing.Size(88, 21);
            this.tsbUpdateCardpwd.Text = "修改卡密码";
            this.tsbUpdateCardpwd.ToolTipText = "修改卡密码";
            this.tsbUpdateCardpwd.Click += new System.EventHandler(this.tsbUpdateCardpwd_Click);
            // 
            // tsbSave
            // 
            this.tsbSave.Image = ((System.Drawing.Image)(resources.GetObject("tsbSave.Image")));
            this.tsbSave.Name = "tsbSave";
            this.tsbSave.Size = new System.Drawing.Size(52, 21);
            this.tsbSave.Text = "保存";
            this.tsbSave.Click += new System.EventHandler(this.tsbSave_Click);
            // 
            // toolStripLabel8
            // 
            this.toolStripLabel8.Enabled = false;
            this.toolStripLabel8.Image = ((System.Drawing.Image)(resources.GetObject("toolStripLabel8.Image")));
            this.toolStripLabel8.Name = "toolStripLabel8";
            this.toolStripLabel8.Size = new System.Drawing.Size(72, 21);
            this.toolStripLabel8.Text = "重置密码";
            this.toolStripLabel8.Visible = false;
            // 
            // toolStripLabel10
            // 
            this.toolStripLabel10.Enabled = false;
            this.toolStripLabel10.Image = ((System.Drawing.Image)(resources.GetObject("toolStripLabel10.Image")));
            this.toolStripLabel10.Name = "toolStripLabel10";
            this.toolStripLabel10.Size = new System.Drawing.Size(52, 21);
            this.toolStripLabel10.Text = "升级";
            this.toolStripLabel10.Visible = false;
            // 
            // toolStripLabel11
            // 
            this.toolStripLabel11.Enabled = false;
            this.toolStripLabel11.Image = ((System.Drawing.Image)(resources.GetObject("toolStripLabel11.Image")));
            this.toolStripLabel11.Name = "toolStripLabel11";
            this.toolStripLabel11.Size = new System.Drawing.Size(52, 21);
            this.toolStripLabel11.Text = "延期";
            this.toolStripLabel11.Visible = false;
            // 
            // toolStripLabel12
            // 
            this.toolStripLabel12.Enabled = false;
            this.toolStripLabel12.Image = ((System.Drawing.Image)(resources.GetObject("toolStripLabel12.Image")));
            this.toolStripLabel12.Name = "toolStripLabel12";
            this.toolStripLabel12.Size = new System.Drawing.Size(52, 21);
            this.toolStripLabel12.Text = "转账";
            this.toolStripLabel12.Visible = false;
            // 
            // toolStripLabel13
            // 
            this.toolStripLabel13.Enabled = false;
            this.toolStripLabel13.Image = ((System.Drawing.Image)(resources.GetObject("toolStripLabel13.Image")));
            this.toolStripLabel13.Name = "toolStripLabel13";
            this.toolStripLabel13.Size = new System.Drawing.Size(76, 21);
            this.toolStripLabel13.Text = "更换店面";
            this.toolStripLabel13.Visible = false;
            // 
            // toolStripLabel14
            // 
            this.toolStripLabel14.Enabled = false;
            this.toolStripLabel14.Image = ((System.Drawing.Image)(resources.GetObject("toolStripLabel14.Image")));
            this.toolStripLabel14.Name = "toolStripLabel14";
            this.toolStripLabel14.Size = new System.Drawing.Size(76, 21);
            this.toolStripLabel14.Text = "发送短信";
            this.toolStripLabel14.Visible = false;
            // 
            // toolStripLabel15
            // 
            this.toolStripLabel15.Image = ((System.Drawing.Image)(resources.GetObject("toolStripLabel15.Image")));
            this.toolStripLabel15.Name = "toolStripLabel15";
            this.toolStripLabel15.Size = new System.Drawing.Size(48, 21);
            this.toolStripLabel15.Text = "刷新";
            this.toolStripLabel15.Visible = false;
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(52, 21);
            this.toolStripButton2.Text = "关闭";
            this.toolStripButton2.Visible = false;
            // 
            // lvMConsumList
            // 
            this.lvMConsumList.AllowEditColumnNo = "";
            this.lvMConsumList.Border.Class = "ListViewBorder";
            this.lvMConsumList.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lvMConsumList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader3,
            this.columnHeader7,
            this.columnHeader4,
            this.columnHeader24,
            this.columnHeader5,
            this.columnHeader22,
            this.columnHeader23});
            this.lvMConsumList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvMConsumList.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lvMConsumList.FullRowSelect = true;
            this.lvMConsumList.GridLines = true;
            this.lvMConsumList.Location = new System.Drawing.Point(3, 3);
            this.lvMConsumList.Name = "lvMConsumList";
            this.lvMConsumList.Size = new System.Drawing.Size(979, 610);
            this.lvMConsumList.SmallImageList = this.imglstForRowHeight;
            this.lvMConsumList.TabIndex = 1;
            this.lvMConsumList.UseCompatibleStateImageBehavior = false;
            this.lvMConsumList.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "";
            this.columnHeader1.Width = 10;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "订单号";
            this.columnHeader3.Width = 0;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "消费类型";
            this.columnHeader7.Width = 160;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "消费金额";
            this.columnHeader4.Width = 160;
            // 
            // columnHeader24
            // 
            this.columnHeader24.Text = "获得积分";
            this.columnHeader24.Width = 100;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "消费时间";
            this.columnHeader5.Width = 160;
            // 
            // columnHeader22
            // 
            this.columnHeader22.Text = "消费店面";
            this.columnHeader22.Width = 160;
            // 
            // columnHeader23
            // 
            this.columnHeader23.Text = "操作员";
            this.columnHeader23.Width = 160;
            // 
            // lvChuzhi
            // 
            this.lvChuzhi.AllowEditColumnNo = "";
            this.lvChuzhi.Border.Class = "ListViewBorder";
            this.lvChuzhi.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lvChuzhi.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader21,
            this.columnHeader16,
            this.columnHeader17,
            this.columnHeader18,
            this.columnHeader15,
            this.columnHeader20,
            this.columnHeader25,
            this.columnHeader19});
            this.lvChuzhi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvChuzhi.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lvChuzhi.FullRowSelect = true;
            this.lvChuzhi.GridLines = true;
            this.lvChuzhi.Location = new System.Drawing.Point(3, 3);
            this.lvChuzhi.Name = "lvChuzhi";
            this.lvChuzhi.Size = new System.Drawing.Size(979, 610);
            this.lvChuzhi.SmallImageList = this.imglstForRowHeight;
            this.lvChuzhi.TabIndex = 2;
            this.lvChuzhi.UseCompatibleStateImageBehavior = false;
            this.lvChuzhi.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader21
            // 
            this.columnHeader21.Width = 10;
            // 
            // columnHeader16
            // 
            this.columnHeader16.Text = "充值金额(元)";
            this.columnHeader16.Width = 200;
            // 
            // columnHeader17
            // 
            this.columnHeader17.Text = "赠送金额(元)";
            this.columnHeader17.Width = 0;
            // 
            // columnHeader18
            // 
            this.columnHeader18.Text = "实收金额(元)";
            this.columnHeader18.Width = 0;
            // 
            // columnHeader15
            // 
            this.columnHeader15.Text = "到账金额(元)";
            this.columnHeader15.Width = 200;
            // 
            // columnHeader20
            // 
            this.columnHeader20.Text = "充值时间";
            this.columnHeader20.Width = 160;
            // 
            // columnHeader25
            // 
            this.columnHeader25.Text = "充值店面";
            this.columnHeader25.Width = 160;
            // 
            // columnHeader19
            // 
            this.columnHeader19.Text = "操作员";
            this.columnHeader19.Width = 160;
            // 
            // lvCountList
            // 
            this.lvCountList.AllowEditColumnNo = "";
            this.lvCountList.Border.Class = "ListViewBorder";
            this.lvCountList.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lvCountList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader14,
            this.columnHeader2,
            this.columnHeader8,
            this.columnHeader13,
            this.columnHeader26});
            this.lvCountList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvCountList.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lvCountList.FullRowSelect = true;
            this.lvCountList.GridLines = true;
            this.lvCountList.Location = new System.Drawing.Point(3, 3);
            this.lvCountList.Name = "lvCountList";
            this.lvCountList.Size = new System.Drawing.Size(979, 610);
            this.lvCountList.SmallImageList = this.imglstForRowHeight;
            this.lvCountList.TabIndex = 0;
            this.lvCountList.UseCompatibleStateImageBehavior = false;
            this.lvCountList.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader14
            // 
            this.columnHeader14.Width = 10;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "计次项目";
            this.columnHeader2.Width = 200;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "可用次数";
            this.columnHeader8.Width = 160;
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = "有效期";
            this.columnHeader13.Width = 160;
            // 
            // columnHeader26
            // 
            this.columnHeader26.Text = "充次时间";
            this.columnHeader26.Width = 160;
            // 
            // lvCountHistory
            // 
            this.lvCountHistory.AllowEditColumnNo = "";
            this.lvCountHistory.Border.Class = "ListViewBorder";
            this.lvCountHistory.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lvCountHistory.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader29,
            this.colName,
            this.colCount,
            this.colDateTime,
            this.colStoreName,
            this.colUserName});
            this.lvCountHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvCountHistory.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lvCountHistory.FullRowSelect = true;
            this.lvCountHistory.GridLines = true;
            this.lvCountHistory.Location = new System.Drawing.Point(0, 0);
            this.lvCountHistory.Name = "lvCountHistory";
            this.lvCountHistory.Size = new System.Drawing.Size(985, 616);
            this.lvCountHistory.SmallImageList = this.imglstForRowHeight;
            this.lvCountHistory.TabIndex = 2;
            this.lvCountHistory.UseCompatibleStateImageBehavior = false;
            this.lvCountHistory.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader29
            // 
            this.columnHeader29.Text = "";
            this.columnHeader29.Width = 10;
            // 
            // colName
            // 
            this.colName.Text = "计次项目";
            this.colName.Width = 200;
            // 
            // colCount
            // 
            this.colCount.Text = "扣次次数";
            this.colCount.Width = 160;
            // 
            // colDateTime
            // 
            this.colDateTime.Text = "扣次时间";
            this.colDateTime.Width = 160;
            // 
            // colStoreName
            // 
            this.colStoreName.Text = "扣次店面";
            this.colStoreName.Width = 120;
            // 
            // colUserName
            // 
            this.colUserName.Text = "操作员";
            this.colUserName.Width = 120;
            // 
            // lvScoreList
            // 
            this.lvScoreList.AllowEditColumnNo = "";
            this.lvScoreList.Border.Class = "ListViewBorder";
            this.lvScoreList.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lvScoreList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colSNO,
            this.colType,
            this.colSource,
            this.colScore,
            this.colDate,
            this.colStore,
            this.colOperator,
            this.colNote});
            this.lvScoreList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvScoreList.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lvScoreList.FullRowSelect = true;
            this.lvScoreList.GridLines = true;
            this.lvScoreList.Location = new System.Drawing.Point(3, 3);
            this.lvScoreList.Name = "lvScoreList";
            this.lvScoreList.Size = new System.Drawing.Size(979, 610);
            this.lvScoreList.SmallImageList = this.imglstForRowHeight;
            this.lvScoreList.TabIndex = 2;
            this.lvScoreList.UseCompatibleStateImageBehavior = false;
            this.lvScoreList.View = System.Windows.Forms.View.Details;
            // 
            // colSNO
            // 
            this.colSNO.Text = "";
            this.colSNO.Width = 10;
            // 
            // colType
            // 
            this.colType.Text = "状态";
            this.colType.Width = 100;
            // 
            // colSource
            // 
            this.colSource.Text = "来源";
            this.colSource.Width = 160;
            // 
            // colScore
            // 
            this.colScore.Text = "积分";
            this.colScore.Width = 160;
            // 
            // colDate
            // 
            this.colDate.Text = "积分时间";
            this.colDate.Width = 160;
            // 
            // colStore
            // 
            this.colStore.Text = "操作店面";
            this.colStore.Width = 100;
            // 
            // colOperator
            // 
            this.colOperator.Text = "操作员";
            this.colOperator.Width = 100;
            // 
            // colNote
            // 
            this.colNote.Text = "备注";
            this.colNote.Width = 260;
            // 
            // lvCreditChangList
            // 
            this.lvCreditChangList.AllowEditColumnNo = "";
            this.lvCreditChangList.Border.Class = "ListViewBorder";
            this.lvCreditChangList.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lvCreditChangList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6,
            this.columnHeader9,
            this.columnHeader10,
            this.columnHeader11,
            this.columnHeader12,
            this.columnHeader27,
            this.columnHeader28});
            this.lvCreditChangList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvCreditChangList.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lvCreditChangList.FullRowSelect = true;
            this.lvCreditChangList.GridLines = true;
            this.lvCreditChangList.Location = new System.Drawing.Point(3, 3);
            this.lvCreditChangList.Name = "lvCreditChangList";
            this.lvCreditChangList.Size = new System.Drawing.Size(979, 610);
            this.lvCreditChangList.SmallImageList = this.imglstForRowHeight;
            this.lvCreditChangList.TabIndex = 1;
            this.lvCreditChangList.UseCompatibleStateImageBehavior = false;
            this.lvCreditChangList.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "";
            this.columnHeader6.Width = 10;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "礼品名称";
            this.columnHeader9.Width = 200;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "兑换数量";
            this.columnHeader10.Width = 160;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "花费积分";
            this.columnHeader11.Width = 160;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "兑换时间";
            this.columnHeader12.Width = 160;
            // 
            // columnHeader27
            // 
            this.columnHeader27.Text = "兑换店面";
            this.columnHeader27.Width = 120;
            // 
            // columnHeader28
            // 
            this.columnHeader28.Text = "操作员";
            this.columnHeader28.Width = 120;
            // 
            // lvRecords
            // 
            this.lvRecords.AllowEditColumnNo = "";
            this.lvRecords.Border.Class = "ListViewBorder";
            this.lvRecords.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lvRecords.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.code,
            this.预约人姓名,
            this.手机号,
            this.人数,
            this.预约门店,
            this.预约时间,
            this.其他要求,
            this.状态,
            this.审核时间,
            this.审核门店,
            this.审核人,
            this.备注});
            this.lvRecords.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvRecords.Font = new System.Drawing.Font("宋体", 10.5F);
            this.lvRecords.FullRowSelect = true;
            this.lvRecords.GridLines = true;
            this.lvRecords.Location = new System.Drawing.Point(3, 3);
            this.lvRecords.Name = "lvRecords";
            this.lvRecords.Size = new System.Drawing.Size(979, 610);
            this.lvRecords.SmallImageList = this.imglstForRowHeight;
            this.lvRecords.TabIndex = 6;
            this.lvRecords.UseCompatibleStateImageBehavior = false;
            this.lvRecords.View = System.Windows.Forms.View.Details;
            // 
            // code
            // 
            this.code.Text = "code";
            this.code.Width = 0;
            // 
            // 预约人姓名
            // 
            this.预约人姓名.Text = "预约人姓名";
            this.预约人姓名.Width = 93;
            // 
            // 手机号
            // 
            this.手机号.Text = "手机号";
            this.手机号.Width = 115;
            // 
            // 人数
            // 
            this.人数.Text = "人数";
            this.人数.Width = 80;
            // 
            // 预约门店
            // 
            this.预约门店.Text = "预约门店";
            this.预约门店.Width = 80;
            // 
            // 预约时间
            // 
            this.预约时间.Text = "预约时间";
            this.预约时间.Width = 80;
            // 
            // 其他要求
            // 
            this.其他要求.Text = "其他要求";
            this.其他要求.Width = 80;
            // 
            // 状态
            // 
            this.状态.Text = "状态";
            this.状态.Width = 53;
            // 
            // 审核时间
            // 
            this.审核时间.Text = "审核时间";
            this.审核时间.Width = 80;
            // 
            // 审核门店
            // 
            this.审核门店.Text = "审核门店";
            this.审核门店.Width = 79;
            // 
            // 审核人
            // 
            this.审核人.Text = "审核人";
            this.审核人.Width = 80;
            // 
            // 备注
            // 
            this.备注.Text = "备注";
            this.备注.Width = 74;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator1,
            this.toolStripSeparator3,
            this.toolStripSeparator4});
            this.toolStrip1.Location = new System.Drawing.Point(3, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(21, 25);
            this.toolStrip1.TabIndex = 4;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // MemberInfoCommon
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(993, 642);
            this.Controls.Add(this.tbCtrl);
            this.Controls.Add(this.toolStripContainer1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MemberInfoCommon";
            this.Text = "会员信息";
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.tbCtrl.ResumeLayout(false);
            this.tbBase.ResumeLayout(false);
            this.tbBase.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tbConsumList.ResumeLayout(false);
            this.tbValueList.ResumeLayout(false);
            this.tbRemainCountList.ResumeLayout(false);
            this.tpCountHistory.ResumeLayout(false);
            this.tbScoreList.ResumeLayout(false);
            this.tbScoreExchangeList.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
