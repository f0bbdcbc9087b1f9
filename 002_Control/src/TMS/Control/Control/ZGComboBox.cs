/*
 * Plain ComboBox with BorderColor, HotColor and HotTrack; this class only stores them, and nothing
 * here paints with them.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TMS.Control.Control
{
    /// <summary>
    /// 下拉框
    /// </summary>
    public class ZGComboBox : ComboBox
    {
        public Color BorderColor { get; set; }

        public Color HotColor { get; set; }

        [DefaultValue(false)]
        public bool HotTrack { get; set; }
    }
}
