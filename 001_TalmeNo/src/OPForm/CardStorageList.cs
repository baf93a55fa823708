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
    /// 卡片入库：本店的入库单列表，入库（CardStorageAdd）后刷新，查看一张入库单的卡片明细
    /// </summary>
    public partial class CardStorageList : Office2007Form
    {
        public CardStorageList()
        {
            InitializeComponent();
            InitList();
        }

        /// <summary>
        /// 第一列为不显示的入库单编码，查看明细时读回
        /// </summary>
        public void InitList()
        {
            try
            {
                // Clearing first lets InitList run again after CardStorageAdd without duplicating
                // rows.
                lvStorageList.Items.Clear();
                IList<MerCardStorage> list = new MerCardStorageService().GetMercardStorageList();
                for (int i = 0; i < list.Count; i++)
                {
                    MerCardStorage item = list[i];
                    // Column 0 holds Cscode at zero width. The serial number is the 1-based row
                    // position, not a stored value.
                    ListViewItem lvItem = new ListViewItem(new[] { item.Cscode, (i + 1).ToString(), item.Startcardno, item.Endcardno,
                        item.Adddate.ToString("yyyy-MM-dd HH:mm:ss") });
                    lvStorageList.Items.Add(lvItem);
                }
            }
            catch (Exception ex)
            {
                // On failure the list stays empty, because it was already cleared, and the error
                // is only logged.
                cErrLog.WriteLog("-----初始化卡片入库列表失败：" + ex.ToString());
            }
        }

        private void ShowDetails()
        {
            try
            {
                // Reads the code of the first selected row. Both callers check for a selection
                // first.
                string cscode = lvStorageList.Items[lvStorageList.SelectedIndices[0]].SubItems[0].Text;
                IList<MerCardStorageDetails> list = new MerCardStorageDetailsService().GetMercardStorageDetailsByCscode(cscode);
                CardStorageDetails frm = new CardStorageDetails(this, list);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                cErrLog.WriteLog("-----查看入库明细失败：" + ex.ToString());
            }
        }

        private void tsbAdd_Click(object sender, EventArgs e)
        {
            CardStorageAdd frm = new CardStorageAdd(this);
            frm.ShowDialog();
        }

        private void tsbView_Click(object sender, EventArgs e)
        {
            if (lvStorageList.SelectedIndices.Count == 0)
            {
                MessageBox.Show("请选择您要查看的入库单！", OPStaticVar.TipTitle);
                return;
            }
            ShowDetails();
        }

        private void lvStorageList_DoubleClick(object sender, EventArgs e)
        {
            if (lvStorageList.SelectedIndices.Count <= 0)
                return;
            ShowDetails();
        }
    }
}
