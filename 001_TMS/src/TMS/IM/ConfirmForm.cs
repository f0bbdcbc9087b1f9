/*
 * Builds a message dialog with caller-supplied button text and hides Cancel when its text is
 * empty.
 */
using System.Windows.Forms;

namespace TMS.IM
{
    /// <summary>
    /// 确认框：点确定按钮（Enter）返回 OK；取消按钮、Esc 或关闭返回 Cancel。取消按钮文字为空时不显示取消按钮
    /// </summary>
    public partial class ConfirmForm : BaseForm
    {
        public ConfirmForm(string message, string okText, string cancelText)
        {
            InitializeComponent();
            lbMessage.Text = message;
            btnOK.Text = okText;
            btnCancel.Text = cancelText;
            btnCancel.Visible = !string.IsNullOrEmpty(cancelText);
            // With Cancel hidden, OK is centred. For example, width 380 and button 120 give Left
            // 130.
            if (!btnCancel.Visible)
                btnOK.Left = (ClientSize.Width - btnOK.Width) / 2;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // The designer sets no CancelButton, so Escape is mapped here. Returning true stops
            // further handling of the key.
            if (keyData == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
