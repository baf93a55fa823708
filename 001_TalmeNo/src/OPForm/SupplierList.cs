using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using TalmeNo.Common.Log;
using TalmeNo.Common.Util;
using TalmeNo.Models;

namespace TalmeNo.OPForm
{
    /// <summary>
    /// 供应商管理
    /// </summary>
    public partial class SupplierList : Office2007Form
    {
        /// <summary>
        /// Total matching records reported by the last load; zero when the reply could not be read.
        /// </summary>
        public int recordsCount;
        /// <summary>
        /// Page count from the last load; Next and End rely on it.
        /// </summary>
        public int pageTotal;
        /// <summary>
        /// True after Search is pressed, so paging resends the stored criteria; Refresh clears it.
        /// </summary>
        private bool searchFlag;
        /// <summary>
        /// Shared query object: paging resends it, so search criteria stay in force across pages.
        /// </summary>
        private MerSupplier msp = new MerSupplier();

        public SupplierList()
        {
            InitializeComponent();
            InitSupplierList(null, 0);

            // Page bar children are used by index: 0 next, 1 previous, 2 first, 5 last; 4 holds
            // the current page number and 3 the summary text.
            this.pageBar1.Controls[0].Click += new EventHandler(this.UserList_Next_Click);
            this.pageBar1.Controls[1].Click += new EventHandler(this.UserList_Previous_Click);
            this.pageBar1.Controls[2].Click += new EventHandler(this.UserList_First_Click);
            this.pageBar1.Controls[5].Click += new EventHandler(this.UserList_End_Click);
        }

        #region 事件函数
        private void UserList_Previous_Click(object sender, EventArgs e)
        {
            int pageIndex = Convert.ToInt32(this.pageBar1.Controls[4].Text) - 1;
            // On page 1 the number stays 1 and page 1 is reloaded. Example: at 20 per page, page 3
            // becomes 2 with skip 20.
            if (pageIndex > 0)
            {
                this.pageBar1.Controls[4].Text = pageIndex.ToString();
            }
            int startIndex = OPStaticVar.RecordsNumPerPage * (Convert.ToInt32(this.pageBar1.Controls[4].Text) - 1);
            InitSupplierList(searchFlag ? this.msp : null, startIndex);
        }

        private void UserList_Next_Click(object sender, EventArgs e)
        {
            int pageIndex = Convert.ToInt32(this.pageBar1.Controls[4].Text);
            // With zero records pageTotal is 0, so Next does nothing.
            if (pageIndex < pageTotal)
            {
                this.pageBar1.Controls[4].Text = (pageIndex + 1).ToString();
                int startIndex = OPStaticVar.RecordsNumPerPage * (Convert.ToInt32(this.pageBar1.Controls[4].Text) - 1);
                InitSupplierList(searchFlag ? this.msp : null, startIndex);
            }
        }

        private void UserList_First_Click(object sender, EventArgs e)
        {
            this.pageBar1.Controls[4].Text = "1";
            InitSupplierList(searchFlag ? this.msp : null, 0);
        }

        private void UserList_End_Click(object sender, EventArgs e)
        {
            int startIndex = (pageTotal - 1) * OPStaticVar.RecordsNumPerPage;
            this.pageBar1.Controls[4].Text = pageTotal.ToString();
            InitSupplierList(searchFlag ? this.msp : null, startIndex);
        }
        #endregion

        /// <summary>
        /// 查询供应商列表
        /// </summary>
        public void InitSupplierList(MerSupplier ms, int skip)
        {
            // Only code and name are copied; Merid stays from the earlier load with a null
            // argument. Paging passes msp itself, so this copies it onto itself.
            if (ms != null)
            {
                this.msp.Supcode = ms.Supcode;
                this.msp.Supname = ms.Supname;
            }
            else
            {
                this.msp = new MerSupplier();
                this.msp.Merid = OPStaticVar.MerID;
            }
            // A zero skip asks for page 1; otherwise the page shown in the bar is asked for.
            if (skip != 0)
            {
                msp.Currentpage = this.pageBar1.Controls[4].Text;
            }
            else
            {
                msp.Currentpage = "1";
            }
            // Skipnumber carries the page size, not an offset; skip only chooses between page 1
            // and the page shown in the bar.
            msp.Skipnumber = OPStaticVar.RecordsNumPerPage.ToString();
            this.lvSupList.Items.Clear();
            IList<MerSupplier> list = null;
            // Reset so an unreadable reply shows zero records and zero pages.
            recordsCount = 0;
            string strURL = OPStaticVar.ServiceOnlineUrl + "online/getMerSupplierBySupcode.do";
            string returnStr = HttpHelper.SendPostHttpRequest<MerSupplier>(strURL, msp);
            XmlListResult result = XmlHelper.GetInstance().TurnXmlToList<MerSupplier>(returnStr);
            if (result != null)
            {
                list = (IList<MerSupplier>)result["list"];
                recordsCount = Convert.ToInt32(result["totalnumber"]);
            }
            // Rounds up: 45 records at 20 per page give 3 pages; 0 records give 0.
            pageTotal = Convert.ToInt32(Math.Ceiling((double)recordsCount / OPStaticVar.RecordsNumPerPage));
            this.pageBar1.Controls[3].Text = "共" + recordsCount + "条记录，每页" + OPStaticVar.RecordsNumPerPage + "条,共" + pageTotal + "页";
            if (list != null)
            {
                // Edit and delete read the code from column 0 and the name from column 1.
                foreach (MerSupplier sup in list)
                {
                    this.lvSupList.Items.Add(new ListViewItem(new string[] { sup.Supcode, sup.Supname }, -1));
                }
            }
        }

        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            searchFlag = false;
            this.pageBar1.Controls[4].Text = "1";
            InitSupplierList(null, 0);
        }

        private void tsbNew_Click(object sender, EventArgs e)
        {
            SupplierAdd frm = new SupplierAdd(this, null);
            frm.ShowDialog();
        }

        private void EditSupplierInfo()
        {
            // Edit needs exactly one selected row.
            if (this.lvSupList.SelectedIndices.Count == 0)
            {
                MessageBox.Show("请选择要编辑的供应商信息！", OPStaticVar.TipTitle);
                return;
            }
            if (this.lvSupList.SelectedIndices.Count > 1)
            {
                MessageBox.Show("只能选择单条数据编辑！", OPStaticVar.TipTitle);
                return;
            }
            ListViewItem item = this.lvSupList.Items[this.lvSupList.SelectedIndices[0]];
            MerSupplier ms = new MerSupplier();
            ms.Supcode = item.SubItems[0].Text;
            ms.Supname = item.SubItems[1].Text;
            SupplierAdd frm = new SupplierAdd(this, ms);
            frm.ShowDialog();
        }

        private void tsbEdit_Click(object sender, EventArgs e)
        {
            EditSupplierInfo();
        }

        private void lvSupList_DoubleClick(object sender, EventArgs e)
        {
            EditSupplierInfo();
        }

        private void tsbDelete_Click(object sender, EventArgs e)
        {
            if (this.lvSupList.SelectedIndices.Count == 0)
            {
                MessageBox.Show("请选择要删除的供应商信息！", OPStaticVar.TipTitle);
                return;
            }
            // Only the first selected row is deleted.
            ListViewItem item = this.lvSupList.Items[this.lvSupList.SelectedIndices[0]];
            if (MessageBox.Show("确认删除[" + item.SubItems[1].Text + "]吗？", OPStaticVar.TipTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
            {
                try
                {
                    MerSupplier sup = new MerSupplier();
                    sup.Merid = OPStaticVar.MerID;
                    sup.Supcode = item.SubItems[0].Text;
                    string strURL = OPStaticVar.ServiceOnlineUrl + "online/deleteMerSupplier.do";
                    string returnStr = HttpHelper.SendPostHttpRequest<MerSupplier>(strURL, sup);
                    MerEncriptInfo ency = XmlHelper.GetInstance().TurnXmlToClass<MerEncriptInfo>(returnStr, com.etnetera.EncodeType.HASH);
                    // Only flag 00 reloads the list, from page 1 without criteria; any other flag
                    // leaves it unchanged without a message.
                    if (ency.Flag == "00")
                    {
                        InitSupplierList(null, 0);
                    }
                }
                catch (Exception ex)
                {
                    cErrLog.WriteLog("删除供应商失败：" + ex.ToString());
                    MessageBox.Show("删除失败！", OPStaticVar.TipTitle);
                }
            }
        }

        private void tsbSearch_Click(object sender, EventArgs e)
        {
            // Set before the dialog opens; the dialog itself loads page 1 with the new criteria.
            searchFlag = true;
            this.pageBar1.Controls[4].Text = "1";
            SupplierSearch frm = new SupplierSearch(this);
            frm.ShowDialog();
        }
    }
}
