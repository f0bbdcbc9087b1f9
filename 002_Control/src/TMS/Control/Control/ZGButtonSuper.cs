/*
 * Image button built on ZGImage: it shows a hand cursor and centres the image without scaling it.
 * ButtonType is only stored for callers to read.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace TMS.Control.Control
{
    /// <summary>
    /// 图片按钮：显示 Image，点击触发 Click
    /// </summary>
    public class ZGButtonSuper : ZGImage
    {
        public ZGButtonSuper()
        {
            this.Cursor = Cursors.Hand;
            this.SizeMode = PictureBoxSizeMode.CenterImage;
        }

        [Description("按钮类型")]
        public BaseHelper.ButtonType ButtonType { get; set; }
    }
}
