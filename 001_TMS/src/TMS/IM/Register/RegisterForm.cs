/*
 * Collects a phone number, SMS code and password on the first panel, confirms the code with the
 * server, and then moves to the second panel. Sending a code posts the phone number and shows
 * either a sent notice or the server's message in lbmsg. Next first runs CheckInput, which stops
 * at the first empty or mismatched field. Only after that does it post phone and code to the check
 * endpoint. The shared model is filled only once the server accepts the code, so the second panel
 * never receives unchecked values.
 */
using System;
using System.Windows.Forms;
using TMS.IM.CodeHelper;
using Utils;

namespace TMS.IM.Register
{
    /// <summary>
    /// 注册：第一步填写手机号、短信验证码和两次密码，第二步填写商户信息并提交（Tab2UC），注册成功返回 OK。
    /// </summary>
    public partial class RegisterForm : BaseForm
    {
        /// <summary>
        /// 两步填写的注册信息，Tab2UC 提交
        /// </summary>
        public RegisterModel model = new RegisterModel();

        public RegisterForm()
        {
            InitializeComponent();
        }

        private void RegisterForm_Load(object sender, EventArgs e)
        {
            lbmsg.Text = "";
            // 省数据登录后才由 LoadCacheForm 加载，注册在登录前，Tab2UC 绑定前先取
            if (!Public.HasMoreRow(SysData.dtProvince))
                SysFunc.GetProvinceList();
        }

        /// <summary>
        /// 1 账号信息，2 商户信息
        /// </summary>
        public void SetTab(int index)
        {
            // Exactly one panel is visible for index 1 or 2; any other index hides both.
            pnlTab1.Visible = index == 1;
            tab2UC1.Visible = index == 2;
        }

        private void btnSendCode_Click(object sender, EventArgs e)
        {
            // There is no local check here, so an empty phone number is still posted and the
            // server's reply decides the message.
            lbmsg.Text = "";
            Pars p = new Pars();
            p.Add("phone", txtusername.Text.Trim());
            HttpResult hr = HttpUtils.HttpPost(AppConfig.AppAPI + "api/app/account/smscode/send", p.ArrayToString());
            lbmsg.Text = hr.Success ? "验证码已发送" : hr.Message;
            txtcode.Focus();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            lbmsg.Text = "";
            // CheckInput already writes the message and focuses the bad field, so a false result
            // only needs to return.
            if (!CheckInput)
                return;
            Pars p = new Pars();
            p.Add("phone", txtusername.Text.Trim());
            p.Add("code", txtcode.Text.Trim());
            HttpResult hr = HttpUtils.HttpPost(AppConfig.AppAPI + "api/app/account/smscode/check", p.ArrayToString());
            if (!hr.Success)
            {
                lbmsg.Text = hr.Message;
                txtcode.Focus();
                return;
            }
            // Phone and code are trimmed here, but the password is stored untrimmed, the same way
            // CheckInput compares the two password boxes.
            model.username = txtusername.Text.Trim();
            model.code = txtcode.Text.Trim();
            model.password = txtpassword.Text;
            SetTab(2);
        }

        public override bool CheckInput
        {
            get
            {
                if (txtusername.Text.Trim() == "")
                {
                    lbmsg.Text = "请输入手机号码";
                    txtusername.Focus();
                    return false;
                }
                if (txtcode.Text.Trim() == "")
                {
                    lbmsg.Text = "请输入验证码";
                    txtcode.Focus();
                    return false;
                }
                // The password is not trimmed, so spaces count: a password of only spaces passes
                // this check.
                if (txtpassword.Text == "")
                {
                    lbmsg.Text = "请输入密码";
                    txtpassword.Focus();
                    return false;
                }
                if (txtpassword.Text != txtpassword2.Text)
                {
                    lbmsg.Text = "两次输入的密码不一致";
                    txtpassword2.Focus();
                    return false;
                }
                return true;
            }
        }
    }
}
