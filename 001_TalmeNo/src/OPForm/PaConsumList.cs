using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using TalmeNo.Common.Util;
using TalmeNo.Models;

namespace TalmeNo.OPForm
{
    /// <summary>
    /// 选择商品：勾选的商品交给采购单或销售单（setPrItem）
    /// </summary>
    public partial class PaConsumList : Office2007Form
    {
        private PurchaseOrderAdd _poa;
        private SaleDetailsAdd _sda;
        private int _type;
        private IList<MerProductInfo> _list;

        public PaConsumList(PurchaseOrderAdd poa, int type)
        {
            InitializeComponent();
            CenterToScreen();
            _poa = poa;
            _type = type;
            InitProductList();
        }

        public PaConsumList(SaleDetailsAdd sda, int type)
        {
            InitializeComponent();
            CenterToScreen();
            _sda = sda;
            _type = type;
            InitProductList();
        }

        /// <summary>
        /// 按编号或名称查商品及其仓库库存；type 2（出库、退货给供应商）只列有库存的商品
        /// </summary>
        private void InitProductList()
        {
            MerInventory mi = new MerInventory();
            mi.Merid = OPStaticVar.MerID;
            mi.Storecode = OPStaticVar.LoginUserInfo.Storecode;
            mi.Proname = txtProduct.Text.Trim();
            // Only type 2 sends "1", which limits the query to stocked goods; every other type
            // sends "0".
            mi.Isstoreage = _type == 2 ? "1" : "0";
            mi.Skipnumber = "500";
            string url = OPStaticVar.ServiceOnlineUrl + "supplychain/getMerInventoryByFilter.do";
            XmlListResult result = XmlHelper.GetInstance().TurnXmlToList<MerProductInfo>(HttpHelper.SendPostHttpRequest<MerInventory>(url, mi));
            // A failed parse gives an empty list rather than null, so btnOK can still index _list.
            _list = result == null ? new List<MerProductInfo>() : (IList<MerProductInfo>)result["list"];
            // Rows are cleared and rebuilt in _list order, so each row index matches its position
            // in _list.
            lvProduct.Items.Clear();
            foreach (MerProductInfo p in _list)
            {
                lvProduct.Items.Add(new ListViewItem(new string[] { p.Proid, p.Proname, p.Version, p.Title, p.Whname, p.Currentamount.ToString(), p.Prepurchaseprice.ToString("0.00"), p.Proretailprice.ToString("0.00") }, -1));
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // A new search rebuilds the rows, which drops any earlier check marks.
            InitProductList();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            IList<MerProductInfo> chosen = new List<MerProductInfo>();
            foreach (ListViewItem item in lvProduct.CheckedItems)
            {
                // This relies on row order matching _list, as set up in InitProductList.
                chosen.Add(_list[item.Index]);
            }
            if (chosen.Count == 0)
            {
                MessageBox.Show("请选择商品！", OPStaticVar.TipTitle);
                return;
            }
            // Only one of _poa and _sda is set, depending on the constructor used; the else branch
            // assumes _sda.
            if (_poa != null)
            {
                _poa.setPrItem(chosen);
            }
            else
            {
                _sda.setPrItem(chosen);
            }
            Close();
        }
    }
}
