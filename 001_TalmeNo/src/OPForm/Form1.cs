/*
 * Lets the user pick a picture, shows it scaled to 360 pixels high as the form's background, and
 * on a double-click of img1 crops the area under it into the product picture box of the
 * ProductInfoAdd form that opened this one. Only the constructor that takes ProductInfoAdd opens
 * the file dialog and loads the image. The double-click handler reads BackgroundImage and _pia, so
 * it relies on that constructor having run and a file having been chosen.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using TalmeNo.Common.Util;
namespace TalmeNo.OPForm
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Form that receives the cropped picture in its picboxProduct when img1 is double-clicked.
        /// </summary>
        ProductInfoAdd _pia;
        string fileName;
        public Bitmap bkImg;
        public Bitmap after;
        private string targetPath = "";
        /// <summary>
        /// Unique code from OPCommon plus the lower-cased extension; it is also shown as the window
        /// title.
        /// </summary>
        private string picname = "";

        public Form1()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Makes sure the product picture folder exists, then asks for an image file. If the dialog
        /// is cancelled or the file is gone, no background is set.
        /// </summary>
        public Form1(ProductInfoAdd pia)
        {
            InitializeComponent();
            this._pia = pia;
            StartPosition = FormStartPosition.CenterScreen;
          
            if (!Directory.Exists(OPStaticVar.proPicPath))
            {
                Directory.CreateDirectory(OPStaticVar.proPicPath);//创建商品图片路径
            }
            System.Windows.Forms.OpenFileDialog newDlg = new System.Windows.Forms.OpenFileDialog();
            newDlg.Filter = "图片|*.jpg;*.gif;*.jpeg;*.png;*.bmp";
            if (newDlg.ShowDialog() == DialogResult.OK)
            {
                fileName = newDlg.FileName;
                FileInfo fi = new System.IO.FileInfo(fileName);
                if (fi.Exists)
                {
                    string extension = System.IO.Path.GetExtension(newDlg.FileName).Replace(".", "");
                    // Compares the extension against a comma-joined list of allowed formats, so
                    // "PNG" passes after ToLower.
                    if (!("jpg,gif,jpeg,png,bmp").Contains(extension.ToLower()))
                    {
                        MessageBox.Show("图片格式错误！", OPStaticVar.TipTitle);
                        return;
                    }
                    picname = OPCommon.CreateInstance().GetUniqueCode() + "." + extension.ToLower();
                    Text = picname;

                    Image sourceImage = OPCommon.CreateInstance().GetImage(fileName);

                    //该缩略图为原图片高度缩放为360的等比例大小。
                    int width = sourceImage.Width;
                    int height = sourceImage.Height;
                    int ratioWidth = 360;
                    // Height is fixed at 360 and width keeps the aspect ratio, e.g. 800x600 gives
                    // kp = 0.6 and newWidth = 480.
                    double kp = (double)ratioWidth / height;//高度调整比例

                    int newWidth = (int)(width * kp);
                    Bitmap newBitmap = new Bitmap(newWidth, ratioWidth,
                        System.Drawing.Imaging.PixelFormat.Format32bppRgb);
                    System.Drawing.Graphics newGraphic = System.Drawing.Graphics.FromImage(newBitmap);

                    System.Drawing.Rectangle newRectangle = new System.Drawing.Rectangle(0, 0, newWidth, ratioWidth);
                    System.Drawing.Rectangle oldRectangle = new System.Drawing.Rectangle(0, 0, sourceImage.Width, sourceImage.Height);
                    newGraphic.DrawImage(sourceImage, newRectangle,
                                        oldRectangle, System.Drawing.GraphicsUnit.Pixel);

                    // The form is sized to the scaled image, so img1's position on the form maps
                    // onto background pixels.
                    this.Size = new Size(newWidth, ratioWidth);
                    this.BackgroundImage = newBitmap;
                    newGraphic.Dispose();
                }
            }
           

        }
        /// <summary>
        /// Copies a width-by-height block starting at (offsetX, offsetY) in sourceImg into a new
        /// bitmap of that size. Parts of the block outside the source are not drawn.
        /// </summary>
        public Bitmap GetPartOfImage(Bitmap sourceImg, int width, int height, int offsetX, int offsetY)
        {
            Bitmap bmp = sourceImg;
            Bitmap map = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(map))
            {
                Rectangle destRect = new Rectangle(0, 0, width, height);
                Rectangle destRect2 = new Rectangle(offsetX, offsetY, width, height);
                g.DrawImage(bmp, destRect, destRect2, GraphicsUnit.Pixel);
            }
            return map;
        }

      
        private void img1_DoubleClick(object sender, EventArgs e)
        {
            //获取要显示的裁剪图像, 
            //左上角的坐标根据选框位置进行计算
            Point loc = new Point(img1.Location.X + img1.blank, img1.Location.Y + img1.blank);
            Rectangle rect = new Rectangle(loc, img1.area.Size);
            // Copies the scaled background so that the crop reads from a Bitmap.
            bkImg = new Bitmap(this.BackgroundImage);
            //以选定的一块作为小图片 
             after = GetPartOfImage(bkImg, rect.Width, rect.Height, loc.X, loc.Y);
            //现在后面的这个pic值已经获得了想要的图片，将他显示在输出框内 

            int width = after.Width;
            int height = after.Height;
            int ratioWidth = 360;
            // Same 360-pixel-high rescale as the constructor, now applied to the cropped piece.
            double kp = (double)ratioWidth / height;//高度调整比例

            int newWidth = (int)(width * kp);//高度确定宽度变化比例
            Bitmap newBitmap = new Bitmap(newWidth, ratioWidth,
                System.Drawing.Imaging.PixelFormat.Format32bppRgb);
            System.Drawing.Graphics newGraphic = System.Drawing.Graphics.FromImage(newBitmap);

            System.Drawing.Rectangle newRectangle = new System.Drawing.Rectangle(0, 0, newWidth, ratioWidth);
            System.Drawing.Rectangle oldRectangle = new System.Drawing.Rectangle(0, 0, after.Width, after.Height);
            newGraphic.DrawImage(after, newRectangle,
                                oldRectangle, System.Drawing.GraphicsUnit.Pixel);

            this._pia.picboxProduct.Image = newBitmap;
            newGraphic.Dispose();
            // Closing ends the crop step; the result stays only in picboxProduct.
            this.Close();

        }
    }
}
