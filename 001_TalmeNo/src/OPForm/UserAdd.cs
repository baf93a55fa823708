/*
 * A dialog for creating or editing a merchant user: the constructors populate the status,
 * storefront and role lists from the online service, and in edit mode they prefill the fields from
 * the given MerUserInfo. The submit handler checks the fields in a fixed order and returns at the
 * first failure, leaving the dialog open. It then posts the assembled record to a new-user or
 * update-user endpoint, depending on whether _userinfo was set. On a "00" flag it reloads the
 * owning UserList and closes; otherwise it shows a message.
 */
using DevComponents.DotNetBar.Controls;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Web.Security;
using System.Windows.Forms;
using TalmeNo.Common;
using TalmeNo.Common.Control;
using TalmeNo.Common.DB.Service;
using TalmeNo.Common.Log;
using TalmeNo.Common.Util;
using TalmeNo.Models;

namespace TalmeNo.OPForm
{
    /// <summary>
    /// 新建/修改 用户
    /// </summary>
    public partial class UserAdd : DevComponents.DotNetBar.Office2007Form
    {
        #region 成员变量
        /// <summary>
        /// 用户列表
        /// </summary>
        private UserList _fo;

        /// <summary>
        /// 待修改用户的id
        /// </summary>
        private int _id;

        /// <summary>
        /// 操作角色的角色编码
        /// </summary>
        private string _roleCode;

        //被修改的用户
        MerUserInfo _userinfo;
        #endregion

        #region 构造函数
        /// <summary>
        /// 默认构造函数
        /// </summary>
        public UserAdd()
        {
            InitializeComponent();

            // Called after InitializeComponent because it needs the form's size to be set.
            this.CenterToParent();

            // There is no list and no role code here, so _fo and _roleCode stay null and the role
            // preselection loop in initControl finds no match.
            initControl(null, null);
        }

        /// <summary>
        /// 当前用户的角色编码为参数的构造函数
        /// </summary>
        /// <param name="fo">列表</param>
        /// <param name="roleCode">角色编码</param>
        public UserAdd(UserList fo, string roleCode)
        {
            InitializeComponent();

            this.CenterToParent();

            // Must be set before initControl, which reads _roleCode to preselect the role in add
            // mode.
            this._roleCode = roleCode;

            initControl(fo, null);

            // Runs after InitializeComponent, so it replaces the designer's title.
            this.Text = "新建用户";
        }

        /// <summary>
        /// 当前用户信息为参数的构造函数
        /// </summary>
        /// <param name="fo">列表</param>
        /// <param name="userinfo">用户信息</param>
        public UserAdd(UserList fo, MerUserInfo userinfo)
        {
            InitializeComponent();

            this.CenterToParent();

            // A non-null _userinfo is what makes btnSubmit_Click take the update path instead of
            // the create path.
            this._userinfo = userinfo;

            initControl(fo, userinfo);

            this.Text = "编辑用户";
        }

        #endregion

        #region 按钮事件

        /// <summary>
        /// Checks run in this order: required text, password match, mobile format, status,
        /// storefront, role. Only after all of them pass is the network call made.
        /// </summary>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            // 验证
            if (string.IsNullOrEmpty(txtUsername.Text)
                || string.IsNullOrEmpty(txtPassword1.Text)
                || string.IsNullOrEmpty(txtPassword2.Text))
            {
                MessageBox.Show("必要信息不可为空！", OPStaticVar.TipTitle);
                return;
            }

            MerUserInfo us = new MerUserInfo();

            new MerUserInfoServices();

            //获取商户号
            us.Merid = OPStaticVar.MerID;

            us.Username = txtUsername.Text.Trim();

            us.Truename = txtTruename.Text.Trim();

            #region 验证密码

            us.Creator = OPStaticVar.LoginUserInfo.Username;

            // Both entries are compared after trimming, so "abc " and "abc" count as equal.
            if (txtPassword1.Text.Trim().Equals(txtPassword2.Text.Trim()))
            {
                // In edit mode the password boxes were filled with the stored Password value. If
                // the text is unchanged, that stored value is sent as is, so an existing hash is
                // not hashed a second time. Any new text is hashed with MD5.
                if (_userinfo != null)
                {
                    if (_userinfo.Password != txtPassword1.Text.Trim())
                    {
                        us.Password = FormsAuthentication.HashPasswordForStoringInConfigFile(txtPassword1.Text, "MD5");
                    }
                    else
                    {
                        us.Password = txtPassword1.Text.Trim();
                    }
                }
                else
                {
                    // For a new user the plain trimmed text goes into PWD and its MD5 hash into
                    // Password.
                    us.PWD = txtPassword1.Text.Trim();
                    us.Password = FormsAuthentication.HashPasswordForStoringInConfigFile(txtPassword1.Text.Trim(), "MD5");
                }
            }
            else
            {
                MessageBox.Show("两次密码不一致！", OPStaticVar.TipTitle);
                // Both boxes are cleared so the user retypes the pair from the start.
                txtPassword1.Text = "";
                txtPassword2.Text = "";
                txtPassword1.Focus();
                return;
            }
            #endregion

            #region 验证手机号
            // Mobile is optional; an empty box skips the format check and leaves us.Mobile unset.
            if (!string.IsNullOrEmpty(txtMobile.Text.Trim()))
            {
                // Accepts an optional 0, 86 or 17951 prefix, then one of the listed three-digit
                // starts, then exactly 8 more digits. For example, "13812345678" matches (138 +
                // 12345678), while "12812345678" fails because 128 is not a listed start.
                if (Regex.IsMatch(txtMobile.Text, @"^(0|86|17951)?(13[0-9]|15[012356789]|18[0-9]|14[57])[0-9]{8}$"))
                {
                    us.Mobile = txtMobile.Text.Trim();
                    lblPhoneErr.Visible = false;
                }
                else
                {
                    // The label stays visible until txtMobile_TextChanged hides it on the next
                    // edit.
                    lblPhoneErr.Visible = true;
                    return;
                }
            }
            #endregion

            us.Phone = txtPhone.Text.Trim();

            us.Note = rtbNote.Text.Trim();

            // SelectedItem is null when nothing is selected; otherwise it is one of the two
            // OptionKeyValue items added in initControl.
            OptionKeyValue key = (OptionKeyValue)cbbStatus.SelectedItem;
            if (key == null)
            {
                MessageBox.Show("请选择状态！！", OPStaticVar.TipTitle);

                return;
            }

            us.Status = key.Key;

            //判断店铺
            if (cbbStorefront.SelectedValue == null)
            {
                MessageBox.Show("请选择操作店面！！", OPStaticVar.TipTitle);

                cbbStorefront.Focus();

                return;
            }

            // SelectedValue is the storefront's storecode, because ValueMember was set to
            // "storecode" when the list was bound.
            us.Storecode = cbbStorefront.SelectedValue.ToString();


            //判断角色
            if (cbbRole.SelectedValue == null)
            {
                MessageBox.Show("请选择角色！！", OPStaticVar.TipTitle);

                cbbRole.Focus();

                return;
            }

            us.Rolecode = cbbRole.SelectedValue.ToString();

            try
            {
                //如果不为空，则为修改用户信息操作
                if (_userinfo != null)
                {
                    string url = OPStaticVar.ServiceOnlineUrl + "dataSynchronization/updateUserinfo.do";//终端同步线上
                    string result = HttpHelper.SendPostHttpRequest(url, us);
                    // The reply text is turned into a MerEncriptInfo object; a null result is
                    // reported as a network problem.
                    MerEncriptInfo merencriptinfo = XmlHelper.GetInstance().TurnXmlToClass<MerEncriptInfo>(result, com.etnetera.EncodeType.HASH);
                    if (merencriptinfo != null)
                    {
                        // "00" is the success flag. Any other flag is turned into a tip message by
                        // OPCommon.GetHttpResponseTips.
                        if (merencriptinfo.Flag == "00")
                        {
                            // The owning list is reloaded before the dialog closes, so the edited
                            // row shows at once.
                            _fo.Form_Load();
                            Close();
                        }
                        else
                        {
                            MessageBox.Show("修改失败，" + OPCommon.CreateInstance().GetHttpResponseTips(merencriptinfo.Flag), OPStaticVar.TipTitle);
                        }
                    }
                    else
                    {
                        MessageBox.Show("网络异常，请检查你的网络设备！", OPStaticVar.TipTitle);
                    }
                }
                else
                {
                    string url = OPStaticVar.ServiceOnlineUrl + "dataSynchronization/newUserinfo.do";//终端同步线上
                    string result = HttpHelper.SendPostHttpRequest(url, us);
                    MerEncriptInfo merencriptinfo = XmlHelper.GetInstance().TurnXmlToClass<MerEncriptInfo>(result, com.etnetera.EncodeType.HASH);
                    if (merencriptinfo != null)
                    {
                        if (merencriptinfo.Flag == "00")
                        {
                            _fo.Form_Load();
                            Close();
                        }
                        else
                        {
                            MessageBox.Show("保存失败，"+OPCommon.CreateInstance().GetHttpResponseTips(merencriptinfo.Flag), OPStaticVar.TipTitle);
                        }
                    }
                    else
                    {
                        MessageBox.Show("网络异常，请检查你的网络设备！", OPStaticVar.TipTitle);
                    }
                }

            }
            catch (Exception ex)
            {
                // Any exception from the request or the parsing ends up here with this fixed
                // message and leaves the dialog open.
                MessageBox.Show("必要信息不可为空！", OPStaticVar.TipTitle);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
        #region 自定义方法
        /// <summary>
        /// 初始化控件
        /// </summary>
        /// <param name="fo">列表</param>
        /// <param name="userinfo">用户信息</param>
        private void initControl(UserList fo, MerUserInfo userinfo)
        {
            // Clearing first means the fixed status items are added only once, before the combos
            // are bound.
            cbbStorefront.Items.Clear();
            cbbStatus.Items.Clear();
            cbbRole.Items.Clear();

            //状态
            cbbStatus.Items.Add(new OptionKeyValue("0", "启用"));
            // Status keys are the strings "0" and "1"; btnSubmit_Click sends the selected Key as
            // us.Status.
            cbbStatus.Items.Add(new OptionKeyValue("1", "停用"));
            cbbStatus.DisplayMember = "Value";
            cbbStatus.ValueMember = "Key";

            //获取店铺
            string goodsreplaceurl = OPStaticVar.ServiceOnlineUrl + "dataSynchronization/getStorefrontByCurrentStorecode.do";
            MerStorefront merstorefront = new MerStorefront();
            merstorefront.Merid = OPStaticVar.MerID;
            // This storefront request filters with Status "0", unlike the second storefront
            // request in the edit branch, which sets no Status.
            merstorefront.Status = "0";
            merstorefront.Storecode = OPStaticVar.LoginUserInfo.Storecode;
            merstorefront.Creator = OPStaticVar.LoginUserInfo.Username;
            string merstorefrontresult = HttpHelper.SendPostHttpRequest<MerStorefront>(goodsreplaceurl, merstorefront);
           IList<MerStorefront> merstorefronts = null;
            // The response is parsed twice, once for the null check and once to read its "list"
            // entry. If parsing yields null, the combo stays unbound and empty.
            if (XmlHelper.GetInstance().TurnXmlToList<MerStorefront>(merstorefrontresult) != null)
            {
                merstorefronts = ((IList<MerStorefront>)XmlHelper.GetInstance().TurnXmlToList<MerStorefront>(merstorefrontresult)["list"]);
                cbbStorefront.DataSource = merstorefronts;
                cbbStorefront.DisplayMember = "storename";
                cbbStorefront.ValueMember = "storecode";
            }
              
            //获取角色
            string goodsreplaceurl2 = OPStaticVar.ServiceOnlineUrl + "dataSynchronization/getAllRoleList.do";
            MerRole merrole  = new MerRole();
            merrole.Merid = OPStaticVar.MerID;
            merrole.Storecode = OPStaticVar.LoginUserInfo.Storecode;
            string merroleresult = HttpHelper.SendPostHttpRequest<MerRole>(goodsreplaceurl2, merrole);
            IList<MerRole> merroles = null;
            if (XmlHelper.GetInstance().TurnXmlToList<MerRole>(merroleresult) != null)
            {
                merroles = ((IList<MerRole>)XmlHelper.GetInstance().TurnXmlToList<MerRole>(merroleresult)["list"]);
                // Binding through DataSource means cbbRole.Items holds MerRole objects, which the
                // selection loops below cast back.
                cbbRole.DataSource = merroles;
                cbbRole.DisplayMember = "rolename";
                cbbRole.ValueMember = "rolecode";
            }

            if (userinfo == null)
            {
                // Add mode: status defaults to index 0 ("0", enabled), and role defaults to the
                // first entry unless a later match on _roleCode overrides it.
                cbbStatus.SelectedIndex = 0;

                if (cbbRole.Items.Count > 0)
                {
                    cbbRole.SelectedIndex = 0;
                }

                // The loop does not break, so if several roles share the code, the last one is
                // selected.
                for (int i = 0; i < cbbRole.Items.Count; i++)
                {
                    MerRole mr = (MerRole)cbbRole.Items[i];
                    if (mr.Rolecode != null && mr.Rolecode.Equals(_roleCode))
                    {
                        cbbRole.SelectedIndex = i;
                    }
                }
            }
            else
            {

                //获取店铺
                string goodsreplaceurl4 = OPStaticVar.ServiceOnlineUrl + "dataSynchronization/getStorefrontByCurrentStorecode.do";
                MerStorefront merstorefront1 = new MerStorefront();
                merstorefront1.Merid = OPStaticVar.MerID;
                merstorefront1.Storecode = OPStaticVar.LoginUserInfo.Storecode;
                // Edit mode makes a second storefront request. Its list is only checked for null:
                // on null the method returns here, so the fields stay empty and _fo stays unset.
                string merstorefrontresult1 = HttpHelper.SendPostHttpRequest<MerStorefront>(goodsreplaceurl4, merstorefront1);
                IList<MerStorefront> merstorefronts1 = null;
                if (XmlHelper.GetInstance().TurnXmlToList<MerStorefront>(merstorefrontresult1) != null)
                {
                    merstorefronts1 = ((IList<MerStorefront>)XmlHelper.GetInstance().TurnXmlToList<MerStorefront>(merstorefrontresult1)["list"]);
                }
                else
                {
                    return;
                }



                //如果状态为null
                if (userinfo.Status == null || "".Equals(userinfo.Status))
                {
                    userinfo.Status = "0";
                }

                for (int i = 0; i < cbbStatus.Items.Count; i++)
                {
                    OptionKeyValue okv = (OptionKeyValue)cbbStatus.Items[i];
                    if (okv.Key.Equals(userinfo.Status))
                    {
                        cbbStatus.SelectedIndex = i;
                    }
                }

                for (int i = 0; i < cbbRole.Items.Count; i++)
                {
                    MerRole mr = (MerRole)cbbRole.Items[i];
                    if (mr.Rolecode != null && mr.Rolecode.Equals(userinfo.Rolecode))
                    {
                        cbbRole.SelectedIndex = i;
                    }
                }
                for (int i = 0; i < cbbStorefront.Items.Count; i++)
                {
                    MerStorefront mr = (MerStorefront)cbbStorefront.Items[i];
                    if (mr.Storecode != null && mr.Storecode.Equals(userinfo.Storecode))
                    {
                        cbbStorefront.SelectedIndex = i;
                    }
                }

                txtUsername.Text = userinfo.Username;
                // The username cannot be edited, so the update request keeps the same username.
                txtUsername.Enabled = false;
                txtTruename.Text = userinfo.Truename;
                // Both password boxes receive the stored Password value; btnSubmit_Click compares
                // against this value to detect an unchanged password.
                txtPassword1.Text = userinfo.Password;
                txtPassword2.Text = userinfo.Password;
                txtPhone.Text = userinfo.Phone;
                txtMobile.Text = userinfo.Mobile;
                rtbNote.Text = userinfo.Note;

                //修改自己的信息时不可修改状态、店面和角色
                if (userinfo.Username == OPStaticVar.LoginUserInfo.Username)
                {
                    cbbStatus.Enabled = false;
                    cbbStorefront.Enabled = false;
                    cbbRole.Enabled = false;
                }

                this._id = userinfo.Id;
            }

            if (fo != null)
            {
                // _fo is only replaced when a list is passed; btnSubmit_Click calls
                // _fo.Form_Load() after a successful save.
                this._fo = fo;
            }

        }
        #endregion

        private void cbbStorefront_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void btnAddStorefront_Click(object sender, EventArgs e)
        {

            // Opens StoreAdd modally, so the rebinding below runs after that dialog closes.
            StoreAdd sa = new StoreAdd();
            sa.ShowDialog();

            // Rebinds the storefront combo from MerStorefrontService instead of the online
            // endpoint used in initControl, with the same display and value members.
            cbbStorefront.DataSource = new MerStorefrontService().GetMerStorefrontRecords(0);
            cbbStorefront.DisplayMember = "storename";
            cbbStorefront.ValueMember = "storecode";
        }

        private void txtMobile_TextChanged(object sender, EventArgs e)
        {
            // Hides the format error as soon as the mobile text changes; the check itself runs
            // again only on submit.
            lblPhoneErr.Visible = false;
        }
    }
}
