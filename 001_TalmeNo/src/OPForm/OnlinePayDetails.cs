/*
 * Shows a list of merchant transaction records, passed in by the caller, in a read-only grid with
 * one row per record. The constructor that takes the list stores it in a static field, fills the
 * grid from that field, and then centres the window. The parameterless constructor only builds the
 * controls. Each row starts with an empty cell for the zero-width first column, and a member code
 * of "0" is shown blank.
 */
using DevComponents.DotNetBar;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using TalmeNo.Common.Control;
using TalmeNo.Common.DB.IService;
using TalmeNo.Common.DB.Service;
using TalmeNo.Models;
using TalmeNo.Common.Util;

namespace TalmeNo.OPForm
{
    /// <summary>
    /// 支付详情
    /// </summary>
    public partial class OnlinePayDetails : Office2007Form
    {
        //查询到的消费记录集合
        private static IList<MerTransactionRecord> _mtrList;

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public OnlinePayDetails()
        {
            InitializeComponent();
        }
        public OnlinePayDetails(IList<MerTransactionRecord> _list)
        {
            InitializeComponent();
            // The list must be stored before getConsumList runs, because that method reads only
            // the static field.
            _mtrList = _list;
            //第一次绑定数据
            getConsumList();
            // 窗体屏幕居中显示
            this.CenterToScreen();
        }
        #endregion

        /// <summary>
        /// 获取消费记录
        /// </summary>
        private void getConsumList()
        {
            // A null or empty list returns at once without clearing, so the grid keeps whatever
            // items it already has.
            if (_mtrList != null && _mtrList.Count > 0)
            {
                //根据查询内容显示到对应的列表框中
                //清空列表
                lvConsumList.Items.Clear();
                IMemberRegistService _MRService = new MemberRegistService();
                //循环绑定数据
                for (int i = 0; i < _mtrList.Count; i++)
                {
                    MerTransactionRecord entity = _mtrList[i];
                    // Cell order must match the designer's column order: blank, order id, member
                    // code, name, type, amount, payment, time, operator. The amount always shows
                    // two decimals, so 12.5 becomes "12.50".
                    ListViewItem item = new ListViewItem(
                           new string[]
                    											{
                    												"",
                    												entity.OrderId,
                                                                    entity.MemberCode == "0" ? "":entity.MemberCode,
                    												entity.Membername,
                    												entity.ConsumeType,
                    												entity.Amount.ToString("0.00"),
                    												entity.Payment,
                    												Convert.ToString(entity.AddDate),
                                                                    entity.UserName
                    											});
                    lvConsumList.Items.Add(item);
                }
            }
        }

        private void lvConsumList_DoubleClick(object sender, EventArgs e)
        {

        }
    }
}
