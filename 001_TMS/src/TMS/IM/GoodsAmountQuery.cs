/*
 * Statistics page that lists waybills carrying a collection amount, with a count and total.
 * BindRows fills the summary label from the response and then adds the display text for waybill
 * and payment status to each row.
 */
using System.Collections.Generic;
using System.Data;

namespace TMS.IM
{
    /// <summary>
    /// 代收货款查询：日期内发的带代收货款的运单及合计
    /// </summary>
    public class GoodsAmountQuery : StatisticPage
    {
        public GoodsAmountQuery() : base("api/tms/pc/statistics/goodsamount/list")
        {
            AddColumn("no", "运单号");
            AddColumn("receiverName", "收货方");
            AddColumn("receiverMobile", "手机号");
            AddColumn("goodsAmount", "代收货款", "N2");
            AddColumn("status1", "运单状态");
            AddColumn("goodsAmountStatus1", "货款状态");
            AddColumn("inputDate1", "开单时间");
        }

        protected override void BindRows(Dictionary<string, object> dict, DataTable dt)
        {
            // The summary is set before the row check, so it updates even when there are no rows.
            // The response must contain totalRecord and sumAmount.
            lbTotal.Text = string.Format("合计：{0}单，代收货款{1}", dict["totalRecord"], Money(dict["sumAmount"]));
            if (!Utils.Public.HasMoreRow(dt)) return;
            dt.Columns.Add("status1");
            dt.Columns.Add("goodsAmountStatus1");
            foreach (DataRow dr in dt.Rows)
            {
                dr["status1"] = OpType.GetAppWaybillStatus(dr["status"].ToString());
                // Only "1" counts as settled; any other value, including an empty one, shows as
                // unsettled.
                dr["goodsAmountStatus1"] = dr["goodsAmountStatus"].ToString() == "1" ? "已结算" : "未结算";
            }
            AddTimeColumn(dt, "inputDate");
        }
    }
}
