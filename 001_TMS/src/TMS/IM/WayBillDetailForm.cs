/*
 * Shows one waybill as a read-only two-column grid of label and value rows. The constructor stores
 * the number and sets the title. Load fetches the waybill, closes the form if none is found, and
 * otherwise adds one row per field through Add.
 */
using System;
using TMS.IM.CodeHelper;
using Utils;

namespace TMS.IM
{
    /// <summary>
    /// 运单详情（只读）：打开时按运单号读取运单（getWaybillByNo），逐项列出
    /// </summary>
    public partial class WayBillDetailForm : BaseForm
    {
        private string waybillNo;

        public WayBillDetailForm(string no)
        {
            InitializeComponent();
            waybillNo = no;
            Text = "运单详情 - " + no;
        }

        private void WayBillDetailForm_Load(object sender, EventArgs e)
        {
            w_waybillModel w = WaybillHelper.GetWaybillByNo(waybillNo);
            // A missing waybill shows an error and closes the form before any row is added.
            if (w == null)
            {
                ClientHelper.ShowError("此运单不存在，请检查运单号是否填写正确！");
                Close();
                return;
            }
            Add("运单号", w.no);
            Add("运单状态", OpType.GetAppWaybillStatus(Public.ObjToStr(w.status)));
            // inputDate is a nullable timestamp. A null value leaves the cell empty.
            Add("开单时间", w.inputDate == null ? "" : Public.TimeStampToDateTime(w.inputDate.Value).ToString("yyyy-MM-dd HH:mm:ss"));
            Add("揽货服务站", w.inputStoreName);
            // Looks up the dot's name in SysData.dtDot with a filter such as "id=5" for inputDotId
            // 5.
            Add("揽货网点", Public.DataTableGetValue(SysData.dtDot, "name", "id=" + w.inputDotId));
            Add("线路", SysFunc.GetSendLineNameById(Public.ObjToStr(w.sendLineId)));
            Add("发货方", w.senderName);
            Add("发货联系人", w.senderLinkman + "  " + w.senderMobile);
            Add("发货地址", w.senderProvinceName + w.senderCityName + w.senderAreaName + w.senderAddress);
            Add("收货方", w.receiverName);
            Add("收货联系人", w.receiverLinkman + "  " + w.receiverMobile);
            Add("收货地址", w.receiverProvinceName + w.receiverCityName + w.receiverAreaName + w.receiverAddress);
            Add("货物名称", w.goodsName);
            Add("件数", Public.ObjToStr(w.goodsQuantity));
            // A null amount shows 0.00, and 12.5 shows 12.50.
            Add("代收货款", (w.goodsAmount ?? 0M).ToString("0.00"));
            // payType 1 and 2 are named. Any other value, null included, shows blank.
            Add("运费支付", w.payType == 1 ? "寄方付" : w.payType == 2 ? "收方付" : "");
            Add("备注", w.waybillRemark);
        }

        /// <summary>
        /// Appends one row in grid column order, so item goes under colItem and value under
        /// colValue.
        /// </summary>
        private void Add(string item, string value)
        {
            dgvDetail.Rows.Add(item, value);
        }
    }
}
