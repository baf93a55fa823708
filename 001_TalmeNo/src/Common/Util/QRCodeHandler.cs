/*
 * Encodes a string as UTF-8 bytes into a QR code image at scale 5 with error-correction level H,
 * and returns the image or null.
 */
using System.Text;
using ThoughtWorks.QRCode.Codec;

namespace TalmeNo.Common.Util
{
    /// <summary>
    /// 用来生成QRCode二维码
    /// </summary>
   public  class QRCodeHandler
    {
        public static System.Drawing.Image CreateQRCode(string QRString)
        {
            QRCodeEncoder e = new QRCodeEncoder();
            e.QRCodeEncodeMode = QRCodeEncoder.ENCODE_MODE.BYTE;
            e.QRCodeScale = 5;
            e.QRCodeVersion = 0;
            e.QRCodeErrorCorrect = QRCodeEncoder.ERROR_CORRECTION.H;
            System.Drawing.Image img = null;
            try
            {
                img = e.Encode(QRString, System.Text.Encoding.UTF8);
            }
            catch
            {

            }
            // A failed encode leaves img null, so callers receive null instead of an exception.
            return img;
        }
    } 
}
