/*
 * Collects a six-character password twice, one character per box, and submits it to one of three
 * account endpoints. The constructor's pType sets the label texts and decides the save path on
 * submit: 0 goes to SetSavePwd, and any other value goes to SetPayPwd. SetSavePwd posts through
 * the caller-supplied par when it is set, and builds its own parameter set otherwise. The
 * TextChanged handlers move focus forward as boxes fill, and ProcessCmdKey moves it back on
 * Backspace in an empty box, so the twelve boxes act as two linked six-cell fields. A successful
 * request sets DialogResult to OK and closes the form.
 */
using System;
using System.Windows.Forms;
using CCWin.SkinControl;
using Utils;

namespace TMS.IM
{
    /// <summary>
    /// 设置提现密码或支付密码
    /// </summary>
    public partial class SetSavePwdForm : BaseForm
    {
        /// <summary>
        /// Set once in the constructor. Only 0 is tested, so every other value gets the
        /// payment-password labels and request.
        /// </summary>
        int pwdType;//0:提现密码，1：支付密码
        /// <summary>
        /// SMS code from the constructor. Only the payment-password request sends it, as smsCode.
        /// </summary>
        string code = "";

        /// <summary>
        /// Optional parameter set the caller fills before showing the form. When it is non-null,
        /// SetSavePwd adds password and token to this same object and posts it to the bind
        /// endpoint, so a retry after a failed submit calls Add on it again.
        /// </summary>
        public Pars par = null;

        public SetSavePwdForm(int pType,string smsCode = "")
        {
            InitializeComponent();

            pwdType = pType;
            code = smsCode;
            if (pwdType == 0)
            {
                lb1.Text = "新提现密码：";
                lb2.Text = "重复新提现密码：";

                this.Text = "设置提现密码";
            }
            else
            {
                lb1.Text = "新支付密码：";
                lb2.Text = "重复新支付密码：";

                this.Text = "设置支付密码";
            }
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            // Each box has MaxLength 1, so six non-blank boxes give exactly six characters. Trim
            // makes a box holding only a space count as empty.
            if (string.IsNullOrEmpty(tbP1.Text.Trim()) || string.IsNullOrEmpty(tbP2.Text.Trim()) ||
                string.IsNullOrEmpty(tbP3.Text.Trim()) || string.IsNullOrEmpty(tbP4.Text.Trim()) ||
                string.IsNullOrEmpty(tbP5.Text.Trim()) || string.IsNullOrEmpty(tbP6.Text.Trim()))
            {
                ClientHelper.ShowMsg("请输入六位数新密码");
            }
            else if (string.IsNullOrEmpty(tb2P1.Text.Trim()) || string.IsNullOrEmpty(tb2P2.Text.Trim()) ||
                string.IsNullOrEmpty(tb2P3.Text.Trim()) || string.IsNullOrEmpty(tb2P4.Text.Trim()) ||
                string.IsNullOrEmpty(tb2P5.Text.Trim()) || string.IsNullOrEmpty(tb2P6.Text.Trim()))
            {
                ClientHelper.ShowMsg("请输入六位数重复新密码");
            }
            else
            {
                // Boxes are joined in order: entering 1, 2, 3, 4, 5, 6 gives "123456". The repeat
                // row is built the same way and must match with an exact, case-sensitive string
                // comparison.
                string newStr = tbP1.Text.Trim() + tbP2.Text.Trim() + tbP3.Text.Trim() + tbP4.Text.Trim() + tbP5.Text.Trim() + tbP6.Text.Trim();
                string againStr = tb2P1.Text.Trim() + tb2P2.Text.Trim() + tb2P3.Text.Trim() + tb2P4.Text.Trim() + tb2P5.Text.Trim() + tb2P6.Text.Trim();
                if (newStr != againStr)
                {
                    ClientHelper.ShowMsg("两次输入的密码不一致");
                }
                else
                {
                    // Same pType rule as the constructor: 0 saves the withdrawal password, and
                    // anything else saves the payment password.
                    if (pwdType == 0)
                        SetSavePwd(newStr);
                    else
                        SetPayPwd(newStr);
                }
            }
        }


        /// <summary>
        /// 设置支付密码
        /// </summary>
        private void SetPayPwd(string passwordStr)
        {
            // Starts as a non-null object, so the null check below catches only a null returned by
            // HttpGet. The check reads result right after AsyncAction returns, so it relies on the
            // lambda having finished by then.
            HttpResult result = new HttpResult();
            LoadingFormHelper.AsyncAction(this, () =>
            {
                Pars pars = new Pars();
                pars.Add("account", SysData.User.account);
                pars.Add("payPassword", passwordStr);
                pars.Add("smsCode", code);
                pars.Add("token", SysData.User.token);

                // Account, new password, SMS code and token go in the query string, and the token
                // is also passed as the third argument.
                result = HttpUtils.HttpGet(AppConfig.AppAPI + "api/app/account/paypassword/edit", pars.ArrayToString(), SysData.User.token);
            }, "保存中，请稍候...");

            if (result != null && result.Success)
            {
                ClientHelper.ShowMsg("设置成功!");
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
            else
            {
                ClientHelper.ShowError(result == null ? "连接服务器异常，请重试或点击右上角“联系客服”按钮进行反馈！" : result.Message);
            }
        }

        private void SetSavePwd(string passwordStr)
        {
            HttpResult result = new HttpResult();
            // With a caller-supplied par, the request goes to the combined password-and-bank
            // endpoint with an empty third argument. Without it, the request goes to the plain
            // password edit endpoint, with the token passed as the third argument.
            if (par != null)
            {
                LoadingFormHelper.AsyncAction(this, () =>
                {
                    par.Add("password", passwordStr);//password
                    par.Add("token", SysData.User.token);

                    result = HttpUtils.HttpGet(AppConfig.AppAPI + "api/app/account/passwordandbank/add", par.ArrayToString(),"");
                }, "保存中，请稍候...");

                if (result != null && result.Success)
                {
                    ClientHelper.ShowMsg("绑定成功!");
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    this.Close();
                }
                else
                {
                    ClientHelper.ShowError(result == null ? "连接服务器异常，请重试或点击右上角“联系客服”按钮进行反馈！" : result.Message);
                }
            }
            else
            {
                LoadingFormHelper.AsyncAction(this, () =>
                {
                    Pars pars = new Pars();
                    pars.Add("account", SysData.User.account);
                    pars.Add("password", passwordStr);
                    pars.Add("token", SysData.User.token);

                    result = HttpUtils.HttpGet(AppConfig.AppAPI + "api/app/account/password/edit", pars.ArrayToString(), SysData.User.token);
                }, "验证中，请稍候...");

                if (result != null && result.Success)
                {
                    ClientHelper.ShowMsg("设置成功!");
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    this.Close();
                }
                else
                {
                    ClientHelper.ShowError(result == null ? "连接服务器异常，请重试或点击右上角“联系客服”按钮进行反馈！" : result.Message);
                }
            }
        }

        /// <summary>
        /// Each TextChanged handler moves focus to the next box, so typing one character advances.
        /// The change that empties a box also fires it.
        /// </summary>
        private void tbP1_TextChanged(object sender, EventArgs e)
        {
            tbP2.Focus();
        }

        private void tbP2_TextChanged(object sender, EventArgs e)
        {
            tbP3.Focus();
        }

        private void tbP3_TextChanged(object sender, EventArgs e)
        {
            tbP4.Focus();
        }

        private void tbP4_TextChanged(object sender, EventArgs e)
        {
            tbP5.Focus();
        }

        private void tbP5_TextChanged(object sender, EventArgs e)
        {
            tbP6.Focus();
        }

        /// <summary>
        /// The last box of the first row hands focus to the first box of the repeat row.
        /// </summary>
        private void tbP6_TextChanged(object sender, EventArgs e)
        {
            tb2P1.Focus();
        }

        private void tb2P1_TextChanged(object sender, EventArgs e)
        {
            tb2P2.Focus();
        }

        private void tb2P2_TextChanged(object sender, EventArgs e)
        {
            tb2P3.Focus();
        }

        private void tb2P3_TextChanged(object sender, EventArgs e)
        {
            tb2P4.Focus();
        }

        private void tb2P4_TextChanged(object sender, EventArgs e)
        {
            tb2P5.Focus();
        }

        private void tb2P5_TextChanged(object sender, EventArgs e)
        {
            tb2P6.Focus();
        }

        private void tb2P6_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs before the key reaches the focused box. It returns false in every case, so the key
        /// is never consumed here and the base result is ignored.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            base.ProcessCmdKey(ref msg, keyData);

            // Windows message ids for an ordinary key press (0x100) and for a key press with Alt
            // or F10 (0x104).
            int WM_KEYDOWN = 256;
            int WM_SYSKEYDOWN = 260;

            bool isProcess = false;

            #region
            if (msg.Msg == WM_KEYDOWN || msg.Msg == WM_SYSKEYDOWN)
            {
                switch (keyData)
                {
                    // Backspace in an empty box moves focus to the previous box, so deleting walks
                    // backward across the row. An empty tbP1 is the start of the sequence, and
                    // focus stays there.
                    case Keys.Back://您按下了 Backspace 键
                        if (this.ActiveControl == tbP6 && tbP6.Text == "")
                        {
                            tbP5.Focus();
                        }
                        else if (this.ActiveControl == tbP5 && tbP5.Text == "")
                        {
                            tbP4.Focus();
                        }
                        else if (this.ActiveControl == tbP4 && tbP4.Text == "")
                        {
                            tbP3.Focus();
                        }
                        else if (this.ActiveControl == tbP3 && tbP3.Text == "")
                        {
                            tbP2.Focus();
                        }
                        else if (this.ActiveControl == tbP2 && tbP2.Text == "")
                        {
                            tbP1.Focus();
                        }
                        else if (this.ActiveControl == tbP1 && tbP1.Text == "")
                        {


                        }
                        else if (this.ActiveControl == tb2P6 && tb2P6.Text == "")
                        {
                            tb2P5.Focus();
                        }
                        else if (this.ActiveControl == tb2P5 && tb2P5.Text == "")
                        {
                            tb2P4.Focus();
                        }
                        else if (this.ActiveControl == tb2P4 && tb2P4.Text == "")
                        {
                            tb2P3.Focus();
                        }
                        else if (this.ActiveControl == tb2P3 && tb2P3.Text == "")
                        {
                            tb2P2.Focus();
                        }
                        else if (this.ActiveControl == tb2P2 && tb2P2.Text == "")
                        {
                            tb2P1.Focus();
                        }
                        else if (this.ActiveControl == tb2P1 && tb2P1.Text == "")
                        {
                            // The first repeat box steps back into the last box of the first row,
                            // which joins the two rows into one twelve-box sequence.
                            tbP6.Focus();
                        }
                        // Only a password box gets the Backspace once more: on any other control,
                        // such as 提交, it would come back here again and again.
                        else if (this.ActiveControl is TextBox)
                        {
                            System.Windows.Forms.SendKeys.Send("{BACKSPACE}");
                        }
                        break;


                    default:
                        break;

                }
            }
            #endregion

            return isProcess;
        }

        /// <summary>
        /// Puts the caret in the first box so typing can start at once.
        /// </summary>
        private void SetSavePwdForm_Load(object sender, EventArgs e)
        {
            tbP1.Focus();
            tbP1.SelectionStart = 0;
        }
    }
}
