/*
 * Encodes a string as UTF-8 into a QR code bitmap with the default settings of ThoughtWorks
 * QRCodeEncoder, returning null instead of throwing when encoding fails.
 */
using System;
using System.Text;
using System.Drawing;
using System.Windows.Forms; 
using ThoughtWorks.QRCode.Codec;

namespace TMS.IM
{
    class QRCodeHelper
    {
        /// <summary>
        /// 生成二维码
        /// </summary>
        /// <param name="str">内容</param>
        /// <returns></returns>
        public static Bitmap GetCode(string str)
        {
            try
            {
                QRCodeEncoder qrCodeEncoder = new QRCodeEncoder();
                return qrCodeEncoder.Encode(str, System.Text.Encoding.UTF8);
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
