/*
 * PictureBox that adds a ConfirmText property; it is stored for callers, and nothing here reads
 * it.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace TMS.Control.Control
{
    /// <summary>
    /// 图片控件
    /// </summary>
    public class ZGImage : PictureBox
    {
        [DefaultValue(null)]
        [Description("点击时的确认提示")]
        public string ConfirmText { get; set; }
    }
}
