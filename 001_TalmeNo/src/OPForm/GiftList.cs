using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TalmeNo.Common.Util;
using TalmeNo.Models;

namespace TalmeNo.OPForm
{
    /// <summary>
    /// 礼品列表：左边礼品类别，右边所选类别的礼品（分页）；新建、编辑礼品由 GiftAdd 完成
    /// </summary>
    public partial class GiftList : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Both are recomputed by every getGift call; the pager handlers rely on pageTotal.
        /// </summary>
        public int recordsCount = 0;
        public int pageTotal = 0;

        /// <summary>
        /// Tree key of the current category, "-1" for all. It is kept so that paging stays inside
        /// the chosen category.
        /// </summary>
        string nodeName = "-1";

        public GiftList()
        {
            InitializeComponent();
            // Pager child indices: 0 next, 1 previous, 2 first, 5 last, 4 current 1-based page, 3
            // summary. A change in PageBar's child order breaks these.
            ucPager1.Controls[0].Click += new EventHandler(GiftList_Next_Click);//下一页
            ucPager1.Controls[1].Click += new EventHandler(GiftList_Previous_Click);//上一页
            ucPager1.Controls[2].Click += new EventHandler(GiftList_First_Click);//首页
            ucPager1.Controls[5].Click += new EventHandler(GiftList_End_Click);//末页
        }

        private void GiftList_Previous_Click(object sender, EventArgs e)
        {
            // With 20 per page on page 3, goto_page is 2 and skip is 20. Page 1 gives 0 and does
            // nothing.
            int goto_page = Convert.ToInt32(ucPager1.Controls[4].Text) - 1;
            if (goto_page > 0)
            {
                getGift(nodeName, OPStaticVar.RecordsNumPerPage * (goto_page - 1));
            }
        }

        private void GiftList_Next_Click(object sender, EventArgs e)
        {
            // The 1-based current page equals the zero-based index of the next page. From page 2
            // at 20 per page, skip is 40.
            int goto_page = Convert.ToInt32(ucPager1.Controls[4].Text);
            if (goto_page < pageTotal)
            {
                getGift(nodeName, OPStaticVar.RecordsNumPerPage * goto_page);
            }
        }

        private void GiftList_First_Click(object sender, EventArgs e)
        {
            getGift(nodeName, 0);
        }

        private void GiftList_End_Click(object sender, EventArgs e)
        {
            // pageTotal is 0 when there are no records.
            if (pageTotal > 0)
            {
                getGift(nodeName, OPStaticVar.RecordsNumPerPage * (pageTotal - 1));
            }
        }

        /// <summary>
        /// 加载礼品类别树，根节点"全部"的键为 -1
        /// </summary>
        private void loadGiftTree()
        {
            tvGiftSortList.Nodes.Clear();
            TreeNode rootNode = tvGiftSortList.Nodes.Add("-1", "全部");
            MerGiftSort merGiftSort = new MerGiftSort();
            merGiftSort.Merid = OPStaticVar.MerID;
            merGiftSort.Storecode = OPStaticVar.LoginUserInfo.Storecode;
            string url = OPStaticVar.ServiceOnlineUrl + "dataSynchronization/queryShopAllGif.do";
            string xml = HttpHelper.SendPostHttpRequest<MerGiftSort>(url, merGiftSort);
            // If the reply cannot be parsed, the tree holds only the root.
            if (XmlHelper.GetInstance().TurnXmlToList<MerGiftSort>(xml) != null)
            {
                IList<MerGiftSort> list = (IList<MerGiftSort>)XmlHelper.GetInstance().TurnXmlToList<MerGiftSort>(xml)["list"];
                foreach (MerGiftSort sort in list)
                {
                    rootNode.Nodes.Add(sort.Sortcode, sort.Sortname);
                }
            }
            tvGiftSortList.ExpandAll();
        }

        /// <summary>
        /// 加载礼品列表：sortcode 为类别编码（空或 -1 为全部），skip 为跳过的记录数
        /// </summary>
        public void getGift(string sortcode, int skip)
        {
            lvGiftList.Items.Clear();
            MergiftInfo mergiftInfo = new MergiftInfo();
            mergiftInfo.Merid = OPStaticVar.MerID;
            mergiftInfo.Storecode = OPStaticVar.LoginUserInfo.Storecode;
            // The "all" key is sent as an empty category.
            mergiftInfo.Sortcode = (sortcode == "-1" ? "" : sortcode);
            // skip becomes a 1-based page: skip 40 at 20 per page gives "3". Skipnumber carries
            // the page size.
            mergiftInfo.Currentpage = (skip / OPStaticVar.RecordsNumPerPage + 1).ToString();
            mergiftInfo.Skipnumber = OPStaticVar.RecordsNumPerPage.ToString();
            string url = OPStaticVar.ServiceOnlineUrl + "dataSynchronization/getStoreAllGif.do";
            string xml = HttpHelper.SendPostHttpRequest<MergiftInfo>(url, mergiftInfo);
            IList<MergiftInfo> list = null;
            // Reset so that a failed request shows 0 records and 0 pages.
            recordsCount = 0;
            if (XmlHelper.GetInstance().TurnXmlToList<MergiftInfo>(xml) != null)
            {
                list = (IList<MergiftInfo>)XmlHelper.GetInstance().TurnXmlToList<MergiftInfo>(xml)["list"];
                recordsCount = Convert.ToInt32(XmlHelper.GetInstance().TurnXmlToList<MergiftInfo>(xml)["totalnumber"]);
            }
            // The decimal cast keeps the fraction for the ceiling: 45 records at 20 per page gives
            // 3 pages.
            pageTotal = Convert.ToInt32(Math.Ceiling(((decimal)recordsCount / OPStaticVar.RecordsNumPerPage)));
            // The pager is updated before the null check, so an empty result still shows its
            // counts.
            ucPager1.Controls[4].Text = mergiftInfo.Currentpage;
            ucPager1.Controls[3].Text = "共" + recordsCount + "条记录，每页" + OPStaticVar.RecordsNumPerPage + "条,共" + pageTotal + "页";
            if (list == null)
            {
                return;
            }
            foreach (MergiftInfo gift in list)
            {
                ListViewItem item = new ListViewItem(new string[] { "", gift.Giftid, gift.Giftname, gift.Gifttype,
                    Convert.ToString(gift.Credit), Convert.ToString(gift.Amount),
                    (gift.Expdate == DateTime.MinValue ? "" : gift.Expdate.ToString("yyyy-MM-dd")), gift.Note });
                // EditGift reads the model back from Tag.
                item.Tag = gift;
                lvGiftList.Items.Add(item);
            }
        }

        private void GiftList_Load(object sender, EventArgs e)
        {
            loadGiftTree();
            getGift(nodeName, 0);
        }

        private void tvGiftSortList_AfterSelect(object sender, TreeViewEventArgs e)
        {
            nodeName = e.Node.Name;
            // A new category always starts at its first page.
            getGift(nodeName, 0);
        }

        private void tsbNew_Click(object sender, EventArgs e)
        {
            // 选中的类别带入新建窗口
            GiftAdd giftAdd = new GiftAdd(this, (this.tvGiftSortList.SelectedNode != null ? this.tvGiftSortList.SelectedNode.Name : ""));
            giftAdd.ShowDialog();
        }

        private void tsbEdit_Click(object sender, EventArgs e)
        {
            EditGift();
        }

        private void lvGiftList_DoubleClick(object sender, EventArgs e)
        {
            EditGift();
        }

        private void EditGift()
        {
            if (this.lvGiftList.SelectedItems.Count > 0)
            {
                GiftAdd giftAdd = new GiftAdd(this, (MergiftInfo)this.lvGiftList.SelectedItems[0].Tag);
                giftAdd.ShowDialog();
            }
            else
            {
                MessageBox.Show("请选择要编辑的礼品！", OPStaticVar.TipTitle);
            }
        }

        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            loadGiftTree();
            getGift(nodeName, 0);
        }
    }
}
