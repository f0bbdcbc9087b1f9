/*
 * Shows the waybill number and pick-up fee and lets the user pay through PaySupplierClaimForm.
 * waybill and claimGoodsModel must be set before Load, because both Load and the pay button read
 * them. The fee from PickUpAmount goes to the payment form with settleType, payType and dotId in
 * its CustomValue fields. OK from that form closes this one with OK.
 */
using System;
using System.Windows.Forms;
using TMS.IM.Model;

namespace TMS.IM.Canvassion
{
    /// <summary>
    /// 支付取货费：显示运单号和应付取货费（服务站的上门取货设置：按单 settleAmount，按件再乘件数）。
    /// “扫码支付”打开 PaySupplierClaimForm，支付成功返回 OK；“稍后支付”返回 Cancel，运单仍待支付取货费
    /// </summary>
    public partial class PayWayForm : BaseForm
    {
        public w_waybillModel waybill;
        public claimGoodsModel claimGoodsModel;
        /// <summary>
        /// 支付方式，随支付码请求发送
        /// </summary>
        private readonly int payType;

        public PayWayForm(int payType)
        {
            InitializeComponent();
            this.payType = payType;
        }

        private void PayWayForm_Load(object sender, EventArgs e)
        {
            lbInfo.Text = string.Format("运单号：{0}\r\n\r\n上门取货，应付取货费：￥{1}", waybill.no, PickUpAmount());
        }

        private void btnPay_Click(object sender, EventArgs e)
        {
            using (PaySupplierClaimForm frm = new PaySupplierClaimForm()) {
                frm.CustomValue1 = waybill.no;
                frm.CustomValue2 = claimGoodsModel.settleType + "";
                // This is the same amount string that the label shows.
                frm.CustomValue3 = PickUpAmount();
                frm.CustomValue4 = this.payType + "";
                frm.CustomValue5 = claimGoodsModel.dotId + "";
                // Any other result leaves this form open, so the user can retry or pay later.
                if (frm.ShowDialog() == DialogResult.OK) {
                    DialogResult = DialogResult.OK;
                }
            }
        }

        /// <summary>
        /// 与 StoreItemUC 显示的取货费算法相同
        /// </summary>
        private string PickUpAmount()
        {
            // settleType 1 multiplies by the piece count, so settleAmount 5 with 3 pieces gives
            // 15. Any other type charges settleAmount once. With type 1, a null goodsQuantity
            // throws on Value.
            return (claimGoodsModel.settleType == 1 ? claimGoodsModel.settleAmount * waybill.goodsQuantity.Value : claimGoodsModel.settleAmount).ToString();
        }
    }
}
