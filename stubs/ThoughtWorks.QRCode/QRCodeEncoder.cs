// Stand-in for the outside library ThoughtWorks.QRCode: QRCodeEncoder.Encode as QRCodeHelper calls it, handing the
// work to the QRCoder package.
using System.Drawing;
using System.IO;
using System.Text;
using QRCoder;

namespace ThoughtWorks.QRCode.Codec
{
    public class QRCodeEncoder
    {
        /// <summary>Encodes content as a QR code (error correction M, 4 pixels per module) in the given encoding.</summary>
        public Bitmap Encode(string content, Encoding encoding)
        {
            bool utf8 = encoding == null || encoding.CodePage == Encoding.UTF8.CodePage;
            using (QRCodeGenerator generator = new QRCodeGenerator())
            using (QRCodeData data = generator.CreateQrCode(content, QRCodeGenerator.ECCLevel.M, utf8))
            {
                byte[] png = new PngByteQRCode(data).GetGraphic(4);
                using (MemoryStream ms = new MemoryStream(png))
                using (Bitmap bmp = new Bitmap(ms))
                    return new Bitmap(bmp);
            }
        }
    }
}
