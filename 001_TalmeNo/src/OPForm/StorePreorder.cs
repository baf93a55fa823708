/*
 * Shows one reservation and lets store staff approve or reject it. The list form passes itself and
 * a MerPreOrder fetched from the server into the two-argument constructor, and init fills the
 * read-only labels from that record. Depending on the verifying store and the status code, init
 * overwrites the combo text with a status message, and it hides both buttons when this store is
 * the verifier. Either button posts a MerPreOrder with status "1" or "2" to updatePreorder.do. On
 * a reply of "1" the list is reloaded through sp.GetDataFromClient and the dialog closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TalmeNo.Common.Log;
using TalmeNo.Common.Util;
using TalmeNo.Common.DB;
using TalmeNo;
using TalmeNo.Models;
using IBatisNet.DataMapper;
using ThoughtWorks.QRCode.Codec;
using TalmeNo.com.mirolio.cloud;
using TalmeNo.Common.DB.Service;
using DevComponents.DotNetBar;



namespace TalmeNo.OPForm
{
    /// <summary>
    /// 预约单详情
    /// </summary>
    public partial class StorePreorder : DevComponents.DotNetBar.Office2007Form
    {
        private IContainer components;
        /// <summary>
        /// Owning list form, set only by the two-argument constructor; it is used to reload the
        /// list after a successful update.
        /// </summary>
        StorePreorderList sp = null;
        /// <summary>
        /// Reservation being shown; its Code and Reservationstore identify the record in every
        /// update post.
        /// </summary>
        MerPreOrder storePreorder = null;
        DevComponents.DotNetBar.Controls.ComboBoxEx cmbMember;
        DevComponents.DotNetBar.TabControl tcList;
        DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        DevComponents.DotNetBar.TabItem tabItem1;

        /// <summary>
        /// Leaves sp and storePreorder null and skips init, so the labels keep their designer
        /// texts.
        /// </summary>
        public StorePreorder()
        {
            InitializeComponent();
        }

        public StorePreorder(StorePreorderList sp, MerPreOrder storePreorder)
        {
            InitializeComponent();
            this.sp = sp;
            this.storePreorder = storePreorder;
            // Runs after InitializeComponent because it writes into controls that only exist once
            // the designer code has created them.
            init(storePreorder);
        }

        private void init(MerPreOrder storePreorder)
        {
            if (storePreorder != null)
            {
                txtName.Text = storePreorder.Pname;
                txtMobile.Text = storePreorder.Mobile;
                txtNumber.Text = storePreorder.Numberpeople.ToString();
                txtStore.Text = storePreorder.Reservationstorename;
                // Shown to the minute, e.g. 2:30 pm becomes "... 14:30" with no seconds.
                txtTime.Text = storePreorder.Reservationtime.ToString("yyyy-MM-dd HH:mm");
                txtNote.Text = storePreorder.Note;
                txtOther.Text = storePreorder.Other;

                // No verifying store yet: status "0" reads as under review, "4" as cancelled, and
                // any other code as timed out. The buttons stay visible on this path.
                if (storePreorder.Verifystore == null)
                {
                    if (storePreorder.Status.Equals("0"))
                    {
                        this.cmbMember.Text = "正在审核......";
                    }
                    else if (storePreorder.Status.Equals("4"))
                    {
                        this.cmbMember.Text = "预约已取消";
                    }
                    else
                    {
                        this.cmbMember.Text = "预约已超时";
                    }
                    return;
                }

                // This store is the verifier, so the buttons are hidden and only the status text
                // is shown. When Verifystore names a different store, no branch runs, and the
                // combo keeps its two choices and the buttons stay visible.
                if (storePreorder.Verifystore.Equals(OPStaticVar.LoginUserInfo.Storecode))
                {
                    btnOk.Visible = false;
                    btnCancel.Visible = false;

                    if (storePreorder.Status.Equals("1"))
                    {
                        this.cmbMember.Text = "审核已通过，等待会员承认";
                    }
                    else if (storePreorder.Status.Equals("2"))
                    {
                        this.cmbMember.Text = "审核未通过";
                    }
                    else if (storePreorder.Status.Equals("3"))
                    {
                        this.cmbMember.Text = "已完成";
                    }
                    else if (storePreorder.Status.Equals("4"))
                    {
                        this.cmbMember.Text = "预约已取消";
                    }
                    else
                    {
                        this.cmbMember.Text = "预约已超时";
                    }

                    return;
                }
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 while no choice has been made.
            if (this.cmbMember.SelectedIndex < 0)
            {
                MessageBox.Show("请处理审核结果！");
                return;
            }

            string status = "";
            // Index 0 is the first designer item, approval, and maps to status "1". Index 1,
            // rejection, maps to "2" and needs a note that is not blank after trimming. Reordering
            // the combo items would swap these meanings.
            if (this.cmbMember.SelectedIndex == 0)
            {
                status = "1";
            }
            else
            {
                if (string.IsNullOrEmpty(txtNote.Text.Trim()))
                {
                    MessageBox.Show("审核未通过，请在备注中注明拒绝理由！");
                    return;
                }
                status = "2";
            }

            MerPreOrder m = new MerPreOrder();
            m.Merid = OPStaticVar.MerID;
            // Member code comes from the free-text box the user typed into, not from the loaded
            // reservation.
            m.Membercode = txtMemberCode.Text;
            m.Code = storePreorder.Code;
            m.Reservationstore = storePreorder.Reservationstore;
            m.Status = status;
            m.Note = txtNote.Text;

            String serviceUrl = OPStaticVar.ServiceOnlineUrl + "online/updatePreorder.do";
            String result = TalmeNo.Common.Util.HttpHelper.SendPostHttpRequest<MerPreOrder>(serviceUrl, m);
            // Only a trimmed reply of exactly "1" counts as success. Otherwise the dialog stays
            // open so the user can retry. The list is refreshed before Close so it reflects the
            // new status.
            if (result.Trim().Equals("1"))
            {
                MessageBox.Show("操作成功！");
                sp.GetDataFromClient();
                this.Close();
            }
            else
            {
                MessageBox.Show("操作失败，请稍后再试！");
            }
        }

        /// <summary>
        /// Rejects outright with status "2" and ignores the combo. The note check here has no Trim,
        /// so a note made only of spaces is accepted.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtNote.Text))
            {
                MessageBox.Show("请填写拒绝原因！","提示");
                return;
            }


            MerPreOrder m = new MerPreOrder();
            m.Merid = OPStaticVar.MerID;
            // Carries Invoiceid from the loaded reservation where the approve path sends
            // Membercode.
            m.Invoiceid = storePreorder.Invoiceid;
            m.Code = storePreorder.Code;
            m.Reservationstore = storePreorder.Reservationstore;
            m.Status = "2";
            m.Note = txtNote.Text;

            String serviceUrl = OPStaticVar.ServiceOnlineUrl + "online/updatePreorder.do";
            String result = TalmeNo.Common.Util.HttpHelper.SendPostHttpRequest<MerPreOrder>(serviceUrl, m);
            if (result.Trim().Equals("1"))
            {
                MessageBox.Show("操作成功！");
                sp.GetDataFromClient();
                this.Close();
            }
            else
            {
                MessageBox.Show("操作失败，请稍后再试！");
            }
        }

        // 预约单只有一个标签页，切换标签时无需处理
        private void tcList_SelectedTabIndexChanging(object sender, TabStripTabChangingEventArgs e)
        {
        }

        /// <summary>
        /// Wired to tcList in InitializeComponent; the form has a single tab, so nothing happens
        /// here.
        /// </summary>
        private void tcList_SelectedTabIndexChanged(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every control and places them all on tabControlPanel1 inside the single-tab
        /// tcList. The combo's item order fixes the index meanings used in btnOk_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label3 = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.Label();
            this.txtMobile = new System.Windows.Forms.Label();
            this.txtNumber = new System.Windows.Forms.Label();
            this.txtStore = new System.Windows.Forms.Label();
            this.txtTime = new System.Windows.Forms.Label();
            this.txtXj = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.btnOk = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.cmbMember = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtOther = new System.Windows.Forms.Label();
            this.txtNote = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtMemberCode = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtSearch = new DevComponents.DotNetBar.ButtonX();
            this.tcList = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tcList.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(92, 33);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 14);
            this.label3.TabIndex = 149;
            this.label3.Text = "预约人姓名";
            // 
            // txtName
            // 
            this.txtName.AutoSize = true;
            this.txtName.Location = new System.Drawing.Point(171, 33);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(42, 14);
            this.txtName.TabIndex = 150;
            this.txtName.Text = "预约人";
            // 
            // txtMobile
            // 
            this.txtMobile.AutoSize = true;
            this.txtMobile.Location = new System.Drawing.Point(561, 30);
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Size = new System.Drawing.Size(42, 14);
            this.txtMobile.TabIndex = 151;
            this.txtMobile.Text = "手机号";
            // 
            // txtNumber
            // 
            this.txtNumber.AutoSize = true;
            this.txtNumber.Location = new System.Drawing.Point(171, 67);
            this.txtNumber.Name = "txtNumber";
            this.txtNumber.Size = new System.Drawing.Size(42, 14);
            this.txtNumber.TabIndex = 152;
            this.txtNumber.Text = "人数：";
            // 
            // txtStore
            // 
            this.txtStore.AutoSize = true;
            this.txtStore.Location = new System.Drawing.Point(171, 105);
            this.txtStore.Name = "txtStore";
            this.txtStore.Size = new System.Drawing.Size(42, 14);
            this.txtStore.TabIndex = 153;
            this.txtStore.Text = "预约店";
            // 
            // txtTime
            // 
            this.txtTime.AutoSize = true;
            this.txtTime.Location = new System.Drawing.Point(171, 144);
            this.txtTime.Name = "txtTime";
            this.txtTime.Size = new System.Drawing.Size(42, 14);
            this.txtTime.TabIndex = 154;
            this.txtTime.Text = "预约时";
            // 
            // txtXj
            // 
            this.txtXj.AutoSize = true;
            this.txtXj.Location = new System.Drawing.Point(561, 105);
            this.txtXj.Name = "txtXj";
            this.txtXj.Size = new System.Drawing.Size(42, 14);
            this.txtXj.TabIndex = 155;
            this.txtXj.Text = "消 金：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(92, 181);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(67, 14);
            this.label7.TabIndex = 156;
            this.label7.Text = "其他要求：";
            // 
            // btnOk
            // 
            this.btnOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOk.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnOk.Location = new System.Drawing.Point(283, 450);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(86, 33);
            this.btnOk.TabIndex = 158;
            this.btnOk.Text = "确认";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnCancel.Location = new System.Drawing.Point(448, 448);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(86, 35);
            this.btnCancel.TabIndex = 159;
            this.btnCancel.Text = "处理失败";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // cmbMember
            // 
            this.cmbMember.DisplayMember = "Text";
            this.cmbMember.DropDownStyle = DevComponents.DotNetBar.Controls.ComboBoxExStyle.DropDownList;
            this.cmbMember.FormattingEnabled = true;
            this.cmbMember.Items.AddRange(new object[] {
            "审核通过",
            "审核未通过"});
            this.cmbMember.ItemHeight = 14;
            this.cmbMember.Location = new System.Drawing.Point(92, 217);
            this.cmbMember.Name = "cmbMember";
            this.cmbMember.Size = new System.Drawing.Size(129, 20);
            this.cmbMember.TabIndex = 162;
            this.cmbMember.WatermarkText = "请选择审核结果";
            // 
            // txtOther
            // 
            this.txtOther.AutoSize = true;
            this.txtOther.Location = new System.Drawing.Point(171, 181);
            this.txtOther.Name = "txtOther";
            this.txtOther.Size = new System.Drawing.Size(42, 14);
            this.txtOther.TabIndex = 163;
            this.txtOther.Text = "其他要";
            // 
            // txtNote
            // 
            this.txtNote.Border.Class = "TextBoxBorder";
            this.txtNote.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNote.Location = new System.Drawing.Point(92, 285);
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(434, 144);
            this.txtNote.TabIndex = 164;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(92, 262);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 14);
            this.label1.TabIndex = 165;
            this.label1.Text = "备注";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(92, 144);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 14);
            this.label2.TabIndex = 166;
            this.label2.Text = "预约时间";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(92, 105);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 14);
            this.label5.TabIndex = 167;
            this.label5.Text = "预约门店";
            // 
            // txtMemberCode
            // 
            this.txtMemberCode.Border.Class = "TextBoxBorder";
            this.txtMemberCode.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMemberCode.ButtonCustomAlign = DevComponents.DotNetBar.eButtonAlignment.Left;
            this.txtMemberCode.ButtonCustomLayout.Control = this.txtSearch;
            this.txtMemberCode.Location = new System.Drawing.Point(368, 66);
            this.txtMemberCode.Name = "txtMemberCode";
            this.txtMemberCode.Size = new System.Drawing.Size(158, 20);
            this.txtMemberCode.TabIndex = 172;
            this.txtMemberCode.WatermarkText = "卡号/手机号";
            // 
            // txtSearch
            // 
            this.txtSearch.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.txtSearch.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.txtSearch.FocusCuesEnabled = false;
            this.txtSearch.Image = global::TalmeNo.Properties.Resources.searchhs;
            this.txtSearch.ImageTextSpacing = 0;
            this.txtSearch.Location = new System.Drawing.Point(1, 0);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(DevComponents.DotNetBar.eCornerType.Rounded, 3);
            this.txtSearch.Size = new System.Drawing.Size(21, 21);
            this.txtSearch.TabIndex = 173;
            // 
            // tcList
            // 
            this.tcList.CanReorderTabs = true;
            this.tcList.CloseButtonOnTabsAlwaysDisplayed = false;
            this.tcList.CloseButtonOnTabsVisible = true;
            this.tcList.ColorScheme.DefaultTextColor = System.Drawing.Color.Black;
            this.tcList.ColorScheme.TabItemHotText = System.Drawing.Color.Black;
            this.tcList.ColorScheme.TabItemSelectedText = System.Drawing.Color.Black;
            this.tcList.ColorScheme.TabItemText = System.Drawing.Color.Black;
            this.tcList.Controls.Add(this.tabControlPanel1);
            this.tcList.Location = new System.Drawing.Point(1, -4);
            this.tcList.Name = "tcList";
            this.tcList.SelectedTabFont = new System.Drawing.Font("微软雅黑", 8.5F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Bold))));
            this.tcList.SelectedTabIndex = 0;
            this.tcList.SelectedTabIndexChanging += new DevComponents.DotNetBar.TabStrip.SelectedTabIndexChangingEventHandler(this.tcList_SelectedTabIndexChanging);
            this.tcList.SelectedTabIndexChanged += new System.EventHandler(this.tcList_SelectedTabIndexChanged);
            this.tcList.Size = new System.Drawing.Size(780, 559);
            this.tcList.TabIndex = 174;
            this.tcList.Tabs.Add(this.tabItem1);
            this.tcList.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tcList.Text = "doc";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.txtOther);
            this.tabControlPanel1.Controls.Add(this.cmbMember);
            this.tabControlPanel1.Controls.Add(this.label3);
            this.tabControlPanel1.Controls.Add(this.btnCancel);
            this.tabControlPanel1.Controls.Add(this.label2);
            this.tabControlPanel1.Controls.Add(this.txtName);
            this.tabControlPanel1.Controls.Add(this.txtNote);
            this.tabControlPanel1.Controls.Add(this.label1);
            this.tabControlPanel1.Controls.Add(this.label5);
            this.tabControlPanel1.Controls.Add(this.txtMobile);
            this.tabControlPanel1.Controls.Add(this.txtNumber);
            this.tabControlPanel1.Controls.Add(this.btnOk);
            this.tabControlPanel1.Controls.Add(this.txtStore);
            this.tabControlPanel1.Controls.Add(this.label7);
            this.tabControlPanel1.Controls.Add(this.txtTime);
            this.tabControlPanel1.Controls.Add(this.txtXj);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 27);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(780, 532);
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.White;
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.White;
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(194)))), ((int)(((byte)(177)))));
            this.tabControlPanel1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.tabItem1;
            // 
            // tabItem1
            // 
            this.tabItem1.AttachedControl = this.tabControlPanel1;
            this.tabItem1.CloseButtonVisible = false;
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.Text = "doc";
            // 
            // StorePreorder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(778, 559);
            this.Controls.Add(this.tcList);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = global::TalmeNo.Properties.Resources.logo2;
            this.MaximizeBox = false;
            this.Name = "StorePreorder";
            this.Text = "处理预约申请";
            this.tcList.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            this.tabControlPanel1.PerformLayout();
            this.ResumeLayout(false);

        }




        /// <summary>
        /// Control fields assigned in InitializeComponent; the txt-prefixed ones down to txtXj are
        /// Labels, not text boxes.
        /// </summary>
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label txtName;
        private System.Windows.Forms.Label txtMobile;
        private System.Windows.Forms.Label txtNumber;
        private System.Windows.Forms.Label txtStore;
        private System.Windows.Forms.Label txtTime;
        private System.Windows.Forms.Label txtXj;
        private System.Windows.Forms.Label label7;
        private DevComponents.DotNetBar.ButtonX btnOk;
        private DevComponents.DotNetBar.ButtonX btnCancel;
        private System.Windows.Forms.Label txtOther;
        private DevComponents.DotNetBar.Controls.TextBoxX txtNote;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMemberCode;
        /// <summary>
        /// Search button embedded at the left of txtMemberCode; no click handler is attached to it.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX txtSearch;

    }
}
