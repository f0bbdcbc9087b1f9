using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using TMS.Control;
using TMS.IM;
using TMS.IM.CodeHelper;
using Utils;
using Xunit;
using static TMS.Tests.Forms;

namespace TMS.Tests
{
    /// <summary>
    /// 我的账户 through MyAccountForm and the forms it opens (VerifyCodeForm, SetSavePwdForm, WithdrawForm).
    /// Each test logs in a fresh copy of seed user 1001 (own id, phone, token, 500 received 30 days ago),
    /// so password changes and withdrawals touch no other test's account.
    /// </summary>
    [Collection("server")]
    public class AccountTests : IDisposable
    {
        readonly ServerFixture fx;
        readonly UserModel before = SysData.User, mine;
        static int next;

        public AccountTests(ServerFixture fx)
        {
            this.fx = fx;
            int n = Interlocked.Increment(ref next);
            SysData.User = mine = fx.CopyOfUser1001("91" + n, "1390000" + n.ToString("0000")).ToObject<UserModel>();
        }

        public void Dispose()
        {
            CloseDialogs();
            if (SysData.User == mine) SysData.User = before;
        }

        [Fact]
        public void BindCardWithCodeAndMatchingPasswords()
        {
            var form = Open();
            Assert.Equal(string.Format("{0:C2}", 500), Text(form, "lbExtractAmount"));
            Assert.True(Ui.Run(() => C(form, "btnBindBank").Visible));

            Verify(form, "btnBindBank", "6225880012345678");
            var pwd = Wait<SetSavePwdForm>();
            Assert.Equal("两次输入的密码不一致", Submit(pwd, "112233", "112234"));
            Assert.Equal("绑定成功!", Submit(pwd, "112233", "112233"));
            Until(() => C(form, "lbBankNo").Text == "**** **** **** 5678" && C(form, "lbBank").Text == "(招商银行)" && !C(form, "btnBindBank").Visible);

            // 发货凭证 of a waybill with 代收货款 sent by this account: the bound card, masked, after 代收货款
            var waybill = WaybillHelper.GetWaybillByNo(fx.SaveWaybill("&senderId=" + mine.number));
            Assert.Equal("***********5678", SysFunc.GetWayBillPrintText(waybill).Tables[0].Rows[0]["bankNo"]);
        }

        /// <summary>The 提现密码 bound with the card and changed with 修 改 leaves the login password; a withdrawal checks it, not the pay password.</summary>
        [Fact]
        public void WithdrawalPasswordLeavesTheLoginPassword()
        {
            Call("passwordandbank/add", "bankUserName", "张伟", "bankOwned", "招商银行", "bankNo", "6225880012345678", "password", "112233");
            Call("paypassword/edit", "payPassword", "246810");
            var form = Open();
            Verify(form, "btnChangePwd");
            Assert.Equal("设置成功!", Submit(Wait<SetSavePwdForm>(), "778899", "778899"));
            // the account reloads (BindData keeps it disabled) before Dispose gives SysData.User back
            Until(() => !Application.OpenForms.OfType<VerifyCodeForm>().Any(f => f.Visible) && form.Enabled);
            Assert.True(Login("123456").Success);
            Click(form, "btnWithdraw");
            var w = Wait<WithdrawForm>();
            Assert.Equal("提现密码错误", Withdraw(w, "1", "246810"));
            Assert.Equal("提现密码错误", Withdraw(w, "1", "112233"));
        }

        /// <summary>Once a pay password is set, the account shows 已设置 and the password-free switch, and opens with 修 改.</summary>
        [Fact]
        public void PayPasswordSetShowsModifyOnNextOpen()
        {
            var form = Open();
            Assert.Equal("设 置", Text(form, "btnPayPwdSet"));
            Verify(form, "btnPayPwdSet");
            Assert.Equal("设置成功!", Submit(Wait<SetSavePwdForm>(), "246810", "246810"));
            Until(() => C(form, "lbPayPwdSeted").Visible && C(form, "btnFreePwdSet").Visible);
            Ui.Run(() => form.Close());
            Assert.Equal("修 改", Text(Open(), "btnPayPwdSet"));
        }

        [Fact]
        public void PasswordFreeSwitchesOnAndOff()
        {
            Call("paypassword/edit", "payPassword", "246810");
            var form = Open();
            foreach (var state in new[] { "已开启免密支付", "未开启免密支付" })
            {
                Verify(form, "btnFreePwdSet");
                Assert.Equal("设置成功!", Msg());
                Until(() => C(form, "lbPayFreePwd").Text == state);
            }
            Assert.Equal("开启免密", Text(form, "btnFreePwdSet"));
        }

        /// <summary>Above the withdrawable amount or with a wrong 提现密码 nothing moves; within it the balances drop.</summary>
        [Fact]
        public void WithdrawWithinBalanceWithWithdrawalPassword()
        {
            Call("passwordandbank/add", "bankUserName", "张伟", "bankOwned", "招商银行", "bankNo", "6225880012345678", "password", "246810");
            var form = Open();
            Click(form, "btnWithdraw");
            var w = Wait<WithdrawForm>();
            Assert.Equal("招商银行(5678)", Text(w, "lbBank"));
            Assert.Equal("提现金额不能大于可提现金额", Withdraw(w, "500.01", "246810"));
            Assert.Equal("提现密码错误", Withdraw(w, "120.5", "246811"));
            Withdraw(w, "120.5", "246810");
            Assert.Equal("提现成功!", Msg());
            Until(() => C(form, "lbExtractAmount").Text == string.Format("{0:C2}", 379.5) && C(form, "lbSumAmount").Text == string.Format("{0:C2}", 379.5));
            lock (fx.Server.Gate)
                Assert.Equal(-120.5m, (decimal)fx.Server.AccountMoves.Last(m => (string)m["userId"] == SysData.User.id)["amount"]);
        }

        /// <summary>A bad card number, a missing code and a wrong code stop VerifyCodeForm before SetSavePwdForm.</summary>
        [Fact]
        public void VerifyCodeRefusesBadCardAndWrongCode()
        {
            var form = Open();
            Click(form, "btnBindBank");
            var v = Wait<VerifyCodeForm>();
            Ui.Run(() => { C(v, "txtBankUserName").Text = "张伟"; C(v, "txtBankOwned").Text = "招商银行"; C(v, "txtBankNo").Text = "62258800"; });
            Assert.Equal("请输入正确的银行卡号", Next(v));
            Ui.Run(() => C(v, "txtBankNo").Text = "6225880012345678");
            Assert.Equal("请输入验证码", Next(v));
            string code = SendCode(v);
            Ui.Run(() => C(v, "txtCode").Text = code == "000000" ? "000001" : "000000");
            Assert.Equal("验证码错误", Next(v));
            Assert.Empty(Ui.Run(() => Application.OpenForms.OfType<SetSavePwdForm>().ToList()));
        }

        /// <summary>
        /// 查看账单 shows the statistics page in MainForm (logged in once through Forms.Main) and closes the account;
        /// the third-party link shows 结算.
        /// </summary>
        [Fact]
        public void ViewBillOpensStatisticsAndThirdPartyOpensSettlement()
        {
            var mf = Main(fx);
            var form = Open();
            Click(form, "linkLbDetail");
            Until(() => form.IsDisposed);
            Assert.Same(StatisticMainQuery.CreateInstrance(), Ui.Run(() => mf.splitContainer1.Panel2.Controls[0]));
            Ui.Run(() => Forms.Call(new MyAccountForm(), "btnThird_Click", null, null));
            Assert.IsType<SettlementMainQuery>(Ui.Run(() => mf.splitContainer1.Panel2.Controls[0]));
            Ui.Run(() => mf.GetMessage());
        }

        MyAccountForm Open() => Ui.Run(() => { var f = new MyAccountForm(); f.Show(); return f; });

        /// <summary>Clicks button on the account form, then in VerifyCodeForm fills the card (if given), sends and types the code, 下一步.</summary>
        void Verify(MyAccountForm form, string button, string bankNo = null)
        {
            Click(form, button);
            var v = Wait<VerifyCodeForm>();
            if (bankNo != null)
                Ui.Run(() => { C(v, "txtBankUserName").Text = "张伟"; C(v, "txtBankOwned").Text = "招商银行"; C(v, "txtBankNo").Text = bankNo; });
            string code = SendCode(v);
            Ui.Run(() => C(v, "txtCode").Text = code);
            Click(v, "btnNext");
        }

        /// <summary>Clicks 下一步 and returns the error label once it shows one.</summary>
        static string Next(VerifyCodeForm v)
        {
            Ui.Run(() => C(v, "lbErrorMsg").Text = "");
            Click(v, "btnNext");
            Until(() => C(v, "lbErrorMsg").Text != "");
            return Text(v, "lbErrorMsg");
        }

        /// <summary>Types both rows of SetSavePwdForm, clicks 提交; the message box text.</summary>
        static string Submit(SetSavePwdForm f, string pwd, string again)
        {
            Ui.Run(() =>
            {
                for (int i = 0; i < 6; i++)
                {
                    C(f, "tbP" + (i + 1)).Text = pwd[i].ToString();
                    C(f, "tb2P" + (i + 1)).Text = again[i].ToString();
                }
            });
            Click(f, "btnSubmit");
            return Msg();
        }

        static string Withdraw(WithdrawForm w, string amount, string pwd)
        {
            Ui.Run(() => { C(w, "txtMoney").Text = amount; C(w, "txtPayPwd").Text = pwd; C(w, "lbErrorMsg").Text = ""; });
            Click(w, "btnOK");
            string msg = null;
            Assert.True(SpinWait.SpinUntil(() => { Thread.Sleep(50); msg = Text(w, "lbErrorMsg"); return msg != "" || !Ui.Run(() => w.Visible) || Box() != null; }, 15000));
            return msg;
        }

        /// <summary>Clicks 获取验证码; the code sent.</summary>
        string SendCode(VerifyCodeForm v)
        {
            lock (fx.Server.Gate) fx.Server.SmsCodes.Remove(SysData.User.userName);
            Click(v, "btnSendCode");
            return Code();
        }

        /// <summary>The SMS code the gateway stand-in sent to the user's phone (read in-process, never from a reply).</summary>
        string Code()
        {
            string code = null;
            Assert.True(SpinWait.SpinUntil(() => { Thread.Sleep(50); lock (fx.Server.Gate) return fx.Server.SmsCodes.TryGetValue(SysData.User.userName, out code); }, 15000));
            return code;
        }

        /// <summary>A server call with the user's account, token and a fresh SMS code (state a test starts from).</summary>
        void Call(string path, params string[] kv)
        {
            var p = new Pars();
            p.Add("account", SysData.User.account);
            p.Add("token", SysData.User.token);
            p.Add("smsCode", fx.SmsCode(SysData.User.userName));
            for (int i = 0; i < kv.Length; i += 2) p.Add(kv[i], kv[i + 1]);
            HttpResult r = HttpUtils.HttpPost(AppConfig.AppAPI + "api/app/account/" + path, p.ArrayToString());
            Assert.True(r.Success, r.Message);
        }

        static HttpResult Login(string password) =>
            HttpUtils.HttpPost(AppConfig.AppAPI + "api/platform/login/pc/login", "account=" + SysData.User.account + "&password=" + password);

        static string Text(System.Windows.Forms.Control root, string name) => Ui.Run(() => C(root, name).Text);

        static ZGMessageBox Box() => Ui.Run(() => Application.OpenForms.OfType<ZGMessageBox>().LastOrDefault(b => b.Visible));
    }
}
