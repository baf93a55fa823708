using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using TalmeNo.Common.DB.Service;
using TalmeNo.Common.Log;
using TalmeNo.Common.Util;
using TalmeNo.Models;

namespace TalmeNo.OPForm
{
    /// <summary>
    /// 设置提成人：按产品的消费提成设置，选员工并记下各自的提成
    /// </summary>
    public partial class SelectStaff : Office2007Form
    {
        private ConsumCash _cc;
        private MerCSCommision _com;
        private string _membercode;
        /// <summary>
        /// 折后金额
        /// </summary>
        private double _discount;

        /// <param name="cc">收银窗体</param>
        /// <param name="com">产品的消费提成设置</param>
        /// <param name="membercode">会员编号</param>
        /// <param name="discount">折后金额</param>
        public SelectStaff(ConsumCash cc, MerCSCommision com, string membercode, double discount)
        {
            InitializeComponent();
            this.CenterToParent();
            _cc = cc;
            _com = com;
            _membercode = membercode;
            _discount = discount;
            lblCommision.Text = "提成：" + com.Cashbank + "　消费金额：" + discount.ToString("0.00");
            setStaffList();
        }

        #region 员工列表
        /// <summary>
        /// 提成设置对应职位的员工，职位为全部时列出所有员工
        /// </summary>
        private void setStaffList()
        {
            // The "all" post code is never passed through; it is replaced before the staff list is
            // queried.
            string postid = "all".Equals(_com.Postcode) ? string.Empty : _com.Postcode;
            IList<MerStaff> list = new MerStaffService().GetAllStaffList(postid, 0);
            lvStaff.Items.Clear();
            foreach (MerStaff staff in list)
            {
                ListViewItem item = new ListViewItem(new string[] { staff.Username, staff.Truename, staff.Postname }, -1);
                // btnOK_Click casts Tag back to MerStaff, so every item must carry one.
                item.Tag = staff;
                lvStaff.Items.Add(item);
            }
        }
        #endregion

        #region 提成金额
        /// <summary>
        /// 按“现金储值额与银行卡消费额”的提成：百分比按金额计算，按元为固定金额
        /// </summary>
        private double getCommisionMoney()
        {
            try
            {
                // A value ending in "%" is a rate on the discounted amount, e.g. "10%" on 200.00
                // gives 20.
                if (_com.Cashbank.EndsWith("%"))
                {
                    return _discount * (Convert.ToDouble(_com.Cashbank.Replace("%", "")) / 100);
                }
                // Otherwise it is a fixed amount, e.g. "5元" gives 5 whatever the discounted amount
                // is.
                return Convert.ToDouble(_com.Cashbank.Replace("元", ""));
            }
            catch (Exception)
            {
                // A null or unparsable setting records 0 instead of stopping the save.
                return 0;
            }
        }
        #endregion

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (lvStaff.CheckedItems.Count == 0)
            {
                MessageBox.Show("请选择提成人！", OPStaticVar.TipTitle);
                return;
            }
            MerStaffComsionService mscs = new MerStaffComsionService();
            foreach (ListViewItem item in lvStaff.CheckedItems)
            {
                MerStaff staff = (MerStaff)item.Tag;
                MerStaffCommision msc = new MerStaffCommision();
                msc.Merid = OPStaticVar.MerID;
                msc.Staff_id = staff.Username;
                msc.History_id = _com.Cccode;
                msc.Commsion_type = "1";
                msc.Member_info_id = _membercode;
                // Each checked staff member gets the full amount; it is not split among them.
                msc.Commission_money = getCommisionMoney();
                msc.Truename = staff.Truename;
                msc.Postname = staff.Postname;
                msc.Status = "0";
                // A failed save is only logged; the remaining staff are still saved and the form
                // still closes.
                try
                {
                    mscs.addMerStaffCommion(msc);
                }
                catch (Exception ex)
                {
                    cErrLog.WriteLog("保存员工提成失败：" + ex.ToString());
                }
            }
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
