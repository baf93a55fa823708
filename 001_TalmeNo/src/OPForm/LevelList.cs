using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TalmeNo.Common.DB.Service;
using TalmeNo.Models;
using DevComponents.DotNetBar;

namespace TalmeNo.OPForm
{
    /// <summary>
    /// 会员级别列表
    /// </summary>
    public partial class LevelList : Office2007Form
    {
        public LevelList()
        {
            InitializeComponent();
        }

        private void LevelList_Load(object sender, EventArgs e)
        {
            InitList();
        }

        /// <summary>
        /// 加载本商户的会员级别
        /// </summary>
        public void InitList()
        {
            this.lvLevelList.Items.Clear();
            IList<MerMemberLevel> list = new MerLevelService().GetMerMeberLevelRecords();
            for (int i = 0; i < list.Count; i++)
            {
                MerMemberLevel level = list[i];
                ListViewItem item = new ListViewItem(new string[] { level.Levelcode, level.Levelname, level.Dicount.ToString("0.00"),
                    level.Credit.ToString("0.00"), level.Valdate, level.Firstvalue.ToString("0.00"), level.Sellcash.ToString("0.00"),
                    level.Firstcredit.ToString("0.00"), level.Referrercredit.ToString("0.00"), level.Note }, -1);
                this.lvLevelList.Items.Add(item);
            }
        }

        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            InitList();
        }
    }
}
