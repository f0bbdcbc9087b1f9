namespace TMS.Control.Control
{
    /// <summary>
    /// ZGComboBoxSuper 的输入框。输入的文字拼进 DataView 的 like 过滤条件，
    /// 所以除 FilterChars 外，通配符 % 和 * 也不允许输入（粘贴进来的按原字符匹配）。
    /// </summary>
    public class ZGTextBoxPrivate : ZGTextBox
    {
        protected override bool IsFilterChar(char c)
        {
            return c == '%' || c == '*' || base.IsFilterChar(c);
        }
    }
}
