/*
 * A dialog that validates two text fields and, on confirm, passes their trimmed text back through
 * the inherited CustomValue1 and CustomValue2 before setting DialogResult to OK. Cancel sets
 * DialogResult to Cancel and leaves both values untouched.
 */
using System;
using System.Windows.Forms;
using Utils;

namespace TMS.IM
{
    /// <summary>
    /// 添加联系人：确定时 CustomValue1 为姓名（duty），CustomValue2 为电话（tel），返回 OK
    /// </summary>
    public partial class InsertPhoneForm : BaseForm
    {
        public InsertPhoneForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Checks the name before the phone, so only the first blank field gets a message and
        /// focus. Public.IsNullOrEmpty decides what counts as blank.
        /// </summary>
        public override bool CheckInput
        {
            get
            {
                if (Public.IsNullOrEmpty(txtDuty.Text))
                {
                    ClientHelper.ShowMsg("请输入姓名");
                    txtDuty.Focus();
                    return false;
                }
                else if (Public.IsNullOrEmpty(txtTel.Text))
                {
                    ClientHelper.ShowMsg("请输入电话");
                    txtTel.Focus();
                    return false;
                }
                return true;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!CheckInput)
                return;
            // Trimming happens only here, after validation, so the stored values can be shorter
            // than the text that CheckInput examined.
            CustomValue1 = txtDuty.Text.Trim();
            CustomValue2 = txtTel.Text.Trim();
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
