/*
 * Wraps one object from a CheckBoxComboBox's items as a check box for its drop-down list, keeping
 * both the owner and that object. The caption comes from the owner's GetItemText, so it matches
 * the text the combo box would show for the same object.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace TMS.Control
{
    /// <summary>
    /// CheckBoxComboBox 下拉列表中的一项：一个勾选框，对应 ComboBox.Items 中的一个对象
    /// </summary>
    [ToolboxItem(false)]
    public class CheckBoxComboBoxItem : CheckBox
    {
        private CheckBoxComboBox _CheckBoxComboBox;
        private object _ComboBoxItem;

        public CheckBoxComboBoxItem(CheckBoxComboBox owner, object item)
        {
            _CheckBoxComboBox = owner;
            _ComboBoxItem = item;
            this.Text = owner.GetItemText(item);
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Padding = new Padding(4, 0, 0, 0);
        }

        /// <summary>
        /// 对应的 ComboBox 项
        /// </summary>
        public object ComboBoxItem
        {
            get { return _ComboBoxItem; }
        }

        /// <summary>
        /// CheckBoxProperties 没有可设的外观，勾选框保持默认外观
        /// </summary>
        public void ApplyProperties(CheckBoxProperties properties)
        {
        }
    }
}
