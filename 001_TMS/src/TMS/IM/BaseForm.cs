/*
 * Base dialog form that cannot be resized by its border, has no maximize button and opens centred
 * on the screen. It carries general-purpose string, row and data-set properties that callers use
 * to pass values to and from the dialog.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace TMS.IM
{
    /// <summary>
    /// 对话框基类：标题栏带关闭按钮；CustomValue1..5 / CustomDataRow / DataSet 供调用方传值。
    /// 皮肤属性（ControlBoxOffset 等）仅保存设计器设置的值。
    /// </summary>
    public class BaseForm : Form
    {
        public BaseForm()
        {
            // FixedSingle stops the user from resizing the dialog by dragging its border.
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
        }

        public string CustomValue1 { get; set; }
        public string CustomValue2 { get; set; }
        public string CustomValue3 { get; set; }
        public string CustomValue4 { get; set; }
        public string CustomValue5 { get; set; }
        public DataRow CustomDataRow { get; set; }
        public DataSet DataSet { get; set; }

        /// <summary>输入检查，子类重写</summary>
        public virtual bool CheckInput
        {
            get { return true; }
        }

        public Point ControlBoxOffset { get; set; }
        public bool ShowDrawIcon { get; set; }
        public bool TitleCenter { get; set; }
        public Point TitleOffset { get; set; }
    }
}
