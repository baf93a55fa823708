using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using TalmeNo.Common.DB.Service;
using TalmeNo.Common.Log;
using TalmeNo.Common.Util;
using TalmeNo.Models;

namespace TalmeNo.OPForm
{
    /// <summary>
    /// 新建／编辑产品：类别、单位（新单位随产品保存）、零售价、条形码、折扣积分、备注和图片
    /// The picture comes from Form1, which crops a chosen file into picboxProduct; it is saved
    /// under OPStaticVar.proPicPath and its file name kept in Proimage.
    /// </summary>
    public partial class ProductInfoAdd : DevComponents.DotNetBar.Office2007Form
    {
        private ProductList _pl;
        /// <summary>
        /// 正在编辑的产品；为 null 时为新建
        /// </summary>
        private MerProductInfo _product;
        /// <summary>
        /// 打开时显示的图片，图片换过才另存
        /// </summary>
        private Image _image;

        public ProductInfoAdd(ProductList pl, string sortid)
        {
            _pl = pl;
            InitializeComponent();
            this.Text = "新建产品";
            this.CenterToParent();
            loadOption();
            // Must follow loadOption, which fills the items being searched.
            selectOption(cbbSort, sortid);
        }

        public ProductInfoAdd(ProductList pl, MerProductInfo product)
        {
            _pl = pl;
            _product = product;
            InitializeComponent();
            this.Text = "编辑产品";
            this.CenterToParent();
            loadOption();
            txtProid.Text = product.Proid;
            txtProid.ReadOnly = true;
            txtProname.Text = product.Proname;
            selectOption(cbbSort, product.Sortid);
            selectOption(cbbUnits, product.Units);
            // Two decimals, e.g. 12.5 shows as "12.50".
            txtRetailPrice.Text = product.Proretailprice.ToString("0.00");
            // Checked means "0", the reverse of the mapping used on save.
            chkEnableDiscount.Checked = product.Enablediscount == "0";
            chkEnableScore.Checked = product.Enablescore == "0";
            txtNote.Text = product.Note;
            IList<MerBarcode> barcodes = new MerBarcodeService().GetMerBarcodeListByProid(product.Proid);
            if (barcodes.Count > 0)
            {
                // Only the first barcode is shown, the same one saveBarcode compares.
                txtBarcode.Text = barcodes[0].Content;
            }
            if (!string.IsNullOrEmpty(product.Proimage))
            {
                // proPicPath is joined by plain concatenation, so it must end with a path
                // separator.
                _image = OPCommon.CreateInstance().GetImage(OPStaticVar.proPicPath + product.Proimage);
                // Kept in _image so savePicture can tell whether the picture was replaced.
                picboxProduct.Image = _image;
            }
        }

        /// <summary>
        /// 加载产品类别和单位
        /// </summary>
        private void loadOption()
        {
            IList<MerConsumingSort> sorts = new MerConsumSortService().getMerConsumSortList();
            foreach (MerConsumingSort sort in sorts)
            {
                cbbSort.Items.Add(new OptionKeyValue(sort.Sortcode, sort.Sortname));
            }
            cbbSort.DisplayMember = "Value";
            cbbSort.ValueMember = "Key";
            IList<MerProductUnits> units = new MerProductUnitsService().GetMerProductUnitsList();
            foreach (MerProductUnits unit in units)
            {
                cbbUnits.Items.Add(new OptionKeyValue(unit.Code, unit.Title));
            }
            cbbUnits.DisplayMember = "Value";
            cbbUnits.ValueMember = "Key";
        }

        private void selectOption(ComboBox cbb, string key)
        {
            // All items are scanned, so with duplicate keys the last one wins; with no match the
            // selection is left as it was.
            for (int i = 0; i < cbb.Items.Count; i++)
            {
                if (((OptionKeyValue)cbb.Items[i]).Key == key)
                {
                    cbb.SelectedIndex = i;
                }
            }
        }

        /// <summary>
        /// 选择图片：Form1 打开图片文件，双击裁剪框后把裁剪的图片放进 picboxProduct
        /// </summary>
        private void btnSelectPic_Click(object sender, EventArgs e)
        {
            Form1 frm = new Form1(this);
            // Form1 opens the file dialog itself; with no picture chosen there is nothing to crop.
            if (frm.BackgroundImage != null)
            {
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// 单位的编码；新输入的单位先保存
        /// </summary>
        private string getUnitsCode()
        {
            string title = cbbUnits.Text.Trim();
            // Units is optional: an empty box gives null.
            if (title == "")
            {
                return null;
            }
            MerProductUnitsService services = new MerProductUnitsService();
            // A title not yet known is stored as a new unit with a fresh code, so typing free text
            // into the units box creates a unit.
            MerProductUnits unit = services.GetMerProductUnitsListByTitle(title);
            if (unit == null)
            {
                unit = new MerProductUnits();
                unit.Code = OPCommon.CreateInstance().GetUniqueCode();
                unit.Title = title;
                services.InsertMerProductUnits(unit);
            }
            return unit.Code;
        }

        /// <summary>
        /// 保存换过的图片，返回图片文件名
        /// </summary>
        private string savePicture(string proimage)
        {
            // The picture counts as changed only when the box holds a different Image object from
            // the one loaded at open. Otherwise the stored file name is kept, or null for a
            // product without a picture.
            if (picboxProduct.Image == null || picboxProduct.Image == _image)
            {
                return proimage;
            }
            if (!Directory.Exists(OPStaticVar.proPicPath))
            {
                Directory.CreateDirectory(OPStaticVar.proPicPath);
            }
            string picname = OPCommon.CreateInstance().GetUniqueCode() + ".jpg";
            using (FileStream fs = new FileStream(OPStaticVar.proPicPath + picname, FileMode.Create))
            {
                // Always JPEG whatever the source image, matching the .jpg name.
                picboxProduct.Image.Save(fs, ImageFormat.Jpeg);
            }
            return picname;
        }

        /// <summary>
        /// 条形码有改动时替换原来的条形码
        /// </summary>
        private void saveBarcode(string proid)
        {
            string content = txtBarcode.Text.Trim();
            MerBarcodeService services = new MerBarcodeService();
            IList<MerBarcode> barcodes = services.GetMerBarcodeListByProid(proid);
            // Only the first barcode is compared. If it equals the text, nothing changes.
            // Otherwise every barcode of the product is deleted and at most one is inserted. With
            // barcodes A and B and text "A", both stay; with text "C", both go and C is added;
            // empty text only deletes.
            if (barcodes.Count > 0 && barcodes[0].Content == content)
            {
                return;
            }
            foreach (MerBarcode old in barcodes)
            {
                services.DeleteMerBarcode(old.Code);
            }
            if (content != "")
            {
                MerBarcode barcode = new MerBarcode();
                barcode.Code = OPCommon.CreateInstance().GetUniqueCode();
                barcode.Content = content;
                barcode.Proid = proid;
                barcode.Status = "0";
                services.InsertMerBarcode(barcode);
            }
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            // Unit, barcode and note may be left empty.
            if (string.IsNullOrEmpty(txtProid.Text.Trim()) || string.IsNullOrEmpty(txtProname.Text.Trim()) || string.IsNullOrEmpty(cbbSort.Text.Trim()) || string.IsNullOrEmpty(txtRetailPrice.Text.Trim()))
            {
                MessageBox.Show("必要信息不可为空！", OPStaticVar.TipTitle);
                return;
            }
            double price;
            if (!double.TryParse(txtRetailPrice.Text.Trim(), out price))
            {
                MessageBox.Show("数值类型格式不正确！", OPStaticVar.TipTitle);
                return;
            }
            MerProductInfoService services = new MerProductInfoService();
            try
            {
                MerProductInfo product = _product;
                if (product == null)
                {
                    // Only new products are checked, since the code box is read-only when editing.
                    if (services.GetMerProductInfoByProid(txtProid.Text.Trim()) != null)
                    {
                        MessageBox.Show("产品编码已存在！", OPStaticVar.TipTitle);
                        return;
                    }
                    product = new MerProductInfo();
                    product.Merid = OPStaticVar.MerID;
                    product.Proid = txtProid.Text.Trim();
                    product.Status = "0";
                    product.Storecode = OPStaticVar.LoginUserInfo.Storecode;
                }
                product.Proname = txtProname.Text.Trim();
                product.Sortid = ((OptionKeyValue)cbbSort.SelectedItem).Key;
                product.Units = getUnitsCode();
                product.Proretailprice = price;
                // "0" enables discount and points, as the checkout reads these flags.
                product.Enablediscount = chkEnableDiscount.Checked ? "0" : "1";
                product.Enablescore = chkEnableScore.Checked ? "0" : "1";
                product.Note = txtNote.Text.Trim();
                // Must come before the insert or update so the record carries the new file name.
                product.Proimage = savePicture(product.Proimage);
                // Tested on _product, not product, since product is set on both paths by now.
                if (_product == null)
                {
                    services.InsertMerProductInfo(product);
                }
                else
                {
                    services.UpdateMerProductInfo(product);
                }
                // Runs after the product is written, so a failed insert or update leaves the
                // barcodes untouched.
                saveBarcode(product.Proid);
                MessageBox.Show(_product == null ? "添加成功！" : "修改成功！", OPStaticVar.TipTitle);
                // Refreshes the list before this form closes.
                _pl.setProductList();
                this.Close();
            }
            catch (Exception ex)
            {
                cErrLog.WriteLog("保存产品失败：" + ex.ToString());
                MessageBox.Show("保存失败！", OPStaticVar.TipTitle);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
