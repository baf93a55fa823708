/*
 * A dialog for creating or editing one store record. Each constructor builds the controls, fills
 * them through InitControl and then removes the second tab. Choosing a province loads its cities
 * and choosing a city loads its districts, through the SelectedValueChanged handlers wired in the
 * designer. On OK, btnOK_Click builds a MerStorefront from the controls. When an existing record
 * (_msf) was passed in, it posts that object to the online service. Otherwise it checks for
 * duplicates, inserts a user-store link and then the store. Each success path reloads the owning
 * StoreSet (_ss) through Form_Load and closes the dialog.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TalmeNo.Common.DB.Service;
using TalmeNo.Common.Util;
using TalmeNo.Common.Control;
using TalmeNo.Models;

namespace TalmeNo.OPForm
{
    public partial class StoreAdd : DevComponents.DotNetBar.Office2007Form
    {

        #region 构造函数
        /// <summary>
        /// Creates the form for a new store with no owning StoreSet and no existing record.
        /// CenterToScreen comes after InitializeComponent, so it centres the form at its final
        /// designed size.
        /// </summary>
        public StoreAdd()
        {
            InitializeComponent();
            CenterToScreen();
            InitControl(null, null);
            // Removing the tab only hides it. Its controls stay as fields and InitControl has
            // already filled them, so btnOK_Click still reads their values: index 0 for each combo
            // and the text "100" for each coefficient box, unless edit mode loaded other values.
            tabControl1.TabPages.Remove(tabPage2);
        }

        /// <summary>
        /// _msf is assigned before InitControl runs. Because it is non-null, btnOK_Click later
        /// takes the edit branch instead of the insert branch.
        /// </summary>
        public StoreAdd(StoreSet ss,TalmeNo.Models.MerStorefront msf)
        {
            InitializeComponent();
            _msf = msf;
            CenterToScreen();
            Text = "编辑店面";
            InitControl(ss, msf);
            tabControl1.TabPages.Remove(tabPage2);
        }

        /// <summary>
        /// Creates the form for a new store under a StoreSet; _msf stays null, so saving takes the
        /// insert branch.
        /// </summary>
        public StoreAdd(StoreSet ss)
        {
            InitializeComponent();
            CenterToScreen();
            Text = "新建店面";
            InitControl(ss, null);
            tabControl1.TabPages.Remove(tabPage2);
        }
        #endregion

        #region  实例变量
        /// <summary>
        /// Set from the edited record's Id by InitControl; stays 0 when creating.
        /// </summary>
        private int _id = 0;
        /// <summary>
        /// The owning list form whose Form_Load is called after a successful save; it is assigned
        /// only when a non-null StoreSet is passed.
        /// </summary>
        private StoreSet _ss;
        /// <summary>
        /// The record being edited; null means the dialog is in create mode.
        /// </summary>
        private TalmeNo.Models.MerStorefront _msf;
        #endregion


        #region  界面初始化
        /// <summary>
        /// 初始化控件
        /// </summary>
        /// <param name="ss"></param>
        /// <param name="merStorefront"></param>
        public void InitControl(StoreSet ss, TalmeNo.Models.MerStorefront merStorefront)
        {
            // The six rule combos are cleared before their two options are added, so calling
            // InitControl again does not duplicate them.
            cbbMemGradeCredit.Items.Clear();
            cbbMemGradeDiscount.Items.Clear();
            cbbProcredit.Items.Clear();
            cbbProdiscount.Items.Clear();
            cbbSingleRules.Items.Clear();
            cbbTimespanRules.Items.Clear();

            //初始化省、市、区
            cbProvince.DataSource = new LinkCNService().LinkCNList(0);
            // Binding DataSource selects the first item and raises SelectedValueChanged. Before
            // ValueMember is set, SelectedValue is the LinkCN item itself, which is why the
            // handlers skip a value whose text equals the type name. LinkCNList receives 0 here
            // and the selected province or city id in the handlers.
            cbProvince.DisplayMember = "name";
            cbProvince.ValueMember = "id";

            //初始化启用类型
            cbbEnableType.Items.Add(new OptionKeyValue("0","积分受限"));
            cbbEnableType.Items.Add(new OptionKeyValue("1","储蓄受限"));
            cbbEnableType.Items.Add(new OptionKeyValue("2","短信受限"));
            cbbEnableType.DisplayMember = "Value";
            cbbEnableType.ValueMember = "Key";
            // Index 0 is the default; edit mode may change it in the loop below.
            cbbEnableType.SelectedIndex = 0;

            //初始化编辑时的值
            if (merStorefront != null)
            {
                tetMerchantId.Text = merStorefront.Merid;
                tetMerchantName.Text = merStorefront.Cname;

                txtStoreName.Text = merStorefront.Storename;
                txtPerson.Text = merStorefront.Contacts;
                txtTel.Text = merStorefront.Phone;
                txtStorecode.Text = merStorefront.Storecode;
                // The code cannot be changed when editing, so btnOK_Click resends the stored code
                // unchanged.
                txtStorecode.Enabled = false;
                txtMemBirthdayCredit.Text = merStorefront.MemBirthdayCreditCoef;
                txtMemBirthdayDiscount.Text = merStorefront.MemBirthdayDiscountCoef;
                txtProcredit.Text = merStorefront.StoreCreditCoef;
                txtProdiscount.Text = merStorefront.StoreDiscountCoef;
                txtAddress.Text = merStorefront.Address;
                txtZip.Text = merStorefront.Postcode;

                //设置限定类型
                for (int i = 0; i < cbbEnableType.Items.Count; i++)
                {
                    OptionKeyValue op = (OptionKeyValue)cbbEnableType.Items[i];
                    // A match is by key text. For example, an Enabletype of "2" selects index 2.
                    // With no match the selection stays at 0. Saving stores SelectedIndex, which
                    // equals the key because the keys were added in order 0, 1, 2.
                    if (op.Key != null && op.Key.Equals(merStorefront.Enabletype))
                    {
                        cbbEnableType.SelectedIndex = i;
                    }
                }

                //设置省
                for (int i = 0; i < cbProvince.Items.Count; i++)
                {
                    LinkCN item = (LinkCN)cbProvince.Items[i];
                    // Setting SelectedIndex fires cbProvince_SelectedValueChanged, which rebinds
                    // cbCity to that province's cities. The city loop below therefore searches the
                    // correct list, so province, city and district must be set in this order. The
                    // loop does not break, so the last matching item wins.
                    if (item.Id.ToString().Equals(merStorefront.Province))
                    {
                        cbProvince.SelectedIndex = i;
                    }
                }

                //设置市
                for (int i = 0; i < cbCity.Items.Count; i++)
                {
                    LinkCN item = (LinkCN)cbCity.Items[i];
                    // Setting the city here likewise rebinds cbDistict before the district loop
                    // runs.
                    if (item.Id.ToString().Equals(merStorefront.City))
                    {
                        cbCity.SelectedIndex = i;
                    }
                }

                //设置区
                for (int i = 0; i < cbDistict.Items.Count; i++)
                {
                    LinkCN item = (LinkCN)cbDistict.Items[i];
                    if (item.Id.ToString().Equals(merStorefront.Bairro))
                    {
                        cbDistict.SelectedIndex = i;
                    }
                }

                _id = merStorefront.Id;
            }

            //初始化会员级别积分
            cbbMemGradeCredit.Items.Add(new OptionKeyValue("0","是"));
            cbbMemGradeCredit.Items.Add(new OptionKeyValue("1","否"));
            cbbMemGradeCredit.DisplayMember = "Value";
            cbbMemGradeCredit.ValueMember = "Key";
            cbbMemGradeCredit.SelectedIndex = 0;

            //初始化会员级别折扣
            cbbMemGradeDiscount.Items.Add(new OptionKeyValue("0", "是"));
            cbbMemGradeDiscount.Items.Add(new OptionKeyValue("1", "否"));
            cbbMemGradeDiscount.DisplayMember = "Value";
            cbbMemGradeDiscount.ValueMember = "Key";
            cbbMemGradeDiscount.SelectedIndex = 0;

            //初始化商品积分
            cbbProcredit.Items.Add(new OptionKeyValue("0", "是"));
            cbbProcredit.Items.Add(new OptionKeyValue("1", "否"));
            cbbProcredit.DisplayMember = "Value";
            cbbProcredit.ValueMember = "Key";
            cbbProcredit.SelectedIndex = 0;

            //初始化商品折扣
            cbbProdiscount.Items.Add(new OptionKeyValue("0", "是"));
            cbbProdiscount.Items.Add(new OptionKeyValue("1", "否"));
            cbbProdiscount.DisplayMember = "Value";
            cbbProdiscount.ValueMember = "Key";
            cbbProdiscount.SelectedIndex = 0;

            //初始化整单规则
            cbbSingleRules.Items.Add(new OptionKeyValue("0", "是"));
            cbbSingleRules.Items.Add(new OptionKeyValue("1", "否"));
            cbbSingleRules.DisplayMember = "Value";
            cbbSingleRules.ValueMember = "Key";
            cbbSingleRules.SelectedIndex = 0;

            //初始化时段规则
            cbbTimespanRules.Items.Add(new OptionKeyValue("0", "是"));
            cbbTimespanRules.Items.Add(new OptionKeyValue("1", "否"));
            cbbTimespanRules.DisplayMember = "Value";
            cbbTimespanRules.ValueMember = "Key";
            cbbTimespanRules.SelectedIndex = 0;

            // _ss is only overwritten when a StoreSet is supplied.
            if (ss != null)
            {
                _ss = ss;
            }

            // The merchant fields are display-only and are filled only in edit mode; saving takes
            // Merid from OPStaticVar instead.
            tetMerchantId.Enabled = false;
            tetMerchantName.Enabled = false;
        }

        #endregion

        #region  事件处理
        /// <summary>
        /// 上传图片
        /// </summary>
        private void btnUploadPic_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                string path = ofd.FileName;
                System.IO.FileInfo fi = new System.IO.FileInfo(path);
                if (fi.Exists)
                {
                    // The greedy ".+" backtracks to the last "bin" in the path. For example, a
                    // startup path of C:\app\bin\Debug yields "C:\app\", and the file goes to
                    // C:\app\Resources\store\. With no "bin" in the path, the startup folder plus
                    // a backslash is used.
                    string fileNamePattern = @".+(?=bin)";//匹配exe文件路径
                    System.Text.RegularExpressions.Regex reg = new System.Text.RegularExpressions.Regex(fileNamePattern);
                    System.Text.RegularExpressions.Match match = reg.Match(Application.StartupPath);
                    string destFileName = (match.Success ? match.Groups[0].ToString() : Application.StartupPath + "\\") + "Resources\\store\\" + ofd.SafeFileName;
                    // CopyTo without overwrite throws if a file with the same name already exists;
                    // the error is shown and the existing file is kept.
                    try
                    {
                        // CreateDirectory does nothing if the folder already exists, so it can run
                        // on every upload.
                        System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(destFileName));
                        fi.CopyTo(destFileName);
                        MessageBox.Show("上传成功！！");
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("上传失败：" + ex.Message, OPStaticVar.TipTitle);
                    }
                }
            }
        }

        /// <summary>
        /// 点击“确定”提交
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Only store name and store code are checked; every other field may be empty.
                if (txtStoreName.Text.Trim() != "" && txtStorecode.Text.Trim() != "")
                {
                    #region 构建数据
                    MerStorefront ms = new MerStorefront();
                    MerStorefrontService msService = new MerStorefrontService();
                    // Status "0" and Proishidden "1" are fixed values written in both create and
                    // edit mode.
                    ms.Status = "0";
                    ms.Storecode = txtStorecode.Text.Trim();
                    //商户标号
                    ms.Merid = OPStaticVar.MerID;
                    //创建人账户
                    ms.Creator = OPStaticVar.LoginUserInfo.Username;
                    ms.Storename = txtStoreName.Text.Trim();
                    ms.Contacts = txtPerson.Text.Trim();
                    ms.Phone = txtTel.Text.Trim();
                    ms.Postcode = txtZip.Text.Trim();
                    // A region list with no selection leaves that part of the address empty.
                    ms.Province = cbProvince.SelectedValue != null ? cbProvince.SelectedValue.ToString() : "";
                    ms.City = cbCity.SelectedValue != null ? cbCity.SelectedValue.ToString() : "";
                    ms.Bairro = cbDistict.SelectedValue != null ? cbDistict.SelectedValue.ToString() : "";
                    ms.Proishidden = "1";
                    ms.Address = txtAddress.Text.Trim();
                    // For example, choosing "否" gives index 1, which is stored as "1".
                    ms.MemGradeCredit = Convert.ToString(cbbMemGradeCredit.SelectedIndex);
                    ms.MemGradeDiscount = Convert.ToString(cbbMemGradeDiscount.SelectedIndex);
                    ms.Procredit = Convert.ToString(cbbProcredit.SelectedIndex);
                    ms.Prodiscount = Convert.ToString(cbbProdiscount.SelectedIndex);
                    ms.Timerules = Convert.ToString(cbbTimespanRules.SelectedIndex);
                    ms.Singlerules = Convert.ToString(cbbSingleRules.SelectedIndex);
                    //限定类型
                    ms.Enabletype = Convert.ToString(cbbEnableType.SelectedIndex);
                    ms.MemBirthdayCreditCoef = txtMemBirthdayCredit.Text.Trim();
                    ms.MemBirthdayDiscountCoef = txtMemBirthdayDiscount.Text.Trim();
                    ms.StoreCreditCoef = txtProcredit.Text.Trim();
                    ms.StoreDiscountCoef = txtProdiscount.Text.Trim();
                    #endregion

                    #region 业务处理
                    // Both lookups run in every mode, but only the insert branch uses their
                    // results. A non-null result means the code or the name is already taken.
                    MerStorefront merStoreFrontRet = msService.GetStorefrontByCode(txtStorecode.Text.Trim());
                    MerStorefront merStoreFrontRetName = msService.GetStorefrontByStorename(txtStoreName.Text.Trim());

                    //修改
                    if (_msf != null)
                    {
                        #region 与服务器通信
                        // The edit branch sends the object to the online service instead of
                        // writing through the local services.
                        string baseUrl = OPStaticVar.ServiceOnlineUrl + "dataSynchronization/editStorefront.do";
                        string retStr = HttpHelper.SendPostHttpRequest<MerStorefront>(baseUrl, ms);
                        // The XML reply is parsed into MerEncriptInfo. If parsing yields null,
                        // neither branch below runs and the form stays open with no message.
                        MerEncriptInfo merEncriptRetInfo = XmlHelper.GetInstance().TurnXmlToClass<MerEncriptInfo>(retStr, com.etnetera.EncodeType.HASH);
                        if (merEncriptRetInfo != null)
                        {
                            // Flag "00" means success. Any other flag is turned into a message by
                            // GetHttpResponseTips, and the dialog stays open so the user can
                            // retry.
                            if (merEncriptRetInfo.Flag == "00")
                            {
                                //修改成功
                                _ss.Form_Load(null);
                                this.Close();
                            }
                            else
                            {
                                //与服务器通信失败
                                MessageBox.Show(OPCommon.CreateInstance().GetHttpResponseTips(merEncriptRetInfo.Flag), OPStaticVar.TipTitle);
                                return;
                            }
                        }
                        #endregion
                    }
                    else
                    {
                        #region 新增
                        // A duplicate store code is checked before the name, so the code message
                        // wins when both clash.
                        if (merStoreFrontRet != null)
                        {
                            MessageBox.Show("该店面编码已存在，请更改！", OPStaticVar.TipTitle);
                            return;
                        }
                        if (merStoreFrontRetName != null)
                        {
                            MessageBox.Show("该店面名称已存在，请更改！", OPStaticVar.TipTitle);
                            return;
                        }

                        //首先插入记录到mer_user_linkstorefront表中
                        MerUserInfoServices mus = new MerUserInfoServices();
                        MerUserLinkStorefront mx = new MerUserLinkStorefront();
                        mx.Storecode = txtStorecode.Text.Trim();
                        mx.Username = OPStaticVar.LoginUserInfo.Username;
                        // The user-store link is written before the store itself. If either insert
                        // throws, control jumps to the catch below and the form stays open.
                        mus.InsertUserStorefront(mx);

                        msService.InsertMerStorefront(ms);
                        _ss.Form_Load(null);
                        this.Close();
                        #endregion
                    }
                    #endregion
                }
                else
                {
                    MessageBox.Show("必要信息不可为空！", OPStaticVar.TipTitle);
                }

            }
            catch (Exception)
            {
                // Every exception, from validation, the services, the HTTP call or XML parsing,
                // ends here with one generic message; the exception details are not shown.
                MessageBox.Show("操作失败，请检查您的输入是否有错！！", OPStaticVar.TipTitle);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cbProvince_SelectedValueChanged(object sender, EventArgs e)
        {
            // The type-name check skips the events raised while DataSource is bound but
            // ValueMember is not yet set. int.Parse then reads the numeric id of the chosen
            // province.
            if (cbProvince.SelectedValue != null && !cbProvince.SelectedValue.ToString().Equals("TalmeNo.Models.LinkCN"))
            {
                cbCity.DataSource = new LinkCNService().LinkCNList(int.Parse(cbProvince.SelectedValue.ToString()));
                cbCity.DisplayMember = "name";
                cbCity.ValueMember = "id";
            }
        }

        private void cbCity_SelectedValueChanged(object sender, EventArgs e)
        {
            // Same guard as for provinces. Because a province change rebinds cbCity, and that
            // raises this handler, a new province refreshes both the city list and the district
            // list.
            if (cbCity.SelectedValue != null && !cbCity.SelectedValue.ToString().Equals("TalmeNo.Models.LinkCN"))
            {
                cbDistict.DataSource = new LinkCNService().LinkCNList(int.Parse(cbCity.SelectedValue.ToString()));
                cbDistict.DisplayMember = "name";
                cbDistict.ValueMember = "id";
            }
        }

        #endregion

    }
}
