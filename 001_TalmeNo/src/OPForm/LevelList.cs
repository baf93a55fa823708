using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TalmeNo.Common.DB.Service;
using TalmeNo.Common.Util;
using TalmeNo.Models;
using DevComponents.DotNetBar;

namespace TalmeNo.OPForm
{
    /// <summary>
    /// 会员级别列表：新增、修改级别由 LevelAdd 完成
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
            // Clear the list first so that reloading, after a refresh or a save, does not
            // duplicate rows.
            this.lvLevelList.Items.Clear();
            IList<MerMemberLevel> list = new MerLevelService().GetMerMeberLevelRecords();
            for (int i = 0; i < list.Count; i++)
            {
                MerMemberLevel level = list[i];
                // The value order must match the column order set in the designer. An image index
                // of -1 means no icon.
                ListViewItem item = new ListViewItem(new string[] { level.Levelcode, level.Levelname, level.Dicount.ToString("0.00"),
                    level.Credit.ToString("0.00"), level.Valdate, level.Firstvalue.ToString("0.00"), level.Sellcash.ToString("0.00"),
                    level.Firstcredit.ToString("0.00"), level.Referrercredit.ToString("0.00"), level.Note }, -1);
                // LevelAdd gets this object to edit through the Tag.
                item.Tag = level;
                this.lvLevelList.Items.Add(item);
            }
        }

        private void tsbAdd_Click(object sender, EventArgs e)
        {
            // No reload is done here, because LevelAdd calls InitList itself after a successful
            // save.
            new LevelAdd(this, null).ShowDialog();
        }

        private void tsbEdit_Click(object sender, EventArgs e)
        {
            if (this.lvLevelList.SelectedItems.Count == 0)
            {
                MessageBox.Show("请选择要修改的会员级别！", OPStaticVar.TipTitle);
                return;
            }
            // With several rows selected, only the first one is edited.
            new LevelAdd(this, (MerMemberLevel)this.lvLevelList.SelectedItems[0].Tag).ShowDialog();
        }

        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            InitList();
        }
    }
}
