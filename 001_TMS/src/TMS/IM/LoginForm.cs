/*
 * Pre-fills the account, and the password when auto-login is on, from an ini file, then runs the
 * login. The login posts the credentials over HTTP, uses the returned token and userSig for the IM
 * login through MainForm.ImCall, and fills SysData. Auto-login reuses the button handler from the
 * Shown event, so it gets the same checks and ini writes. The button is disabled for the whole
 * attempt and restored in a finally block.
 */
using System;
using System.Windows.Forms;
using Utils;

namespace TMS.IM
{
    /// <summary>
    /// 登录：账号密码交服务器验证，成功后用服务器签发的 userSig 登录 IM，再加载缓存（LoadCacheForm），返回 OK。
    /// 记住账号、自动登录保存在 程序名.ini 的 [账号设置]（被挤下线时写 自动登录=0）。
    /// </summary>
    public partial class LoginForm : Form
    {
        private IniHelper ini = new IniHelper(Public.AppPath() + "/" + Public.AppName() + ".ini");

        public LoginForm()
        {
            InitializeComponent();
            txtAccount.Text = ini.ReadValue("账号设置", "账号");
            // Only the exact value "1" turns auto-login on. A missing key or any other value
            // leaves it off, and the saved password is then not loaded.
            chkAutoLogin.Checked = ini.ReadValue("账号设置", "自动登录") == "1";
            if (chkAutoLogin.Checked)
                txtPassword.Text = ini.ReadValue("账号设置", "密码");
        }

        /// <summary>
        /// This runs after the form is on screen, so the disabled button and any error appear over
        /// a visible window.
        /// </summary>
        private void LoginForm_Shown(object sender, EventArgs e)
        {
            if (chkAutoLogin.Checked && txtAccount.Text != "" && txtPassword.Text != "")
                btnLogin_Click(btnLogin, EventArgs.Empty);
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            string account = txtAccount.Text.Trim();
            // Unlike the account, the password is not trimmed, so surrounding spaces are sent as
            // typed.
            string password = txtPassword.Text;
            if (account == "")
            {
                ClientHelper.ShowMsg("请输入账号！");
                txtAccount.Focus();
                return;
            }
            if (password == "")
            {
                ClientHelper.ShowMsg("请输入密码！");
                txtPassword.Focus();
                return;
            }
            btnLogin.Enabled = false;
            btnLogin.Text = "登录中...";
            // Refresh paints the disabled button and its new text now, because the HTTP and IM
            // calls below run on this thread.
            btnLogin.Refresh();
            try
            {
                Pars par = new Pars();
                par.Add("account", account);
                par.Add("password", password);
                HttpResult result = HttpUtils.HttpPost(AppConfig.AppAPI + "api/platform/login/pc/login", par.ArrayToString());
                if (!result.Success)
                {
                    ClientHelper.ShowError(result.Message);
                    return;
                }
                UserModel user = JsonHelper.ToObject<UserModel>(result.Info);
                // userSig is read from the response info, not from UserModel. It is paired with
                // user.txToken, which becomes the IM user ID.
                string userSig = Convert.ToString(result.InfoToArray()["userSig"]);
                // A null return marks an IM login failure. The error text is built from
                // MainForm.imCode and imDesc, and SysData and the ini are left unchanged.
                if (MainForm.ImCall(cb => TIMCommon.TIMLogin(Utf8StringMarshaler.GetInstance().MarshalManagedToNative(user.txToken),
                    Utf8StringMarshaler.GetInstance().MarshalManagedToNative(userSig), cb, IntPtr.Zero)) == null)
                {
                    ClientHelper.ShowError(string.Format("{0}({1})", ErrorDesc.GetErrorDesc(MainForm.imCode.ToString()), MainForm.imDesc));
                    return;
                }
                SysData.User = user;
                SysData.IsLogin = true;
                SysData.IMUserID = user.txToken;
                SysData.IMUserName = user.company;

                // These writes happen only after both logins succeed. If auto-login is unchecked,
                // they store 自动登录=0 and an empty 密码.
                ini.Writue("账号设置", "账号", account);
                ini.Writue("账号设置", "自动登录", chkAutoLogin.Checked ? "1" : "0");
                ini.Writue("账号设置", "密码", chkAutoLogin.Checked ? password : "");

                new LoadCacheForm().ShowDialog();
                // The result of the cache dialog is not checked; OK is returned once it closes.
                this.DialogResult = DialogResult.OK;
            }
            finally
            {
                btnLogin.Text = "登录";
                btnLogin.Enabled = true;
            }
        }

        /// <summary>
        /// 注册成功后账号框填入新注册的手机号
        /// </summary>
        private void lnkRegister_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            using (Register.RegisterForm form = new Register.RegisterForm())
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    txtAccount.Text = form.model.username;
                    // The password box is cleared so that the old password is not sent with the
                    // new account.
                    txtPassword.Text = "";
                }
            }
        }
    }
}
