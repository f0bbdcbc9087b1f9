/*
 * Shows a scannable payment code for a waybill's supplier pickup fee and closes as OK once the
 * payment is confirmed. Load checks the waybill number and shows the amount, then GetCode posts
 * the order details on a pool thread, keeps the returned order number and code id, and hands the
 * code image and the timer start back to the UI thread. The timer then polls the pay state by
 * order number about once a second, while the refresh link and the closing handler instead ask the
 * server to refresh by code id. Cancel asks the server to cancel the code payment and closes as
 * Cancel.
 */
using System;
using System.Windows.Forms;
using TMS.IM.Properties;
using static TMS.Control.BaseHelper;
using Utils;
using ThoughtWorks.QRCode.Codec;

namespace TMS.IM.Canvassion
{
    /// <summary>
    /// 供应商取货费
    /// </summary>
    public partial class PaySupplierClaimForm : BaseForm
    {
        /// <summary>
        /// 支付订单编号
        /// </summary>
        private string orderNo;
        /// <summary>
        /// 支付码内容
        /// </summary>
        private string qrCodeId;
        public PaySupplierClaimForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Inputs arrive through CustomValue1 to CustomValue5, which the request keys below name as
        /// waybill number, valuation way, pre-amount, pay type and claim dot id.
        /// </summary>
        private async void PaySupplierClaimForm_Load(object sender, EventArgs e)
        {
            // Without a waybill number no request is made, so the loading image stays and the
            // timer never starts.
            if (Public.IsNullOrEmpty(CustomValue1)) {
                ClientHelper.ShowError("运单号为空");
                return;
            }
            // The amount shown is the caller's CustomValue3, not the totalAmount the server
            // returns later.
            lbMsg.Text = CustomValue3;
            // The HTTP post runs on a pool thread so the form stays responsive, which is why
            // GetCode marshals UI work through BeginInvoke (under Mono, Load runs before the form
            // records its thread, so Invoke could run the work, and start the timer, on the pool thread).
            await System.Threading.Tasks.Task.Factory.StartNew(GetCode);
        }

        private void GetCode()
        {
            Pars pars = new Pars();
            pars.Add("waybillNo", CustomValue1);
            pars.Add("valuationWay", CustomValue2);
            pars.Add("preAmount", CustomValue3);
            pars.Add("payType", CustomValue4);
            pars.Add("claimDotId", CustomValue5);
            // A master account sends its company name; any other account sends its sub-user name
            // prefixed with "子账号:".
            pars.Add("loginName", SysData.User.isMaster.Value == 1 ?SysData.User.company : "子账号:" + SysData.User.sonUserName);
            //获取小程序支付码
            HttpResult result = HttpUtils.HttpPost(AppConfig.HostTMS + "api/tms/pc/waybill/getPaySupplierClaimGoodsAmount/v1", pars.ArrayToString());
            if (result != null && result.Success)
            {
                var info = result.InfoToArray();
                var codeContent = Public.ObjToStr(info["qrCode"]);
                var encodeCode = Public.ObjToStr(info["qrCodeEncode"]);
                var codeAmount = Public.StrToDecimal(Public.ObjToStr(info["totalAmount"]));
                // orderNo is kept even when the code is not shown below, but polling only starts
                // if it is shown, so both conditions are needed before the timer checks anything.
                orderNo = Public.ObjToStr(info["orderNo"]);
                qrCodeId = "";
                try
                {
                    if (!string.IsNullOrEmpty(codeContent))
                    {
                        // Everything after the first "id=" becomes the code id; for example,
                        // content ending in "?id=123" gives "123", which the refresh link and
                        // FormClosing send to the server.
                        qrCodeId = codeContent.Substring(codeContent.IndexOf("id=") + 3);
                    }
                }
                catch (Exception)
                {
                }
                // The image and polling start only if the code, its encoded form and a positive
                // amount all came back; otherwise the loading image stays, though the refresh link
                // can still use qrCodeId.
                if (!string.IsNullOrEmpty(codeContent) && !string.IsNullOrEmpty(encodeCode) && codeAmount > 0)
                {
                    BeginInvoke(new Action(() =>
                    {
                        zgImage1.Image = QRCodeHelper.GetCode(codeContent);
                        timer1.Start();
                    }));
                }
            }
            else
            {
                // A null result means no reply was received, so a generic retry message is shown;
                // otherwise the server's own message is used.
                ClientHelper.ShowMsg(result == null ? "拉取支付二维码失败，请重试或请点击右上角“联系客服”按钮进行反馈！" : result.Message);
                DialogResult = DialogResult.Cancel;
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Returning without stopping leaves the timer running, so the check is tried again on
            // the next tick.
            if (string.IsNullOrEmpty(orderNo))
                return;
            // The timer is stopped during the blocking request and restarted afterwards, so the
            // next check comes 1000 ms after this one finishes.
            timer1.Stop();
            Pars pars = new Pars();
            pars.Add("orderNo", orderNo);

            bool isPayed = false;
            HttpResult result = HttpUtils.HttpGet(AppConfig.HostTMS + "api/tms/pc/waybill/paystate/get", pars.ArrayToString());
            if (result != null && result.Success)
            {
                var info = result.InfoToArray();
                if (info != null && info.Count > 0)
                {
                    // Only the exact status "PAID" counts as paid; a failed request or empty info
                    // is treated as unpaid and polling resumes.
                    isPayed = Public.ObjToStr(info["billStatus"]) == "PAID";
                }
            }
            if (isPayed)
            {
                timer1.Stop();
                DialogResult = DialogResult.OK;
            }
            else
                timer1.Start();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Pars p = new Pars();
            p.Add("waybillNo", CustomValue1);
            // The cancel result is not inspected; the form closes as Cancel whatever the server
            // answers.
            HttpResult result = HttpUtils.HttpGet(AppConfig.HostTMS + "api/tms/pc/waybill/cancel/qr/pay", p.ArrayToString());
            if (result != null && result.Success)
            {
            }
            DialogResult = DialogResult.Cancel;
        }

        private void linkRefreshPayState_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // qrCodeId stays empty when the server returned no code content, so there is nothing
            // to refresh.
            if (string.IsNullOrEmpty(qrCodeId))
            {
                ClientHelper.ShowMsg("订单不存在");
                return;
            }
            Pars pars = new Pars();
            pars.Add("qrCodeId", qrCodeId);
            pars.Add("waybillNo", CustomValue1);
            pars.Add("valuationWay", CustomValue2);
            pars.Add("preAmount", CustomValue3);
            pars.Add("claimDotId", CustomValue5);
            //刷新订单支付状态
            HttpResult result = HttpUtils.HttpGet(AppConfig.HostTMS + "api/tms/pc/waybill/pick/up/refresh/v1", pars.ArrayToString());
            // Any successful refresh closes the dialog as OK after showing the server's message.
            if (result != null && result.Success)
            {
                timer1.Stop();
                ClientHelper.ShowMsg(result.Message);
                DialogResult = DialogResult.OK;
            }
            else
            {
                if (result != null && !string.IsNullOrEmpty(result.Message))
                {
                    ClientHelper.ShowMsg(result.Message);
                }
                else
                {
                    ClientHelper.ShowMsg("查询失败，请重试或请点击右上角“联系客服”按钮进行反馈！");
                }
            }
        }

        private void PaySupplierClaimForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // FormClosing runs on every close path, including after the timer or link already
                // set OK, and does nothing when no code id was received.
                if (string.IsNullOrEmpty(qrCodeId))
                {
                    return;
                }
                Pars pars = new Pars();
                pars.Add("qrCodeId", qrCodeId);
                pars.Add("waybillNo", CustomValue1);
                pars.Add("valuationWay", CustomValue2);
                pars.Add("preAmount", CustomValue3);
                pars.Add("claimDotId", CustomValue5);
                //刷新订单支付状态
                HttpResult result = HttpUtils.HttpGet(AppConfig.HostTMS + "api/tms/pc/waybill/pick/up/refresh/v1", pars.ArrayToString());
                // A successful refresh means the fee is paid, so the dialog reports OK.
                if (result != null && result.Success)
                {
                    timer1.Stop();
                    DialogResult = DialogResult.OK;
                }
            }
            catch (Exception )
            {
            }
        }
    }
}
