/*
 * Runs a stock-count screen: on load it fills the warehouse and product-category drop-downs from
 * the online service, and a search posts the chosen filters and shows one list row per returned
 * stock record. When the list reports an edited cell, the changed handler recomputes that row's
 * difference column. Saving turns every row into a detail record under one new header code, sends
 * them in a single post and reports the returned flag. All three handlers share the list's column
 * positions: 0 warehouse code, 3 product id, 4 name, 5 version, 7 system stock, 8 counted stock, 9
 * difference, 10 sort code, 11 units.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using TalmeNo.Common.Util;
using TalmeNo.Models;
using DevComponents.DotNetBar.Controls;
using System.Text.RegularExpressions;

namespace TalmeNo.OPForm
{
    public partial class InventoryList : Office2007Form
    {
        public InventoryList()
        {
            // InitializeComponent creates the list and drop-downs, so it must run before
            // InitControls touches them.
            InitializeComponent();
            InitControls();
        }

        /// <summary>
        /// 初始化控件内容
        /// </summary>
        public void InitControls()
        {
            if (this.lvSupList.CanFocus)
            {
                this.lvSupList.Focus();
            }

            // Stays null when the request returns null or the reply cannot be parsed, in which
            // case the warehouse drop-down is left unbound.
            IList<MerWarehouse> mwList = null;
            MerWarehouse mwq = new MerWarehouse();
            mwq.Merid = OPStaticVar.MerID;
            mwq.Currentpage = "1";
            mwq.Skipnumber = "500";
            string url = OPStaticVar.ServiceOnlineUrl + "online/getMerWarehouseByWhcode.do";
            string strXml = HttpHelper.SendPostHttpRequest<MerWarehouse>(url, mwq);
            // The reply is parsed twice, once to test for null and again to read its "list" entry,
            // which is cast to the typed list.
            if (strXml != null && XmlHelper.GetInstance().TurnXmlToList<MerWarehouse>(strXml) != null)
            {
                mwList = (IList<MerWarehouse>)XmlHelper.GetInstance().TurnXmlToList<MerWarehouse>(strXml)["list"];
            }

            if (mwList != null)
            {
                this.cbbWarehouse.DataSource = mwList;
                this.cbbWarehouse.DisplayMember = "whname";
                this.cbbWarehouse.ValueMember = "whcode";
                // Selecting the first entry gives SelectedValue a warehouse code before the first
                // search.
                this.cbbWarehouse.SelectedIndex = 0;
            }

            //可选商品分类
            IList<MerConsumingSort> coslist = null;
            MerConsumingSort csq = new MerConsumingSort();
            csq.Merid = OPStaticVar.MerID;
            csq.Currentpage = "1";
            csq.Skipnumber = "500";
            // Categories are limited to the logged-in user's Storecode, unlike the warehouse
            // request.
            csq.Storecode = OPStaticVar.LoginUserInfo.Storecode;
            string strurl = OPStaticVar.ServiceOnlineUrl + "online/getConsumingSortByStorecode.do";
            string strxml = HttpHelper.SendPostHttpRequest<MerConsumingSort>(strurl, csq);
            if (strxml != null && XmlHelper.GetInstance().TurnXmlToList<MerConsumingSort>(strxml) != null)
            {
                coslist = (IList<MerConsumingSort>)XmlHelper.GetInstance().TurnXmlToList<MerConsumingSort>(strxml)["list"];
            }
            if (coslist != null)
            {
                this.cbbProSort.DataSource = coslist;
                this.cbbProSort.DisplayMember = "sortname";
                this.cbbProSort.ValueMember = "sortcode";
                this.cbbProSort.SelectedIndex = 0;
            }
        }          

        /// <summary>
        /// 查询按钮Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            string whcode = "";
            string prosortcode = "";
            string proname = "";
            // With nothing selected, whcode and prosortcode stay empty strings.
            if (this.cbbWarehouse.SelectedValue != null)
            {
                whcode = this.cbbWarehouse.SelectedValue.ToString();
            }
            if (this.cbbProSort.SelectedValue != null)
            {
                prosortcode = this.cbbProSort.SelectedValue.ToString();
            }
            proname = this.txtProduction.Text.Trim();

            MerInventory inventory = new MerInventory();
            inventory.Merid = OPStaticVar.MerID;
            // Checked sends Isstoreage "0", unchecked sends "1"; btnSave_Click applies the same
            // mapping.
            if (this.chbNoStoreage.Checked)
            {
                inventory.Isstoreage = "0";
            }
            else
            {
                inventory.Isstoreage = "1";
            }

            // With no warehouse, the filter carries this literal text, which reads as an SQL
            // condition that also admits rows whose t1.whcode is null, rather than an empty code.
            if (string.IsNullOrEmpty(whcode))
            {
                inventory.Whcode = "'' or t1.whcode is null";
            }
            else
            {
                inventory.Whcode = whcode;
            }

            inventory.Prosortcode = prosortcode;
            inventory.Proname = proname;
            //商超编号需加上
            inventory.Storecode = OPStaticVar.LoginUserInfo.Storecode;
            // Only Skipnumber "500" is set here; no Currentpage is given.
            inventory.Skipnumber = "500";

            IList<MerInventory> inventorylist = null;
            string strurl = OPStaticVar.ServiceOnlineUrl + "supplychain/getMerInventoryByFilter.do";
            string strxml = HttpHelper.SendPostHttpRequest<MerInventory>(strurl, inventory);
            if (strxml != null && XmlHelper.GetInstance().TurnXmlToList<MerInventory>(strxml) != null)
            {
                inventorylist = (IList<MerInventory>)XmlHelper.GetInstance().TurnXmlToList<MerInventory>(strxml)["list"];
            }

            // Rows are cleared before the result is checked, so a failed or empty search leaves
            // the list empty.
            this.lvSupList.Items.Clear();
            if (inventorylist != null)
            {
                // Removing the handler before adding it keeps repeated searches from attaching it
                // more than once.
                this.lvSupList.UserControlValueChanged -= new EventHandler(changed);
                this.lvSupList.UserControlValueChanged += new EventHandler(changed);
                foreach (MerInventory i in inventorylist)
                {
                    // The order of this array fixes the sub-item indices read by changed and
                    // btnSave_Click; -1 means no image.
                    ListViewItem lvi = new ListViewItem(new string[]{i.Whcode,
                    i.Whname,
                    i.Protype,
                    i.Proid,
                    i.Proname,
                    i.Version,
                    i.Title,
                    i.Currentamount.ToString(),
                    i.Actualstoreage.ToString(),
                    i.Storeagespan.ToString(),
                    i.Sortcode,
                    i.Units},-1);

                    // Sub-item 8 is the counted-stock column, the same index as AllowEditColumnNo
                    // on the list, and is drawn bold red.
                    ListViewItem.ListViewSubItem lvsi = lvi.SubItems[8];
                    lvsi.Font = new Font("宋体", 10.5f, FontStyle.Bold);
                    lvsi.ForeColor = Color.Red;

                    this.lvSupList.Items.Add(lvi);
                }
            }
            else
            {
                // With no list, the reply is read as a result flag; only "022" shows the no-data
                // message, other flags stay silent.
                MerEncriptInfo result = XmlHelper.GetInstance().TurnXmlToClass<MerEncriptInfo>(strxml, com.etnetera.EncodeType.HASH);
                if (result != null && result.Flag == "022")
                {
                    MessageBox.Show("没有符合条件的数据！", OPStaticVar.TipTitle);
                }
            }
        }

        /// <summary>
        /// 画列表值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void changed(object sender, EventArgs e)
        {
            long newVal, thsVal, oldVal;

            // The first selected row is taken as the row that was edited.
            ListView.SelectedIndexCollection lvs = this.lvSupList.SelectedIndices;
            if (this.lvSupList.SelectedIndices != null && this.lvSupList.SelectedIndices.Count > 0)
            {
                string str = this.lvSupList.Items[lvs[0]].SubItems[8].Text;
                // long holds up to 19 digits (9223372036854775807), so capping at 18 guarantees
                // any all-digit text parses; longer input only shows a message and leaves the
                // difference unchanged.
                if (str.Length > 18)
                {
                    MessageBox.Show("暂不支持更大的数字！", OPStaticVar.TipTitle);
                    return;
                }
                // Text that is not all digits, including empty text, a minus sign or a decimal
                // point, is reset to "0".
                if (!Regex.IsMatch(str, "^\\d+$"))
                {
                    this.lvSupList.Items[lvs[0]].SubItems[8].Text = "0";
                }

                long.TryParse(this.lvSupList.Items[lvs[0]].SubItems[8].Text, out newVal);
                // If the system stock text does not parse, oldVal becomes 0.
                long.TryParse(this.lvSupList.Items[lvs[0]].SubItems[7].Text, out oldVal);

                // Example: system stock 12 and counted 9 give -3; counted 15 gives 3.
                thsVal = newVal - oldVal;
                this.lvSupList.Items[lvs[0]].SubItems[9].Text = thsVal.ToString();
            }
        }

        /// <summary>
        /// 生成单据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // An empty list sends nothing to the service.
            if (this.lvSupList.Items.Count == 0)
            {
                MessageBox.Show("商品列表不能为空！", OPStaticVar.TipTitle);
                return;
            }
            MerInventory inventory = new MerInventory();
            inventory.Merid = OPStaticVar.MerID;
            // The "PD" code is shared by the header and copied into every detail's Incode, which
            // links the two.
            inventory.Incode = "PD" + OPCommon.CreateInstance().GetUniqueCode();

            // Header filters are read from the controls at save time, so they can differ from the
            // search that filled the rows if the user changed them afterwards.
            if (this.cbbProSort.SelectedValue != null)
            {
                inventory.Prosortcode = this.cbbProSort.SelectedValue.ToString();
            }
            if (this.chbNoStoreage.Checked)
            {
                inventory.Isstoreage = "0";
            }
            else
            {
                inventory.Isstoreage = "1";
            }
            if (this.cbbWarehouse.SelectedValue != null)
            {
                inventory.Whcode = this.cbbWarehouse.SelectedValue.ToString();
            }
            inventory.Status = "0";
            inventory.Notes = this.txtNotes.Text.Trim();
            inventory.Creator = OPStaticVar.LoginUserInfo.Username;

            IList<MerInventoryDetails> invendeList = new List<MerInventoryDetails>();
            foreach (ListViewItem lvi in this.lvSupList.Items)
            {
                MerInventoryDetails indetails = new MerInventoryDetails();
                indetails.Merid = OPStaticVar.MerID;
                // Each detail gets its own "PDD" code, separate from the header code.
                indetails.Idcode = "PDD" + OPCommon.CreateInstance().GetUniqueCode();
                indetails.Incode = inventory.Incode;
                indetails.Whcode = lvi.SubItems[0].Text;
                indetails.Prosortcode = lvi.SubItems[10].Text;
                indetails.Proid = lvi.SubItems[3].Text;
                indetails.Proname = lvi.SubItems[4].Text;
                indetails.Version = lvi.SubItems[5].Text;
                indetails.Units = lvi.SubItems[11].Text;
                // Counts are parsed as int; text that fails, such as a counted value above
                // 2147483647 that changed still allows, leaves the property unassigned.
                int s = 0;
                if(int.TryParse(lvi.SubItems[7].Text,out s))
                {
                    indetails.Systemstoreage = s;
                }
                int a = 0;
                if(int.TryParse(lvi.SubItems[8].Text,out a))
                {
                    indetails.Actualstoreage = a;
                }
                int t = 0;
                if(int.TryParse(lvi.SubItems[9].Text,out t))
                {
                    indetails.Storeagespan = t;
                }
                indetails.Status = "0";
                indetails.Creator = OPStaticVar.LoginUserInfo.Username;
                invendeList.Add(indetails);
            }
            // Details travel as one XML string inside the header, so a single post carries the
            // whole document.
            inventory.MerInventoryDetailsstr = XmlHelper.GetInstance().TurnEntityToXMLStr<MerInventoryDetails>(invendeList);
            string strurl = OPStaticVar.ServiceOnlineUrl + "supplychain/insertMerInventoryDetails.do";
            string strxml = HttpHelper.SendPostHttpRequest<MerInventory>(strurl, inventory);

            // Any exception while reading the reply, including a null result reaching result.Flag,
            // is reported as a failed save.
            try
            {
                MerEncriptInfo result = XmlHelper.GetInstance().TurnXmlToClass<MerEncriptInfo>(strxml, com.etnetera.EncodeType.HASH);
                // Only flag "00" counts as success; every other flag shows the failure message.
                if (result.Flag == "00")
                {
                    MessageBox.Show("保存成功！", OPStaticVar.TipTitle);
                }
                else
                {
                    MessageBox.Show("保存失败！", OPStaticVar.TipTitle);
                }
            }
            catch (Exception)
            {
                MessageBox.Show("保存失败！", OPStaticVar.TipTitle);
            } 
        }        
    }
}
