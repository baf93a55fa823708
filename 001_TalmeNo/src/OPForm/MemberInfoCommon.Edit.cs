/*
 * Loads one member into this edit form, shows or hides the card toolbar buttons by card type and
 * remote card status, saves edits back, and opens dialogs for card operations. editMember is the
 * entry point. It stores the member in _mbb and _mb, reads extended fields from the local SQLite
 * table, and sets the card buttons. It then fetches the level list, selects the region combos and
 * finally calls consumList and getChuzhi. tsbSave_Click posts the edited member to the online
 * service and writes the extended fields locally only after the service reports success. Extended
 * fields are matched by position to controls named txtExtend0, txtExtend1 and so on in tabPage3.
 * Most card handlers first pass the form name and their own method name to PromissionValidate.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using TalmeNo.Models;
using TalmeNo.Common.DB.Service;
using TalmeNo.Common.Util;
using System.Web;
using System.Reflection;
using System.Web.Services.Protocols;
using System.Collections;
using OleDbConnection = Mono.Data.Sqlite.SqliteConnection;
using OleDbCommand = Mono.Data.Sqlite.SqliteCommand;
using OleDbDataAdapter = Mono.Data.Sqlite.SqliteDataAdapter;
using TalmeNo.Common.Log;
using TalmeNo.Common;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace TalmeNo.OPForm
{
    public partial class MemberInfoCommon : DevComponents.DotNetBar.Office2007Form
    {
        //查询卡状态，刷新会员卡相关功能
        private void IsReportLoss(string cardno)
        {
            // Stays empty unless the service returns a parsed MerEncriptInfo with a Cardstat, so a
            // failed or unparsable reply falls through to the last branch below. The request is
            // sent even when cardno is empty.
            string cardStat = "";
            string url = OPStaticVar.ServiceOnlineUrl + "dataSynchronization/queryCardStat.do";
            MerChangePwd changePwd = new MerChangePwd();
            changePwd.Szcardno = cardno;
            string retJson = HttpHelper.SendPostHttpRequest<MerChangePwd>(url, changePwd);
            MerEncriptInfo stat = XmlHelper.GetInstance().TurnXmlToClass<MerEncriptInfo>(retJson);
            if (stat != null && stat.Cardstat != null)
            {
                cardStat = stat.Cardstat;
            }
            // With a card number, only Cardtype "1" changes the buttons here; any other type keeps
            // whatever button state the caller set. With no card number, selling and binding are
            // offered and the card actions are hidden.
            if (!string.IsNullOrEmpty(cardno))
            {
                if (_mbb.Cardtype != null && _mbb.Cardtype.Equals("1"))
                {
                    this.txtCardno.Text = cardno;
                    tsbSalecard.Visible = false;
                    tsbBindCard.Visible = false;
                    // Cardstat "00" is a normal card: every card action except undoing a loss is
                    // offered.
                    if (cardStat == "00")
                    {
                        //正常
                        tsbFindLoss.Visible = false;
                        tsbRptloss.Visible = true;
                        tsbLogoff.Visible = true;
                        tsbRemoveBind.Visible = true;
                        tsbChangeCard.Visible = true;
                        tsbUpdateCardpwd.Visible = true;
                        tsbReadCard.Visible = true;
                    }
                    else if (cardStat == "01")
                    {
                        //已挂失
                        tsbRptloss.Visible = false;
                        tsbFindLoss.Visible = true;
                        tsbLogoff.Visible = false;
                        tsbUpdateCardpwd.Visible = false;
                        tsbRemoveBind.Visible = true;
                        tsbChangeCard.Visible = true;
                        tsbReadCard.Visible = true;
                    }
                    else
                    {
                        // Any other status, including the empty string from a failed query, hides
                        // loss, return and password actions but still allows unbinding, replacing
                        // and reading the card.
                        tsbFindLoss.Visible = false;
                        tsbRptloss.Visible = false;
                        tsbLogoff.Visible = false;
                        tsbRemoveBind.Visible = true;
                        tsbChangeCard.Visible = true;
                        tsbUpdateCardpwd.Visible = false;
                        tsbReadCard.Visible = true;
                    }
                }
            }
            else
            {
                tsbRemoveBind.Visible = false;
                tsbChangeCard.Visible = false;
                tsbUpdateCardpwd.Visible = false;
                tsbRptloss.Visible = false;
                tsbLogoff.Visible = false;
                tsbFindLoss.Visible = false;
                tsbSalecard.Visible = true;
                tsbBindCard.Visible = true;
                tsbReadCard.Visible = true;
            }
        }
        //编辑会员扩展信息
        private void editMemberExtendInfo(string membercode)
        {
            // Each field's position j in this list is the suffix of its control name "txtExtend" +
            // j, so the list order must match the order the controls were created in.
            IList<MerMemberExtentField> fieldList = new MerMemberExtentFieldService().GetCreatedExtendField();
            string conStr = new MemberRegistService().SqlMap.DataSource.ConnectionString;
            OleDbConnection myConn = new OleDbConnection(conStr);
            myConn.Open();
            // The three positional "?" placeholders are filled in the order the parameters are
            // added below: merid, clientuniquekey, then membercode.
            string strQuery = "select * from mer_member_extendinfo where merid=? and status='0'"
             + " and clientuniquekey=? and membercode=?";
            DataTable ds = new DataTable();
            OleDbDataAdapter da = new OleDbDataAdapter();
            try
            {
                da = new OleDbDataAdapter(strQuery, myConn);
                da.SelectCommand.Parameters.AddWithValue("", "" + OPStaticVar.MerID);
                da.SelectCommand.Parameters.AddWithValue("", "" + OPStaticVar.UniqueKey);
                // A null member code becomes "", which matches only rows stored with an empty
                // member code.
                da.SelectCommand.Parameters.AddWithValue("", membercode ?? "");
                da.Fill(ds);
                for (int j = 0; j < fieldList.Count; j++)
                {
                    MerMemberExtentField into = fieldList[j];
                    ComboBoxEx textbox = null;
                    Control[] controls = this.tabPage3.Controls.Find("txtExtend" + j, false);
                    if (controls != null && controls.Length > 0)
                    {
                        textbox = (ComboBoxEx)controls[0];
                        MerMemberExtentField memberExtentField = (MerMemberExtentField)textbox.Tag;
                        // A control is filled only when its Tag field matches the list entry at
                        // the same index. This guards against controls created from a different
                        // field order.
                        if (memberExtentField.Field == into.Field)
                        {
                            // Uses the first matching row. If no row matches, Rows[0] throws and
                            // the catch logs it, leaving the rest of the extended controls as they
                            // were.
                            textbox.Text = ds.Rows[0][into.Field].ToString();
                        }
                    }
                }
               
            }
            catch (Exception ex)
            {
                cErrLog.WriteLog(ex.ToString());
                return;
            }
            finally
            {
                myConn.Close();
            }

        }
        /// <summary>
        /// Fills the form from mbb. It is also called again after a failed save and after a card
        /// replacement to reload the display. A null mbb skips everything up to consumList and
        /// getChuzhi, which run either way.
        /// </summary>
        public void editMember(Mermemberinfo mbb)
        {
            if (mbb != null)
            {
                // _mbb and _mb both hold the shown member. Later handlers use _mbb for actions and
                // _mb to reload after a rejected save.
                _mbb = mbb;
                this._mb = mbb;
                merid = mbb.Id;
                mberId = mbb.Username;
                editMemberExtendInfo(mbb.Username);
                this.txtUserNameI.Text = mbb.Username;
                this.txtCardno.Text = mbb.Cardno;//卡号
                this._cardtk2 = mbb.Cardtrk2;
                // Shows the card balance Szbalance when it is set; otherwise falls back to Curamt.
                this.txtAvailableValue.Text = string.IsNullOrEmpty(mbb.Szbalance) ? mbb.Curamt : mbb.Szbalance;//可用资产,卡当前余额
                if (!String.IsNullOrEmpty(mbb.Cardno))
                {
                    //判断会员等级，如果是储值会员则显示相关功能
                    if (mbb.Cardtype != null && mbb.Cardtype.Equals("0"))
                    {
                        tsbReadCard.Visible = true;
                        tsbSalecard.Visible = false;
                        tsbUpdateCardpwd.Visible = true;
                        tsbLogoff.Visible = true;
                        tsbBindCard.Visible = false;
                        tsbRemoveBind.Visible = false;
                        tsbChangeCard.Visible = false;
                        tsbRptloss.Visible = false;
                        tsbFindLoss.Visible = false;
                    }
                    else if(mbb.Cardtype != null && mbb.Cardtype.Equals("1"))
                    {
                        RefreshCardRelatedFunctions(true);
                    }
                }
                else
                {
                    RefreshCardRelatedFunctions(true);
                }
                

                // Runs after the block above so that, for a type "1" card or a member with no
                // card, the remote card status decides the final button visibility.
                IsReportLoss(mbb.Cardno);
                if (mbb.Truename != null && !"".Equals(mbb.Truename))
                {
                    this.txtTrueNameI.Text = mbb.Truename;//名称
                }
                //会员性别
                if (mbb.Sex != null && !"".Equals(mbb.Sex))
                {
                    this.cbbSexI.Text = mbb.Sex;
                    // Stored sex "0" is shown as 男; any other non-empty value is shown as 女.
                    // tsbSave_Click maps these back to "0" and "1".
                    if ("0".Equals(mbb.Sex))
                    {
                        this.cbbSexI.Text = "男";
                    }
                    else
                    {
                        this.cbbSexI.Text = "女";
                    }
                }
                //会员等级
                
                    string url = OPStaticVar.ServiceOnlineUrl + "dataSynchronization/queryMerMemberLevelList.do";
                    MerMemberLevel merMemberLevel = new MerMemberLevel();
                    merMemberLevel.Merid = OPStaticVar.MerID;
                    merMemberLevel.Storecode = OPStaticVar.LoginUserInfo.Storecode;
                    string retJson = HttpHelper.SendPostHttpRequest<MerMemberLevel>(url, merMemberLevel);
                    IList<MerMemberLevel> list = null;
                    // The XML is parsed twice: once to test for null and once to take the "list"
                    // entry. If parsing fails, the combo is bound to null and has no items.
                    if (XmlHelper.GetInstance().TurnXmlToList<MerMemberLevel>(retJson) != null)
                    {
                        list = (IList<MerMemberLevel>)XmlHelper.GetInstance().TurnXmlToList<MerMemberLevel>(retJson)["list"];
                    }
                    
                    this.cbbMLevel.DataSource = list;
                    this.cbbMLevel.DisplayMember = "levelname";
                    this.cbbMLevel.ValueMember = "levelcode";
                    // Selects the level whose Levelcode equals the member's Memberlevelid and
                    // mirrors its name into txtMLevel. With no match, the selection and txtMLevel
                    // stay as they were.
                    for (int i = 0; i < cbbMLevel.Items.Count; i++)
                    {
                        MerMemberLevel merLevelTmp = (MerMemberLevel)cbbMLevel.Items[i];
                        if (merLevelTmp.Levelcode != null && merLevelTmp.Levelcode.Equals(mbb.Memberlevelid))
                        {
                            this.cbbMLevel.SelectedIndex = i;
                            this.txtMLevel.Text = merLevelTmp.Levelname;
                            break;
                        }
                    }
            
                    // A DateTime.MinValue expiry means no end date and is shown as 永久; otherwise
                    // it is shown as, e.g., "2030-01-31".
                    this.txtValute.Text = (mbb.Endvalid == DateTime.MinValue) ? "永久" : mbb.Endvalid.ToString("yyyy-MM-dd");//有效期
                    // Province, city and district are matched by comparing each item's numeric Id
                    // as text with the stored string. The loops do not break, so the last equal
                    // item wins. They run in this order because selecting a province or city
                    // raises the SelectedValueChanged handlers below, which reload the next
                    // combo's list before it is searched.
                    for (int i = 0; i < cbbProvice.Items.Count; i++)
                    {
                        LinkCN item = (LinkCN)cbbProvice.Items[i];
                        int id = item.Id;
                        if (id.ToString().Equals(mbb.Province))
                        {
                            this.cbbProvice.SelectedIndex = i;
                        }
                    }
                    for (int i = 0; i < cbbCity.Items.Count; i++)
                    {
                        LinkCN item = (LinkCN)cbbCity.Items[i];
                        int id = item.Id;
                        if (id.ToString().Equals(mbb.City))
                        {
                            this.cbbCity.SelectedIndex = i;
                        }
                    }
                    for (int i = 0; i < cbbDistict.Items.Count; i++)
                    {
                        LinkCN item = (LinkCN)cbbDistict.Items[i];
                        if (item.Id.ToString().Equals(mbb.District))
                        {
                            this.cbbDistict.SelectedIndex = i;
                        }
                    }
                    this.txtPhoneI.Text = mbb.Mobile;//联系方式
                    if (mbb.Identityno != null)
                    {
                        this.txtIdCardI.Text = mbb.Identityno;//身份证号
                    }
                    else
                    {
                        this.txtIdCardI.Text = string.Empty;
                    }

                    // Sumscore goes through OPCommon.Convert2String rather than ToString.
                    this.txtAvailableScore.Text = OPCommon.Convert2String(mbb.Sumscore);
                    //积分
                    this.txtTimeI.Text = mbb.Adddate.ToString();//入会日期
                    this.txtStore.Text = mbb.Storename;//门店
                    if (mbb.Refercardno != null && !"".Equals(mbb.Refercardno))
                    {
                        this.txtRefercardno.Text = mbb.Refercardno;//推荐人卡号
                    }
                    if (mbb.Refername != null && !"".Equals(mbb.Refername))
                    {
                        this.txtRefername.Text = mbb.Refername;//推荐人
                    }
                    //会员生日
                    if (mbb.Birthday != null && (!"".Equals(mbb.Birthday.Trim())))
                    {
                        dtpBirthday.Format = DateTimePickerFormat.Long;
                        dtpBirthday.Value = Convert.ToDateTime(mbb.Birthday);
                    }
                    else
                    {
                        dtpBirthday.Format = DateTimePickerFormat.Custom;
                        dtpBirthday.Text = "";
                    }
                    //会员qq
                    if (mbb.Qqnumber != null && !"".Equals(mbb.Qqnumber))
                    {
                        this.txtQQ.Text = mbb.Qqnumber;//QQ
                    }
                    else
                    {
                        this.txtQQ.Text = string.Empty;
                    }
                    //会员email
                    if (mbb.Email != null && !"".Equals(mbb.Email))
                    {
                        this.txtEmail.Text = mbb.Email;//邮箱
                    }
                    else
                    {
                        this.txtEmail.Text = string.Empty;
                    }
                    //会员邮编
                    if (mbb.Postcode != null && !"".Equals(mbb.Postcode))
                    {
                        this.txtPostCodeI.Text = mbb.Postcode;//邮编
                    }
                    else
                    {
                        this.txtPostCodeI.Text = string.Empty;
                    }
                    //会员备注
                    if (mbb.Note != null && !"".Equals(mbb.Note))
                    {
                        this.txtNoteI.Text = mbb.Note;//备注
                    }
                    else
                    {
                        this.txtNoteI.Text = string.Empty;
                    }
                    //会员地址
                    if (mbb.Address != null && !"".Equals(mbb.Address))
                    {
                        this.txtAddressI.Text = mbb.Address;//地址
                    }
                    else
                    {
                        this.txtAddressI.Text = string.Empty;
                    }
                        // These four combo texts are assigned directly, so a stored value that is
                        // not in a combo's item list still appears as its text.
                        this.cbbSight.Text = mbb.Sightdemand;
                        this.cbbReadHabit.Text = mbb.Readhabit;
                        this.cbbCustomerWords.Text = mbb.Customerwords;
                        this.cbbProfession.Text = mbb.Profession;
                        // The glass history is a '+'-separated list. For example, "A+B" checks
                        // every item whose text is exactly "A" or "B". Items already checked are
                        // never unchecked here.
                        if (!string.IsNullOrEmpty(mbb.Glasshistory))
                        {
                            string[] glasshis = mbb.Glasshistory.Split('+');
                            for (int i = 0; i < glasshis.Length; i++)
                            {
                                for (int j = 0; j < clbGlassHistory.Items.Count; j++)
                                {
                                    if (glasshis[i] == clbGlassHistory.Items[j].ToString())
                                    {
                                        clbGlassHistory.SetItemChecked(j, true);
                                    }
                                }
                            }
                        }
                }

            

                // Called only after the member fields are set; these two run even when mbb is
                // null.
                consumList();
                getChuzhi();
        }
        /// <summary>
        /// Builds one UPDATE with a "field=?" for each extended field whose control is found and
        /// whose Tag matches. The values list is kept in the same order as the placeholders. If no
        /// control matches, only modifydate and the WHERE clause remain.
        /// </summary>
        private void UpdateMemberExtendinfo()
        {
            IList<MerMemberExtentField> fieldList = new MerMemberExtentFieldService().GetCreatedExtendField();
            string conStr = new MemberRegistService().SqlMap.DataSource.ConnectionString;
            OleDbConnection myConn = new OleDbConnection(conStr);
            myConn.Open();
            StringBuilder strUdpate = new StringBuilder();
            List<string> values = new List<string>();
            strUdpate.Append("update mer_member_extendinfo set ");
            for (int J = 0; J < fieldList.Count; J++)
            {
                MerMemberExtentField into = fieldList[J];
                ComboBoxEx textbox = null;
                Control[] controls = this.tabPage3.Controls.Find("txtExtend" + J, false);
                if (controls != null && controls.Length > 0)
                {
                    textbox = (ComboBoxEx)controls[0];
                    MerMemberExtentField memberExtentField = (MerMemberExtentField)textbox.Tag;
                    if (memberExtentField != null && memberExtentField.Field == into.Field)
                    {
                        strUdpate.Append(memberExtentField.Field + "=?,");
                        values.Add(textbox.Text.Trim());
                    }
                }
            }
            // The three WHERE values are appended after all field values because the "?"
            // placeholders are bound by position.
            strUdpate.Append("modifydate=Now() where merid=? and membercode=? and clientuniquekey=?");
            values.Add("" + OPStaticVar.MerID);
            // The member code is read from txtUserNameI, so the row updated is the one for the
            // user name shown on the form.
            values.Add(this.txtUserNameI.Text.Trim());
            values.Add("" + OPStaticVar.UniqueKey);

            try
            {
                OleDbCommand myCmd = new OleDbCommand(strUdpate.ToString(), myConn);
                // Parameters are added unnamed, in list order, so values[k] binds to the k-th "?".
                foreach (string value in values)
                {
                    myCmd.Parameters.AddWithValue("", value);
                }
                myCmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // A failure is only logged; tsbSave_Click still reports the save as successful
                // because the online update already succeeded.
                cErrLog.WriteLog("更新会员扩展信息失败" + ex.Message);
                return;
            }
            finally
            {
                myConn.Close();
            }

        }
       
        //修改会员信息
        private void tsbSave_Click(object sender, EventArgs e)
        {
            // Each toolbar handler passes the form name and its own method name to
            // PromissionValidate and stops silently when that returns false.
            if (!OPCommon.CreateInstance().PromissionValidate(this.Name, MethodInfo.GetCurrentMethod().Name)
            )
            {
                return;
            }
            if (_mbb == null)
            {
                MessageBox.Show("无会员信息，请先读卡再进行会员信息编辑！", OPStaticVar.TipTitle);
                return;
            }
            //创建一个对象用以接收修改的值
            Mermemberinfo mb = new Mermemberinfo();
            // merid holds the member's Id from the last editMember call, so the update targets the
            // loaded member whatever has been typed into the form.
            mb.Id = merid;
            /**会员名称*/
            if (!(String.IsNullOrEmpty(this.txtTrueNameI.Text.Trim())))
            {
                mb.Truename = this.txtTrueNameI.Text.Trim();
            }
            else
            {
                MessageBox.Show("会员姓名不能为空！", OPStaticVar.TipTitle);
                return;
            }
            //会员性别
            if ("男".Equals(this.cbbSexI.Text.Trim()))
            {
                mb.Sex = "0";

            }
            else
            {
                mb.Sex = "1";
            }
            mb.Identityno = this.txtIdCardI.Text.Trim();//身份证号
            /**会员电话*/
            if (!(String.IsNullOrEmpty(this.txtPhoneI.Text)))
            {
                mb.Mobile = this.txtPhoneI.Text.Trim();
            }
            else
            {
                MessageBox.Show("手机号码不能为空！", OPStaticVar.TipTitle);
                return;
            }
            mb.Qqnumber = this.txtQQ.Text.Trim();//QQ  
            mb.Address = this.txtAddressI.Text.Trim();//地址
            mb.Postcode = this.txtPostCodeI.Text.Trim();//邮编
            mb.Email = this.txtEmail.Text.Trim();//邮箱
            // A level must be selected. With an empty level list, SelectedValue is null.
            if (this.cbbMLevel.SelectedValue == null)
            {
                MessageBox.Show("请选择会员等级！", OPStaticVar.TipTitle);
                return;
            }
            // The value comes from ValueMember "levelcode" set in editMember.
            mb.Levelcode = this.cbbMLevel.SelectedValue.ToString();//会员等级
            // The birthday is set only when the picker shows text and its date is strictly earlier
            // than now. It is formatted without zero padding; for example, 5 March 1990 is sent as
            // "1990-3-5". A blank picker leaves mb.Birthday unset.
            if (!String.IsNullOrEmpty(dtpBirthday.Text.Trim()))//选择的生日
            {
                if (!dtpBirthday.Value.Equals(DateTime.MinValue))
                {
                    if (DateTime.Compare(dtpBirthday.Value, DateTime.Now) < 0)
                    {
                        string year = dtpBirthday.Value.Year.ToString();
                        string month = dtpBirthday.Value.Month.ToString();
                        string date = dtpBirthday.Value.Day.ToString();
                        string birthday = year + "-" + month + "-" + date;
                        mb.Birthday = birthday; //会员生日
                    }
                    else
                    {
                        MessageBox.Show("会员生日不能晚于当前时间！");
                        return;
                    }
                }
            }
            // A combo with no selection sends an empty code instead of null.
            mb.Province = this.cbbProvice.SelectedValue != null ? this.cbbProvice.SelectedValue.ToString() : "";//省code
            mb.City = cbbCity.SelectedValue != null ? cbbCity.SelectedValue.ToString() : "";//市code
            mb.District = cbbDistict.SelectedValue != null ? cbbDistict.SelectedValue.ToString() : "";//区code
            mb.Note = this.txtNoteI.Text.Trim();//备注
            mb.Username = this.txtUserNameI.Text.Trim();//编辑的会员
            mb.Merid = OPStaticVar.MerID;
            mb.Clientuniquekey = OPStaticVar.UniqueKey;
            //修改会员信息
            string url = OPStaticVar.ServiceOnlineUrl + "dataSynchronization/updateMerMemberInfo.do";
            string retJson = HttpHelper.SendPostHttpRequest<Mermemberinfo>(url, mb);
            MerEncriptInfo stat = XmlHelper.GetInstance().TurnXmlToClass<MerEncriptInfo>(retJson);
                        
                // Flag "00" is success: the extended fields are written locally and the owning
                // list, if any, is told to refresh. Extended info is never written when the online
                // update fails.
                if (stat != null && stat.Flag=="00")
                {
                    UpdateMemberExtendinfo();
                    if (_ml != null)
                    {
                        _ml.editMember();
                    }
                    MessageBox.Show("保存成功！", OPStaticVar.TipTitle);
                }
                else if (stat != null && stat.Flag == "021")
                {
                    MessageBox.Show("改手机号已被绑定,保存失败！", OPStaticVar.TipTitle);
                    //刷新会员卡相关功能
                    editMember(_mb);
                }
                else
                {
                    MessageBox.Show("保存失败！", OPStaticVar.TipTitle);
                }
           
        }
            //售卡
        private void tsbSaleCard_Click(object sender, EventArgs e)
        {
            if (!OPCommon.CreateInstance().PromissionValidate(this.Name, MethodInfo.GetCurrentMethod().Name)
            )
            {
                return;
            }
            // A card is sold only to a loaded member who has a user name and no card number yet.
            // If the member already has a card number, the click does nothing and shows no
            // message.
            if ((!string.IsNullOrEmpty(this.txtUserNameI.Text.Trim())))
            {
                if (string.IsNullOrEmpty(this.txtCardno.Text.Trim()))
                {
                    if (_mbb!=null) {
                        SaleCard sc = new SaleCard(this, this.txtUserNameI.Text.Trim(),_mbb);
                        sc.ShowDialog();
                    }
                    else
                    {
                        MessageBox.Show("没有会员相关信息，无法开卡！", OPStaticVar.TipTitle);
                    }
                    
                }
            }
            else
            {
                MessageBox.Show("没有会员相关信息，无法开卡！", OPStaticVar.TipTitle);
            }
        }

        /// <summary>
        /// Opens MemberLogin in the mode for this form. Unlike the other card actions, there is no
        /// permission check.
        /// </summary>
        private void tsbReadCard_Click(object sender, EventArgs e)
        {
            MemberLogin memberLoginFrm = new MemberLogin(this, (int)EnumFrmMemberLogin.FrmMemberInfoCommon_Charge);
            memberLoginFrm.ShowDialog();
        }
        //省编号
        private void cbbProvice_SelectedValueChanged(object sender, EventArgs e)
        {
            // Reloads the city list for the chosen province, using the province's value parsed as
            // an int.
            if (cbbProvice.SelectedValue != null)
            {
                // Skips the reload when SelectedValue prints as the LinkCN type name, as it does
                // when the value is the item object itself rather than its id.
                if (!cbbProvice.SelectedValue.ToString().Equals(typeof(LinkCN).ToString()))//没选中省时提交给数据库出错
                {
                    cbbCity.DataSource = new LinkCNService().LinkCNList(int.Parse(cbbProvice.SelectedValue.ToString()));
                    this.cbbCity.DisplayMember = "name";
                    this.cbbCity.ValueMember = "id";
                }
            }
        }
        //市编号
        private void cbbCity_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cbbCity.SelectedValue != null)
            {
                // Same guard as for provinces; otherwise the district list is reloaded for the
                // chosen city id.
                if (!cbbCity.SelectedValue.ToString().Equals(typeof(LinkCN).ToString()))//没选中市时提交给数据库出错
                {
                    cbbDistict.DataSource = new LinkCNService().LinkCNList(int.Parse(cbbCity.SelectedValue.ToString()));
                    this.cbbDistict.DisplayMember = "name";
                    this.cbbDistict.ValueMember = "id";
                }
            }
        }
        //会员绑卡
        private void tsbBindCard_Click(object sender, EventArgs e)
        {
            if (!OPCommon.CreateInstance().PromissionValidate(this.Name, MethodInfo.GetCurrentMethod().Name)
            )
            {
                return;
            }
            // "bk" opens BindCard in bind mode; tsbRemoveBind_Click opens the same dialog with
            // "jb".
            BindCard bindc = new BindCard(this, txtUserNameI.Text, "bk");
            bindc.ShowDialog();
        }
        //解除绑卡
        private void tsbRemoveBind_Click(object sender, EventArgs e)
        {
            if (!OPCommon.CreateInstance().PromissionValidate(this.Name, MethodInfo.GetCurrentMethod().Name)
            )
            {
                return;
            }
            BindCard bindc = new BindCard(this, txtUserNameI.Text.Trim(), "jb");
            bindc.ShowDialog();
        }
        //换卡
        private void tsbChangeCard_Click(object sender, EventArgs e)
        {
            if (!OPCommon.CreateInstance().PromissionValidate(this.Name, MethodInfo.GetCurrentMethod().Name)
            )
            {
                return;
            }
            // After the dialog closes, whatever its result, the member is read again from the
            // service by merchant and mobile number, and the form is reloaded.
            RemoveBindCard removeBindCard = new RemoveBindCard(this, txtCardno.Text.Trim());
            removeBindCard.ShowDialog();
            try
            {
                // Any exception during the re-read is swallowed, leaving the form as it was.
                Mermemberinfo where = new Mermemberinfo();
                where.Merid = OPStaticVar.MerID;
                where.Mobile = _mbb.Mobile;
                string url = OPStaticVar.ServiceOnlineUrl + "dataSynchronization/membershipCardRead.do";
                string retJson = HttpHelper.SendPostHttpRequest<Mermemberinfo>(url, where);
                where = XmlHelper.GetInstance().TurnXmlToClass<Mermemberinfo>(retJson);
                editMember(where);
            }
            catch (Exception)
            {
                
            }
        }
        //修改会员卡密码
        private void tsbUpdateCardpwd_Click(object sender, EventArgs e)
        {
            if (!OPCommon.CreateInstance().PromissionValidate(this.Name, MethodInfo.GetCurrentMethod().Name)
            )
            {
                return;
            }
            // Passes the card's track-2 data, stored from mbb.Cardtrk2 in editMember, together
            // with the card number shown.
            ChangeCardPwd changecardPwd = new ChangeCardPwd(_cardtk2, this.txtCardno.Text);
            changecardPwd.ShowDialog();
        }
        //选择生日
        private void dtpBirthday_CloseUp(object sender, EventArgs e)
        {
            // Undoes the blank Custom format that editMember sets for a member without a birthday,
            // so the chosen date becomes visible.
            this.dtpBirthday.Format = DateTimePickerFormat.Long;
        }
        //积分记录信息
        private void loadCreditList()
        {
            // Loads the score records for mberId, the user name saved by editMember.
            IList<MerCreditRecord> list = new MerCreditRecordService().GetAllCreditRecords(mberId);
            // BeginUpdate and EndUpdate wrap the rebuild in try/finally, so list redrawing resumes
            // even if building a row throws.
            this.lvScoreList.BeginUpdate();
            try
            {
                this.lvScoreList.Items.Clear();
                for (int i = 0; i < list.Count; i++)
                {
                    MerCreditRecord record = list[i];
                    // The first column is left blank. The score is shown with two decimals, so
                    // 12.5 becomes "12.50".
                    ListViewItem item = new ListViewItem(new string[] { "",
                                                              record.Operatetype,
                                                              record.Source,
                                                              record.Score.ToString("0.00"),
                                                              Convert.ToString(record.Adddate),
                                                              record.StoreName,
                                                              record.OperateTrueName,
                                                              record.Note, }, -1);
                    this.lvScoreList.Items.Add(item);
                }
            }
            finally
            {
                this.lvScoreList.EndUpdate();
            }

        }
        //挂失
        private void tsbRptloss_Click(object sender, EventArgs e)
        {
            if (!OPCommon.CreateInstance().PromissionValidate(this.Name, MethodInfo.GetCurrentMethod().Name)
            )
            {
                return;
            }
            if (string.IsNullOrEmpty(this.txtCardno.Text))
            {
                MessageBox.Show("该会员无卡可挂失！", OPStaticVar.TipTitle);
                return;
            }
            if (MessageBox.Show("确认要挂失卡号为【" + this.txtCardno.Text + "】的卡吗？"
                , OPStaticVar.TipTitle,
                MessageBoxButtons.OKCancel,
                MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button1) == DialogResult.OK)
            {
                //挂失卡
                string url = OPStaticVar.ServiceOnlineUrl + "dataSynchronization/reportTheLossof.do";
                // Posts the whole loaded member _mbb, not just the card number shown.
                string retJson = HttpHelper.SendPostHttpRequest<Mermemberinfo>(url, _mbb);
                MerEncriptInfo stat = XmlHelper.GetInstance().TurnXmlToClass<MerEncriptInfo>(retJson);
                if (stat != null)
                {
                    // On success the buttons switch to the lost-card state that IsReportLoss uses
                    // for status "01"; unbind, replace and read keep their current visibility.
                    if (stat.Flag == "00")
                    {
                        MessageBox.Show("挂失成功！", OPStaticVar.TipTitle);
                        tsbRptloss.Visible = false;
                        tsbFindLoss.Visible = true;
                        tsbLogoff.Visible = false;
                        tsbUpdateCardpwd.Visible = false;
                    }
                    else
                    {
                        // Failure flags are turned into a message by GetHttpResponseTips.
                        MessageBox.Show("挂失失败，" + OPCommon.CreateInstance().GetHttpResponseTips(stat.Flag), OPStaticVar.TipTitle);
                    }
                }
                else
                {
                    MessageBox.Show("挂失失败！", OPStaticVar.TipTitle);
                }
            }
        }
        //解挂
        private void tsbFindLoss_Click(object sender, EventArgs e)
        {
            if (!OPCommon.CreateInstance().PromissionValidate(this.Name, MethodInfo.GetCurrentMethod().Name)
            )
            {
                return;
            }
            // Undoing a loss uses the JG mode and passes no card number. Returning a card below
            // uses the same dialog in CardTuiKa mode and passes the card number shown.
            FindLossCard findLossCard = new FindLossCard((int)EnumFrmFindLostOrLogOffCard.FrmMemberInfoCommon_Reportloss_JG, _cardtk2, this, txtUserNameI.Text, "");
            findLossCard.ShowDialog();
        }
        //退卡
        private void tsbLogoff_Click(object sender, EventArgs e)
        {
            if (!OPCommon.CreateInstance().PromissionValidate(this.Name, MethodInfo.GetCurrentMethod().Name)
            )
            {
                return;
            }
            FindLossCard FindLossCard = new FindLossCard((int)EnumFrmFindLostOrLogOffCard.FrmMemberInfoCommon_CardTuiKa, _cardtk2, this, txtUserNameI.Text,txtCardno.Text);
            FindLossCard.ShowDialog();
        }

        /// <summary>
        /// Disposes the designer's component container only on an explicit dispose, then lets the
        /// base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
