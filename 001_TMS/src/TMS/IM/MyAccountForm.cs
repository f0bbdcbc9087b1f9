/*
 * Shows the user's account page: BindData fetches the bank record and the pay-password settings
 * over HTTP, fills the amount labels and switches the bank and password controls between their
 * "bind/set" and "change" states. BindData runs on Load and again whenever a verification or
 * withdrawal dialog closes with OK, so the page is refreshed after each change. The bank record
 * kept in accountInfo by BindData is what the withdraw click reads later. The free-password
 * button's text set by BindData is also the state its click handler reads back.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using Newtonsoft.Json;
using Utils;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace TMS.IM
{
    public partial class MyAccountForm : BaseForm
    {
        /// <summary>
        /// Last parsed bank/list response; it is replaced only when that request succeeds, so a
        /// failed reload leaves the previous values in place.
        /// </summary>
        Dictionary<string, object> accountInfo;
        Dictionary<string, object> payPwdInfo;

        public MyAccountForm()
        {
            InitializeComponent();
            // panel3 is a small transparent 15x15 square on the left panel; it carries only this
            // tooltip.
            this.toolTip1.SetToolTip(this.panel3, "保护期内的金额不可提现");
            // Clears the masked placeholder digits from the designer so nothing shows before
            // BindData fills them.
            this.lbBank.Text = this.lbBankNo.Text = "";
            // The third-party button stays visible only for permission values 1, 3 and 5.
            if (!(SysData.User.permission == 1 || SysData.User.permission == 3 || SysData.User.permission == 5))
                this.btnThird.Visible = false;
        }

        private void btnBindBank_Click(object sender, EventArgs e)
        {
            VerifyCodeForm verify = new VerifyCodeForm(11);

            DialogResult dr = verify.ShowDialog();
            if (dr == DialogResult.OK)
            {
                BindData();
            }
        }

        private void btnWithdraw_Click(object sender, EventArgs e)
        {
            this.lbErrorMsg.Text = "";
            // btnBindBank is visible from the designer onward and is hidden only when BindData
            // finds a non-empty bankNo, so it serves as the "no card bound" flag here.
            if (this.btnBindBank.Visible)
            {
                this.lbErrorMsg.Text = "请先绑定银行卡!";
                return;
            }
            // Shows the bank name with the card's last four characters, e.g. bankOwned "ICBC" and
            // bankNo "6222020012345678" give "ICBC(5678)".
            string bankInfo = string.Format("{0}({1})", accountInfo["bankOwned"].ToString(), Public.ObjToStr(accountInfo["bankNo"]).Substring(Public.ObjToStr(accountInfo["bankNo"]).Length - 4));

            WithdrawForm extract = new WithdrawForm(bankInfo, accountInfo["extractAmount"].ToString());
            DialogResult dr = extract.ShowDialog();
            if (dr == DialogResult.OK)
            {
                BindData();
            }
        }

        private void MyAccountForm_Load(object sender, EventArgs e)
        {
            BindData();
        }

        private void BindData()
        {
            this.lbErrorMsg.Text = "";
            HttpResult hr = new HttpResult();
            HttpResult hr1 = new HttpResult();
            // hr and hr1 are captured by the lambda and overwritten inside it; the checks below
            // read whatever they hold after AsyncAction returns, or the empty instances created
            // above.
            LoadingFormHelper.AsyncAction(this, new System.Action(() =>
            {
                Pars p = new Pars();
                p.Add("account", SysData.User.account);
                p.Add("token", SysData.User.token);
                hr = HttpUtils.HttpGet(AppConfig.AppAPI + "api/app/account/bank/list", p.ArrayToString(), "");

                p = new Pars();
                p.Add("account", SysData.User.account);
                // Unlike the bank list request, this POST sends only the account, with no token.
                hr1 = HttpUtils.HttpPost(AppConfig.AppAPI + "api/app/account/paypasswordinfo/find", p.ArrayToString(), "");
            }), "加载中...");
            if (hr != null && hr.Success)
            {
                accountInfo = JsonHelper.ToObject<Dictionary<string, object>>(hr.Info);

                // Returning here also skips the pay-password section below, so those controls keep
                // their previous state.
                if (accountInfo == null)
                {
                    this.btnBindBank.Visible = true;
                    this.lbPwdSeted.Visible = false;
                    this.btnChangeBankNo.Visible = false;
                    this.btnChangePwd.Visible = false;
                    return;
                }
                // C2 uses the current culture's currency symbol with two decimals, e.g. 1234.5
                // becomes "¥1,234.50" under a zh-CN culture.
                this.lbGuardAmount.Text = string.Format("{0:C2}", Double.Parse(accountInfo["guardAmount"].ToString()));
                this.lbSumAmount.Text = string.Format("{0:C2}", Double.Parse(accountInfo["sumAmount"].ToString()));
                this.lbExtractAmount.Text = string.Format("{0:C2}", Double.Parse(accountInfo["extractAmount"].ToString()));
                // Centres the label horizontally in panel2. It must follow the Text update,
                // because AutoSize changes Width. For example, with a 274-pixel panel and an
                // 80-pixel label, x = 137 - 40 = 97.
                this.lbExtractAmount.Location = new Point(this.panel2.Width / 2 - this.lbExtractAmount.Width / 2, this.lbExtractAmount.Location.Y);
                // An empty bankNo puts the page into the same unbound state as a null response.
                if (accountInfo["bankNo"] == null || accountInfo["bankNo"].ToString() == "")
                {
                    this.btnBindBank.Visible = true;
                    this.lbPwdSeted.Visible = false;
                    this.btnChangeBankNo.Visible = false;
                    this.btnChangePwd.Visible = false;
                }
                else
                {
                    this.btnBindBank.Visible = false;
                    this.lbPwdSeted.Visible = true;
                    this.btnChangeBankNo.Visible = true;
                    this.btnChangePwd.Visible = true;

                    string bankNo = string.Empty;

                    // Only numbers longer than four characters are masked, e.g. "6222020012345678"
                    // becomes "**** **** **** 5678"; shorter values leave the label empty.
                    if (Public.ObjToStr(accountInfo["bankNo"]).Length > 4)
                        bankNo = string.Format("**** **** **** {0}", Public.ObjToStr(accountInfo["bankNo"]).Substring(Public.ObjToStr(accountInfo["bankNo"]).Length - 4));

                    this.lbBank.Text = string.Format("({0})", Public.ObjToStr(accountInfo["bankOwned"]));
                    this.lbBankNo.Text = bankNo;
                }
            }

            if (hr1 != null && hr1.Success)
            {
                payPwdInfo = JsonHelper.ToObject<Dictionary<string, object>>(hr1.Info);

                ////支付密码
                this.lbPayFreePwd.Visible = this.lbPayPwdSeted.Visible = this.btnFreePwdSet.Visible = ObjectDo.ObjectToBool(payPwdInfo["payPasswordFlag"]);
                // The free-password label, the set label and the free-password button appear only
                // when payPasswordFlag is true; btnPayPwdSet stays visible either way.
                if (ObjectDo.ObjectToBool(payPwdInfo["payPasswordFlag"])) this.btnPayPwdSet.Text = "修 改";

                // The button text chosen here is read back by btnFreePwdSet_Click to decide which
                // way to switch.
                if (ObjectDo.ObjectToBool(payPwdInfo["exemptPayPassword"]))
                {
                    this.lbPayFreePwd.Text = "已开启免密支付";
                    this.btnFreePwdSet.Text = "关闭免密";
                }
                else
                {
                    this.lbPayFreePwd.Text = "未开启免密支付";
                    this.btnFreePwdSet.Text = "开启免密";
                }
            }
        }

        private void linkLbDetail_Click(object sender, EventArgs e)
        {
            this.lbErrorMsg.Text = "";
            // Looks MainForm up by name among the open forms; this form closes whether or not it
            // is found.
            MainForm mainform = System.Windows.Forms.Application.OpenForms["MainForm"] as MainForm;
            if (mainform != null)
            {
                mainform.btnStatistics_Click();
            }
            this.Close();
        }

        private void btnChangeBankNo_Click(object sender, EventArgs e)
        {
            this.lbErrorMsg.Text = "";
            VerifyCodeForm verify = new VerifyCodeForm(11,0,false);

            DialogResult dr = verify.ShowDialog();
            if (dr == DialogResult.OK)
            {
                BindData();
            }
        }

        private void btnChangePwd_Click(object sender, EventArgs e)
        {
            this.lbErrorMsg.Text = "";
            DialogResult dr = DialogResult.Cancel;
            VerifyCodeForm verify = new VerifyCodeForm(3);
            dr = verify.ShowDialog();

            if (dr == DialogResult.OK)
            {
                BindData();
            }
        }

        private void btnPayPwdSet_Click(object sender, EventArgs e)
        {
            this.lbErrorMsg.Text = "";
            DialogResult dr = DialogResult.Cancel;
            VerifyCodeForm verify = new VerifyCodeForm(3, type: 1);
            dr = verify.ShowDialog();

            if (dr == DialogResult.OK)
            {
                BindData();
            }
        }

        private void btnFreePwdSet_Click(object sender, EventArgs e)
        {
            this.lbErrorMsg.Text = "";
            DialogResult dr = DialogResult.Cancel;
            bool freePwd = false;
            // The caption set by BindData decides the request: "开启免密" means free-password payment
            // is off, so the dialog is asked to turn it on.
            if (this.btnFreePwdSet.Text == "开启免密")
                freePwd = true;
            VerifyCodeForm verify = new VerifyCodeForm(3, 2, freePwd);
            dr = verify.ShowDialog();

            if (dr == DialogResult.OK)
            {
                BindData();
            }
        }
        private void btnThird_Click(object sender, EventArgs e)
        {
            MainForm mainform = System.Windows.Forms.Application.OpenForms["MainForm"] as MainForm;
            if (mainform != null)
            {
                // The button style is set before the settlement query page is loaded into the main
                // form; this form then closes in either case.
                mainform.SetBtnStyle(99);
                mainform.SetPage(new SettlementMainQuery());
            }
            this.Close();
        }
    }
}
