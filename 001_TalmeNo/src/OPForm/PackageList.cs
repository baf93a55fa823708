using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TalmeNo.Common.DB.Service;
using TalmeNo.Common.Log;
using TalmeNo.Common.Util;
using TalmeNo.Models;

namespace TalmeNo.OPForm
{
    /// <summary>
    /// 套餐设置：左边列出套餐，新建、修改（选中一行后在下方修改）、删除；右边是选中套餐里的产品，添加、移除
    /// </summary>
    public partial class PackageList : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// 选中的套餐；为 null 时保存即新建
        /// </summary>
        private MerPa _package = null;

        public PackageList()
        {
            InitializeComponent();
        }

        private void PackageList_Load(object sender, EventArgs e)
        {
            IList<MerProductInfo> list = new MerProductInfoService().GetMerProductInfoRecords();
            foreach (MerProductInfo product in list)
            {
                cbbProduct.Items.Add(new OptionKeyValue(product.Proid, product.Proname));
            }
            cbbProduct.DisplayMember = "Value";
            cbbProduct.ValueMember = "Key";
            loadPackageList();
        }

        /// <summary>
        /// 加载套餐列表
        /// </summary>
        public void loadPackageList()
        {
            lvPackageList.Items.Clear();
            IList<MerPa> list = new MerPackageService().GetMerPacRecords();
            foreach (MerPa package in list)
            {
                // "0" marks discount or points as enabled, as the checkout reads it.
                ListViewItem item = new ListViewItem(new string[] { "", package.Packagename, package.Packageprice.ToString("0.00"),
                    package.Isdiscount == "0" ? "是" : "否", package.Iscredit == "0" ? "是" : "否" });
                item.Tag = package;
                lvPackageList.Items.Add(item);
            }
            clearEdit();
        }

        private void clearEdit()
        {
            _package = null;
            txtPackageName.Text = "";
            txtPackagePrice.Text = "";
            chkIsdiscount.Checked = true;
            chkIscredit.Checked = true;
            lvProductList.Items.Clear();
        }

        /// <summary>
        /// 加载选中套餐的产品
        /// </summary>
        private void loadProductList()
        {
            lvProductList.Items.Clear();
            IList<MerPaRelatedPrInfo> list = new MerPaRelatedPrService().GetMerPaRelatedByp(_package.Packagecode);
            foreach (MerPaRelatedPrInfo pr in list)
            {
                ListViewItem item = new ListViewItem(new string[] { "", pr.Productcode, pr.Proname, pr.Amount.ToString(), pr.Subtatol.ToString("0.00") });
                item.Tag = pr;
                lvProductList.Items.Add(item);
            }
        }

        private void lvPackageList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvPackageList.SelectedItems.Count > 0)
            {
                _package = (MerPa)lvPackageList.SelectedItems[0].Tag;
                txtPackageName.Text = _package.Packagename;
                txtPackagePrice.Text = _package.Packageprice.ToString("0.00");
                chkIsdiscount.Checked = _package.Isdiscount == "0";
                chkIscredit.Checked = _package.Iscredit == "0";
                loadProductList();
            }
        }

        private void tsbNew_Click(object sender, EventArgs e)
        {
            lvPackageList.SelectedItems.Clear();
            clearEdit();
            txtPackageName.Focus();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string name = txtPackageName.Text.Trim();
            if (name == "" || txtPackagePrice.Text.Trim() == "")
            {
                MessageBox.Show("必要信息不可为空！", OPStaticVar.TipTitle);
                return;
            }
            double price;
            if (!double.TryParse(txtPackagePrice.Text.Trim(), out price))
            {
                MessageBox.Show("数值类型格式不正确！", OPStaticVar.TipTitle);
                return;
            }
            MerPackageService services = new MerPackageService();
            try
            {
                MerPa same = services.GetMerPaByname(name);
                if (same != null && (_package == null || same.Id != _package.Id))
                {
                    MessageBox.Show("套餐名称已经存在！", OPStaticVar.TipTitle);
                    return;
                }
                MerPa package = _package;
                if (package == null)
                {
                    package = new MerPa();
                    package.Merid = OPStaticVar.MerID;
                    package.Status = "0";
                    package.Storecode = OPStaticVar.LoginUserInfo.Storecode;
                }
                package.Packagename = name;
                package.Packageprice = price;
                package.Isdiscount = chkIsdiscount.Checked ? "0" : "1";
                package.Iscredit = chkIscredit.Checked ? "0" : "1";
                if (_package == null)
                {
                    services.InsertMerPackage(package);
                }
                else
                {
                    services.UpdateMerPac(package);
                }
                MessageBox.Show("保存成功！", OPStaticVar.TipTitle);
                loadPackageList();
            }
            catch (Exception ex)
            {
                cErrLog.WriteLog("保存套餐失败：" + ex.ToString());
                MessageBox.Show("保存失败！", OPStaticVar.TipTitle);
            }
        }

        private void tsbDelete_Click(object sender, EventArgs e)
        {
            if (lvPackageList.SelectedItems.Count == 0)
            {
                MessageBox.Show("请选择要删除的套餐！", OPStaticVar.TipTitle);
                return;
            }
            if (MessageBox.Show("确认删除该条吗？", OPStaticVar.TipTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
            {
                new MerPackageService().DeleteMerPac((MerPa)lvPackageList.SelectedItems[0].Tag);
                loadPackageList();
            }
        }

        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            loadPackageList();
        }

        /// <summary>
        /// 把产品加进选中的套餐；单价默认为产品的零售价
        /// </summary>
        private void btnAddProduct_Click(object sender, EventArgs e)
        {
            if (_package == null)
            {
                MessageBox.Show("请先选择套餐！", OPStaticVar.TipTitle);
                return;
            }
            if (cbbProduct.SelectedItem == null || txtAmount.Text.Trim() == "" || txtSubtatol.Text.Trim() == "")
            {
                MessageBox.Show("必要信息不可为空！", OPStaticVar.TipTitle);
                return;
            }
            int amount;
            double subtatol;
            if (!int.TryParse(txtAmount.Text.Trim(), out amount) || !double.TryParse(txtSubtatol.Text.Trim(), out subtatol))
            {
                MessageBox.Show("数值类型格式不正确！", OPStaticVar.TipTitle);
                return;
            }
            try
            {
                MerPaRelatedPrInfo pr = new MerPaRelatedPrInfo();
                pr.Merid = OPStaticVar.MerID;
                pr.Packagecode = _package.Packagecode;
                pr.Productcode = ((OptionKeyValue)cbbProduct.SelectedItem).Key;
                pr.Amount = amount;
                pr.Subtatol = subtatol;
                pr.Status = "0";
                pr.Storecode = OPStaticVar.LoginUserInfo.Storecode;
                new MerPaRelatedPrService().InsertMerPaRelatedPr(pr);
                loadProductList();
            }
            catch (Exception ex)
            {
                cErrLog.WriteLog("添加套餐产品失败：" + ex.ToString());
                MessageBox.Show("保存失败！", OPStaticVar.TipTitle);
            }
        }

        private void cbbProduct_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbbProduct.SelectedItem != null)
            {
                MerProductInfo product = new MerProductInfoService().GetMerProductInfoByProid(((OptionKeyValue)cbbProduct.SelectedItem).Key);
                if (product != null)
                {
                    txtSubtatol.Text = product.Proretailprice.ToString("0.00");
                }
                if (txtAmount.Text.Trim() == "")
                {
                    txtAmount.Text = "1";
                }
            }
        }

        private void btnDeleteProduct_Click(object sender, EventArgs e)
        {
            if (lvProductList.SelectedItems.Count == 0)
            {
                MessageBox.Show("请选择要移除的产品！", OPStaticVar.TipTitle);
                return;
            }
            new MerPaRelatedPrService().DeleteMePaRelatedPr((MerPaRelatedPrInfo)lvProductList.SelectedItems[0].Tag);
            loadProductList();
        }
    }
}
