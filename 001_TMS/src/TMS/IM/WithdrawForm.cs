using System;
using System.Windows.Forms;
using Utils;

namespace TMS.IM
{
    /// <summary>
    /// 提现：提现金额（不超过可提现金额）和提现密码，提现到已绑定的银行卡。提现成功返回 OK。
    /// </summary>
    public partial class WithdrawForm : BaseForm
    {
        /// <summary>
        /// 可提现金额
        /// </summary>
        decimal extractAmount;

        /// <param name="bankInfo">银行卡，如 "招商银行(5678)"</param>
        /// <param name="amount">可提现金额（bank/list 的 extractAmount）</param>
        public WithdrawForm(string bankInfo, string amount)
        {
            InitializeComponent();
            extractAmount = decimal.Parse(amount);
            this.lbBank.Text = bankInfo;
            this.lbAmount.Text = string.Format("{0:C2}", extractAmount);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.lbErrorMsg.Text = "";
            decimal money;
            if (!decimal.TryParse(this.txtMoney.Text.Trim(), out money) || money <= 0 || decimal.Round(money, 2) != money)
            {
                this.lbErrorMsg.Text = "请输入正确的提现金额";
                return;
            }
            if (money > extractAmount)
            {
                this.lbErrorMsg.Text = "提现金额不能大于可提现金额";
                return;
            }
            if (this.txtPayPwd.Text == "")
            {
                this.lbErrorMsg.Text = "请输入提现密码";
                return;
            }
            string password = this.txtPayPwd.Text;
            HttpResult hr = new HttpResult();
            LoadingFormHelper.AsyncAction(this, () =>
            {
                Pars p = new Pars();
                p.Add("account", SysData.User.account);
                p.Add("amount", money);
                p.Add("password", password);
                p.Add("token", SysData.User.token);
                hr = HttpUtils.HttpPost(AppConfig.AppAPI + "api/app/account/extract/add", p.ArrayToString());
            }, "提交中...");
            if (!hr.Success)
            {
                this.lbErrorMsg.Text = hr.Message;
                return;
            }
            ClientHelper.ShowMsg("提现成功!");
            this.DialogResult = DialogResult.OK;
        }
    }
}
