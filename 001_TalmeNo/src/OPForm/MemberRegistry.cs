/*
 * Registers a new member from a WinForms form. The constructor loads member levels from the online
 * service, the province list and the business configuration, and generates a unique code; after
 * that, the cascading province, city and district boxes and the referrer lookup react to input.
 * Saving runs a chain of field checks, builds a Mermemberinfo and posts it to the online service,
 * opening a success dialog when the reply flag is "00". The save handler reads shared state set by
 * other handlers: refer_member and the lblReferTips visibility from the referrer lookup, and
 * saveflag from the birthday picker. InitExtendInfo labels and configures up to thirty extension
 * fields on the second tab and builds the column list that SaveMemberExtendInfo later turns into
 * an SQLite insert; the credit helpers write score records for a first grant and for the referrer.
 */
namespace TalmeNo.OPForm
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.Editors;
    using TalmeNo.Common.Control;
    using TalmeNo.Common.DB.Service;
    using TalmeNo.Common.Log;
    using TalmeNo.Common.Util;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using OleDbConnection = Mono.Data.Sqlite.SqliteConnection;
    using OleDbCommand = Mono.Data.Sqlite.SqliteCommand;
    using System.Drawing;
    using System.Reflection;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;

    public class MemberRegistry : Office2007Form
    {
        /// <summary>
        /// Referrer found by the last lookup in txtRefeCardno_Leave. It is reset to null before
        /// each lookup, and tsbSave_Click reads it to copy the referrer's username when both
        /// referrer fields are filled.
        /// </summary>
        private TalmeNo.Models.Mermemberinfo refer_member = null;
        public ButtonX btnCancel;
        private ButtonX btnCollapse;
        private ButtonX btnMore;
        private ButtonX btnSave1;
        private ButtonX btnSave2;
        public ButtonX btnSure;
        /// <summary>
        /// Cleared by dtpMeber_ValueChanged when the chosen birth date is later than now; while it
        /// is false, tsbSave_Click refuses to save.
        /// </summary>
        private bool saveflag = true;
        private ButtonX buttonX1;
        public ButtonX buttonX3;
        public ButtonX buttonX4;
        private CheckedListBox clbGlassHistory;
        public ComboBoxEx cbbArea;
        public ComboBoxEx cbbCity;
        public ComboBoxEx cbbCPeple;
        public ComboBoxEx cbbCustomerWords;
        public ComboBoxEx cbbDistict;
        public ComboBoxEx cbbLevel;
        public ComboBoxEx cbbProfession;
        public ComboBoxEx cbbProvice;
        public ComboBoxEx cbbReadHabit;
        public ComboBoxEx cbbSex;
        public ComboBoxEx cbbSight;
        private IContainer components = null;
        public DateTimePicker dtpMeber;
        /// <summary>
        /// Comma-terminated list of extension column names built by InitExtendInfo, e.g. "a,b,";
        /// SaveMemberExtendInfo rewrites it in place to ",a,b" for the insert column list.
        /// </summary>
        private string field = string.Empty;
        public System.Windows.Forms.TabControl tabControl1;
        public TabPage tabPage1;
        private TabPage tabPage2;
        public GroupBox groupBox1;
        private ToolStripEx toolStrip1;
        public LabelX label1;
        public LabelX label10;
        public LabelX label11;
        public LabelX label12;
        public LabelX label14;
        public LabelX label2;
        public LabelX label3;
        public LabelX label4;
        public LabelX label5;
        public LabelX label6;
        public LabelX label7;
        public LabelX label8;
        public LabelX label9;
        public LabelX labelX1;
        public LabelX labelX10;
        public LabelX labelX11;
        public LabelX labelX12;
        public LabelX labelX13;
        public LabelX labelX14;
        public LabelX labelX2;
        public LabelX labelX3;
        public LabelX labelX4;
        public LabelX labelX5;
        public LabelX labelX6;
        public LabelX labelX7;
        public LabelX labelX8;
        public LabelX labelX9;
        public LabelX lblIDStar;
        private Label lblBirth;
        private Label lblPhoneErr;
        public LabelX lblphoneStar;
        public LabelX lblExtend0;
        public LabelX lblExtend1;
        public LabelX lblExtend2;
        public LabelX lblExtend3;
        public LabelX lblExtend4;
        public LabelX lblExtend5;
        public LabelX lblExtend6;
        public LabelX lblExtend7;
        public LabelX lblExtend8;
        public LabelX lblExtend9;
        public LabelX lblExtend10;
        public LabelX lblExtend11;
        public LabelX lblExtend12;
        public LabelX lblExtend13;
        public LabelX lblExtend14;
        public LabelX lblExtend15;
        public LabelX lblExtend16;
        public LabelX lblExtend17;
        public LabelX lblExtend18;
        public LabelX lblExtend19;
        public LabelX lblExtend20;
        public LabelX lblExtend21;
        public LabelX lblExtend22;
        public LabelX lblExtend23;
        public LabelX lblExtend24;
        public LabelX lblExtend25;
        public LabelX lblExtend26;
        public LabelX lblExtend27;
        public LabelX lblExtend28;
        public LabelX lblExtend29;
        private Label lblReferTips;
        private Panel PmoreInfo;
        private Panel panel1;
        private Panel panel2;
        private Panel panel3;
        private PictureBox pictureBox1;
        public TextBoxEx txtUsername;
        public TextBoxEx txtTruename;
        public TextBoxEx txtPhone;
        public TextBoxEx txtIdcard;
        public DigitalTextBoxEx txtPostcode;
        public TextBoxEx txtAddress;
        public TextBoxEx txtEmail;
        public DigitalTextBoxEx txtQQ;
        public TextBoxEx txtNote;
        public TextBoxX txtRefeCardno;
        public TextBoxEx txtReferName;
        public ComboBoxEx txtExtend0;
        public ComboBoxEx txtExtend1;
        public ComboBoxEx txtExtend10;
        public ComboBoxEx txtExtend11;
        public ComboBoxEx txtExtend12;
        public ComboBoxEx txtExtend13;
        public ComboBoxEx txtExtend14;
        public ComboBoxEx txtExtend15;
        public ComboBoxEx txtExtend16;
        public ComboBoxEx txtExtend17;
        public ComboBoxEx txtExtend18;
        public ComboBoxEx txtExtend19;
        public ComboBoxEx txtExtend2;
        public ComboBoxEx txtExtend20;
        public ComboBoxEx txtExtend21;
        public ComboBoxEx txtExtend22;
        public ComboBoxEx txtExtend23;
        public ComboBoxEx txtExtend24;
        public ComboBoxEx txtExtend25;
        public ComboBoxEx txtExtend26;
        public ComboBoxEx txtExtend27;
        public ComboBoxEx txtExtend28;
        public ComboBoxEx txtExtend29;
        public ComboBoxEx txtExtend3;
        public ComboBoxEx txtExtend4;
        public ComboBoxEx txtExtend5;
        public ComboBoxEx txtExtend6;
        public ComboBoxEx txtExtend7;
        public ComboBoxEx txtExtend8;
        public ComboBoxEx txtExtend9;
        public ToolStripButton tsbSave;
        private ComboItem 学生;
        private ComboItem 教师;
        private ComboItem 医生;
        private ComboItem 公务员;
        private ComboItem 白领;
        private ComboItem 自由职业;
        private ComboItem 其他;
        private ComboItem comboItem1;

        /// <summary>
        /// Order matters: InitializeComponent must create the controls before anything touches
        /// them, and the sex items are added before index 1 is selected, so the second entry is the
        /// default. The level list comes from a POST to the online service; if the XML cannot be
        /// parsed, the box is bound to null and stays empty. Removing tabPage2 only takes it off
        /// the tab strip; its child controls stay in its own Controls collection, where
        /// InitExtendInfo and SaveMemberExtendInfo look them up.
        /// </summary>
        public MemberRegistry()
        {
            this.InitializeComponent();
            base.CenterToScreen();
            this.cbbLevel.Items.Clear();
            this.cbbSex.Items.Add("男");
            this.cbbSex.Items.Add("女");
            this.cbbSex.SelectedItem = this.cbbSex.Items[1];
            //会员级别查询
            string url = OPStaticVar.ServiceOnlineUrl + "dataSynchronization/queryMerMemberLevelList.do";
            TalmeNo.Models.MerMemberLevel id = new TalmeNo.Models.MerMemberLevel();
            id.Merid = OPStaticVar.MerID;
            id.Storecode = OPStaticVar.LoginUserInfo.Storecode;
            string buffer =
                HttpHelper.SendPostHttpRequest<TalmeNo.Models.MerMemberLevel>(url, id);
            IList<TalmeNo.Models.MerMemberLevel> list = null;
            // The reply is parsed twice, once to test for null and once to pull its "list" entry.
            if (XmlHelper.GetInstance().TurnXmlToList<TalmeNo.Models.MerMemberLevel>(buffer) != null)
            {
                list = XmlHelper.GetInstance().TurnXmlToList<TalmeNo.Models.MerMemberLevel>(buffer)["list"];
            }
            this.cbbLevel.DataSource = list;
            this.cbbLevel.DisplayMember = "levelname";
            this.cbbLevel.ValueMember = "levelcode";
            txtUsername.Text = OPCommon.CreateInstance().GetUniqueCode();
            this.setPro();
            this.InitBusinessConfig();
            this.tabControl1.TabPages.Remove(this.tabPage2);
        }

        //初始化业务配置
        private void InitBusinessConfig()
        {
            // The phone star shown here follows the same rule tsbSave_Click enforces. A missing
            // configuration, or Isneedmobile equal to "HY", makes the phone required; any other
            // value hides the star and lets the phone stay empty.
            TalmeNo.Models.MerBusinessConfig MerBusinessConfig = new MerBusinessConfigService().GetMerBusinessConfig();
            if (MerBusinessConfig != null)
            {
                //必填项
                if (MerBusinessConfig.Isneedmobile == "HY")
                {
                    lblphoneStar.Visible = true;
                }
                else
                {
                    lblphoneStar.Visible = false;
                }
            }
            else
            {
                lblphoneStar.Visible = true;
            }
        }

        //加载会员扩展信息
        public void InitExtendInfo()
        {
            //获取所有已确认的扩展字段
            IList<TalmeNo.Models.MerMemberExtentField> list = new MerMemberExtentFieldService().GetCreatedExtendField();
            // Field i of the returned list is paired with the controls named txtExtend{i} and
            // lblExtend{i}. The designer provides indices 0 to 29, so for a list longer than
            // thirty, Find returns an empty array and the extra fields are skipped. This must run
            // before SaveMemberExtendInfo, since it fills the column list and each box's Tag.
            for (int i = 0; i < list.Count; i++)
            {
                ComboBoxEx txtExtend = null;

                // Find searches only tabPage2's direct children (searchAllChildren is false),
                // which is where the designer places every extension control.
                Control[] hSrcControls = this.tabPage2.Controls.Find("txtExtend" + i, false);
                if (hSrcControls != null && hSrcControls.Length > 0)
                {
                    txtExtend = (ComboBoxEx)(hSrcControls[0]);
                    txtExtend.Visible = true;
                    LabelX lblExtend = null;
                    Control[] temp = this.tabPage2.Controls.Find("lblExtend" + i, false);
                    if (temp != null && temp.Length > 0)
                    {
                        lblExtend = (LabelX)(temp[0]);
                        lblExtend.Visible = true;
                        //字段信息
                        TalmeNo.Models.MerMemberExtentField field = list[i];

                        lblExtend.Text = field.Names + "：";

                        if (!string.IsNullOrEmpty(field.Field))
                        {
                            // Only non-empty column names are appended, each followed by a comma;
                            // SaveMemberExtendInfo later strips the final comma.
                            this.field += field.Field + ",";
                        }
                        // The field definition is stored in the box's Tag so the save step and the
                        // text filter can read its Type and selection settings.
                        txtExtend.Tag = field;
                        txtExtend.MaxLength = field.Length;

                        // When Enableselect is "0", the box gets the ';'-separated options, e.g.
                        // "red;blue" gives two items. Selecttype "0" keeps the box editable
                        // (DropDown), and any other value forces a pick from the list. Otherwise
                        // the box keeps the Simple style the designer gave it.
                        if (field.Enableselect == "0")
                        {
                            string[] items = field.Selectcontent.Split(';');
                            txtExtend.Items.AddRange(items);
                            if (field.Selecttype == "0")
                            {
                                txtExtend.DropDownStyle = ComboBoxStyle.DropDown;
                            }
                            else
                            {
                                txtExtend.DropDownStyle = ComboBoxStyle.DropDownList;
                            }
                        }
                    }
                }
            }
        }

        //保存会员扩展信息
        private void SaveMemberExtendInfo()
        {
            try
            {
                // Turns the collected list into a leading-comma suffix for the column list: "a,b,"
                // becomes ",a,b". With no columns collected, Substring(0, -1) throws, and the
                // catch below only logs it.
                this.field = "," + field.Substring(0, field.Length - 1);
                string dbConnStr = new MemberRegistService().SqlMap.DataSource.ConnectionString;

                StringBuilder sqlStr = new StringBuilder();
                OleDbCommand command = new OleDbCommand();
                //保存SQL
                sqlStr.Append("insert into mer_member_extendinfo (code,merid,membercode,adddate,status,clientuniquekey" + this.field + ")");
                sqlStr.Append("values(?,");
                command.Parameters.AddWithValue("@code", OPCommon.CreateInstance().GetUniqueCode());
                sqlStr.Append("?,");
                command.Parameters.AddWithValue("@merid", OPStaticVar.MerID);
                sqlStr.Append("?,");
                command.Parameters.AddWithValue("@membercode", txtUsername.Text.Trim());
                sqlStr.Append("Now(),");
                sqlStr.Append("'0',");
                sqlStr.Append("?");
                command.Parameters.AddWithValue("@clientuniquekey", OPStaticVar.UniqueKey);

                // Splitting ",a,b" gives ["", "a", "b"], so the loop runs for i = 0 and 1 and
                // reads txtExtend0 and txtExtend1. The value for column k comes from box index
                // k-1, which holds only while each control index matches its column's position.
                string[] arr = field.Split(',');
                for (int i = 0; i < arr.Length - 1; i++)
                {
                    ComboBoxEx txtExtend = null;
                    Control[] hSrcControls = this.tabPage2.Controls.Find("txtExtend" + i, false);
                    if (hSrcControls != null && hSrcControls.Length > 0)
                    {
                        txtExtend = (ComboBoxEx)(hSrcControls[0]);

                        // Every branch binds the trimmed box text as one more positional
                        // parameter, so each column gets exactly one value; only the text branch
                        // does extra work first.
                        if (txtExtend.Tag != null)
                        {
                            TalmeNo.Models.MerMemberExtentField field = (TalmeNo.Models.MerMemberExtentField)txtExtend.Tag;

                            if (field.Type == "整数" || field.Type == "小数")
                            {
                                sqlStr.Append(",?");
                                command.Parameters.AddWithValue("@p" + i, txtExtend.Text.Trim());
                            }
                            else if (field.Type == "文本")
                            {
                                //如果下拉框可输入内容并且未在选择列表中出现则插入
                                if (txtExtend.DropDownStyle == ComboBoxStyle.DropDown
                                    && !string.IsNullOrEmpty(txtExtend.Text.Trim())
                                    && !txtExtend.Items.Contains(txtExtend.Text.Trim()))
                                {
                                    // A value typed into an editable list that is not yet an
                                    // option is appended to the field's option string and saved
                                    // back. For example, options "a;b" plus typed "c" become
                                    // "a;b;c", so the value appears in the list next time.
                                    field.Selectcontent += ";";
                                    field.Selectcontent += txtExtend.Text.Trim();
                                    new MerMemberExtentFieldService().UpdateMerMemberExtentField(field);
                                }
                                sqlStr.Append(",?");
                                command.Parameters.AddWithValue("@p" + i, txtExtend.Text.Trim());
                            }
                            else if (field.Type == "日期")
                            {
                                sqlStr.Append(",?");
                                command.Parameters.AddWithValue("@p" + i, txtExtend.Text.Trim());
                            }
                        }
                        else
                        {
                            sqlStr.Append(",?");
                            command.Parameters.AddWithValue("@p" + i, txtExtend.Text.Trim());
                        }
                    }
                }

                // Closes the values list opened by "values(", matching the column list's closing
                // parenthesis.
                sqlStr.Append(")");

                OleDbConnection stu = new OleDbConnection(dbConnStr);
                stu.Open();

                command.CommandText = sqlStr.ToString();
                command.Connection = stu;
                command.ExecuteNonQuery();
                stu.Close();
            }
            catch (Exception ex)
            {
                // Any failure, including opening the connection or running the insert, is only
                // logged; the caller gets no signal.
                cErrLog.WriteLog("新增会员扩展信息失败" + ex.Message);
            }
        }

        //初始化省级
        public void setPro()
        {
            // Id 0 requests the top-level entries. Selecting one fires
            // cbbProvice_SelectedValueChanged, which loads its children.
            this.cbbProvice.DataSource = new LinkCNService().LinkCNList(0);
            this.cbbProvice.DisplayMember = "name";
            this.cbbProvice.ValueMember = "id";
        }
        #region "事件处理"
        private void btnMore_Click(object sender, EventArgs e)
        {
            // Shared by btnMore and btnCollapse. Showing the extra panel hides the More button and
            // the first Save button, whose roles btnCollapse and btnSave2 inside the panel take
            // over; pressing again reverses all three.
            this.PmoreInfo.Visible = !this.PmoreInfo.Visible;
            this.btnMore.Visible = !this.PmoreInfo.Visible;
            this.btnSave1.Visible = !this.PmoreInfo.Visible;
        }

        private void txtPhone_TextChanged(object sender, EventArgs e)
        {
            // Only clears the error text once the number matches; the error itself is set in
            // tsbSave_Click. The pattern allows an optional 0, 86 or 17951 prefix, then a listed
            // three-digit head plus eight digits, e.g. "13812345678" is "138" followed by
            // "12345678".
            if ((!string.IsNullOrEmpty(this.txtPhone.Text)) && Regex.IsMatch(this.txtPhone.Text,
              "^(0|86|17951)?(13[0-9]|15[012356789]|18[0-9]|17[067]|14[57])[0-9]{8}$"))
            {
                lblPhoneErr.Text = "";
            }
        }

        private void dtpMeber_CloseUp(object sender, EventArgs e)
        {
            // The designer gives the picker a blank custom format so it shows nothing until a date
            // is picked; closing the drop-down switches it to the long date format.
            this.dtpMeber.Format = DateTimePickerFormat.Long;
        }

        private void tsbSave_Click(object sender, EventArgs e)
        {
            // The permission key is the form name plus this method's name, so the toolbar button,
            // btnSave1 and btnSave2, which all route here, share one permission.
            if (!OPCommon.CreateInstance().PromissionValidate(this.Name, MethodBase.GetCurrentMethod().Name))
            {
                return;
            }
            // Username, level and real name are required. The username box is read-only and holds
            // the code generated in the constructor.
            if ((this.txtUsername.Text == null) || "".Equals(this.txtUsername.Text.Trim()) ||
                (this.cbbLevel.Text == null) || "".Equals(this.cbbLevel.Text.Trim()) ||
                (this.txtTruename.Text == null) || "".Equals(this.txtTruename.Text.Trim()))
            {
                MessageBox.Show("必要信息不可为空！", OPStaticVar.TipTitle);
                return;
            }
            // Same phone rule as InitBusinessConfig: the phone is required when the configuration
            // is missing or Isneedmobile is "HY".
            TalmeNo.Models.MerBusinessConfig MerBusinessConfig = new MerBusinessConfigService().GetMerBusinessConfig();
            if (MerBusinessConfig != null)
            {
                //必填项
                if (MerBusinessConfig.Isneedmobile == "HY" && string.IsNullOrEmpty(this.txtPhone.Text.Trim()))
                {
                    MessageBox.Show("必要信息不可为空！", OPStaticVar.TipTitle);
                    return;
                }
            }
            else
            {
                if (string.IsNullOrEmpty(this.txtPhone.Text.Trim()))
                {
                    MessageBox.Show("必要信息不可为空！", OPStaticVar.TipTitle);
                    return;
                }
            }
            // An ID number is optional, but if given it must be exactly 18 characters.
            if (!string.IsNullOrEmpty(this.txtIdcard.Text.Trim()) && this.txtIdcard.Text.Trim().Length != 18)
            {
                MessageBox.Show("身份证号错误！", OPStaticVar.TipTitle);
                return;
            }
            if (!this.saveflag)
            {
                MessageBox.Show("您输入的信息有误！", OPStaticVar.TipTitle);
                return;
            }

            TalmeNo.Models.Mermemberinfo memberInfo = new TalmeNo.Models.Mermemberinfo();

            memberInfo.Merid = OPStaticVar.MerID;
            // The member username is a fresh unique code, not the one shown in txtUsername.
            memberInfo.Username = OPCommon.CreateInstance().GetUniqueCode();
            memberInfo.Truename = this.txtTruename.Text.Trim();
            memberInfo.Creator = OPStaticVar.LoginUserInfo.Username;
            if (!string.IsNullOrEmpty(this.txtPhone.Text.Trim()))
            {
                // A non-empty phone must match the same pattern txtPhone_TextChanged uses. On
                // failure the inline error is set and the save stops without a message box.
                if (Regex.IsMatch(this.txtPhone.Text,
                  "^(0|86|17951)?(13[0-9]|15[012356789]|18[0-9]|17[067]|14[57])[0-9]{8}$"))
                {
                    memberInfo.Mobile = this.txtPhone.Text.Trim();
                    this.lblPhoneErr.Text = "";
                }
                else
                {
                    this.lblPhoneErr.Text = "手机号码格式错误";
                    return;
                }
            }
            memberInfo.Storre = OPStaticVar.StoreCodeOfCurrentUser;
            // A visible referrer tip means the last lookup failed, so focus returns to the
            // referrer box with its text selected and nothing is saved.
            if (lblReferTips.Visible)
            {
                this.txtRefeCardno.Focus();
                this.txtRefeCardno.SelectAll();
                return;
            }
            // The placeholder text is not a card number and is excluded.
            if ((this.txtRefeCardno.Text != null) && !"".Equals(this.txtRefeCardno.Text.Trim()) && !"推荐人会员号/手机号/储值卡号...".Equals(this.txtRefeCardno.Text.Trim()))
            {
                memberInfo.Refercardno = this.txtRefeCardno.Text.Trim();
            }
            if ((this.txtReferName.Text != null) && !"".Equals(this.txtReferName.Text.Trim()))
            {
                memberInfo.Refername = this.txtReferName.Text.Trim();
            }
            // The referrer username is copied only when a lookup succeeded and both the card field
            // and the resolved name are set.
            if (refer_member != null
                && !string.IsNullOrEmpty(memberInfo.Refername)
                && !string.IsNullOrEmpty(memberInfo.Refercardno))
            {
                memberInfo.Referusername = refer_member.Username;
            }
            if (this.cbbLevel.Text != null)
            {
                memberInfo.Memberlevelid = this.cbbLevel.SelectedValue.ToString();
            }
            // Sex is stored as "0" for the first item and "1" for anything else.
            if ("男".Equals(this.cbbSex.Text.Trim()))
            {
                memberInfo.Sex = "0";
            }
            else
            {
                memberInfo.Sex = "1";
            }
            if (!string.IsNullOrEmpty(this.txtIdcard.Text.Trim()))
            {
                memberInfo.Identityno = this.txtIdcard.Text.Trim();
            }
            // The date is formatted without zero padding, e.g. 5 March 2001 becomes "2001-3-5".
            if (!string.IsNullOrEmpty(this.dtpMeber.Text.Trim()))
            {
                string year = this.dtpMeber.Value.Year.ToString();
                string month = this.dtpMeber.Value.Month.ToString();
                string day = this.dtpMeber.Value.Day.ToString();
                string birth = year + "-" + month + "-" + day;
                memberInfo.Birthday = birth;
            }

            memberInfo.Commisionpepole = this.cbbCPeple.Text.Trim();
            if (!string.IsNullOrEmpty(this.txtQQ.Text.Trim()))
            {
                // QQ numbers shorter than five characters are rejected; the box's MaxLength caps
                // them at ten.
                if (this.txtQQ.Text.Trim().Length < 5)
                {
                    MessageBox.Show("QQ号码格式错误！", OPStaticVar.TipTitle);
                    return;
                }
                memberInfo.Qqnumber = this.txtQQ.Text.Trim();
            }

            // Region values are the selected ids, or empty strings when nothing is selected.
            memberInfo.Province = this.cbbProvice.SelectedValue != null ? this.cbbProvice.SelectedValue.ToString() : "";
            memberInfo.City = this.cbbCity.SelectedValue != null ? this.cbbCity.SelectedValue.ToString() : "";
            memberInfo.District = this.cbbDistict.SelectedValue != null ? this.cbbDistict.SelectedValue.ToString() : "";
            memberInfo.Businessarea = this.cbbArea.Text.Trim();
            memberInfo.Address = this.txtAddress.Text.Trim();

            if (!string.IsNullOrEmpty(this.txtPostcode.Text.Trim()))
            {
                // A postcode is optional but must have exactly six characters when given.
                if (this.txtPostcode.Text.Trim().Length != 6)
                {
                    MessageBox.Show("请输入6位邮政编码！", OPStaticVar.TipTitle);
                    return;
                }
                memberInfo.Postcode = this.txtPostcode.Text.Trim();
            }
            memberInfo.Email = this.txtEmail.Text.Trim();
            memberInfo.Note = this.txtNote.Text.Trim();
            memberInfo.Status = "0";

            memberInfo.Adddate = DateTime.Now;
            // Profession is taken from the selected item's ToString, or is an empty string when
            // nothing is picked.
            memberInfo.Profession = this.cbbProfession.SelectedItem != null ? this.cbbProfession.SelectedItem.ToString() : "";
            memberInfo.Customerwords = this.cbbCustomerWords.Text.Trim();
            memberInfo.Readhabit = this.cbbReadHabit.Text.Trim();
            memberInfo.Sightdemand = this.cbbSight.Text.Trim();
            string glassHistory = string.Empty;
            // Checked glass-history entries are joined with '+', e.g. two checked items give
            // "item1+item2". The trailing '+' is cut only when at least one item is checked, so an
            // empty selection leaves Glasshistory unset.
            foreach (string item in this.clbGlassHistory.CheckedItems)
            {
                glassHistory += item + "+";
            }
            if (clbGlassHistory.CheckedItems.Count > 0)
            {
                memberInfo.Glasshistory = glassHistory.Substring(0, glassHistory.Length - 1);
            }

            new MemberRegistService();

            TalmeNo.Models.Mermemberinfo minfo = new TalmeNo.Models.Mermemberinfo();
            minfo.Username = memberInfo.Username;
            minfo.Merid = memberInfo.Merid;
            string url = OPStaticVar.ServiceOnlineUrl + "dataSynchronization/saveMerMemberInfo.do";

            // The whole member object is posted; the reply is parsed into MerEncriptInfo, and its
            // Flag decides the outcome.
            string buffer =
                                 TalmeNo.Common.Util.HttpHelper.SendPostHttpRequest<TalmeNo.Models.Mermemberinfo>(url, memberInfo);

            TalmeNo.Models.MerEncriptInfo merEncriptInfo
                                = XmlHelper.GetInstance().TurnXmlToClass<TalmeNo.Models.MerEncriptInfo>(buffer, 1);
            if (merEncriptInfo != null)
            {
                // Flag "00" means success, and the success dialog is shown modally with this form
                // and the new username. Other flags are turned into messages by
                // GetHttpResponseTips, and an unparsable reply shows a generic failure.
                if (merEncriptInfo.Flag == "00")
                {
                    AddMemberSucceedly window = new AddMemberSucceedly(this, memberInfo.Username);
                    window.ShowDialog();
                    return;
                }
                else
                {
                    MessageBox.Show(OPCommon.CreateInstance().GetHttpResponseTips(merEncriptInfo.Flag), OPStaticVar.TipTitle);
                    return;
                }
            }
            else
            {
                MessageBox.Show("保存失败！", OPStaticVar.TipTitle);
            }
        }

        private void cbbProvice_SelectedValueChanged(object sender, EventArgs e)
        {
            // While DataSource is set before ValueMember, SelectedValue is briefly the LinkCN
            // object itself, whose ToString is the type name. This check skips that case so
            // int.Parse only sees an id. Each real province id reloads the city list, which in
            // turn cascades to the district list.
            if ((this.cbbProvice.SelectedValue != null) && (this.cbbProvice.SelectedValue.ToString() != "TalmeNo.Models.LinkCN"))
            {
                this.cbbCity.DataSource = new LinkCNService().LinkCNList(int.Parse(this.cbbProvice.SelectedValue.ToString()));
                this.cbbCity.DisplayMember = "name";
                this.cbbCity.ValueMember = "id";
            }
        }

        private void cbbCity_SelectedValueChanged(object sender, EventArgs e)
        {
            // Same guard as for the province box; a city id loads its districts.
            if ((this.cbbCity.SelectedValue != null) && (this.cbbCity.SelectedValue.ToString() != "TalmeNo.Models.LinkCN"))
            {
                this.cbbDistict.DataSource = new LinkCNService().LinkCNList(int.Parse(this.cbbCity.SelectedValue.ToString()));
                this.cbbDistict.DisplayMember = "name";
                this.cbbDistict.ValueMember = "id";
            }
        }

        private void txtRefeCardno_Leave(object sender, EventArgs e)
        {
            // An empty box restores the placeholder, clears the name and hides the tip, so a
            // cleared referrer does not block saving.
            string input = this.txtRefeCardno.Text.Trim();
            if (string.IsNullOrEmpty(input))
            {
                this.txtReferName.Text = "";
                this.txtRefeCardno.Text = "推荐人会员号/手机号/储值卡号...";
                this.lblReferTips.Visible = false;
                return;
            }
            else if (input.Length == 11
                && !Regex.IsMatch(input, "^(0|86|17951)?(13[0-9]|15[012356789]|18[0-9]|17[7]|14[57])[0-9]{8}$"))
            {
                // An 11-character entry that fails the phone pattern is rejected without a lookup.
                // This pattern accepts only 177 among heads starting with 17, whereas the save
                // check also accepts 170 and 176.
                this.txtReferName.Text = "推荐人会员号/手机号/储值卡号...";
                this.lblReferTips.Visible = true;
                return;
            }
            //验证推荐人是否存在

            TalmeNo.Models.Mermemberinfo info = new TalmeNo.Models.Mermemberinfo();
            info.Merid = OPStaticVar.MerID;
            // Input length picks the lookup key: 16 characters is a card number, 11 a mobile
            // number, anything else a username. For example, "13812345678" is sent as Mobile.
            if (input.Length == 16)
            {
                info.Cardno = input;
            }
            else if (input.Length == 11)
            {
                info.Mobile = input;
            }
            else
            {
                info.Username = input;
            }

            string url = OPStaticVar.ServiceOnlineUrl + "dataSynchronization/membershipCardRead.do";

            string buffer = HttpHelper.SendPostHttpRequest<TalmeNo.Models.Mermemberinfo>(url, info);
            // Cleared before the request so a failed lookup never leaves the previous referrer in
            // place.
            refer_member = null;
            if (buffer != null)
            {
                refer_member
                                    = XmlHelper.GetInstance().TurnXmlToClass<TalmeNo.Models.Mermemberinfo>(buffer, 1);
            }
            // A found member with a blank real name still shows the tip, which blocks saving just
            // as a missing member does.
            if (refer_member != null)
            {
                this.txtReferName.Text = refer_member == null ? "" : refer_member.Truename;
                if (!string.IsNullOrEmpty(this.txtReferName.Text.Trim()))
                {
                    this.lblReferTips.Visible = false;
                    return;
                }
                else
                {
                    this.lblReferTips.Visible = true;
                    return;
                }

            }
            else
            {
                this.txtReferName.Text = "";
                this.lblReferTips.Visible = true;
            }
        }

        private void txtRefeCardno_GotFocus(object sender, EventArgs e)
        {
            // Clears the placeholder on focus and switches to black text; the Leave handler puts
            // the placeholder back when the box is left empty.
            if (this.txtRefeCardno.Text == "推荐人会员号/手机号/储值卡号...")
            {
                this.txtRefeCardno.Text = "";
                this.txtRefeCardno.ForeColor = Color.Black;
            }
        }

        private void txtRefeCardno_TextChanged(object sender, EventArgs e)
        {
        }
        #endregion

        //初次保存时赠送积分
        private void addInitScore(TalmeNo.Models.Mermemberinfo member, TalmeNo.Models.MerMemberLevel memberLevel)
        {
            // Writes a credit record for the new member only when both objects exist and the level
            // grants a positive first credit; it does not change the member's stored score.
            if (member != null && memberLevel != null && memberLevel.Firstcredit > 0)
            {
                TalmeNo.Models.MerCreditRecord record = new TalmeNo.Models.MerCreditRecord();
                record.Merid = OPStaticVar.MerID;
                record.Membercode = member.Username;
                record.Note = "初始积分赠送";
                record.Operatetype = "增加";
                record.Source = "赠送积分";
                record.Score = memberLevel.Firstcredit;
                record.Operateman = OPStaticVar.LoginUserInfo.Username;
                record.Storecode = OPStaticVar.StoreCodeOfCurrentUser;
                record.Adddate = DateTime.Now;
                new MerCreditRecordService().AddCreditRecord(record);
            }
        }

        //推荐人获取积分
        private void addScoreToRefer(TalmeNo.Models.Mermemberinfo member, TalmeNo.Models.MerMemberLevel memberLevel)
        {
            // Requires a referrer card number and a positive referrer credit for the level. A card
            // number that loads no member ends the method silently.
            if (member != null && !string.IsNullOrEmpty(member.Refercardno)
                && memberLevel != null && memberLevel.Referrercredit > 0)
            {
                TalmeNo.Models.Mermemberinfo referer = OPCommon.CreateInstance().LoadMemberInfo(member.Refercardno);
                if (referer == null)
                {
                    return;
                }
                // The referrer's total is raised in memory, the credit record is added, and then
                // UpdateCreditScore stores the new total, so the record and the total both move by
                // the same Referrercredit.
                referer.Sumscore += memberLevel.Referrercredit;
                TalmeNo.Models.MerCreditRecord record = new TalmeNo.Models.MerCreditRecord();
                record.Merid = OPStaticVar.MerID;
                record.Membercode = referer.Username;
                record.Note = "推荐会员" + member.Truename;
                record.Operatetype = "增加";
                record.Source = "赠送积分";
                record.Score = memberLevel.Referrercredit;
                record.Operateman = OPStaticVar.LoginUserInfo.Username;
                record.Storecode = OPStaticVar.StoreCodeOfCurrentUser;
                record.Adddate = DateTime.Now;
                new MerCreditRecordService().AddCreditRecord(record);

                new MemberRegistService().UpdateCreditScore(referer);
            }
        }

        private void dtpMeber_ValueChanged(object sender, EventArgs e)
        {
            DateTime date = this.dtpMeber.Value;
            // A negative comparison means the picked date is after the current moment. The tip is
            // shown and saveflag blocks saving until an earlier date is picked.
            if (DateTime.Now.CompareTo(date) < 0)
            {
                this.lblBirth.Visible = true;
                this.saveflag = false;
            }
            else
            {
                this.lblBirth.Visible = false;
                this.saveflag = true;
            }
        }

        //限制自定义扩展字段输入样式
        private void txtExtend0_TextChanged(object sender, EventArgs e)
        {
            // Attached to all thirty extension boxes. Only editable-list boxes (DropDown) with a
            // numeric field type are filtered; Simple and list-only boxes pass untouched.
            ComboBoxEx txtExtend = (ComboBoxEx)sender;
            if (txtExtend == null)
            {
                return;
            }
            if (txtExtend.DropDownStyle == ComboBoxStyle.DropDown)
            {
                TalmeNo.Models.MerMemberExtentField field = (TalmeNo.Models.MerMemberExtentField)(txtExtend.Tag);
                if (field == null)
                {
                    return;
                }
                string text = string.Empty;
                if (field.Type == "整数" || field.Type == "小数")
                {
                    char[] chars = txtExtend.Text.ToCharArray();
                    for (int i = 0; i < chars.Length; i++)
                    {
                        char item = chars[i];
                        // Each character is tested on its own, and the class admits digits, '.',
                        // '+' and '|', so "12a.5" becomes "12.5".
                        if (Regex.IsMatch(item.ToString(), @"^[\d+|\.]$"))
                        {
                            text += item;
                        }
                    }
                    // Assigning Text raises TextChanged again, but the second pass finds nothing
                    // to strip. The caret is then moved to the end of the kept text.
                    txtExtend.Text = text;
                    txtExtend.SelectionStart = text.Length;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container when managed resources are being
            // released, then lets the base form release the rest.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the toolbar, the basic-info tab with its collapsible extra panel, and the second
        /// tab with thirty hidden label and box pairs named lblExtend0 to lblExtend29 and
        /// txtExtend0 to txtExtend29, which InitExtendInfo finds by name. It also wires tsbSave,
        /// btnSave1 and btnSave2 to tsbSave_Click, btnMore and btnCollapse to btnMore_Click, and
        /// the province, city, picker, phone, referrer and extension handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TalmeNo.OPForm.MemberRegistry));
            this.label1 = new DevComponents.DotNetBar.LabelX();
            this.label2 = new DevComponents.DotNetBar.LabelX();
            this.label3 = new DevComponents.DotNetBar.LabelX();
            this.label4 = new DevComponents.DotNetBar.LabelX();
            this.label6 = new DevComponents.DotNetBar.LabelX();
            this.label7 = new DevComponents.DotNetBar.LabelX();
            this.label8 = new DevComponents.DotNetBar.LabelX();
            this.label9 = new DevComponents.DotNetBar.LabelX();
            this.label10 = new DevComponents.DotNetBar.LabelX();
            this.label11 = new DevComponents.DotNetBar.LabelX();
            this.label12 = new DevComponents.DotNetBar.LabelX();
            this.btnSure = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.cbbSex = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbbLevel = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblIDStar = new DevComponents.DotNetBar.LabelX();
            this.lblReferTips = new System.Windows.Forms.Label();
            this.btnSave1 = new DevComponents.DotNetBar.ButtonX();
            this.lblPhoneErr = new System.Windows.Forms.Label();
            this.txtIdcard = new TalmeNo.Common.Control.TextBoxEx();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.buttonX4 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.PmoreInfo = new System.Windows.Forms.Panel();
            this.txtQQ = new TalmeNo.Common.Control.DigitalTextBoxEx();
            this.txtPostcode = new TalmeNo.Common.Control.DigitalTextBoxEx();
            this.lblBirth = new System.Windows.Forms.Label();
            this.btnSave2 = new DevComponents.DotNetBar.ButtonX();
            this.btnCollapse = new DevComponents.DotNetBar.ButtonX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.cbbArea = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.cbbDistict = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.cbbCity = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.cbbProvice = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.dtpMeber = new System.Windows.Forms.DateTimePicker();
            this.txtEmail = new TalmeNo.Common.Control.TextBoxEx();
            this.txtNote = new TalmeNo.Common.Control.TextBoxEx();
            this.txtAddress = new TalmeNo.Common.Control.TextBoxEx();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.btnMore = new DevComponents.DotNetBar.ButtonX();
            this.cbbCPeple = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblphoneStar = new DevComponents.DotNetBar.LabelX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.txtReferName = new TalmeNo.Common.Control.TextBoxEx();
            this.txtRefeCardno = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label14 = new DevComponents.DotNetBar.LabelX();
            this.txtUsername = new TalmeNo.Common.Control.TextBoxEx();
            this.txtTruename = new TalmeNo.Common.Control.TextBoxEx();
            this.txtPhone = new TalmeNo.Common.Control.TextBoxEx();
            this.label5 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.cbbCustomerWords = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.cbbSight = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.cbbReadHabit = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.clbGlassHistory = new System.Windows.Forms.CheckedListBox();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.cbbProfession = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.学生 = new DevComponents.Editors.ComboItem();
            this.教师 = new DevComponents.Editors.ComboItem();
            this.医生 = new DevComponents.Editors.ComboItem();
            this.公务员 = new DevComponents.Editors.ComboItem();
            this.白领 = new DevComponents.Editors.ComboItem();
            this.自由职业 = new DevComponents.Editors.ComboItem();
            this.其他 = new DevComponents.Editors.ComboItem();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolStrip1 = new TalmeNo.Common.Control.ToolStripEx();
            this.tsbSave = new System.Windows.Forms.ToolStripButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.PmoreInfo.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackgroundStyle.Class = "";
            this.label1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label1.Location = new System.Drawing.Point(20, 193);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 20);
            this.label1.TabIndex = 55;
            this.label1.Text = "会员号：";
            this.label1.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackgroundStyle.Class = "";
            this.label2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label2.Location = new System.Drawing.Point(357, 34);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(79, 20);
            this.label2.TabIndex = 55;
            this.label2.Text = "会员级别：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackgroundStyle.Class = "";
            this.label3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label3.Location = new System.Drawing.Point(20, 33);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(50, 20);
            this.label3.TabIndex = 55;
            this.label3.Text = "姓名：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackgroundStyle.Class = "";
            this.label4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label4.Location = new System.Drawing.Point(357, 74);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(50, 20);
            this.label4.TabIndex = 55;
            this.label4.Text = "性别：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackgroundStyle.Class = "";
            this.label6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label6.Location = new System.Drawing.Point(20, 11);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(79, 20);
            this.label6.TabIndex = 55;
            this.label6.Text = "出生日期：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackgroundStyle.Class = "";
            this.label7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label7.Location = new System.Drawing.Point(20, 73);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(79, 20);
            this.label7.TabIndex = 55;
            this.label7.Text = "手机号码：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackgroundStyle.Class = "";
            this.label8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label8.Location = new System.Drawing.Point(20, 92);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(50, 20);
            this.label8.TabIndex = 55;
            this.label8.Text = "地址：";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackgroundStyle.Class = "";
            this.label9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label9.Location = new System.Drawing.Point(357, 13);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(36, 20);
            this.label9.TabIndex = 55;
            this.label9.Text = "QQ：";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackgroundStyle.Class = "";
            this.label10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label10.Location = new System.Drawing.Point(20, 51);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(79, 20);
            this.label10.TabIndex = 55;
            this.label10.Text = "电子邮箱：";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackgroundStyle.Class = "";
            this.label11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label11.Location = new System.Drawing.Point(20, 131);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(79, 20);
            this.label11.TabIndex = 55;
            this.label11.Text = "详细地址：";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackgroundStyle.Class = "";
            this.label12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label12.Location = new System.Drawing.Point(20, 168);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(50, 20);
            this.label12.TabIndex = 55;
            this.label12.Text = "备注：";
            // 
            // btnSure
            // 
            this.btnSure.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSure.Location = new System.Drawing.Point(0, 0);
            this.btnSure.Name = "btnSure";
            this.btnSure.Size = new System.Drawing.Size(0, 0);
            this.btnSure.TabIndex = 31;
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.Location = new System.Drawing.Point(0, 0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(0, 0);
            this.btnCancel.TabIndex = 30;
            // 
            // cbbSex
            // 
            this.cbbSex.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbSex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbSex.FormattingEnabled = true;
            this.cbbSex.ItemHeight = 17;
            this.cbbSex.Location = new System.Drawing.Point(437, 70);
            this.cbbSex.Name = "cbbSex";
            this.cbbSex.Size = new System.Drawing.Size(200, 23);
            this.cbbSex.TabIndex = 4;
            // 
            // cbbLevel
            // 
            this.cbbLevel.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbLevel.FormattingEnabled = true;
            this.cbbLevel.ItemHeight = 17;
            this.cbbLevel.Location = new System.Drawing.Point(437, 30);
            this.cbbLevel.Name = "cbbLevel";
            this.cbbLevel.Size = new System.Drawing.Size(200, 23);
            this.cbbLevel.TabIndex = 2;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Padding = new System.Drawing.Point(6, 8);
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(986, 587);
            this.tabControl1.TabIndex = 29;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Location = new System.Drawing.Point(4, 34);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.tabPage1.Size = new System.Drawing.Size(978, 549);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "基本信息";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.White;
            this.groupBox1.Controls.Add(this.lblIDStar);
            this.groupBox1.Controls.Add(this.lblReferTips);
            this.groupBox1.Controls.Add(this.btnSave1);
            this.groupBox1.Controls.Add(this.lblPhoneErr);
            this.groupBox1.Controls.Add(this.txtIdcard);
            this.groupBox1.Controls.Add(this.labelX10);
            this.groupBox1.Controls.Add(this.panel2);
            this.groupBox1.Controls.Add(this.buttonX4);
            this.groupBox1.Controls.Add(this.buttonX3);
            this.groupBox1.Controls.Add(this.PmoreInfo);
            this.groupBox1.Controls.Add(this.btnMore);
            this.groupBox1.Controls.Add(this.cbbCPeple);
            this.groupBox1.Controls.Add(this.lblphoneStar);
            this.groupBox1.Controls.Add(this.buttonX1);
            this.groupBox1.Controls.Add(this.txtReferName);
            this.groupBox1.Controls.Add(this.txtRefeCardno);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.cbbLevel);
            this.groupBox1.Controls.Add(this.cbbSex);
            this.groupBox1.Controls.Add(this.txtUsername);
            this.groupBox1.Controls.Add(this.txtTruename);
            this.groupBox1.Controls.Add(this.txtPhone);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.labelX4);
            this.groupBox1.Controls.Add(this.labelX2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.labelX1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox1.Location = new System.Drawing.Point(3, 10);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(972, 536);
            this.groupBox1.TabIndex = 50;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "会员信息";
            // 
            // lblIDStar
            // 
            this.lblIDStar.AutoSize = true;
            this.lblIDStar.BackgroundStyle.Class = "";
            this.lblIDStar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblIDStar.ForeColor = System.Drawing.Color.Red;
            this.lblIDStar.Location = new System.Drawing.Point(295, 115);
            this.lblIDStar.Name = "lblIDStar";
            this.lblIDStar.Size = new System.Drawing.Size(14, 18);
            this.lblIDStar.TabIndex = 56;
            this.lblIDStar.Text = "*";
            this.lblIDStar.Visible = false;
            // 
            // lblReferTips
            // 
            this.lblReferTips.AutoSize = true;
            this.lblReferTips.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblReferTips.ForeColor = System.Drawing.Color.Red;
            this.lblReferTips.Location = new System.Drawing.Point(95, 176);
            this.lblReferTips.Name = "lblReferTips";
            this.lblReferTips.Size = new System.Drawing.Size(101, 12);
            this.lblReferTips.TabIndex = 55;
            this.lblReferTips.Text = "该推荐人不存在！";
            this.lblReferTips.Visible = false;
            // 
            // btnSave1
            // 
            this.btnSave1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnSave1.Location = new System.Drawing.Point(557, 190);
            this.btnSave1.Name = "btnSave1";
            this.btnSave1.Size = new System.Drawing.Size(80, 28);
            this.btnSave1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSave1.TabIndex = 11;
            this.btnSave1.Text = "保存";
            this.btnSave1.Click += new System.EventHandler(this.tsbSave_Click);
            // 
            // lblPhoneErr
            // 
            this.lblPhoneErr.AutoSize = true;
            this.lblPhoneErr.BackColor = System.Drawing.Color.Transparent;
            this.lblPhoneErr.ForeColor = System.Drawing.Color.Red;
            this.lblPhoneErr.Location = new System.Drawing.Point(93, 95);
            this.lblPhoneErr.Name = "lblPhoneErr";
            this.lblPhoneErr.Size = new System.Drawing.Size(0, 14);
            this.lblPhoneErr.TabIndex = 52;
            // 
            // txtIdcard
            // 
            this.txtIdcard.Border.Class = "TextBoxBorder";
            this.txtIdcard.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtIdcard.Location = new System.Drawing.Point(93, 112);
            this.txtIdcard.MaxLength = 18;
            this.txtIdcard.Name = "txtIdcard";
            this.txtIdcard.Size = new System.Drawing.Size(200, 23);
            this.txtIdcard.TabIndex = 5;
            // 
            // labelX10
            // 
            this.labelX10.AutoSize = true;
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.ForeColor = System.Drawing.Color.Red;
            this.labelX10.Location = new System.Drawing.Point(295, 31);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(14, 18);
            this.labelX10.TabIndex = 55;
            this.labelX10.Text = "*";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.pictureBox1);
            this.panel2.Location = new System.Drawing.Point(711, 22);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(232, 221);
            this.panel2.TabIndex = 48;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
            this.pictureBox1.Location = new System.Drawing.Point(17, 11);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(200, 200);
            this.pictureBox1.TabIndex = 45;
            this.pictureBox1.TabStop = false;
            // 
            // buttonX4
            // 
            this.buttonX4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX4.Location = new System.Drawing.Point(843, 270);
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Size = new System.Drawing.Size(80, 28);
            this.buttonX4.TabIndex = 22;
            this.buttonX4.Text = "本地上传";
            this.buttonX4.Visible = false;
            // 
            // buttonX3
            // 
            this.buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX3.Location = new System.Drawing.Point(740, 270);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(80, 28);
            this.buttonX3.TabIndex = 21;
            this.buttonX3.Text = "拍照";
            this.buttonX3.Visible = false;
            // 
            // PmoreInfo
            // 
            this.PmoreInfo.BackColor = System.Drawing.Color.Transparent;
            this.PmoreInfo.Controls.Add(this.txtQQ);
            this.PmoreInfo.Controls.Add(this.txtPostcode);
            this.PmoreInfo.Controls.Add(this.lblBirth);
            this.PmoreInfo.Controls.Add(this.btnSave2);
            this.PmoreInfo.Controls.Add(this.btnCollapse);
            this.PmoreInfo.Controls.Add(this.labelX9);
            this.PmoreInfo.Controls.Add(this.cbbArea);
            this.PmoreInfo.Controls.Add(this.labelX8);
            this.PmoreInfo.Controls.Add(this.cbbDistict);
            this.PmoreInfo.Controls.Add(this.labelX7);
            this.PmoreInfo.Controls.Add(this.cbbCity);
            this.PmoreInfo.Controls.Add(this.labelX6);
            this.PmoreInfo.Controls.Add(this.cbbProvice);
            this.PmoreInfo.Controls.Add(this.dtpMeber);
            this.PmoreInfo.Controls.Add(this.txtEmail);
            this.PmoreInfo.Controls.Add(this.txtNote);
            this.PmoreInfo.Controls.Add(this.txtAddress);
            this.PmoreInfo.Controls.Add(this.labelX5);
            this.PmoreInfo.Controls.Add(this.label6);
            this.PmoreInfo.Controls.Add(this.label10);
            this.PmoreInfo.Controls.Add(this.label12);
            this.PmoreInfo.Controls.Add(this.label8);
            this.PmoreInfo.Controls.Add(this.label11);
            this.PmoreInfo.Controls.Add(this.label9);
            this.PmoreInfo.Location = new System.Drawing.Point(0, 222);
            this.PmoreInfo.Name = "PmoreInfo";
            this.PmoreInfo.Size = new System.Drawing.Size(669, 347);
            this.PmoreInfo.TabIndex = 44;
            this.PmoreInfo.Visible = false;
            // 
            // txtQQ
            // 
            this.txtQQ.Border.Class = "TextBoxBorder";
            this.txtQQ.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtQQ.Location = new System.Drawing.Point(437, 8);
            this.txtQQ.MaxLength = 10;
            this.txtQQ.Name = "txtQQ";
            this.txtQQ.Size = new System.Drawing.Size(200, 23);
            this.txtQQ.TabIndex = 15;
            // 
            // txtPostcode
            // 
            this.txtPostcode.Border.Class = "TextBoxBorder";
            this.txtPostcode.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPostcode.Location = new System.Drawing.Point(437, 48);
            this.txtPostcode.MaxLength = 6;
            this.txtPostcode.Name = "txtPostcode";
            this.txtPostcode.Size = new System.Drawing.Size(200, 23);
            this.txtPostcode.TabIndex = 15;
            // 
            // lblBirth
            // 
            this.lblBirth.AutoSize = true;
            this.lblBirth.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblBirth.ForeColor = System.Drawing.Color.Red;
            this.lblBirth.Location = new System.Drawing.Point(95, 33);
            this.lblBirth.Name = "lblBirth";
            this.lblBirth.Size = new System.Drawing.Size(161, 12);
            this.lblBirth.TabIndex = 55;
            this.lblBirth.Text = "出生日期不能晚于当前日期！";
            this.lblBirth.Visible = false;
            // 
            // btnSave2
            // 
            this.btnSave2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave2.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnSave2.Location = new System.Drawing.Point(557, 280);
            this.btnSave2.Name = "btnSave2";
            this.btnSave2.Size = new System.Drawing.Size(80, 28);
            this.btnSave2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSave2.TabIndex = 24;
            this.btnSave2.Text = "保存";
            this.btnSave2.Click += new System.EventHandler(this.tsbSave_Click);
            // 
            // btnCollapse
            // 
            this.btnCollapse.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCollapse.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnCollapse.Location = new System.Drawing.Point(467, 280);
            this.btnCollapse.Name = "btnCollapse";
            this.btnCollapse.Size = new System.Drawing.Size(80, 28);
            this.btnCollapse.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCollapse.TabIndex = 23;
            this.btnCollapse.Text = "收起";
            this.btnCollapse.Click += new System.EventHandler(this.btnMore_Click);
            // 
            // labelX9
            // 
            this.labelX9.AutoSize = true;
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(350, 107);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(36, 20);
            this.labelX9.TabIndex = 50;
            this.labelX9.Text = "商圈";
            this.labelX9.Visible = false;
            // 
            // cbbArea
            // 
            this.cbbArea.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbArea.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbArea.FormattingEnabled = true;
            this.cbbArea.ItemHeight = 17;
            this.cbbArea.Location = new System.Drawing.Point(269, 105);
            this.cbbArea.Name = "cbbArea";
            this.cbbArea.Size = new System.Drawing.Size(80, 23);
            this.cbbArea.TabIndex = 18;
            this.cbbArea.Visible = false;
            // 
            // labelX8
            // 
            this.labelX8.AutoSize = true;
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(495, 90);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(22, 20);
            this.labelX8.TabIndex = 55;
            this.labelX8.Text = "区";
            // 
            // cbbDistict
            // 
            this.cbbDistict.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbDistict.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbDistict.FormattingEnabled = true;
            this.cbbDistict.ItemHeight = 17;
            this.cbbDistict.Location = new System.Drawing.Point(393, 88);
            this.cbbDistict.Name = "cbbDistict";
            this.cbbDistict.Size = new System.Drawing.Size(100, 23);
            this.cbbDistict.TabIndex = 18;
            // 
            // labelX7
            // 
            this.labelX7.AutoSize = true;
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(345, 90);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(22, 20);
            this.labelX7.TabIndex = 55;
            this.labelX7.Text = "市";
            // 
            // cbbCity
            // 
            this.cbbCity.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbCity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbCity.FormattingEnabled = true;
            this.cbbCity.ItemHeight = 17;
            this.cbbCity.Location = new System.Drawing.Point(243, 88);
            this.cbbCity.Name = "cbbCity";
            this.cbbCity.Size = new System.Drawing.Size(100, 23);
            this.cbbCity.TabIndex = 17;
            this.cbbCity.SelectedValueChanged += new System.EventHandler(this.cbbCity_SelectedValueChanged);
            // 
            // labelX6
            // 
            this.labelX6.AutoSize = true;
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(194, 90);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(22, 20);
            this.labelX6.TabIndex = 55;
            this.labelX6.Text = "省";
            // 
            // cbbProvice
            // 
            this.cbbProvice.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbProvice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbProvice.FormattingEnabled = true;
            this.cbbProvice.ItemHeight = 17;
            this.cbbProvice.Location = new System.Drawing.Point(93, 88);
            this.cbbProvice.Name = "cbbProvice";
            this.cbbProvice.Size = new System.Drawing.Size(100, 23);
            this.cbbProvice.TabIndex = 16;
            this.cbbProvice.SelectedValueChanged += new System.EventHandler(this.cbbProvice_SelectedValueChanged);
            // 
            // dtpMeber
            // 
            this.dtpMeber.CustomFormat = " ";
            this.dtpMeber.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpMeber.Location = new System.Drawing.Point(93, 8);
            this.dtpMeber.Name = "dtpMeber";
            this.dtpMeber.Size = new System.Drawing.Size(200, 23);
            this.dtpMeber.TabIndex = 12;
            this.dtpMeber.CloseUp += new System.EventHandler(this.dtpMeber_CloseUp);
            this.dtpMeber.ValueChanged += new System.EventHandler(this.dtpMeber_ValueChanged);
            // 
            // txtEmail
            // 
            this.txtEmail.Border.Class = "TextBoxBorder";
            this.txtEmail.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtEmail.Location = new System.Drawing.Point(93, 48);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(200, 23);
            this.txtEmail.TabIndex = 14;
            // 
            // txtNote
            // 
            this.txtNote.Border.Class = "TextBoxBorder";
            this.txtNote.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNote.Location = new System.Drawing.Point(93, 168);
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(544, 90);
            this.txtNote.TabIndex = 20;
            // 
            // txtAddress
            // 
            this.txtAddress.Border.Class = "TextBoxBorder";
            this.txtAddress.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAddress.Location = new System.Drawing.Point(93, 128);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(544, 23);
            this.txtAddress.TabIndex = 19;
            // 
            // labelX5
            // 
            this.labelX5.AutoSize = true;
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(357, 51);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(50, 20);
            this.labelX5.TabIndex = 55;
            this.labelX5.Text = "邮编：";
            // 
            // btnMore
            // 
            this.btnMore.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMore.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnMore.Location = new System.Drawing.Point(437, 190);
            this.btnMore.Name = "btnMore";
            this.btnMore.Size = new System.Drawing.Size(110, 28);
            this.btnMore.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnMore.TabIndex = 10;
            this.btnMore.Text = "更多信息";
            this.btnMore.Click += new System.EventHandler(this.btnMore_Click);
            // 
            // cbbCPeple
            // 
            this.cbbCPeple.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbCPeple.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbCPeple.FormattingEnabled = true;
            this.cbbCPeple.ItemHeight = 17;
            this.cbbCPeple.Location = new System.Drawing.Point(437, 110);
            this.cbbCPeple.Name = "cbbCPeple";
            this.cbbCPeple.Size = new System.Drawing.Size(200, 23);
            this.cbbCPeple.TabIndex = 6;
            // 
            // lblphoneStar
            // 
            this.lblphoneStar.AutoSize = true;
            this.lblphoneStar.BackgroundStyle.Class = "";
            this.lblphoneStar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblphoneStar.ForeColor = System.Drawing.Color.Red;
            this.lblphoneStar.Location = new System.Drawing.Point(295, 70);
            this.lblphoneStar.Name = "lblphoneStar";
            this.lblphoneStar.Size = new System.Drawing.Size(14, 18);
            this.lblphoneStar.TabIndex = 55;
            this.lblphoneStar.Text = "*";
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX1.Location = new System.Drawing.Point(253, 92);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(80, 28);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 38;
            this.buttonX1.Text = "发送短信";
            this.buttonX1.Visible = false;
            // 
            // txtReferName
            // 
            this.txtReferName.Border.Class = "TextBoxBorder";
            this.txtReferName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtReferName.Location = new System.Drawing.Point(437, 150);
            this.txtReferName.Name = "txtReferName";
            this.txtReferName.ReadOnly = true;
            this.txtReferName.Size = new System.Drawing.Size(200, 23);
            this.txtReferName.TabIndex = 8;
            // 
            // txtRefeCardno
            // 
            this.txtRefeCardno.Border.Class = "TextBoxBorder";
            this.txtRefeCardno.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtRefeCardno.ForeColor = System.Drawing.Color.Gray;
            this.txtRefeCardno.Location = new System.Drawing.Point(93, 147);
            this.txtRefeCardno.Name = "txtRefeCardno";
            this.txtRefeCardno.Size = new System.Drawing.Size(200, 23);
            this.txtRefeCardno.TabIndex = 7;
            this.txtRefeCardno.Text = "推荐人会员号/手机号/储值卡号...";
            this.txtRefeCardno.TextChanged += new System.EventHandler(this.txtRefeCardno_TextChanged);
            this.txtRefeCardno.GotFocus += new System.EventHandler(this.txtRefeCardno_GotFocus);
            this.txtRefeCardno.Leave += new System.EventHandler(this.txtRefeCardno_Leave);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackgroundStyle.Class = "";
            this.label14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label14.ForeColor = System.Drawing.Color.Red;
            this.label14.Location = new System.Drawing.Point(638, 33);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(14, 18);
            this.label14.TabIndex = 55;
            this.label14.Text = "*";
            // 
            // txtUsername
            // 
            this.txtUsername.Border.Class = "TextBoxBorder";
            this.txtUsername.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtUsername.Location = new System.Drawing.Point(93, 190);
            this.txtUsername.MaxLength = 50;
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.ReadOnly = true;
            this.txtUsername.Size = new System.Drawing.Size(200, 23);
            this.txtUsername.TabIndex = 9;
            this.txtUsername.Visible = false;
            // 
            // txtTruename
            // 
            this.txtTruename.Border.Class = "TextBoxBorder";
            this.txtTruename.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTruename.Location = new System.Drawing.Point(93, 30);
            this.txtTruename.Name = "txtTruename";
            this.txtTruename.Size = new System.Drawing.Size(200, 23);
            this.txtTruename.TabIndex = 1;
            // 
            // txtPhone
            // 
            this.txtPhone.Border.Class = "TextBoxBorder";
            this.txtPhone.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPhone.Location = new System.Drawing.Point(93, 70);
            this.txtPhone.MaxLength = 11;
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(200, 23);
            this.txtPhone.TabIndex = 3;
            this.txtPhone.TextChanged += new System.EventHandler(this.txtPhone_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackgroundStyle.Class = "";
            this.label5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label5.Location = new System.Drawing.Point(20, 115);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(79, 20);
            this.label5.TabIndex = 55;
            this.label5.Text = "身份证号：";
            // 
            // labelX4
            // 
            this.labelX4.AutoSize = true;
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(357, 112);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(65, 20);
            this.labelX4.TabIndex = 55;
            this.labelX4.Text = "提成人：";
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(357, 153);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(94, 20);
            this.labelX2.TabIndex = 55;
            this.labelX2.Text = "推荐人姓名：";
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(20, 150);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(79, 20);
            this.labelX1.TabIndex = 55;
            this.labelX1.Text = "推荐人号：";
            // 
            // tabPage2
            // 
            this.tabPage2.AutoScroll = true;
            this.tabPage2.Controls.Add(this.cbbCustomerWords);
            this.tabPage2.Controls.Add(this.labelX14);
            this.tabPage2.Controls.Add(this.cbbSight);
            this.tabPage2.Controls.Add(this.labelX13);
            this.tabPage2.Controls.Add(this.cbbReadHabit);
            this.tabPage2.Controls.Add(this.labelX12);
            this.tabPage2.Controls.Add(this.clbGlassHistory);
            this.tabPage2.Controls.Add(this.labelX11);
            this.tabPage2.Controls.Add(this.cbbProfession);
            this.tabPage2.Controls.Add(this.labelX3);
            this.tabPage2.Controls.Add(this.txtExtend29);
            this.tabPage2.Controls.Add(this.txtExtend28);
            this.tabPage2.Controls.Add(this.txtExtend27);
            this.tabPage2.Controls.Add(this.lblExtend29);
            this.tabPage2.Controls.Add(this.lblExtend28);
            this.tabPage2.Controls.Add(this.lblExtend27);
            this.tabPage2.Controls.Add(this.txtExtend26);
            this.tabPage2.Controls.Add(this.txtExtend25);
            this.tabPage2.Controls.Add(this.txtExtend24);
            this.tabPage2.Controls.Add(this.lblExtend26);
            this.tabPage2.Controls.Add(this.lblExtend25);
            this.tabPage2.Controls.Add(this.lblExtend24);
            this.tabPage2.Controls.Add(this.txtExtend23);
            this.tabPage2.Controls.Add(this.txtExtend22);
            this.tabPage2.Controls.Add(this.txtExtend21);
            this.tabPage2.Controls.Add(this.lblExtend23);
            this.tabPage2.Controls.Add(this.lblExtend22);
            this.tabPage2.Controls.Add(this.lblExtend21);
            this.tabPage2.Controls.Add(this.txtExtend20);
            this.tabPage2.Controls.Add(this.txtExtend19);
            this.tabPage2.Controls.Add(this.txtExtend18);
            this.tabPage2.Controls.Add(this.lblExtend20);
            this.tabPage2.Controls.Add(this.lblExtend19);
            this.tabPage2.Controls.Add(this.lblExtend18);
            this.tabPage2.Controls.Add(this.txtExtend17);
            this.tabPage2.Controls.Add(this.txtExtend16);
            this.tabPage2.Controls.Add(this.txtExtend15);
            this.tabPage2.Controls.Add(this.lblExtend17);
            this.tabPage2.Controls.Add(this.lblExtend16);
            this.tabPage2.Controls.Add(this.lblExtend15);
            this.tabPage2.Controls.Add(this.txtExtend14);
            this.tabPage2.Controls.Add(this.txtExtend13);
            this.tabPage2.Controls.Add(this.txtExtend12);
            this.tabPage2.Controls.Add(this.lblExtend14);
            this.tabPage2.Controls.Add(this.lblExtend13);
            this.tabPage2.Controls.Add(this.lblExtend12);
            this.tabPage2.Controls.Add(this.txtExtend11);
            this.tabPage2.Controls.Add(this.txtExtend10);
            this.tabPage2.Controls.Add(this.txtExtend9);
            this.tabPage2.Controls.Add(this.lblExtend11);
            this.tabPage2.Controls.Add(this.lblExtend10);
            this.tabPage2.Controls.Add(this.lblExtend9);
            this.tabPage2.Controls.Add(this.txtExtend8);
            this.tabPage2.Controls.Add(this.txtExtend7);
            this.tabPage2.Controls.Add(this.txtExtend6);
            this.tabPage2.Controls.Add(this.lblExtend8);
            this.tabPage2.Controls.Add(this.lblExtend7);
            this.tabPage2.Controls.Add(this.lblExtend6);
            this.tabPage2.Controls.Add(this.txtExtend5);
            this.tabPage2.Controls.Add(this.txtExtend4);
            this.tabPage2.Controls.Add(this.txtExtend3);
            this.tabPage2.Controls.Add(this.lblExtend5);
            this.tabPage2.Controls.Add(this.lblExtend4);
            this.tabPage2.Controls.Add(this.lblExtend3);
            this.tabPage2.Controls.Add(this.txtExtend2);
            this.tabPage2.Controls.Add(this.txtExtend1);
            this.tabPage2.Controls.Add(this.txtExtend0);
            this.tabPage2.Controls.Add(this.lblExtend2);
            this.tabPage2.Controls.Add(this.lblExtend1);
            this.tabPage2.Controls.Add(this.lblExtend0);
            this.tabPage2.Location = new System.Drawing.Point(4, 32);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(978, 551);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "高级信息";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // cbbCustomerWords
            // 
            this.cbbCustomerWords.DisplayMember = "Text";
            this.cbbCustomerWords.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbCustomerWords.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cbbCustomerWords.FormattingEnabled = true;
            this.cbbCustomerWords.ItemHeight = 17;
            this.cbbCustomerWords.Location = new System.Drawing.Point(140, 124);
            this.cbbCustomerWords.Name = "cbbCustomerWords";
            this.cbbCustomerWords.Size = new System.Drawing.Size(811, 23);
            this.cbbCustomerWords.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbbCustomerWords.TabIndex = 170;
            // 
            // labelX14
            // 
            this.labelX14.AutoSize = true;
            this.labelX14.BackgroundStyle.Class = "";
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Location = new System.Drawing.Point(18, 127);
            this.labelX14.MaximumSize = new System.Drawing.Size(160, 50);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(137, 20);
            this.labelX14.TabIndex = 169;
            this.labelX14.Text = "顾客配戴情况自述：";
            // 
            // cbbSight
            // 
            this.cbbSight.DisplayMember = "Text";
            this.cbbSight.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbSight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cbbSight.FormattingEnabled = true;
            this.cbbSight.ItemHeight = 17;
            this.cbbSight.Location = new System.Drawing.Point(88, 89);
            this.cbbSight.Name = "cbbSight";
            this.cbbSight.Size = new System.Drawing.Size(863, 23);
            this.cbbSight.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbbSight.TabIndex = 168;
            // 
            // labelX13
            // 
            this.labelX13.AutoSize = true;
            this.labelX13.BackgroundStyle.Class = "";
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Location = new System.Drawing.Point(18, 89);
            this.labelX13.MaximumSize = new System.Drawing.Size(90, 50);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(79, 20);
            this.labelX13.TabIndex = 167;
            this.labelX13.Text = "视力需求：";
            // 
            // cbbReadHabit
            // 
            this.cbbReadHabit.DisplayMember = "Text";
            this.cbbReadHabit.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbReadHabit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cbbReadHabit.FormattingEnabled = true;
            this.cbbReadHabit.ItemHeight = 17;
            this.cbbReadHabit.Location = new System.Drawing.Point(88, 53);
            this.cbbReadHabit.Name = "cbbReadHabit";
            this.cbbReadHabit.Size = new System.Drawing.Size(863, 23);
            this.cbbReadHabit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbbReadHabit.TabIndex = 166;
            // 
            // labelX12
            // 
            this.labelX12.AutoSize = true;
            this.labelX12.BackgroundStyle.Class = "";
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Location = new System.Drawing.Point(18, 56);
            this.labelX12.MaximumSize = new System.Drawing.Size(90, 50);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(79, 20);
            this.labelX12.TabIndex = 165;
            this.labelX12.Text = "阅读习惯：";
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
            this.clbGlassHistory.Location = new System.Drawing.Point(442, 7);
            this.clbGlassHistory.MultiColumn = true;
            this.clbGlassHistory.Name = "clbGlassHistory";
            this.clbGlassHistory.Size = new System.Drawing.Size(509, 40);
            this.clbGlassHistory.TabIndex = 164;
            // 
            // labelX11
            // 
            this.labelX11.AutoSize = true;
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(357, 17);
            this.labelX11.MaximumSize = new System.Drawing.Size(90, 50);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(79, 20);
            this.labelX11.TabIndex = 163;
            this.labelX11.Text = "曾配镜史：";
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
            this.cbbProfession.Location = new System.Drawing.Point(88, 14);
            this.cbbProfession.Name = "cbbProfession";
            this.cbbProfession.Size = new System.Drawing.Size(200, 23);
            this.cbbProfession.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbbProfession.TabIndex = 162;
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
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(18, 17);
            this.labelX3.MaximumSize = new System.Drawing.Size(90, 50);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(50, 20);
            this.labelX3.TabIndex = 161;
            this.labelX3.Text = "职业：";
            // 
            // txtExtend29
            // 
            this.txtExtend29.DisplayMember = "Text";
            this.txtExtend29.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtExtend29.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.txtExtend29.FormattingEnabled = true;
            this.txtExtend29.ItemHeight = 17;
            this.txtExtend29.Location = new System.Drawing.Point(751, 518);
            this.txtExtend29.Name = "txtExtend29";
            this.txtExtend29.Size = new System.Drawing.Size(200, 23);
            this.txtExtend29.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtExtend29.TabIndex = 160;
            this.txtExtend29.Visible = false;
            this.txtExtend29.TextChanged += new System.EventHandler(this.txtExtend0_TextChanged);
            // 
            // txtExtend28
            // 
            this.txtExtend28.DisplayMember = "Text";
            this.txtExtend28.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtExtend28.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.txtExtend28.FormattingEnabled = true;
            this.txtExtend28.ItemHeight = 17;
            this.txtExtend28.Location = new System.Drawing.Point(427, 518);
            this.txtExtend28.Name = "txtExtend28";
            this.txtExtend28.Size = new System.Drawing.Size(200, 23);
            this.txtExtend28.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtExtend28.TabIndex = 159;
            this.txtExtend28.Visible = false;
            this.txtExtend28.TextChanged += new System.EventHandler(this.txtExtend0_TextChanged);
            // 
            // txtExtend27
            // 
            this.txtExtend27.DisplayMember = "Text";
            this.txtExtend27.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtExtend27.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.txtExtend27.FormattingEnabled = true;
            this.txtExtend27.ItemHeight = 17;
            this.txtExtend27.Location = new System.Drawing.Point(88, 518);
            this.txtExtend27.Name = "txtExtend27";
            this.txtExtend27.Size = new System.Drawing.Size(200, 23);
            this.txtExtend27.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtExtend27.TabIndex = 158;
            this.txtExtend27.Visible = false;
            this.txtExtend27.TextChanged += new System.EventHandler(this.txtExtend0_TextChanged);
            // 
            // lblExtend29
            // 
            this.lblExtend29.AutoSize = true;
            this.lblExtend29.BackgroundStyle.Class = "";
            this.lblExtend29.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblExtend29.Location = new System.Drawing.Point(681, 521);
            this.lblExtend29.MaximumSize = new System.Drawing.Size(80, 50);
            this.lblExtend29.Name = "lblExtend29";
            this.lblExtend29.Size = new System.Drawing.Size(50, 20);
            this.lblExtend29.TabIndex = 157;
            this.lblExtend29.Text = "姓名：";
            this.lblExtend29.Visible = false;
            // 
            // lblExtend28
            // 
            this.lblExtend28.AutoSize = true;
            this.lblExtend28.BackgroundStyle.Class = "";
            this.lblExtend28.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblExtend28.Location = new System.Drawing.Point(357, 521);
            this.lblExtend28.MaximumSize = new System.Drawing.Size(80, 50);
            this.lblExtend28.Name = "lblExtend28";
            this.lblExtend28.Size = new System.Drawing.Size(50, 20);
            this.lblExtend28.TabIndex = 156;
            this.lblExtend28.Text = "姓名：";
            this.lblExtend28.Visible = false;
            // 
            // lblExtend27
            // 
            this.lblExtend27.AutoSize = true;
            this.lblExtend27.BackgroundStyle.Class = "";
            this.lblExtend27.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblExtend27.Location = new System.Drawing.Point(18, 521);
            this.lblExtend27.MaximumSize = new System.Drawing.Size(80, 50);
            this.lblExtend27.Name = "lblExtend27";
            this.lblExtend27.Size = new System.Drawing.Size(50, 20);
            this.lblExtend27.TabIndex = 155;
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
            this.txtExtend26.Location = new System.Drawing.Point(751, 480);
            this.txtExtend26.Name = "txtExtend26";
            this.txtExtend26.Size = new System.Drawing.Size(200, 23);
            this.txtExtend26.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtExtend26.TabIndex = 154;
            this.txtExtend26.Visible = false;
            this.txtExtend26.TextChanged += new System.EventHandler(this.txtExtend0_TextChanged);
            // 
            // txtExtend25
            // 
            this.txtExtend25.DisplayMember = "Text";
            this.txtExtend25.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtExtend25.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.txtExtend25.FormattingEnabled = true;
            this.txtExtend25.ItemHeight = 17;
            this.txtExtend25.Location = new System.Drawing.Point(427, 480);
            this.txtExtend25.Name = "txtExtend25";
            this.txtExtend25.Size = new System.Drawing.Size(200, 23);
            this.txtExtend25.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtExtend25.TabIndex = 153;
            this.txtExtend25.Visible = false;
            this.txtExtend25.TextChanged += new System.EventHandler(this.txtExtend0_TextChanged);
            // 
            // txtExtend24
            // 
            this.txtExtend24.DisplayMember = "Text";
            this.txtExtend24.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtExtend24.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.txtExtend24.FormattingEnabled = true;
            this.txtExtend24.ItemHeight = 17;
            this.txtExtend24.Location = new System.Drawing.Point(88, 480);
            this.txtExtend24.Name = "txtExtend24";
            this.txtExtend24.Size = new System.Drawing.Size(200, 23);
            this.txtExtend24.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtExtend24.TabIndex = 152;
            this.txtExtend24.Visible = false;
            this.txtExtend24.TextChanged += new System.EventHandler(this.txtExtend0_TextChanged);
            // 
            // lblExtend26
            // 
            this.lblExtend26.AutoSize = true;
            this.lblExtend26.BackgroundStyle.Class = "";
            this.lblExtend26.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblExtend26.Location = new System.Drawing.Point(681, 483);
            this.lblExtend26.MaximumSize = new System.Drawing.Size(80, 50);
            this.lblExtend26.Name = "lblExtend26";
            this.lblExtend26.Size = new System.Drawing.Size(50, 20);
            this.lblExtend26.TabIndex = 151;
            this.lblExtend26.Text = "姓名：";
            this.lblExtend26.Visible = false;
            // 
            // lblExtend25
            // 
            this.lblExtend25.AutoSize = true;
            this.lblExtend25.BackgroundStyle.Class = "";
            this.lblExtend25.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblExtend25.Location = new System.Drawing.Point(357, 483);
            this.lblExtend25.MaximumSize = new System.Drawing.Size(80, 50);
            this.lblExtend25.Name = "lblExtend25";
            this.lblExtend25.Size = new System.Drawing.Size(50, 20);
            this.lblExtend25.TabIndex = 150;
            this.lblExtend25.Text = "姓名：";
            this.lblExtend25.Visible = false;
            // 
            // lblExtend24
            // 
            this.lblExtend24.AutoSize = true;
            this.lblExtend24.BackgroundStyle.Class = "";
            this.lblExtend24.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblExtend24.Location = new System.Drawing.Point(18, 483);
            this.lblExtend24.MaximumSize = new System.Drawing.Size(80, 50);
            this.lblExtend24.Name = "lblExtend24";
            this.lblExtend24.Size = new System.Drawing.Size(50, 20);
            this.lblExtend24.TabIndex = 149;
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
            this.txtExtend23.Location = new System.Drawing.Point(751, 442);
            this.txtExtend23.Name = "txtExtend23";
            this.txtExtend23.Size = new System.Drawing.Size(200, 23);
            this.txtExtend23.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtExtend23.TabIndex = 148;
            this.txtExtend23.Visible = false;
            this.txtExtend23.TextChanged += new System.EventHandler(this.txtExtend0_TextChanged);
            // 
            // txtExtend22
            // 
            this.txtExtend22.DisplayMember = "Text";
            this.txtExtend22.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtExtend22.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.txtExtend22.FormattingEnabled = true;
            this.txtExtend22.ItemHeight = 17;
            this.txtExtend22.Location = new System.Drawing.Point(427, 442);
            this.txtExtend22.Name = "txtExtend22";
            this.txtExtend22.Size = new System.Drawing.Size(200, 23);
            this.txtExtend22.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtExtend22.TabIndex = 147;
            this.txtExtend22.Visible = false;
            this.txtExtend22.TextChanged += new System.EventHandler(this.txtExtend0_TextChanged);
            // 
            // txtExtend21
            // 
            this.txtExtend21.DisplayMember = "Text";
            this.txtExtend21.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtExtend21.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.txtExtend21.FormattingEnabled = true;
            this.txtExtend21.ItemHeight = 17;
            this.txtExtend21.Location = new System.Drawing.Point(88, 442);
            this.txtExtend21.Name = "txtExtend21";
            this.txtExtend21.Size = new System.Drawing.Size(200, 23);
            this.txtExtend21.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtExtend21.TabIndex = 146;
            this.txtExtend21.Visible = false;
            this.txtExtend21.TextChanged += new System.EventHandler(this.txtExtend0_TextChanged);
            // 
            // lblExtend23
            // 
            this.lblExtend23.AutoSize = true;
            this.lblExtend23.BackgroundStyle.Class = "";
            this.lblExtend23.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblExtend23.Location = new System.Drawing.Point(681, 445);
            this.lblExtend23.MaximumSize = new System.Drawing.Size(80, 50);
            this.lblExtend23.Name = "lblExtend23";
            this.lblExtend23.Size = new System.Drawing.Size(50, 20);
            this.lblExtend23.TabIndex = 145;
            this.lblExtend23.Text = "姓名：";
            this.lblExtend23.Visible = false;
            // 
            // lblExtend22
            // 
            this.lblExtend22.AutoSize = true;
            this.lblExtend22.BackgroundStyle.Class = "";
            this.lblExtend22.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblExtend22.Location = new System.Drawing.Point(357, 445);
            this.lblExtend22.MaximumSize = new System.Drawing.Size(80, 50);
            this.lblExtend22.Name = "lblExtend22";
            this.lblExtend22.Size = new System.Drawing.Size(50, 20);
            this.lblExtend22.TabIndex = 144;
            this.lblExtend22.Text = "姓名：";
            this.lblExtend22.Visible = false;
            // 
            // lblExtend21
            // 
            this.lblExtend21.AutoSize = true;
            this.lblExtend21.BackgroundStyle.Class = "";
            this.lblExtend21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblExtend21.Location = new System.Drawing.Point(18, 445);
            this.lblExtend21.MaximumSize = new System.Drawing.Size(80, 50);
            this.lblExtend21.Name = "lblExtend21";
            this.lblExtend21.Size = new System.Drawing.Size(50, 20);
            this.lblExtend21.TabIndex = 143;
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
            this.txtExtend20.Location = new System.Drawing.Point(751, 404);
            this.txtExtend20.Name = "txtExtend20";
            this.txtExtend20.Size = new System.Drawing.Size(200, 23);
            this.txtExtend20.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtExtend20.TabIndex = 142;
            this.txtExtend20.Visible = false;
            this.txtExtend20.TextChanged += new System.EventHandler(this.txtExtend0_TextChanged);
            // 
            // txtExtend19
            // 
            this.txtExtend19.DisplayMember = "Text";
            this.txtExtend19.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtExtend19.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.txtExtend19.FormattingEnabled = true;
            this.txtExtend19.ItemHeight = 17;
            this.txtExtend19.Location = new System.Drawing.Point(427, 404);
            this.txtExtend19.Name = "txtExtend19";
            this.txtExtend19.Size = new System.Drawing.Size(200, 23);
            this.txtExtend19.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtExtend19.TabIndex = 141;
            this.txtExtend19.Visible = false;
            this.txtExtend19.TextChanged += new System.EventHandler(this.txtExtend0_TextChanged);
            // 
            // txtExtend18
            // 
            this.txtExtend18.DisplayMember = "Text";
            this.txtExtend18.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtExtend18.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.txtExtend18.FormattingEnabled = true;
            this.txtExtend18.ItemHeight = 17;
            this.txtExtend18.Location = new System.Drawing.Point(88, 404);
            this.txtExtend18.Name = "txtExtend18";
            this.txtExtend18.Size = new System.Drawing.Size(200, 23);
            this.txtExtend18.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtExtend18.TabIndex = 140;
            this.txtExtend18.Visible = false;
            this.txtExtend18.TextChanged += new System.EventHandler(this.txtExtend0_TextChanged);
            // 
            // lblExtend20
            // 
            this.lblExtend20.AutoSize = true;
            this.lblExtend20.BackgroundStyle.Class = "";
            this.lblExtend20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblExtend20.Location = new System.Drawing.Point(681, 407);
            this.lblExtend20.MaximumSize = new System.Drawing.Size(80, 50);
            this.lblExtend20.Name = "lblExtend20";
            this.lblExtend20.Size = new System.Drawing.Size(50, 20);
            this.lblExtend20.TabIndex = 139;
            this.lblExtend20.Text = "姓名：";
            this.lblExtend20.Visible = false;
            // 
            // lblExtend19
            // 
            this.lblExtend19.AutoSize = true;
            this.lblExtend19.BackgroundStyle.Class = "";
            this.lblExtend19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblExtend19.Location = new System.Drawing.Point(357, 407);
            this.lblExtend19.MaximumSize = new System.Drawing.Size(80, 50);
            this.lblExtend19.Name = "lblExtend19";
            this.lblExtend19.Size = new System.Drawing.Size(50, 20);
            this.lblExtend19.TabIndex = 138;
            this.lblExtend19.Text = "姓名：";
            this.lblExtend19.Visible = false;
            // 
            // lblExtend18
            // 
            this.lblExtend18.AutoSize = true;
            this.lblExtend18.BackgroundStyle.Class = "";
            this.lblExtend18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblExtend18.Location = new System.Drawing.Point(18, 407);
            this.lblExtend18.MaximumSize = new System.Drawing.Size(80, 50);
            this.lblExtend18.Name = "lblExtend18";
            this.lblExtend18.Size = new System.Drawing.Size(50, 20);
            this.lblExtend18.TabIndex = 137;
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
            this.txtExtend17.Location = new System.Drawing.Point(751, 365);
            this.txtExtend17.Name = "txtExtend17";
            this.txtExtend17.Size = new System.Drawing.Size(200, 23);
            this.txtExtend17.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtExtend17.TabIndex = 136;
            this.txtExtend17.Visible = false;
            this.txtExtend17.TextChanged += new System.EventHandler(this.txtExtend0_TextChanged);
            // 
            // txtExtend16
            // 
            this.txtExtend16.DisplayMember = "Text";
            this.txtExtend16.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtExtend16.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.txtExtend16.FormattingEnabled = true;
            this.txtExtend16.ItemHeight = 17;
            this.txtExtend16.Location = new System.Drawing.Point(427, 365);
            this.txtExtend16.Name = "txtExtend16";
            this.txtExtend16.Size = new System.Drawing.Size(200, 23);
            this.txtExtend16.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtExtend16.TabIndex = 135;
            this.txtExtend16.Visible = false;
            this.txtExtend16.TextChanged += new System.EventHandler(this.txtExtend0_TextChanged);
            // 
            // txtExtend15
            // 
            this.txtExtend15.DisplayMember = "Text";
            this.txtExtend15.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtExtend15.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.txtExtend15.FormattingEnabled = true;
            this.txtExtend15.ItemHeight = 17;
            this.txtExtend15.Location = new System.Drawing.Point(88, 365);
            this.txtExtend15.Name = "txtExtend15";
            this.txtExtend15.Size = new System.Drawing.Size(200, 23);
            this.txtExtend15.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtExtend15.TabIndex = 134;
            this.txtExtend15.Visible = false;
            this.txtExtend15.TextChanged += new System.EventHandler(this.txtExtend0_TextChanged);
            // 
            // lblExtend17
            // 
            this.lblExtend17.AutoSize = true;
            this.lblExtend17.BackgroundStyle.Class = "";
            this.lblExtend17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblExtend17.Location = new System.Drawing.Point(681, 368);
            this.lblExtend17.MaximumSize = new System.Drawing.Size(80, 50);
            this.lblExtend17.Name = "lblExtend17";
            this.lblExtend17.Size = new System.Drawing.Size(50, 20);
            this.lblExtend17.TabIndex = 133;
            this.lblExtend17.Text = "姓名：";
            this.lblExtend17.Visible = false;
            // 
            // lblExtend16
            // 
            this.lblExtend16.AutoSize = true;
            this.lblExtend16.BackgroundStyle.Class = "";
            this.lblExtend16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblExtend16.Location = new System.Drawing.Point(357, 368);
            this.lblExtend16.MaximumSize = new System.Drawing.Size(80, 50);
            this.lblExtend16.Name = "lblExtend16";
            this.lblExtend16.Size = new System.Drawing.Size(50, 20);
            this.lblExtend16.TabIndex = 132;
            this.lblExtend16.Text = "姓名：";
            this.lblExtend16.Visible = false;
            // 
            // lblExtend15
            // 
            this.lblExtend15.AutoSize = true;
            this.lblExtend15.BackgroundStyle.Class = "";
            this.lblExtend15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblExtend15.Location = new System.Drawing.Point(18, 368);
            this.lblExtend15.MaximumSize = new System.Drawing.Size(80, 50);
            this.lblExtend15.Name = "lblExtend15";
            this.lblExtend15.Size = new System.Drawing.Size(50, 20);
            this.lblExtend15.TabIndex = 131;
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
            this.txtExtend14.Location = new System.Drawing.Point(751, 326);
            this.txtExtend14.Name = "txtExtend14";
            this.txtExtend14.Size = new System.Drawing.Size(200, 23);
            this.txtExtend14.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtExtend14.TabIndex = 130;
            this.txtExtend14.Visible = false;
            this.txtExtend14.TextChanged += new System.EventHandler(this.txtExtend0_TextChanged);
            // 
            // txtExtend13
            // 
            this.txtExtend13.DisplayMember = "Text";
            this.txtExtend13.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtExtend13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.txtExtend13.FormattingEnabled = true;
            this.txtExtend13.ItemHeight = 17;
            this.txtExtend13.Location = new System.Drawing.Point(427, 326);
            this.txtExtend13.Name = "txtExtend13";
            this.txtExtend13.Size = new System.Drawing.Size(200, 23);
            this.txtExtend13.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtExtend13.TabIndex = 129;
            this.txtExtend13.Visible = false;
            this.txtExtend13.TextChanged += new System.EventHandler(this.txtExtend0_TextChanged);
            // 
            // txtExtend12
            // 
            this.txtExtend12.DisplayMember = "Text";
            this.txtExtend12.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtExtend12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.txtExtend12.FormattingEnabled = true;
            this.txtExtend12.ItemHeight = 17;
            this.txtExtend12.Location = new System.Drawing.Point(88, 326);
            this.txtExtend12.Name = "txtExtend12";
            this.txtExtend12.Size = new System.Drawing.Size(200, 23);
            this.txtExtend12.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtExtend12.TabIndex = 128;
            this.txtExtend12.Visible = false;
            this.txtExtend12.TextChanged += new System.EventHandler(this.txtExtend0_TextChanged);
            // 
            // lblExtend14
            // 
            this.lblExtend14.AutoSize = true;
            this.lblExtend14.BackgroundStyle.Class = "";
            this.lblExtend14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblExtend14.Location = new System.Drawing.Point(681, 329);
            this.lblExtend14.MaximumSize = new System.Drawing.Size(80, 50);
            this.lblExtend14.Name = "lblExtend14";
            this.lblExtend14.Size = new System.Drawing.Size(50, 20);
            this.lblExtend14.TabIndex = 127;
            this.lblExtend14.Text = "姓名：";
            this.lblExtend14.Visible = false;
            // 
            // lblExtend13
            // 
            this.lblExtend13.AutoSize = true;
            this.lblExtend13.BackgroundStyle.Class = "";
            this.lblExtend13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblExtend13.Location = new System.Drawing.Point(357, 329);
            this.lblExtend13.MaximumSize = new System.Drawing.Size(80, 50);
            this.lblExtend13.Name = "lblExtend13";
            this.lblExtend13.Size = new System.Drawing.Size(50, 20);
            this.lblExtend13.TabIndex = 126;
            this.lblExtend13.Text = "姓名：";
            this.lblExtend13.Visible = false;
            // 
            // lblExtend12
            // 
            this.lblExtend12.AutoSize = true;
            this.lblExtend12.BackgroundStyle.Class = "";
            this.lblExtend12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblExtend12.Location = new System.Drawing.Point(18, 329);
            this.lblExtend12.MaximumSize = new System.Drawing.Size(80, 50);
            this.lblExtend12.Name = "lblExtend12";
            this.lblExtend12.Size = new System.Drawing.Size(50, 20);
            this.lblExtend12.TabIndex = 125;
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
            this.txtExtend11.Location = new System.Drawing.Point(751, 288);
            this.txtExtend11.Name = "txtExtend11";
            this.txtExtend11.Size = new System.Drawing.Size(200, 23);
            this.txtExtend11.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtExtend11.TabIndex = 124;
            this.txtExtend11.Visible = false;
            this.txtExtend11.TextChanged += new System.EventHandler(this.txtExtend0_TextChanged);
            // 
            // txtExtend10
            // 
            this.txtExtend10.DisplayMember = "Text";
            this.txtExtend10.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtExtend10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.txtExtend10.FormattingEnabled = true;
            this.txtExtend10.ItemHeight = 17;
            this.txtExtend10.Location = new System.Drawing.Point(427, 288);
            this.txtExtend10.Name = "txtExtend10";
            this.txtExtend10.Size = new System.Drawing.Size(200, 23);
            this.txtExtend10.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtExtend10.TabIndex = 123;
            this.txtExtend10.Visible = false;
            this.txtExtend10.TextChanged += new System.EventHandler(this.txtExtend0_TextChanged);
            // 
            // txtExtend9
            // 
            this.txtExtend9.DisplayMember = "Text";
            this.txtExtend9.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtExtend9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.txtExtend9.FormattingEnabled = true;
            this.txtExtend9.ItemHeight = 17;
            this.txtExtend9.Location = new System.Drawing.Point(88, 288);
            this.txtExtend9.Name = "txtExtend9";
            this.txtExtend9.Size = new System.Drawing.Size(200, 23);
            this.txtExtend9.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtExtend9.TabIndex = 122;
            this.txtExtend9.Visible = false;
            this.txtExtend9.TextChanged += new System.EventHandler(this.txtExtend0_TextChanged);
            // 
            // lblExtend11
            // 
            this.lblExtend11.AutoSize = true;
            this.lblExtend11.BackgroundStyle.Class = "";
            this.lblExtend11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblExtend11.Location = new System.Drawing.Point(681, 291);
            this.lblExtend11.MaximumSize = new System.Drawing.Size(80, 50);
            this.lblExtend11.Name = "lblExtend11";
            this.lblExtend11.Size = new System.Drawing.Size(50, 20);
            this.lblExtend11.TabIndex = 121;
            this.lblExtend11.Text = "姓名：";
            this.lblExtend11.Visible = false;
            // 
            // lblExtend10
            // 
            this.lblExtend10.AutoSize = true;
            this.lblExtend10.BackgroundStyle.Class = "";
            this.lblExtend10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblExtend10.Location = new System.Drawing.Point(357, 291);
            this.lblExtend10.MaximumSize = new System.Drawing.Size(80, 50);
            this.lblExtend10.Name = "lblExtend10";
            this.lblExtend10.Size = new System.Drawing.Size(50, 20);
            this.lblExtend10.TabIndex = 120;
            this.lblExtend10.Text = "姓名：";
            this.lblExtend10.Visible = false;
            // 
            // lblExtend9
            // 
            this.lblExtend9.AutoSize = true;
            this.lblExtend9.BackgroundStyle.Class = "";
            this.lblExtend9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblExtend9.Location = new System.Drawing.Point(18, 291);
            this.lblExtend9.MaximumSize = new System.Drawing.Size(80, 50);
            this.lblExtend9.Name = "lblExtend9";
            this.lblExtend9.Size = new System.Drawing.Size(50, 20);
            this.lblExtend9.TabIndex = 119;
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
            this.txtExtend8.Location = new System.Drawing.Point(751, 250);
            this.txtExtend8.Name = "txtExtend8";
            this.txtExtend8.Size = new System.Drawing.Size(200, 23);
            this.txtExtend8.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtExtend8.TabIndex = 118;
            this.txtExtend8.Visible = false;
            this.txtExtend8.TextChanged += new System.EventHandler(this.txtExtend0_TextChanged);
            // 
            // txtExtend7
            // 
            this.txtExtend7.DisplayMember = "Text";
            this.txtExtend7.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtExtend7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.txtExtend7.FormattingEnabled = true;
            this.txtExtend7.ItemHeight = 17;
            this.txtExtend7.Location = new System.Drawing.Point(427, 250);
            this.txtExtend7.Name = "txtExtend7";
            this.txtExtend7.Size = new System.Drawing.Size(200, 23);
            this.txtExtend7.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtExtend7.TabIndex = 117;
            this.txtExtend7.Visible = false;
            this.txtExtend7.TextChanged += new System.EventHandler(this.txtExtend0_TextChanged);
            // 
            // txtExtend6
            // 
            this.txtExtend6.DisplayMember = "Text";
            this.txtExtend6.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtExtend6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.txtExtend6.FormattingEnabled = true;
            this.txtExtend6.ItemHeight = 17;
            this.txtExtend6.Location = new System.Drawing.Point(88, 250);
            this.txtExtend6.Name = "txtExtend6";
            this.txtExtend6.Size = new System.Drawing.Size(200, 23);
            this.txtExtend6.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtExtend6.TabIndex = 116;
            this.txtExtend6.Visible = false;
            this.txtExtend6.TextChanged += new System.EventHandler(this.txtExtend0_TextChanged);
            // 
            // lblExtend8
            // 
            this.lblExtend8.AutoSize = true;
            this.lblExtend8.BackgroundStyle.Class = "";
            this.lblExtend8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblExtend8.Location = new System.Drawing.Point(681, 253);
            this.lblExtend8.MaximumSize = new System.Drawing.Size(80, 50);
            this.lblExtend8.Name = "lblExtend8";
            this.lblExtend8.Size = new System.Drawing.Size(50, 20);
            this.lblExtend8.TabIndex = 115;
            this.lblExtend8.Text = "姓名：";
            this.lblExtend8.Visible = false;
            // 
            // lblExtend7
            // 
            this.lblExtend7.AutoSize = true;
            this.lblExtend7.BackgroundStyle.Class = "";
            this.lblExtend7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblExtend7.Location = new System.Drawing.Point(357, 253);
            this.lblExtend7.MaximumSize = new System.Drawing.Size(80, 50);
            this.lblExtend7.Name = "lblExtend7";
            this.lblExtend7.Size = new System.Drawing.Size(50, 20);
            this.lblExtend7.TabIndex = 114;
            this.lblExtend7.Text = "姓名：";
            this.lblExtend7.Visible = false;
            // 
            // lblExtend6
            // 
            this.lblExtend6.AutoSize = true;
            this.lblExtend6.BackgroundStyle.Class = "";
            this.lblExtend6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblExtend6.Location = new System.Drawing.Point(18, 253);
            this.lblExtend6.MaximumSize = new System.Drawing.Size(80, 50);
            this.lblExtend6.Name = "lblExtend6";
            this.lblExtend6.Size = new System.Drawing.Size(50, 20);
            this.lblExtend6.TabIndex = 113;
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
            this.txtExtend5.Location = new System.Drawing.Point(751, 217);
            this.txtExtend5.Name = "txtExtend5";
            this.txtExtend5.Size = new System.Drawing.Size(200, 23);
            this.txtExtend5.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtExtend5.TabIndex = 112;
            this.txtExtend5.Visible = false;
            this.txtExtend5.TextChanged += new System.EventHandler(this.txtExtend0_TextChanged);
            // 
            // txtExtend4
            // 
            this.txtExtend4.DisplayMember = "Text";
            this.txtExtend4.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtExtend4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.txtExtend4.FormattingEnabled = true;
            this.txtExtend4.ItemHeight = 17;
            this.txtExtend4.Location = new System.Drawing.Point(427, 217);
            this.txtExtend4.Name = "txtExtend4";
            this.txtExtend4.Size = new System.Drawing.Size(200, 23);
            this.txtExtend4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtExtend4.TabIndex = 111;
            this.txtExtend4.Visible = false;
            this.txtExtend4.TextChanged += new System.EventHandler(this.txtExtend0_TextChanged);
            // 
            // txtExtend3
            // 
            this.txtExtend3.DisplayMember = "Text";
            this.txtExtend3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtExtend3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.txtExtend3.FormattingEnabled = true;
            this.txtExtend3.ItemHeight = 17;
            this.txtExtend3.Location = new System.Drawing.Point(88, 217);
            this.txtExtend3.Name = "txtExtend3";
            this.txtExtend3.Size = new System.Drawing.Size(200, 23);
            this.txtExtend3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtExtend3.TabIndex = 110;
            this.txtExtend3.Visible = false;
            this.txtExtend3.TextChanged += new System.EventHandler(this.txtExtend0_TextChanged);
            // 
            // lblExtend5
            // 
            this.lblExtend5.AutoSize = true;
            this.lblExtend5.BackgroundStyle.Class = "";
            this.lblExtend5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblExtend5.Location = new System.Drawing.Point(681, 220);
            this.lblExtend5.MaximumSize = new System.Drawing.Size(80, 50);
            this.lblExtend5.Name = "lblExtend5";
            this.lblExtend5.Size = new System.Drawing.Size(50, 20);
            this.lblExtend5.TabIndex = 109;
            this.lblExtend5.Text = "姓名：";
            this.lblExtend5.Visible = false;
            // 
            // lblExtend4
            // 
            this.lblExtend4.AutoSize = true;
            this.lblExtend4.BackgroundStyle.Class = "";
            this.lblExtend4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblExtend4.Location = new System.Drawing.Point(357, 220);
            this.lblExtend4.MaximumSize = new System.Drawing.Size(80, 50);
            this.lblExtend4.Name = "lblExtend4";
            this.lblExtend4.Size = new System.Drawing.Size(50, 20);
            this.lblExtend4.TabIndex = 108;
            this.lblExtend4.Text = "姓名：";
            this.lblExtend4.Visible = false;
            // 
            // lblExtend3
            // 
            this.lblExtend3.AutoSize = true;
            this.lblExtend3.BackgroundStyle.Class = "";
            this.lblExtend3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblExtend3.Location = new System.Drawing.Point(18, 220);
            this.lblExtend3.MaximumSize = new System.Drawing.Size(80, 50);
            this.lblExtend3.Name = "lblExtend3";
            this.lblExtend3.Size = new System.Drawing.Size(80, 20);
            this.lblExtend3.TabIndex = 107;
            this.lblExtend3.Text = "姓名啊啊啊：";
            this.lblExtend3.Visible = false;
            // 
            // txtExtend2
            // 
            this.txtExtend2.DisplayMember = "Text";
            this.txtExtend2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtExtend2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.txtExtend2.FormattingEnabled = true;
            this.txtExtend2.ItemHeight = 17;
            this.txtExtend2.Location = new System.Drawing.Point(751, 183);
            this.txtExtend2.Name = "txtExtend2";
            this.txtExtend2.Size = new System.Drawing.Size(200, 23);
            this.txtExtend2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtExtend2.TabIndex = 106;
            this.txtExtend2.Visible = false;
            this.txtExtend2.TextChanged += new System.EventHandler(this.txtExtend0_TextChanged);
            // 
            // txtExtend1
            // 
            this.txtExtend1.DisplayMember = "Text";
            this.txtExtend1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtExtend1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.txtExtend1.FormattingEnabled = true;
            this.txtExtend1.ItemHeight = 17;
            this.txtExtend1.Location = new System.Drawing.Point(427, 183);
            this.txtExtend1.Name = "txtExtend1";
            this.txtExtend1.Size = new System.Drawing.Size(200, 23);
            this.txtExtend1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtExtend1.TabIndex = 105;
            this.txtExtend1.Visible = false;
            this.txtExtend1.TextChanged += new System.EventHandler(this.txtExtend0_TextChanged);
            // 
            // txtExtend0
            // 
            this.txtExtend0.DisplayMember = "Text";
            this.txtExtend0.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtExtend0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.txtExtend0.FormattingEnabled = true;
            this.txtExtend0.ItemHeight = 17;
            this.txtExtend0.Location = new System.Drawing.Point(88, 183);
            this.txtExtend0.Name = "txtExtend0";
            this.txtExtend0.Size = new System.Drawing.Size(200, 23);
            this.txtExtend0.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtExtend0.TabIndex = 102;
            this.txtExtend0.Visible = false;
            this.txtExtend0.TextChanged += new System.EventHandler(this.txtExtend0_TextChanged);
            // 
            // lblExtend2
            // 
            this.lblExtend2.AutoSize = true;
            this.lblExtend2.BackgroundStyle.Class = "";
            this.lblExtend2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblExtend2.Location = new System.Drawing.Point(681, 186);
            this.lblExtend2.MaximumSize = new System.Drawing.Size(80, 50);
            this.lblExtend2.Name = "lblExtend2";
            this.lblExtend2.Size = new System.Drawing.Size(50, 20);
            this.lblExtend2.TabIndex = 65;
            this.lblExtend2.Text = "姓名：";
            this.lblExtend2.Visible = false;
            // 
            // lblExtend1
            // 
            this.lblExtend1.AutoSize = true;
            this.lblExtend1.BackgroundStyle.Class = "";
            this.lblExtend1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblExtend1.Location = new System.Drawing.Point(357, 186);
            this.lblExtend1.MaximumSize = new System.Drawing.Size(80, 50);
            this.lblExtend1.Name = "lblExtend1";
            this.lblExtend1.Size = new System.Drawing.Size(80, 20);
            this.lblExtend1.TabIndex = 63;
            this.lblExtend1.Text = "名姓名姓名姓名姓名姓名姓名姓名姓名姓名：";
            this.lblExtend1.Visible = false;
            // 
            // lblExtend0
            // 
            this.lblExtend0.AutoSize = true;
            this.lblExtend0.BackgroundStyle.Class = "";
            this.lblExtend0.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblExtend0.Location = new System.Drawing.Point(18, 186);
            this.lblExtend0.MaximumSize = new System.Drawing.Size(90, 50);
            this.lblExtend0.Name = "lblExtend0";
            this.lblExtend0.Size = new System.Drawing.Size(79, 20);
            this.lblExtend0.TabIndex = 61;
            this.lblExtend0.Text = "姓名你好：";
            this.lblExtend0.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toolStrip1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(986, 34);
            this.panel1.TabIndex = 33;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbSave});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(5);
            this.toolStrip1.Size = new System.Drawing.Size(986, 34);
            this.toolStrip1.TabIndex = 32;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbSave
            // 
            this.tsbSave.Image = ((System.Drawing.Image)(resources.GetObject("tsbSave.Image")));
            this.tsbSave.Name = "tsbSave";
            this.tsbSave.Size = new System.Drawing.Size(52, 21);
            this.tsbSave.Text = "保存";
            this.tsbSave.Click += new System.EventHandler(this.tsbSave_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.tabControl1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 34);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(986, 587);
            this.panel3.TabIndex = 34;
            // 
            // MemberRegistry
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(986, 621);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSure);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MemberRegistry";
            this.Text = "会员登记";
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.PmoreInfo.ResumeLayout(false);
            this.PmoreInfo.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
