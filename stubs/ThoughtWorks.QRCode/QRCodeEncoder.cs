// Stand-in for ThoughtWorks.QRCode: only the members this project uses. The encoding is done by
// the QRCoder package.
using System.Drawing;
using System.Text;
using QRCoder;

namespace ThoughtWorks.QRCode.Codec
{
    public class QRCodeEncoder
    {
        public enum ENCODE_MODE
        {
            BYTE
        }

        public enum ERROR_CORRECTION
        {
            H
        }

        public QRCodeEncoder()
        {
            QRCodeScale = 4;
        }

        public ENCODE_MODE QRCodeEncodeMode { get; set; }

        /// <summary>Pixels per module.</summary>
        public int QRCodeScale { get; set; }

        /// <summary>1 to 40; 0 picks the smallest version that holds the data.</summary>
        public int QRCodeVersion { get; set; }

        public ERROR_CORRECTION QRCodeErrorCorrect { get; set; }

        /// <summary>
        /// Encodes the text's bytes in the given encoding in byte mode and draws the code black on
        /// white. Throws when the text does not fit. BYTE and H are the only mode and level the
        /// enums offer, so they are always used.
        /// </summary>
        public Bitmap Encode(string content, Encoding encoding)
        {
            int version = QRCodeVersion > 0 ? QRCodeVersion : -1;
            using (QRCodeGenerator generator = new QRCodeGenerator())
            {
                QRCodeData data;
                if (encoding is UTF8Encoding)
                {
                    data = generator.CreateQrCode(content, QRCodeGenerator.ECCLevel.H, true, false, QRCodeGenerator.EciMode.Default, version);
                }
                else
                {
                    data = generator.CreateQrCode(encoding.GetBytes(content), QRCodeGenerator.ECCLevel.H);
                }
                using (data)
                using (QRCoder.QRCode code = new QRCoder.QRCode(data))
                {
                    return code.GetGraphic(QRCodeScale);
                }
            }
        }
    }
}
