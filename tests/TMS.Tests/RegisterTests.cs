using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using TMS.IM;
using TMS.IM.Register;
using Utils;
using Xunit;
using static TMS.Tests.Forms;
using Ctl = System.Windows.Forms.Control;

namespace TMS.Tests
{
    /// <summary>
    /// 注册 from the login window: LoginForm's link, RegisterForm's step 1 and Tab2UC (step 2) as the program
    /// joins them, with the SMS code the server's gateway stand-in keeps; then the rules they rest on.
    /// </summary>
    [Collection("server")]
    public class RegisterTests
    {
        readonly ServerFixture fx;
        public RegisterTests(ServerFixture fx) { this.fx = fx; }

        [Fact]
        public void RegisterFromTheLoginWindowThenLogIn()
        {
            const string phone = "13900000011";
            SysData.dtProvince = null; // before login: RegisterForm loads the provinces itself
            LoginForm login = ShowLogin();
            Task dialog = Task.Run(() => Ui.Run(() => Call(login, "lnkRegister_LinkClicked", null, null)));
            RegisterForm reg = null;
            Assert.True(SpinWait.SpinUntil(() => (reg = Ui.Run(() => Application.OpenForms.OfType<RegisterForm>().FirstOrDefault())) != null, 10000));
            StepOne(reg, phone, Code(reg, phone), "pw1234", "pw1234");
            Tab2UC tab2 = Ui.Run(() => reg.Controls.OfType<Tab2UC>().Single());
            Assert.True(Ui.Run(() => tab2.Visible));

            Ui.Run(() =>
            {
                C(tab2, "txtcompany").Text = "杭州新注册汽配";
                C(tab2, "txtconcat").Text = "赵六";
                C(tab2, "txtconcatPhone").Text = phone;
                C(tab2, "txtdetailed").Text = "文二路5号";
                ((ComboBox)C(tab2, "cmbreceiverProvinceId")).SelectedValue = "330000";
                ((ComboBox)C(tab2, "cmbreceiverCityId")).SelectedValue = "330100";
                Call(tab2, "btnOK_Click", null, null);
            });
            Assert.Equal("请完善省市区！", Ui.Run(() => C(tab2, "lbmsg").Text));
            Ui.Run(() => ((ComboBox)C(tab2, "cmbreceiverAreaId")).SelectedValue = "330106");
            Assert.Equal(new[] { "注册成功" }, Answer(() => Call(tab2, "btnOK_Click", null, null)));
            Assert.True(dialog.Wait(10000));
            Assert.Equal(phone, Ui.Run(() => login.txtAccount.Text));
            Ui.Run(() => login.Close());

            // LoginForm's login call (its IM login and caches are ImTests' job, for the seed account)
            HttpResult r = HttpUtils.HttpPost(AppConfig.AppAPI + "api/platform/login/pc/login", "account=" + phone + "&password=pw1234");
            Assert.True(r.Success, r.Message);
            UserModel u = JsonHelper.ToObject<UserModel>(r.Info);
            Assert.Equal(new[] { phone, "杭州新注册汽配", "赵六", "浙江省", "杭州市", "西湖区", "330106", "文二路5号" },
                new[] { u.userName, u.company, u.contact, u.proName, u.cityName, u.areaName, u.areaNumber, u.detailed });
            lock (fx.Server.Gate) Assert.Single(fx.Server.Users, x => (string)x["txToken"] == u.txToken);
            Assert.False(string.IsNullOrEmpty(r.InfoToArray()["userSig"] as string));
        }

        /// <summary>下一步 keeps step 1 while the passwords differ or the code is not the one sent.</summary>
        [Fact]
        public void StepOneRefusesDifferentPasswordsAndAWrongCode()
        {
            const string phone = "13900000012";
            RegisterForm reg = Ui.Run(() => { var f = new RegisterForm(); f.Show(); return f; });
            string code = Code(reg, phone);
            Assert.Equal("两次输入的密码不一致", StepOne(reg, phone, code, "pw1234", "pw12345"));
            Assert.Equal("验证码错误", StepOne(reg, phone, code == "123456" ? "654321" : "123456", "pw1234", "pw1234"));
            Assert.True(Ui.Run(() => C(reg, "pnlTab1").Visible));
            Ui.Run(() => reg.Close());
        }

        /// <summary>获取验证码 on step 1; the code the gateway stand-in sent.</summary>
        string Code(RegisterForm reg, string phone)
        {
            Ui.Run(() => { C(reg, "txtusername").Text = phone; Call(reg, "btnSendCode_Click", null, null); });
            Assert.Equal("验证码已发送", Ui.Run(() => C(reg, "lbmsg").Text));
            lock (fx.Server.Gate) return fx.Server.SmsCodes[phone];
        }

        /// <summary>Fills step 1 and clicks 下一步; the message it shows.</summary>
        static string StepOne(RegisterForm reg, string phone, string code, string password, string password2) => Ui.Run(() =>
        {
            C(reg, "txtusername").Text = phone;
            C(reg, "txtcode").Text = code;
            C(reg, "txtpassword").Text = password;
            C(reg, "txtpassword2").Text = password2;
            Call(reg, "btnNext_Click", null, null);
            return C(reg, "lbmsg").Text;
        });
    }
}
