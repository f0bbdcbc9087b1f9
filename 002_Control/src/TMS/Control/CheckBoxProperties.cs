namespace TMS.Control
{
    /// <summary>
    /// CheckBoxComboBox 下拉列表中每个勾选框的外观。界面不设任何外观，勾选框保持默认
    /// </summary>
    public class CheckBoxProperties
    {
    }
}
