/*
 * Lists one store's reservations from an online service and opens StorePreorder to review one of
 * them. The constructor loads the list through GetDataFromClient, which posts the merchant id and
 * store code to getPreorderList.do. It turns the XML reply into MerPreOrder objects and adds one
 * ListView row for each, translating the status code. Double-click or the toolbar button fetches
 * the selected reservation by its hidden code from getPreorderByCode.do and shows it modally, and
 * the dialog calls GetDataFromClient back after an update. InitControl and GetCardTemplateInfo
 * form a separate path that downloads records through Monitor and inserts them locally via
 * MerPreorderServcie.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using ThoughtWorks.QRCode.Codec;
using TalmeNo.Common.Util;
using TalmeNo.Common.Log;
using TalmeNo;
using TalmeNo.Models;
using IBatisNet.DataMapper;
using TalmeNo.Common.DB;
using DevComponents.DotNetBar.Controls;
using TalmeNo.com.mirolio.cloud;
using TalmeNo.Common.DB.Service;
using DevComponents.DotNetBar;

namespace TalmeNo.OPForm
{
    /// <summary>
    /// 预约单
    /// </summary>
    public class StorePreorderList : Office2007Form
    {
        public StorePreorderList()
        {
            InitializeComponent();

            // Loads the list during construction, so the network call happens before the form is
            // first shown.
            GetDataFromClient();
        }

        /// <summary>
        /// 数据初始化
        /// </summary>
        private void GetCardTemplateInfo(string result)
        {

            // Parses one comma-separated record by position: 0 Orgid, 1 Code, 2 Merid, 3
            // Membercode, 4 Mobile, 5 Pname, 6 Numberpeople, 7 Reservationstore, 8
            // Reservationtime, 9 Other, 11 Adddate, 21 Uploaddate. A record needs at least 22
            // fields or indexing throws. Fields 10 and 12 to 20 are read by nothing here. A comma
            // inside a value shifts every later field.
            MerPreOrder m = new MerPreOrder();
            string[] s = result.Split(',');
            m.Orgid = string.IsNullOrEmpty(s[0]) ? 0 : Convert.ToInt32(s[0]);
            m.Code = s[1];
            m.Merid = s[2];
            m.Membercode = s[3];
            m.Mobile = s[4];
            m.Pname = s[5];
            // An empty count becomes 0; non-numeric text throws from Convert.ToInt32.
            m.Numberpeople = string.IsNullOrEmpty(s[6]) ? 0 : Convert.ToInt32(s[6]);
            m.Reservationstore = s[7];
            // An empty field or the text "null" in any case leaves the property at its default;
            // this same rule applies to fields 9, 11 and 21.
            if ((!string.IsNullOrEmpty(s[8])) && (!(s[8].ToLower()).Equals("null")))
            {
                m.Reservationtime = (string.IsNullOrEmpty(s[8])) ? System.DateTime.Now : Convert.ToDateTime(s[8]);
            }
            if ((!string.IsNullOrEmpty(s[9])) && (!(s[9].ToLower()).Equals("null")))
            {
                m.Other = s[9];
            }
            if ((!string.IsNullOrEmpty(s[11])) && (!(s[11].ToLower()).Equals("null")))
            {
                m.Adddate = (string.IsNullOrEmpty(s[11])) ? System.DateTime.Now : Convert.ToDateTime(s[11]);
            }
            if ((!string.IsNullOrEmpty(s[21])) && (!(s[21].ToLower()).Equals("null")))
            {
                m.Uploaddate = (string.IsNullOrEmpty(s[21])) ? System.DateTime.Now : Convert.ToDateTime(s[21]);
            }

            // Each parsed record is inserted as it is read, so a later failure keeps the earlier
            // inserts.
            new MerPreorderServcie().InsertMerPreorder(m);
        }

        /// <summary>
        /// Asks MerPreorderServcie for a stored record via GetMerPreorderDESC. With none, it
        /// downloads with an empty date; otherwise it sends that record's Uploaddate as "yyyy-MM-dd
        /// HH:mm:ss".
        /// </summary>
        private void InitControl()
        {
            try
            {
                string result = string.Empty;
                MerPreOrder m = new MerPreorderServcie().GetMerPreorderDESC();

                if (m == null)
                {

                    result = mon.MER_PREORDER_DOWNLOAD(OPStaticVar.MerID, OPStaticVar.LoginUserInfo.Storecode, "");
                }
                else
                {
                    result = mon.MER_PREORDER_DOWNLOAD(OPStaticVar.MerID, OPStaticVar.LoginUserInfo.Storecode, m.Uploaddate.ToString("yyyy-MM-dd HH:mm:ss"));
                }

                // Records are separated by '|', and empty pieces such as after a trailing '|' are
                // skipped, so "r1|r2|" inserts two records. A reply without '|' but with a comma
                // is taken as a single record. Any other reply inserts nothing.
                if (result.Contains("|"))
                {
                    string[] arrStr = result.Split('|');
                    for (int i = 0; i < arrStr.Length; i++)
                    {
                        if (!string.IsNullOrEmpty(arrStr[i]))
                        {
                            GetCardTemplateInfo(arrStr[i]);
                        }
                    }
                }
                else if (result.Contains(","))
                {
                    GetCardTemplateInfo(result);
                }

            }
            catch (Exception ex)
            {
                // Any failure, including a bad field partway through a reply, is only logged.
                cErrLog.WriteLog("-----从服务器获取预约信息失败：" + ex.Message.ToString());
            }
        }

        /// <summary>
        /// Web-service proxy shared by every InitControl call on this form.
        /// </summary>
        Monitor mon = new Monitor();

        /// <summary>
        /// Public because StorePreorder calls it after a successful update. Clearing the rows first
        /// means an unparseable reply leaves the list empty rather than stale.
        /// </summary>
        public void GetDataFromClient()
        {
            this.lvRecords.Items.Clear();
            //尝试从服务器获取预约
            String serviceUrl = OPStaticVar.ServiceOnlineUrl + "online/getPreorderList.do";
            MerPreOrder m = new MerPreOrder();
            m.Merid = OPStaticVar.MerID;
            m.Reservationstore = OPStaticVar.LoginUserInfo.Storecode;
            String result = TalmeNo.Common.Util.HttpHelper.SendPostHttpRequest<MerPreOrder>(serviceUrl, m);

            IList<MerPreOrder> list = null;
            // The XML is parsed twice; a null result ends the method with no rows. The parsed
            // result is read under the "list" key.
            if (XmlHelper.GetInstance().TurnXmlToList<MerPreOrder>(result) != null)
            {
                list = (IList<MerPreOrder>)XmlHelper.GetInstance().TurnXmlToList<MerPreOrder>(result)["list"];
            }
            else
            {
                return;
            }
            string state = string.Empty;
            string verifydate = string.Empty;
            foreach (MerPreOrder item in list)
            {
                if (item == null)
                {
                    // A null entry stops the loop, and rows added before it stay.
                    return;
                }

                state = string.Empty;
                // Status codes: "0" waiting for review, "1" passed, "2" not passed, "3" done, "4"
                // cancelled, "5" timed out, and anything else blank.
                switch (item.Status)
                {
                    case "0":
                        state = "等待审核中";
                        break;
                    case "1":
                        state = "通过";
                        break;
                    case "2":
                        state = "未通过";
                        break;
                    case "3":
                        state = "服务已完成";
                        break;
                    case "4":
                        state = "已取消";
                        break;
                    case "5":
                        state = "已超时";
                        break;
                    default:
                        state = "";
                        break;
                }

                verifydate = string.Empty;
                // The review time is shown only when a verifying store is set and the date is not
                // DateTime.MinValue, which marks it as unset.
                if (string.IsNullOrEmpty(item.Verifystore))
                {
                    verifydate = string.Empty;
                }
                else
                {
                    verifydate = (item.Verifydate == DateTime.MinValue) ? "" : item.Verifydate.ToString("yyyy-MM-dd HH:mm:ss");
                }

                // The value order must match the column order set in InitializeComponent. The
                // first value is the code, kept in a zero-width column and read back by EditData
                // as SubItems[0].
                ListViewItem lvi = new ListViewItem(new string[] {
					 item.Code,
					 item.Pname,
					 item.Mobile,
					 item.Numberpeople.ToString(),
					 item.Reservationstorename,
					 item.Reservationtime.ToString("yyyy-MM-dd HH:mm:ss"),
					 item.Other,
					 state,
                verifydate,
                    item.Verifystorename,
                    item.Verifyuser,
                    item.Note
				});

                this.lvRecords.Items.Add(lvi);
            }
        }

        private void EditData()
        {
            // Exactly one selected row is required; several rows get a warning and none gets a
            // prompt.
            if (this.lvRecords.SelectedIndices.Count > 0)
            {
                string code = "";//存储选中的要修改的会员编号
                if (this.lvRecords.SelectedIndices != null && this.lvRecords.SelectedIndices.Count > 0)
                {
                    if (this.lvRecords.SelectedIndices.Count > 1)
                    {
                        MessageBox.Show("只能选择单条数据编辑！！", OPStaticVar.TipTitle);
                        return;
                    }
                    ListView.SelectedIndexCollection idxs = this.lvRecords.SelectedIndices;
                    code = this.lvRecords.Items[idxs[0]].SubItems[0].Text;

                    MerPreOrder m = new MerPreOrder();
                    m.Merid = OPStaticVar.MerID;
                    m.Reservationstore = OPStaticVar.LoginUserInfo.Storecode;
                    m.Code = code;

                    String serviceUrl = OPStaticVar.ServiceOnlineUrl + "online/getPreorderByCode.do";
                    String result = TalmeNo.Common.Util.HttpHelper.SendPostHttpRequest<MerPreOrder>(serviceUrl, m);

                    // The single reservation is parsed with EncodeType.HASH. If the result is
                    // non-null, the dialog opens modally and gets this form so it can trigger a
                    // reload.
                    MerPreOrder item = XmlHelper.GetInstance().TurnXmlToClass<MerPreOrder>(result, com.etnetera.EncodeType.HASH);
                    if (item != null && !"".Equals(item))
                    {
                        StorePreorder lm = new StorePreorder(this, item);
                        lm.ShowDialog();
                        return;
                    }
                }
            }
            else
            {
                MessageBox.Show("请选择要审核的预约！", OPStaticVar.TipTitle);
            }
        }

        //编辑
        private void lvRecords_DoubleClick(object sender, EventArgs e)
        {
            // Double-click and the toolbar button share the same review path.
            EditData();
        }

        private void tsbEdit_Click(object sender, EventArgs e)
        {
            EditData();
        }

        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            // Reloads from the server and drops current rows first.
            GetDataFromClient();
        }

        #region Private Variables

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private TalmeNo.Common.Util.ListViewEx lvRecords;
        /// <summary>
        /// Width 0 hides this column, but it still carries the reservation code used to fetch
        /// details.
        /// </summary>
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
        private System.Windows.Forms.ToolStripButton tsbEdit;
        private System.Windows.Forms.ToolStripButton tsbRefresh;

        #endregion Private Variables

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// The column order built here is what the row arrays in GetDataFromClient must follow.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StorePreorderList));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbEdit = new System.Windows.Forms.ToolStripButton();
            this.lvRecords = new TalmeNo.Common.Util.ListViewEx();
            this.code = new System.Windows.Forms.ColumnHeader();
            this.预约人姓名 = new System.Windows.Forms.ColumnHeader();
            this.手机号 = new System.Windows.Forms.ColumnHeader();
            this.人数 = new System.Windows.Forms.ColumnHeader();
            this.预约门店 = new System.Windows.Forms.ColumnHeader();
            this.预约时间 = new System.Windows.Forms.ColumnHeader();
            this.其他要求 = new System.Windows.Forms.ColumnHeader();
            this.状态 = new System.Windows.Forms.ColumnHeader();
            this.审核时间 = new System.Windows.Forms.ColumnHeader();
            this.审核门店 = new System.Windows.Forms.ColumnHeader();
            this.审核人 = new System.Windows.Forms.ColumnHeader();
            this.备注 = new System.Windows.Forms.ColumnHeader();
            this.tsbRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbEdit,
            this.tsbRefresh});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1046, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbEdit
            // 
            this.tsbEdit.Image = ((System.Drawing.Image)(resources.GetObject("tsbEdit.Image")));
            this.tsbEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEdit.Name = "tsbEdit";
            this.tsbEdit.Size = new System.Drawing.Size(52, 22);
            this.tsbEdit.Text = "审核";
            this.tsbEdit.Click += new System.EventHandler(this.tsbEdit_Click);
            // 
            // lvRecords
            // 
            this.lvRecords.AllowEditColumnNo = "";
            // 
            // 
            // 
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
            this.lvRecords.FullRowSelect = true;
            this.lvRecords.GridLines = true;
            this.lvRecords.Location = new System.Drawing.Point(0, 25);
            this.lvRecords.Name = "lvRecords";
            this.lvRecords.Size = new System.Drawing.Size(1046, 479);
            this.lvRecords.TabIndex = 5;
            this.lvRecords.UseCompatibleStateImageBehavior = false;
            this.lvRecords.View = System.Windows.Forms.View.Details;
            this.lvRecords.DoubleClick += new System.EventHandler(this.lvRecords_DoubleClick);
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
            // tsbRefresh
            // 
            this.tsbRefresh.Image = ((System.Drawing.Image)(resources.GetObject("tsbRefresh.Image")));
            this.tsbRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRefresh.Name = "tsbRefresh";
            this.tsbRefresh.Size = new System.Drawing.Size(52, 22);
            this.tsbRefresh.Text = "刷新";
            this.tsbRefresh.Click += new System.EventHandler(this.tsbRefresh_Click);
            // 
            // StorePreorderList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1046, 504);
            this.Controls.Add(this.lvRecords);
            this.Controls.Add(this.toolStrip1);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "StorePreorderList";
            this.Text = "预定列表";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Windows Form Designer generated code
    }
}
