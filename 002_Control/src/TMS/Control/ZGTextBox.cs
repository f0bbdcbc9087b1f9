using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TMS.Control
{
    /// <summary>
    /// 文本框。NullText 是提示文字，只画在空文本框上，从不写进 Text（调用方用 Text == "" 判断是否填写）。
    /// FilterChars 里的字符不能输入；InputType 为 Int32/Integer 时只能输入数字，为 Decimal 时另可输入一个小数点。
    /// </summary>
    public class ZGTextBox : TextBox
    {
        private const int WM_PAINT = 0x000F;

        /// <summary>
        /// An empty or null hint draws nothing.
        /// </summary>
        private string _NullText = "";

        [DefaultValue("")]
        [Description("文本为空时显示的提示文字")]
        public string NullText
        {
            get { return _NullText; }
            set
            {
                _NullText = value;
                Invalidate();
            }
        }

        [DefaultValue(null)]
        [Description("不允许输入的字符")]
        public string FilterChars { get; set; }

        [DefaultValue(BaseHelper.InputType.String)]
        [Description("输入类型")]
        public BaseHelper.InputType InputType { get; set; }

        public Color BorderColor { get; set; }

        public Color HotColor { get; set; }

        [DefaultValue(false)]
        public bool HotTrack { get; set; }

        [DefaultValue(null)]
        public string FormatString { get; set; }

        [DefaultValue(null)]
        [Description("计量单位")]
        public string MeasureName { get; set; }

        [DefaultValue(BaseHelper.TextStyle.None)]
        public BaseHelper.TextStyle TextStyle { get; set; }

        /// <summary>
        /// 不允许输入的字符
        /// </summary>
        protected virtual bool IsFilterChar(char c)
        {
            return !string.IsNullOrEmpty(FilterChars) && FilterChars.IndexOf(c) >= 0;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            char c = e.KeyChar;
            // Control characters such as backspace are never blocked.
            if (!char.IsControl(c))
            {
                // FilterChars is checked before InputType and wins over it.
                if (IsFilterChar(c))
                {
                    e.Handled = true;
                }
                else if (InputType == BaseHelper.InputType.Int32 || InputType == BaseHelper.InputType.Integer)
                {
                    // Only digits pass, so a minus sign is rejected.
                    e.Handled = !char.IsDigit(c);
                }
                else if (InputType == BaseHelper.InputType.Decimal)
                {
                    // 小数点只允许一个（选中的文字会被替换，不算在内）
                    e.Handled = !(char.IsDigit(c) || (c == '.' && Text.Remove(SelectionStart, SelectionLength).IndexOf('.') < 0));
                }
            }
            base.OnKeyPress(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            // 提示文字随文本空与不空出现或消失
            Invalidate();
            base.OnTextChanged(e);
        }

        protected override void WndProc(ref Message m)
        {
            // The base paints first, then the hint is drawn on top.
            base.WndProc(ref m);
            if (m.Msg == WM_PAINT)
            {
                DrawNullText();
            }
        }

        /// <summary>
        /// 文本为空时在文本框上画提示文字
        /// </summary>
        private void DrawNullText()
        {
            // The handle check keeps CreateGraphics from forcing a handle to be created.
            if (string.IsNullOrEmpty(_NullText) || TextLength > 0 || !IsHandleCreated)
            {
                return;
            }
            using (Graphics g = CreateGraphics())
            {
                // NoPrefix shows an & in the hint as written.
                TextFormatFlags flags = TextFormatFlags.NoPrefix | TextFormatFlags.TextBoxControl | TextFormatFlags.EndEllipsis;
                if (Multiline)
                {
                    flags |= TextFormatFlags.WordBreak;
                }
                else
                {
                    flags |= TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine;
                }
                if (TextAlign == HorizontalAlignment.Center)
                {
                    flags |= TextFormatFlags.HorizontalCenter;
                }
                else if (TextAlign == HorizontalAlignment.Right)
                {
                    flags |= TextFormatFlags.Right;
                }
                Rectangle rc = ClientRectangle;
                // The 1 px inset roughly lines the hint up with where typed text starts.
                rc.Inflate(-1, Multiline ? -1 : 0);
                TextRenderer.DrawText(g, _NullText, Font, rc, SystemColors.GrayText, flags);
            }
        }
    }
}
