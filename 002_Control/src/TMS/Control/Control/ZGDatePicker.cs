/*
 * Date picker fixed to the custom yyyy-MM-dd format, so Text holds only the date part. BorderColor
 * and HotColor are stored but not used here.
 */
using System.Drawing;
using System.Windows.Forms;

namespace TMS.Control.Control
{
    /// <summary>
    /// 日期选择框，Text 为 yyyy-MM-dd（调用方拼上 " 00:00:00" 解析成时间）
    /// </summary>
    public class ZGDatePicker : DateTimePicker
    {
        public ZGDatePicker()
        {
            this.Format = DateTimePickerFormat.Custom;
            this.CustomFormat = "yyyy-MM-dd";
        }

        public Color BorderColor { get; set; }

        public Color HotColor { get; set; }
    }
}
