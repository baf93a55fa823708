/*
 * Creates or edits one consumption commission setting through a dialog. Both constructors build
 * the controls, fill every combo box through loadOption, and then either take a new code from
 * OPCommon or copy an existing MerCSCommision into the controls. On submit, the controls are
 * packed back into a MerCSCommision. A nonzero id sends it to an update; otherwise it is added
 * only after two duplicate checks. After a successful save, the owning CommisionSet list is
 * reloaded and the dialog closes, so loadOption must always run before any SelectedIndex is set.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TalmeNo.Common.DB.Service;
using TalmeNo.Models;
using TalmeNo.Common.Util;

namespace TalmeNo.OPForm
{
    public partial class CommisionSetAdd : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Owning list form; its setCCommisionList is called after each successful save so the list
        /// shows the change.
        /// </summary>
        private CommisionSet _cs;
        /// <summary>
        /// Stays 0 when the create constructor is used; the edit constructor copies the record's
        /// Id, and btnSubmit_Click treats any nonzero value as an update.
        /// </summary>
        private int id;

        public CommisionSetAdd(CommisionSet cs)
        {
            _cs = cs;
            InitializeComponent();
            this.Text = "新建消费提成设置";
            this.CenterToParent();//让当前窗体至于父窗口的中间
            loadOption();
            // txtxftcbm is a LabelX, so the generated code is shown but cannot be typed over.
            txtxftcbm.Text = OPCommon.CreateInstance().GetUniqueCode();
        }
        public CommisionSetAdd(CommisionSet cs,MerCSCommision ms)
        {
            _cs = cs;
            InitializeComponent();
            this.Text = "编辑消费提成设置";
            this.CenterToParent();
            loadOption();
            id = ms.Id;
            // The stored code is used directly as an index, so "0", "1" and "2" must keep matching
            // the item order added in loadOption; a non-numeric value makes int.Parse throw
            // FormatException.
            cbbCustomerType.SelectedIndex = int.Parse(ms.Customertype);//顾客类型
            cbbSta.SelectedIndex = int.Parse(ms.State);
            txtxftcbm.Text = ms.Cccode;//消费提成编码
            //现金储值额 txtCaValue
            //会员卡储值额 txtCz
            //会员积分 txtjf
            if (ms.Cashbank.EndsWith("%"))
            {
                // Amounts are stored with a unit suffix, for example "5%" gives text "5" with cbb1
                // at index 0, and "20元" gives "20" with index 1; any other ending also lands in
                // the else branch with index 1.
                txtCaValue.Text = ms.Cashbank.Replace("%", "");
                cbb1.SelectedIndex = 0;
            }
            else
            {
                txtCaValue.Text = ms.Cashbank.Replace("元", "");
                cbb1.SelectedIndex = 1;
            }
            if (ms.Storetickt.EndsWith("%"))
            {
                txtCz.Text = ms.Storetickt.Replace("%", "");
                cbb2.SelectedIndex = 0;
            }
            else
            {
                txtCz.Text = ms.Storetickt.Replace("元", "");
                cbb2.SelectedIndex = 1;
            }
            if (ms.Credit.EndsWith("%"))
            {
                txtjf.Text = ms.Credit.Replace("%", "");
                cbb3.SelectedIndex = 0;
            }
            else
            {
                txtjf.Text = ms.Credit.Replace("元", "");
                cbb3.SelectedIndex = 1;
            }
            //消费项目编码
            for (int i = 0; i < cbbProid.Items.Count; i++)
            {
                // Linear search on Key. If nothing matches, the selection stays at index 0 from
                // loadOption; the loop does not break, so the last matching item wins.
                OptionKeyValue okv = (OptionKeyValue)cbbProid.Items[i];
                if (okv.Key != null && okv.Key.Equals(ms.Proid))
                {
                    cbbProid.SelectedIndex = i;
                }
            }
            //店面编码
            for (int i = 0; i < cbbStoreCode.Items.Count; i++)
            {
                // Same search for the store; a stored "all" matches the "--全部--" entry that
                // loadOption puts first.
                OptionKeyValue okv = (OptionKeyValue)cbbStoreCode.Items[i];
                if (okv.Key != null && okv.Key.Equals(ms.Storecode))
                {
                    cbbStoreCode.SelectedIndex = i;
                }
            }
            //职位编码
            for (int i = 0; i < cbbPostType.Items.Count; i++)
            {
                // Same search for the post code, again falling back to the "all" entry at index 0
                // when no key matches.
                OptionKeyValue okv = (OptionKeyValue)cbbPostType.Items[i];
                if (okv.Key != null && okv.Key.Equals(ms.Postcode))
                {
                    cbbPostType.SelectedIndex = i;
                }
            }
        }

        #region 加载消费对象
        /// <summary>
        /// 加载各下拉框的选项数据
        /// </summary>
        public void loadOption()
        {
            #region 消费项目编码
            // Products get no "all" entry, so an empty list leaves cbbProid empty and the
            // required-field check in btnSubmit_Click refuses to save.
            IList<MerProductInfo> mlist = new MerProductInfoService().GetMerProductInfoRecords();
            for (int i = 0; i < mlist.Count; i++)
            {
                MerProductInfo m1 = mlist[i];
                cbbProid.Items.Add(new OptionKeyValue(m1.Proid, m1.Proname));
            }
            if (mlist.Count > 0)
            {
                cbbProid.DisplayMember = "Value";
                cbbProid.ValueMember = "Key";
                cbbProid.SelectedIndex = 0;
            }
            #endregion

            #region 消费门店
            IList<MerStorefront> list = new MerStorefrontService().GetStorefrontByUsername();
            // The "all" key at index 0 stands for every store and is the default selection.
            cbbStoreCode.Items.Add(new OptionKeyValue("all", "--全部--"));
            for (int i = 0; i < list.Count; i++)
            {
                MerStorefront m = list[i];
                cbbStoreCode.Items.Add(new OptionKeyValue(m.Storecode, m.Storename));
            }
            cbbStoreCode.DisplayMember = "Value";
            cbbStoreCode.ValueMember = "Key";
            cbbStoreCode.SelectedIndex = 0;
            #endregion

            #region 顾客类型
            // Item order fixes the codes written on submit: --全部-- is "0", 会员 is "1" and 非会员 is
            // "2".
            cbbCustomerType.Items.Add("--全部--");
            cbbCustomerType.Items.Add("会员");
            cbbCustomerType.Items.Add("非会员");
            cbbCustomerType.SelectedItem = cbbCustomerType.Items[0];
            #endregion

            #region 职位类型
            IList<MerStaffPost> mlist2 = new MerStaffPostService().getMerStaffPost();
            cbbPostType.Items.Add(new OptionKeyValue("all", "--全部--"));
            for (int i = 0; i < mlist2.Count; i++)
            {
                MerStaffPost m2 = mlist2[i];
                cbbPostType.Items.Add(new OptionKeyValue(m2.Postcode, m2.Postname));
            }
            cbbPostType.DisplayMember = "Value";
            cbbPostType.ValueMember = "Key";
            cbbPostType.SelectedIndex = 0;

            #endregion
            #region 现金储值额与银行卡消费额
            // "%" must stay at index 0 and "元" at index 1, because the edit constructor picks the
            // index from the stored suffix.
            cbb1.Items.Add("%");
            cbb1.Items.Add("元");
            cbb1.SelectedItem = cbb1.Items[0];
            #endregion
            #region 会员卡储值提成额
            cbb2.Items.Add("%");
            cbb2.Items.Add("元");
            cbb2.SelectedItem = cbb1.Items[0];
            #endregion
            #region 会员积分提成额
            cbb3.Items.Add("%");
            cbb3.Items.Add("元");
            cbb3.SelectedItem = cbb1.Items[0];
            #endregion
            #region 指定状态
            // Item order fixes the state codes "0", "1" and "2" used by both submit and the edit
            // constructor.
            cbbSta.Items.Add("--全部--");
            cbbSta.Items.Add("指定");
            cbbSta.Items.Add("非指定");
            cbbSta.SelectedItem = cbbSta.Items[0];
            #endregion
        }
        #endregion

        #region 窗体事件部分

        /// <summary>
        /// 关闭窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 提交
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            //检查提交的必填项不能为空，如果为空则弹出对话框提示
            if (string.IsNullOrEmpty(txtxftcbm.Text.Trim()) || string.IsNullOrEmpty(cbbProid.Text.Trim()) || string.IsNullOrEmpty(cbbStoreCode.Text.Trim()) || string.IsNullOrEmpty(cbbPostType.Text.Trim()))
            {
                // Returns before any record is built, so the dialog stays open with the entered
                // values intact.
                MessageBox.Show("必要信息不可为空！", OPStaticVar.TipTitle);//弹出消息框
                return;
            }
            #region 提交
            //封装数据约束类
            MerCSCommision m = new MerCSCommision();
            MerCsCommionService mService = new MerCsCommionService();
            //商户号
            m.Merid = OPStaticVar.MerID;
            //消费提成编码
            m.Cccode = txtxftcbm.Text.Trim();
            //消费项目编码
            OptionKeyValue o1 = (OptionKeyValue)cbbProid.SelectedItem;
            // The cast relies on every cbbProid item being an OptionKeyValue, as loadOption adds
            // them.
            m.Proid = o1.Key;
            //消费店面编码
            OptionKeyValue o2 = (OptionKeyValue)cbbStoreCode.SelectedItem;
            m.Storecode = o2.Key;
            //顾客类型
            switch (cbbCustomerType.Text.Trim())
            {
                // Reverse of the index parse in the edit constructor: the trimmed display text
                // maps back to the stored code.
                case "--全部--":
                    m.Customertype = "0";
                    break;
                case "会员":
                    m.Customertype = "1";
                    break;
                case "非会员":
                    m.Customertype = "2";
                    break;
            }
            // The number text and unit are joined as they are, for example "5" and "%" give "5%";
            // the number itself is not checked here.
            m.Cashbank = txtCaValue.Text + cbb1.Text;//现金储值额
            //职位类型
            OptionKeyValue o3 = (OptionKeyValue)cbbPostType.SelectedItem;
            m.Postcode = o3.Key;
            //储值部分
            m.Storetickt = txtCz.Text + cbb2.Text;
            //指定状态
            switch (cbbSta.Text)
            {
                // Same text-to-code mapping as the customer type, here for the designated state.
                case "--全部--":
                    m.State = "0";
                    break;
                case "指定":
                    m.State = "1";
                    break;
                case "非指定":
                    m.State = "2";
                    break;
            }
            //积分部分
            m.Credit = txtjf.Text + cbb3.Text;//会员积分
            #endregion

            #region 处理update or add

            try
            {
                //如果Id 不是0或空，则认为方法的调用者是更新操作
                if (id != 0 && !"0".Equals(id))
                {
                    //设置主键id
                    m.Id = id;
                    // Edit mode is recognised by a nonzero id, which only the edit constructor
                    // sets.
                    mService.updateMerCCommion(m);
                    MessageBox.Show("修改成功！", OPStaticVar.TipTitle);
                    // The owner's list is reloaded before closing so the edited row appears at
                    // once.
                    _cs.setCCommisionList();
                    this.Close();
                }
                else
                {
                    //校验编码是否已存在
                    MerCSCommision mcheck = mService.merCCommionByCode(m.Cccode);
                    // A new record's code must not already exist; the record is not added and the
                    // dialog stays open.
                    if (mcheck != null)
                    {
                        MessageBox.Show("编码不能重复！", OPStaticVar.TipTitle);//弹出对话框
                    }
                    else
                    {
                        // A second lookup with the whole record; any non-null result is treated as
                        // an existing duplicate and the add is refused.
                        MerCSCommision mmm = mService.getMerCCommion(m);
                        if (mmm != null)
                        {
                            MessageBox.Show("添加失败，已经存在！", OPStaticVar.TipTitle);//弹出对话框
                        }
                        else
                        {
                            // The add is reached only when both lookups return null.
                            mService.addMerCCommion(m);
                            MessageBox.Show("添加成功！", OPStaticVar.TipTitle);
                            _cs.setCCommisionList();
                            this.Close();
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // Shows the full exception text, then a general message; the form stays open so
                // the user can submit again.
                MessageBox.Show(ex.ToString());
                MessageBox.Show("网络异常，请检查你的网络设备！", OPStaticVar.TipTitle);
            }
            #endregion

        }
        #endregion
    }
}
