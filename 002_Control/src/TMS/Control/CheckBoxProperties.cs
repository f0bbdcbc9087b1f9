using System.Drawing;
using System.Windows.Forms;

namespace TMS.Control
{
    /// <summary>
    /// CheckBoxComboBox 下拉列表中每个勾选框的外观
    /// </summary>
    public class CheckBoxProperties
    {
        public CheckBoxProperties()
        {
            Appearance = Appearance.Normal;
            CheckAlign = ContentAlignment.MiddleLeft;
            FlatStyle = FlatStyle.Standard;
            TextAlign = ContentAlignment.MiddleLeft;
        }

        public Appearance Appearance { get; set; }

        public bool AutoEllipsis { get; set; }

        public ContentAlignment CheckAlign { get; set; }

        public FlatStyle FlatStyle { get; set; }

        public ContentAlignment TextAlign { get; set; }

        public bool ThreeState { get; set; }
    }
}
