/*
 * Runs a quick cash sale. A member can be attached through the public InitMemberinfo, or the sale
 * runs with no member. The amount box is checked on every keystroke, and the result is written
 * into lblChineseAmt, which btnBill_Click then reads back as its validation state. Billing posts
 * an order to the online service and, only if the reply flag is "00", opens the Cashier dialog.
 * The amount box, order box and bill button are disabled while the order is being made and
 * re-enabled on failure or once the cashier dialog closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using TalmeNo.Common.Util;
using TalmeNo.Models;
using DevComponents.Editors.ComboItems;

namespace TalmeNo.OPForm
{
    public class QuicklyPay : Office2007Form
    {
        /// <summary>
        /// Current member, or null for a sale without one; a null or empty Membercode makes the
        /// order use member code "0".
        /// </summary>
        private Mermemberinfo _mbb;
        private OPCommon opcommon = OPCommon.CreateInstance();
        private System.ComponentModel.IContainer components;
        private LabelX lblMembercode;
        private GroupBox groupBox2;
        private ButtonX btnReadCard;
        private LabelX lblCardNO;
        private LabelX lblCardNO1;
        private LabelX lblValue1;
        private LabelX lblLevel;
        private LabelX lblLevel1;
        private LabelX lblName;
        private LabelX lblName1;
        private System.Windows.Forms.Panel panel3;
        private DevComponents.DotNetBar.Controls.TextBoxX txtAmt;
        private LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtOrderid;
        private LabelX labelX1;
        private ButtonX btnBill;
        private GroupBox groupBox1;
        public LabelX lblValue;
        private LabelX lblChineseAmt;
        private LabelX labelX3;
        private TextBox textBox1;
        private ButtonX buttonX1;


        public QuicklyPay()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens the member login dialog modally with this form. After it closes, whatever the
        /// outcome, the amount, order and remark boxes are cleared and re-enabled so a new sale can
        /// start.
        /// </summary>
        private void btnReadCard_Click(object sender, EventArgs e)
        {
            MemberLogin frmMemberLogin = new MemberLogin(this, 14);
            frmMemberLogin.ShowDialog();
            txtOrderid.Enabled = true;
            txtOrderid.Text = "";
            txtAmt.Text = "";
            textBox1.Text = "";
            txtAmt.Enabled = true;
            btnBill.Enabled = true;
        }

        public void InitMemberinfo(Mermemberinfo mem)
        {
            // A null argument clears _mbb but leaves the member labels showing their previous
            // text.
            _mbb = null;
            if (mem != null)
            {
                _mbb = mem;
                lblName.Text = mem.Truename;
                lblMembercode.Text = mem.Username;
                lblLevel.Text = mem.Levelname;
                if (mem.Szbalance!=null)
                {
                    lblValue.Text = string.IsNullOrEmpty(mem.Szbalance) ? "0.00" : OPCommon.Convert2String(mem.Szbalance);

                }
                else
                {
                    lblValue.Text = "0.00";
                }
                // Mobile is shown only when Cardno is null; an empty Cardno shows "无". If both are
                // null, the card label keeps its old text.
                if (mem.Cardno != null)
                {
                    lblCardNO.Text = string.IsNullOrEmpty(mem.Cardno) ? "无" : mem.Cardno;
                }
                else if (mem.Mobile !=null)
                {
                    lblCardNO1.Text = "手机号：";
                    lblCardNO.Text = string.IsNullOrEmpty(mem.Mobile) ? "无" : mem.Mobile;
                }
            }
        }

        private void btnBill_Click(object sender, EventArgs e)
        {
            //检查金额框填入的数字是否有效，无效提示，有效生成订单
            if (lblChineseAmt.Text == "输入的不是正数字！" || lblChineseAmt.Text == "您输入的金额格式不正确！" || lblChineseAmt.Text == "输入金额不能为零！")
            {
                MessageBox.Show("请按照提示输入正确的金额！", OPStaticVar.TipTitle);
                return;
            }

            MerOrder mo = new MerOrder();
            mo.Orderid = opcommon.GetUniqueCode (); //调方法GetUniqueCode生成订单号
            if (string.IsNullOrEmpty(txtAmt.Text.Trim()))
            {
                MessageBox.Show("请输入消费金额！", OPStaticVar.TipTitle);
                return;
            }
            // Disabled before the request so the order cannot be submitted twice while it is
            // pending.
            txtOrderid.Enabled = false;
            txtAmt.Enabled = false;
            btnBill.Enabled = false;

            bool made = false;
            try
            {
                mo.Creator = OPStaticVar.LoginUserInfo.Username;
                mo.Merid = OPStaticVar.MerID;
                mo.Status = "0";
                mo.Theyshow = "";
                mo.Hangaoorderid = "1";
                mo.Storecode = OPStaticVar.StoreCodeOfCurrentUser;
                if (_mbb != null && !string.IsNullOrEmpty(_mbb.Membercode))
                {
                    mo.Membercode = _mbb.Membercode;
                }
                else
                {
                    mo.Membercode = "0";
                }

                mo.Orderamount = Convert.ToDouble(txtAmt.Text);
                string url = OPStaticVar.ServiceOnlineUrl + "online/makeOrderForCash.do";
                // The POST reply is parsed from XML into MerEncriptInfo; only a non-null result
                // with Flag "00" counts as success.
                MerEncriptInfo info = XmlHelper.GetInstance().TurnXmlToClass<MerEncriptInfo>(HttpHelper.SendPostHttpRequest<MerOrder>(url, mo), com.etnetera.EncodeType.HASH);
                made = info != null && info.Flag == "00";

            }
            catch
            {
            }
            if (!made)
            {
                MessageBox.Show("生成订单失败，请重试！", OPStaticVar.TipTitle);
                txtOrderid.Enabled = true;
                txtAmt.Enabled = true;
                btnBill.Enabled = true;
                return;
            }

            // Cashier receives the trimmed amount text and the order id just generated. The member
            // is kept for the next sale; only the amount and remark are cleared.
            Cashier fore = new Cashier(this, _mbb, txtAmt.Text.Trim(), mo.Orderid);
            fore.ShowDialog();
            txtAmt.Text = "";
            textBox1.Text = "";
            txtOrderid.Enabled = true;
            txtAmt.Enabled = true;
            btnBill.Enabled = true;
        }

        /// <summary>
        /// Classifies the trimmed text. Empty gives "元". A trailing dot, as in "12.", gives the
        /// format error. Exactly "0" or "0.00" gives the zero error. Anything else is passed to
        /// ConvertSum, so "0.0" is not caught by the zero check.
        /// </summary>
        private void txtAmt_TextChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtAmt.Text.Trim()) && !txtAmt.Text.Trim().EndsWith("."))
            {
                if (!txtAmt.Text.Trim().Equals("0") && !txtAmt.Text.Trim().Equals("0.00"))
                {
                    ConvertNumToChinese ctc = new ConvertNumToChinese();
                    lblChineseAmt.Text = ctc.ConvertSum(txtAmt.Text);
                }
                else
                {
                    lblChineseAmt.Text = "输入金额不能为零！";
                }
            }
            else if (string.IsNullOrEmpty(txtAmt.Text.Trim()))
            {
                lblChineseAmt.Text = "元";
            }
            else
            {
                lblChineseAmt.Text = "您输入的金额格式不正确！";
            }
        }

        /// <summary>
        /// After confirmation, resets to the no-member state: name "散客", labels blank and _mbb
        /// null, so the next order uses member code "0".
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("确定要清空该会员的所有信息吗？", OPStaticVar.TipTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (result == DialogResult.OK)
            {
                this.lblCardNO.Text = "";
                this.lblLevel.Text = "";
                this.lblName.Text = "散客";
                this.lblValue.Text = "";
                this.lblMembercode.Text = "";
                this.txtAmt.Text = "";
                this.txtOrderid.Text = "";
                this.lblChineseAmt.Text = "元";
                this.textBox1.Text = "";
                this._mbb = null;
            }
        }

        /// <summary>
        /// Disposes designer-created components before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QuicklyPay));
            this.lblMembercode = new DevComponents.DotNetBar.LabelX();
            this.panel3 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.lblChineseAmt = new DevComponents.DotNetBar.LabelX();
            this.txtAmt = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtOrderid = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnBill = new DevComponents.DotNetBar.ButtonX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblValue = new DevComponents.DotNetBar.LabelX();
            this.btnReadCard = new DevComponents.DotNetBar.ButtonX();
            this.lblCardNO = new DevComponents.DotNetBar.LabelX();
            this.lblCardNO1 = new DevComponents.DotNetBar.LabelX();
            this.lblValue1 = new DevComponents.DotNetBar.LabelX();
            this.lblLevel = new DevComponents.DotNetBar.LabelX();
            this.lblLevel1 = new DevComponents.DotNetBar.LabelX();
            this.lblName = new DevComponents.DotNetBar.LabelX();
            this.lblName1 = new DevComponents.DotNetBar.LabelX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.panel3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblMembercode
            // 
            this.lblMembercode.AutoSize = true;
            // 
            // 
            // 
            this.lblMembercode.BackgroundStyle.Class = "";
            this.lblMembercode.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMembercode.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMembercode.Location = new System.Drawing.Point(681, 65);
            this.lblMembercode.Name = "lblMembercode";
            this.lblMembercode.Size = new System.Drawing.Size(71, 16);
            this.lblMembercode.TabIndex = 21;
            this.lblMembercode.Text = "membercode";
            this.lblMembercode.Visible = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.groupBox1);
            this.panel3.Controls.Add(this.groupBox2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(830, 466);
            this.panel3.TabIndex = 3;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.buttonX1);
            this.groupBox1.Controls.Add(this.labelX3);
            this.groupBox1.Controls.Add(this.textBox1);
            this.groupBox1.Controls.Add(this.lblChineseAmt);
            this.groupBox1.Controls.Add(this.txtAmt);
            this.groupBox1.Controls.Add(this.txtOrderid);
            this.groupBox1.Controls.Add(this.btnBill);
            this.groupBox1.Controls.Add(this.labelX1);
            this.groupBox1.Controls.Add(this.labelX2);
            this.groupBox1.Location = new System.Drawing.Point(17, 142);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(801, 312);
            this.groupBox1.TabIndex = 31;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "支付";
            // 
            // labelX3
            // 
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(24, 97);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(75, 23);
            this.labelX3.TabIndex = 34;
            this.labelX3.Text = "备  注：";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(105, 97);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(566, 103);
            this.textBox1.TabIndex = 2;
            // 
            // lblChineseAmt
            // 
            // 
            // 
            // 
            this.lblChineseAmt.BackgroundStyle.Class = "";
            this.lblChineseAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblChineseAmt.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold);
            this.lblChineseAmt.ForeColor = System.Drawing.Color.Red;
            this.lblChineseAmt.Location = new System.Drawing.Point(380, 37);
            this.lblChineseAmt.Name = "lblChineseAmt";
            this.lblChineseAmt.Size = new System.Drawing.Size(291, 30);
            this.lblChineseAmt.TabIndex = 32;
            this.lblChineseAmt.Text = "元";
            // 
            // txtAmt
            // 
            // 
            // 
            // 
            this.txtAmt.Border.Class = "TextBoxBorder";
            this.txtAmt.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAmt.Font = new System.Drawing.Font("宋体", 20F, System.Drawing.FontStyle.Bold);
            this.txtAmt.Location = new System.Drawing.Point(105, 36);
            this.txtAmt.Name = "txtAmt";
            this.txtAmt.Size = new System.Drawing.Size(269, 38);
            this.txtAmt.TabIndex = 1;
            this.txtAmt.TextChanged += new System.EventHandler(this.txtAmt_TextChanged);
            // 
            // txtOrderid
            // 
            // 
            // 
            // 
            this.txtOrderid.Border.Class = "TextBoxBorder";
            this.txtOrderid.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtOrderid.Location = new System.Drawing.Point(105, 36);
            this.txtOrderid.Name = "txtOrderid";
            this.txtOrderid.Size = new System.Drawing.Size(269, 23);
            this.txtOrderid.TabIndex = 1;
            this.txtOrderid.Visible = false;
            // 
            // btnBill
            // 
            this.btnBill.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnBill.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnBill.Location = new System.Drawing.Point(274, 216);
            this.btnBill.Name = "btnBill";
            this.btnBill.Size = new System.Drawing.Size(80, 35);
            this.btnBill.TabIndex = 30;
            this.btnBill.Text = "结账";
            this.btnBill.Tooltip = "会员读卡（→）";
            this.btnBill.Click += new System.EventHandler(this.btnBill_Click);
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(26, 36);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(73, 23);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "订单号：";
            this.labelX1.Visible = false;
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(26, 36);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(99, 23);
            this.labelX2.TabIndex = 2;
            this.labelX2.Text = "消费金额：";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblValue);
            this.groupBox2.Controls.Add(this.lblMembercode);
            this.groupBox2.Controls.Add(this.btnReadCard);
            this.groupBox2.Controls.Add(this.lblCardNO);
            this.groupBox2.Controls.Add(this.lblCardNO1);
            this.groupBox2.Controls.Add(this.lblValue1);
            this.groupBox2.Controls.Add(this.lblLevel);
            this.groupBox2.Controls.Add(this.lblLevel1);
            this.groupBox2.Controls.Add(this.lblName);
            this.groupBox2.Controls.Add(this.lblName1);
            this.groupBox2.Location = new System.Drawing.Point(17, 33);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(801, 87);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "会员信息";
            // 
            // lblValue
            // 
            // 
            // 
            // 
            this.lblValue.BackgroundStyle.Class = "";
            this.lblValue.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblValue.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblValue.Location = new System.Drawing.Point(437, 34);
            this.lblValue.Name = "lblValue";
            this.lblValue.Size = new System.Drawing.Size(124, 17);
            this.lblValue.TabIndex = 30;
            // 
            // btnReadCard
            // 
            this.btnReadCard.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnReadCard.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnReadCard.Location = new System.Drawing.Point(16, 35);
            this.btnReadCard.Name = "btnReadCard";
            this.btnReadCard.Size = new System.Drawing.Size(80, 28);
            this.btnReadCard.TabIndex = 0;
            this.btnReadCard.Text = "会员读卡";
            this.btnReadCard.Tooltip = "会员读卡（→）";
            this.btnReadCard.Click += new System.EventHandler(this.btnReadCard_Click);
            // 
            // lblCardNO
            // 
            // 
            // 
            // 
            this.lblCardNO.BackgroundStyle.Class = "";
            this.lblCardNO.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCardNO.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCardNO.Location = new System.Drawing.Point(652, 34);
            this.lblCardNO.Name = "lblCardNO";
            this.lblCardNO.Size = new System.Drawing.Size(140, 17);
            this.lblCardNO.TabIndex = 28;
            // 
            // lblCardNO1
            // 
            this.lblCardNO1.AutoSize = true;
            // 
            // 
            // 
            this.lblCardNO1.BackgroundStyle.Class = "";
            this.lblCardNO1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCardNO1.Location = new System.Drawing.Point(577, 34);
            this.lblCardNO1.Name = "lblCardNO1";
            this.lblCardNO1.Size = new System.Drawing.Size(79, 20);
            this.lblCardNO1.TabIndex = 27;
            this.lblCardNO1.Text = "储值卡号：";
            // 
            // lblValue1
            // 
            this.lblValue1.AutoSize = true;
            // 
            // 
            // 
            this.lblValue1.BackgroundStyle.Class = "";
            this.lblValue1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblValue1.Location = new System.Drawing.Point(352, 35);
            this.lblValue1.Name = "lblValue1";
            this.lblValue1.Size = new System.Drawing.Size(79, 20);
            this.lblValue1.TabIndex = 25;
            this.lblValue1.Text = "可用余额：";
            // 
            // lblLevel
            // 
            // 
            // 
            // 
            this.lblLevel.BackgroundStyle.Class = "";
            this.lblLevel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblLevel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblLevel.Location = new System.Drawing.Point(276, 35);
            this.lblLevel.Name = "lblLevel";
            this.lblLevel.Size = new System.Drawing.Size(86, 21);
            this.lblLevel.TabIndex = 22;
            // 
            // lblLevel1
            // 
            this.lblLevel1.AutoSize = true;
            // 
            // 
            // 
            this.lblLevel1.BackgroundStyle.Class = "";
            this.lblLevel1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblLevel1.Location = new System.Drawing.Point(231, 38);
            this.lblLevel1.Name = "lblLevel1";
            this.lblLevel1.Size = new System.Drawing.Size(50, 20);
            this.lblLevel1.TabIndex = 21;
            this.lblLevel1.Text = "级别：";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            // 
            // 
            // 
            this.lblName.BackgroundStyle.Class = "";
            this.lblName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblName.Location = new System.Drawing.Point(161, 38);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(31, 18);
            this.lblName.TabIndex = 20;
            this.lblName.Text = "散客";
            // 
            // lblName1
            // 
            this.lblName1.AutoSize = true;
            // 
            // 
            // 
            this.lblName1.BackgroundStyle.Class = "";
            this.lblName1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblName1.Location = new System.Drawing.Point(121, 38);
            this.lblName1.Name = "lblName1";
            this.lblName1.Size = new System.Drawing.Size(50, 20);
            this.lblName1.TabIndex = 19;
            this.lblName1.Text = "姓名：";
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonX1.Location = new System.Drawing.Point(405, 216);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(80, 35);
            this.buttonX1.TabIndex = 35;
            this.buttonX1.Text = "退出读卡";
            this.buttonX1.Tooltip = "会员读卡（→）";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // QuicklyPay
            // 
            this.AcceptButton = this.btnBill;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(830, 466);
            this.Controls.Add(this.panel3);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "QuicklyPay";
            this.Text = "快速消费";
            this.panel3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

       
    }
}
