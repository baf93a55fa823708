/*
 * Dialog for moving a member onto a new card. The old card number comes from the constructor and
 * the box holding it is disabled; the new number is typed or swiped, and the TextChanged handlers
 * turn swiped track text into a raw track string kept in a field plus the digits before '=' shown
 * in the box. Confirming posts the old and new numbers to the online service and, on a success
 * flag, writes the new number into the MemberInfoCommon passed in and closes. BindCard and
 * RemoveBind hold a local-database path driven by the same track fields and the hidden card-type
 * combo.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using DevComponents.DotNetBar;

using TalmeNo.Common.DB.Service;
using TalmeNo.Common.Util;
using TalmeNo.Models;

namespace TalmeNo.OPForm
{
    /// <summary>
    /// 换卡
    /// </summary>
    public class RemoveBindCard : Office2007Form
    {
        /// <summary>
        /// Member form passed in whose txtCardno and txtAvailableValue are rewritten after a card
        /// change; null when the parameterless constructor is used, which btnBindcard_Click checks.
        /// </summary>
        private MemberInfoCommon _mic;

        /// <summary>
        /// Member code, used both as the Username key for database updates and as the text of the
        /// old-card box.
        /// </summary>
        private string _membercode;

        //是否为第一次调用时TextChanged
        private bool flag;

        //是否为第一次调用时TextChanged
        private bool flag1;

        #region SystemVariable

        private System.ComponentModel.IContainer components;

        #endregion SystemVariable

        #region FormDesign ControlVariable

        private DevComponents.DotNetBar.Controls.ComboBoxEx cbbCardType;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;

        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX2;

        private ButtonX btnCancel;
        private ButtonX btnBindcard;

        private DevComponents.DotNetBar.Controls.TextBoxX txtOldcardno;
        private DevComponents.DotNetBar.LabelX labelX1;

        #region Field
        // 储值卡
        private string _cardtk2 = "";

        /// <summary>
        /// 新储值卡号
        /// </summary>
        private string _newCardtk2 = "";
        private DevComponents.DotNetBar.Controls.TextBoxX txtNewcardno;

        private TalmeNo.Common.DB.Service.MemberRegistService memberService = new MemberRegistService();
        private DevComponents.DotNetBar.LabelX labelX4;

        #endregion Field

        #endregion FormDesign ControlVariable

        #region Constructors

        /// <summary>
        /// Leaves cbbCardType at SelectedIndex -1, so BindCard and RemoveBind would take their
        /// IC-card branch.
        /// </summary>
        public RemoveBindCard()
        {
            InitializeComponent();
        }

        public RemoveBindCard(MemberInfoCommon mic, string membercode)
        {
            InitializeComponent();
            this.CenterToScreen();
            _mic = mic;
            _membercode = membercode;
            // Index 0 is the stored-value card item; the combo is hidden, so this fixes the card
            // type for this dialog.
            this.cbbCardType.SelectedIndex = 0;
            this.txtOldcardno.Text = _membercode;
            txtOldcardno.Enabled = false;
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Writes the new card onto the member, using the new number as both Cardno and Iccardno
        /// and the swiped new track as Cardtrk2. It then queries the balance with the old card's
        /// track: a return code of "00" shows that balance, any other code shows "0".
        /// </summary>
        private void BindCard()
        {
            if (string.IsNullOrEmpty(_cardtk2))
            {
                MessageBox.Show("请刷卡来获取卡号！", OPStaticVar.TipTitle);
                return;
            }
            string newcardno = this.txtNewcardno.Text;
            Mermemberinfo mermember = new Mermemberinfo();
            mermember.Username = _membercode;
            mermember.Cardno = newcardno;
            mermember.Cardtrk2 = _newCardtk2;
            mermember.Iccardno = newcardno;
            mermember.Salesman = OPStaticVar.LoginUserInfo.Username;
            if (cbbCardType.SelectedIndex == 0)
            {
                memberService.UpdateMemberCardtrk2(mermember);
            }
            else
            {
                memberService.UpdateMemberICCard(mermember);
            }
            _mic.txtCardno.Text = newcardno;
            ///更新储值卡余额
            try
            {
                CaiShenMIS cqis = new CaiShenMIS();
                CardTrans ct = cqis.Query(_cardtk2, "");
                if (ct.szRetCode == "00")
                {
                    _mic.txtAvailableValue.Text = ct.szBalance;
                }
                else
                {
                    _mic.txtAvailableValue.Text = "0";
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Clears the member's current card after checking it matches the old-card box. For
        /// stored-value cards it also requires the new card's status to be "00" and its track not
        /// bound to another member. Every check runs before the update, so a refusal leaves the
        /// record unchanged.
        /// </summary>
        private bool RemoveBind()
        {
            if (string.IsNullOrEmpty(_cardtk2))
            {
                MessageBox.Show("请刷卡来获取卡号！", OPStaticVar.TipTitle);
                return false;
            }
            Mermemberinfo mm = new Mermemberinfo();
            mm.Username = _membercode;
            Mermemberinfo m = new MemberRegistService().getMerMber1(mm);
            if (cbbCardType.SelectedIndex == 0)
            {
                if (m.Cardno == txtOldcardno.Text)
                {
                    CaiShenMIS cqis = new CaiShenMIS();
                    if (cqis.FndStat(_newCardtk2).szCardStat != "00")
                    {
                        MessageBox.Show("该卡状态错误，不能进行换卡操作！", OPStaticVar.TipTitle);
                        return false;
                    }
                    // Blank values are the update payload, so the member's card number, track and
                    // salesman are cleared by UpdateMemberCardtrk2 below.
                    mm.Cardno = "";
                    mm.Cardtrk2 = "";
                    mm.Salesman = "";
                    Mermemberinfo mermember2 = new MemberRegistService().GetMemberInfoByCardTk2(_newCardtk2);
                    if (mermember2 != null)
                    {
                        MessageBox.Show("新储值卡已经绑定会员，不能重复绑定！", OPStaticVar.TipTitle);
                        return false;
                    }
                    memberService.UpdateMemberCardtrk2(mm);
                    this._mic.txtCardno.Text = "";
                    this._mic.txtAvailableValue.Text = "0";
                    return true;
                }
                else
                {
                    MessageBox.Show("该会员没有该张储值卡！", OPStaticVar.TipTitle);
                    return false;
                }
            }
            else
            {
                if (m.Iccardno == txtOldcardno.Text)
                {
                    mm.Iccardno = "";
                    memberService.UpdateMemberICCard(mm);
                    this._mic.txtCardno.Text = "";
                    this._mic.txtAvailableValue.Text = "0";
                    return true;
                }
                else
                {
                    MessageBox.Show("该会员没有该张IC卡！", OPStaticVar.TipTitle);
                    return false;
                }
            }
        }

        #region Event

        /// <summary>
        /// Only the box texts are sent; the swiped track fields are not used here. After a swipe,
        /// the new box holds just the digits before '='.
        /// </summary>
        private void btnBindcard_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtOldcardno.Text) || string.IsNullOrEmpty(txtNewcardno.Text))
            {
                MessageBox.Show("必要信息不可为空！", OPStaticVar.TipTitle);
                return;
            }
            Mermemberinfo memberinfo = new Mermemberinfo();
            memberinfo.Merid = OPStaticVar.MerID;
            memberinfo.Cardno = txtOldcardno.Text.Trim();
            memberinfo.Newcardno = txtNewcardno.Text.Trim();
            memberinfo.Username = _membercode;
            string requestUrl = OPStaticVar.ServiceOnlineUrl + "dataSynchronization/memBerInTheCard.do";
            string result = HttpHelper.SendPostHttpRequest(requestUrl, memberinfo);
            // A null parse result is treated as a network failure below.
            MerEncriptInfo merEncriptInfo = XmlHelper.GetInstance().TurnXmlToClass<MerEncriptInfo>(result, com.etnetera.EncodeType.HASH);
            if (merEncriptInfo != null)
            {
                // "00" is success, "023" and "024" get their own messages; any other flag returns
                // with no message and leaves the dialog open.
                if (merEncriptInfo.Flag == "00")
                {
                    MessageBox.Show("换卡成功！", OPStaticVar.TipTitle);
                    if (_mic != null)
                    {
                        this._mic.txtCardno.Text = txtNewcardno.Text.Trim();
                    }
                    Close();
                }
                else if (merEncriptInfo.Flag == "023")
                {
                    MessageBox.Show("卡状态错误！", OPStaticVar.TipTitle);
                }
                else if (merEncriptInfo.Flag == "024")
                {
                    MessageBox.Show("该卡已经被绑定！", OPStaticVar.TipTitle);
                }
                return;
            }
            MessageBox.Show("网络异常，请检查你的网络设备！", OPStaticVar.TipTitle);
        }

        /// <summary>
        /// Recognises a swipe framed by ';' and '?', in ASCII or full-width form, stores the inner
        /// text in _cardtk2 and replaces the box text with the part before '='.
        /// </summary>
        private void txtcardno_TextChanged(object sender, EventArgs e)
        {
            string cardtk2 = txtOldcardno.Text;
            if (string.IsNullOrEmpty(cardtk2))
            {
                flag = false;
            }
            // While raw track text containing '=' is in the box it is drawn with spaces as the
            // password character; otherwise normal display is restored.
            if (!string.IsNullOrEmpty(cardtk2) && cardtk2.Contains("="))
            {
                txtOldcardno.PasswordChar = ' ';
            }
            else
            {
                txtOldcardno.PasswordChar = '\0';
            }
            if (flag) return;
            if (cardtk2.StartsWith(";") || cardtk2.StartsWith("；"))
            {
                if (cardtk2.EndsWith("?") || cardtk2.EndsWith("？"))
                {
                    // Example: ";6222001234567890=12345?" gives "6222001234567890=12345"; the box
                    // then shows "6222001234567890".
                    string cardtk3 = this.txtOldcardno.Text.Replace("；", "").Replace("？", "").Replace(";", "").Replace("?", "").Trim();
                    _cardtk2 = cardtk3;
                    flag = true;
                    // Each Text assignment re-enters this handler; the empty one sets flag back to
                    // false, and the number written afterward has no leading sentinel, so it is
                    // left as is.
                    this.txtOldcardno.Text = "";
                    if (cardtk3.Contains("="))
                    {
                        int index = cardtk3.IndexOf("=");
                        txtOldcardno.Text = cardtk3.Substring(0, index);
                    }
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Same swipe handling as the old-card box, but stores into _newCardtk2 and uses flag1. It
        /// also accepts unframed track text matched by the patterns below.
        /// </summary>
        private void txtNewcardno_TextChanged(object sender, EventArgs e)
        {
            string cardtk2 = txtNewcardno.Text;
            if (string.IsNullOrEmpty(cardtk2))
            {
                flag1 = false;
            }
            if (!string.IsNullOrEmpty(cardtk2) && cardtk2.Contains("="))
            {
                txtNewcardno.PasswordChar = ' ';
            }
            else
            {
                txtNewcardno.PasswordChar = '\0';
            }
            if (flag1) return;
            if (cardtk2.StartsWith(";") || cardtk2.StartsWith("；"))
            {
                if (cardtk2.EndsWith("?") || cardtk2.EndsWith("？"))
                {
                    string cardtk3 = this.txtNewcardno.Text.Replace("；", "").Replace("？", "").Replace(";", "").Replace("?", "").Trim();
                    _newCardtk2 = cardtk3;
                    flag1 = true;
                    this.txtNewcardno.Text = "";
                    if (cardtk3.Contains("="))
                    {
                        int index = cardtk3.IndexOf("=");
                        txtNewcardno.Text = cardtk3.Substring(0, index);
                    }
                    return;
                }
            }
            // Accepts 16 digits '=' 20 digits or 19 digits '=' 17 digits. For
            // "1234567890123456=12345678901234567890", _newCardtk2 keeps the whole string and the
            // box shows "1234567890123456".
            if (Regex.IsMatch(cardtk2, @"^\d{16}=\d{20}$") || Regex.IsMatch(cardtk2, @"^\d{19}=\d{17}$"))
            {
                _newCardtk2 = cardtk2;
                flag = true;
                if (cardtk2.Contains("="))
                {
                    if (!cardtk2.Contains(";") || !cardtk2.Contains("；"))
                    {
                        txtNewcardno.Text = "";
                        int index = cardtk2.IndexOf("=");
                        txtNewcardno.Text = cardtk2.Substring(0, index);
                    }
                }
            }
        }

        /// <summary>
        /// On focus, the new-card box is passed to OPSerialPort.SendCom together with the value 1.
        /// </summary>
        private void txtNewcardno_Enter(object sender, EventArgs e)
        {
            OPSerialPort.SendCom(1, txtNewcardno);
        }
        #endregion Event
        #endregion Methods

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region FormDesign
        /// <summary>
        /// Designer layout. btnCancel returns DialogResult.Cancel and is the form's CancelButton,
        /// so Esc also closes. The old-card box's TextChanged is wired to txtcardno_TextChanged,
        /// and the new-card box's TextChanged and Enter events are wired to their handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RemoveBindCard));
            this.cbbCardType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.btnBindcard = new DevComponents.DotNetBar.ButtonX();
            this.txtOldcardno = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txtNewcardno = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.SuspendLayout();
            // 
            // cbbCardType
            // 
            this.cbbCardType.DisplayMember = "Text";
            this.cbbCardType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbCardType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbCardType.FormattingEnabled = true;
            this.cbbCardType.ItemHeight = 17;
            this.cbbCardType.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2});
            this.cbbCardType.Location = new System.Drawing.Point(117, -20);
            this.cbbCardType.Name = "cbbCardType";
            this.cbbCardType.Size = new System.Drawing.Size(200, 23);
            this.cbbCardType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbbCardType.TabIndex = 1;
            this.cbbCardType.Visible = false;
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "储值卡";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "IC卡";
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(38, -17);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(94, 20);
            this.labelX3.TabIndex = 21;
            this.labelX3.Text = "选择卡类型：";
            this.labelX3.Visible = false;
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX2.Location = new System.Drawing.Point(117, 102);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(105, 18);
            this.labelX2.TabIndex = 20;
            this.labelX2.Text = "请刷卡来获取卡号";
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(208, 134);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 28);
            this.btnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnBindcard
            // 
            this.btnBindcard.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnBindcard.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnBindcard.Location = new System.Drawing.Point(61, 134);
            this.btnBindcard.Name = "btnBindcard";
            this.btnBindcard.Size = new System.Drawing.Size(80, 28);
            this.btnBindcard.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnBindcard.TabIndex = 4;
            this.btnBindcard.Text = "确定";
            this.btnBindcard.Click += new System.EventHandler(this.btnBindcard_Click);
            // 
            // txtOldcardno
            // 
            this.txtOldcardno.Border.Class = "TextBoxBorder";
            this.txtOldcardno.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtOldcardno.Location = new System.Drawing.Point(117, 31);
            this.txtOldcardno.Name = "txtOldcardno";
            this.txtOldcardno.Size = new System.Drawing.Size(200, 23);
            this.txtOldcardno.TabIndex = 2;
            this.txtOldcardno.TextChanged += new System.EventHandler(this.txtcardno_TextChanged);
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(38, 34);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(65, 20);
            this.labelX1.TabIndex = 17;
            this.labelX1.Text = "旧卡号：";
            // 
            // txtNewcardno
            // 
            this.txtNewcardno.Border.Class = "TextBoxBorder";
            this.txtNewcardno.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNewcardno.Location = new System.Drawing.Point(117, 73);
            this.txtNewcardno.Name = "txtNewcardno";
            this.txtNewcardno.Size = new System.Drawing.Size(200, 23);
            this.txtNewcardno.TabIndex = 3;
            this.txtNewcardno.TextChanged += new System.EventHandler(this.txtNewcardno_TextChanged);
            this.txtNewcardno.Enter += new System.EventHandler(this.txtNewcardno_Enter);
            // 
            // labelX4
            // 
            this.labelX4.AutoSize = true;
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(38, 76);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(65, 20);
            this.labelX4.TabIndex = 24;
            this.labelX4.Text = "新卡号：";
            // 
            // RemoveBindCard
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(367, 193);
            this.Controls.Add(this.txtNewcardno);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.cbbCardType);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnBindcard);
            this.Controls.Add(this.txtOldcardno);
            this.Controls.Add(this.labelX1);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RemoveBindCard";
            this.Text = "换卡";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
