/*
 * Guards account changes behind an SMS code sent to SysData.User.userName. The constructor picks
 * the title and layout from mode, type and flag. The send button starts a 60-second resend
 * countdown. The next button validates the input and checks the code, then either finishes the
 * exempt-payment toggle itself or passes on to SetSavePwdForm.
 */
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Utils;

namespace TMS.IM
{
    /// <summary>
    /// 短信验证：向账户手机（User.userName）发送验证码，验证通过后
    /// mode 11 绑定/更换银行卡（flag=false 为更换），填写的银行卡随 SetSavePwdForm.par 提交；
    /// mode 3：type 0 修改密码，type 1 设置支付密码（SetSavePwdForm），type 2 开启（flag=true）/关闭免密支付。
    /// 有改动时返回 OK。
    /// </summary>
    public partial class VerifyCodeForm : BaseForm
    {
        int mode;
        int type;
        /// <summary>
        /// flag means bind (true) or change (false) in mode 11, and is the exemptPayPassword value
        /// in mode 3 type 2.
        /// </summary>
        bool flag;
        /// <summary>
        /// 重发倒计时（秒）
        /// </summary>
        int seconds;

        public VerifyCodeForm(int mode, int type = 0, bool flag = true)
        {
            InitializeComponent();
            this.mode = mode;
            this.type = type;
            this.flag = flag;
            string phone = SysData.User.userName ?? "";
            // Masks an 11-character number, so 12345678901 becomes 123****8901. Any other length
            // is shown as is.
            this.lbPhone.Text = phone.Length == 11 ? phone.Substring(0, 3) + "****" + phone.Substring(7) : phone;
            this.lbErrorMsg.Text = "";
            if (mode == 11)
            {
                this.Text = flag ? "绑定银行卡" : "更换银行卡";
            }
            else
            {
                this.pnlBank.Visible = false;
                // With the bank panel hidden the height drops from 290 to 170, and pnlCode, docked
                // Fill, takes the whole client area.
                this.ClientSize = new Size(this.ClientSize.Width, this.ClientSize.Height - this.pnlBank.Height);
                if (type == 2)
                {
                    this.Text = flag ? "开启免密支付" : "关闭免密支付";
                    this.btnNext.Text = "确 定";
                }
                else
                    this.Text = type == 1 ? "设置支付密码" : "修改密码";
            }
        }

        private void btnSendCode_Click(object sender, EventArgs e)
        {
            this.lbErrorMsg.Text = "";
            HttpResult hr = new HttpResult();
            LoadingFormHelper.AsyncAction(this, () =>
            {
                Pars p = new Pars();
                p.Add("phone", SysData.User.userName);
                hr = HttpUtils.HttpPost(AppConfig.AppAPI + "api/app/account/smscode/send", p.ArrayToString());
            }, "发送中...");
            // hr is filled inside the action and checked once AsyncAction returns. On failure the
            // button stays enabled.
            if (!hr.Success)
            {
                this.lbErrorMsg.Text = hr.Message;
                return;
            }
            // timer1 ticks every 1000 ms, so the label counts from 59 down to 1, and the 60th tick
            // restores the button.
            seconds = 60;
            this.btnSendCode.Enabled = false;
            this.btnSendCode.Text = seconds + "秒后重发";
            this.timer1.Start();
            this.txtCode.Focus();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            seconds--;
            if (seconds > 0)
            {
                this.btnSendCode.Text = seconds + "秒后重发";
                return;
            }
            this.timer1.Stop();
            this.btnSendCode.Text = "获取验证码";
            this.btnSendCode.Enabled = true;
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            this.lbErrorMsg.Text = "";
            string code = this.txtCode.Text.Trim();
            // Checks run in order (bank fields, then card number, then code), and only the first
            // failure is shown.
            if (mode == 11 && (this.txtBankUserName.Text.Trim() == "" || this.txtBankOwned.Text.Trim() == ""))
            {
                this.lbErrorMsg.Text = "请填写持卡人和开户银行";
                return;
            }
            // 12 to 19 digits: a 16-digit number passes, 11 digits or inner spaces fail.
            if (mode == 11 && !Regex.IsMatch(this.txtBankNo.Text.Trim(), @"^\d{12,19}$"))
            {
                this.lbErrorMsg.Text = "请输入正确的银行卡号";
                return;
            }
            if (code == "")
            {
                this.lbErrorMsg.Text = "请输入验证码";
                return;
            }
            HttpResult hr = new HttpResult();
            LoadingFormHelper.AsyncAction(this, () =>
            {
                Pars p = new Pars();
                p.Add("phone", SysData.User.userName);
                p.Add("code", code);
                hr = HttpUtils.HttpPost(AppConfig.AppAPI + "api/app/account/smscode/check", p.ArrayToString());
                // The edit runs only after a successful check, so hr holds whichever request ran
                // last and either failure is shown.
                if (hr.Success && mode == 3 && type == 2)
                {
                    p = new Pars();
                    p.Add("account", SysData.User.account);
                    p.Add("exemptPayPassword", flag);
                    p.Add("smsCode", code);
                    p.Add("token", SysData.User.token);
                    hr = HttpUtils.HttpPost(AppConfig.AppAPI + "api/app/account/exemptpaypassword/edit", p.ArrayToString());
                }
            }, "验证中...");
            if (!hr.Success)
            {
                this.lbErrorMsg.Text = hr.Message;
                return;
            }
            if (mode == 3 && type == 2)
            {
                ClientHelper.ShowMsg("设置成功!");
                this.DialogResult = DialogResult.OK;
                return;
            }

            // mode 11 opens SetSavePwdForm as type 0. The verified code goes along in every case.
            SetSavePwdForm form = new SetSavePwdForm(mode == 11 ? 0 : type, code);
            if (mode == 11)
            {
                form.par = new Pars();
                form.par.Add("account", SysData.User.account);
                form.par.Add("bankUserName", this.txtBankUserName.Text.Trim());
                form.par.Add("bankOwned", this.txtBankOwned.Text.Trim());
                form.par.Add("bankNo", this.txtBankNo.Text.Trim());
                form.par.Add("smsCode", code);
            }
            // Setting DialogResult closes this modal form. If SetSavePwdForm is cancelled, this
            // form stays open for another try.
            if (form.ShowDialog() == DialogResult.OK)
                this.DialogResult = DialogResult.OK;
        }
    }
}
