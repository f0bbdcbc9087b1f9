/*
 * Sets up the shared statistics page for monthly pickup fees, with paid and unpaid amounts. The
 * total line shows the overall fee and the unpaid part.
 */
using System.Collections.Generic;
using System.Data;

namespace TMS.IM
{
    /// <summary>
    /// 取货费月结查询：上门取货的运单按月统计取货费
    /// </summary>
    public class TakeGoodsAmountQuery : StatisticPage
    {
        public TakeGoodsAmountQuery() : base("api/tms/pc/statistics/takegoodsamount/list")
        {
            AddColumn("month", "月份");
            AddColumn("waybillCount", "取货单数");
            AddColumn("amount", "取货费", "N2");
            AddColumn("payAmount", "已支付", "N2");
            AddColumn("unPayAmount", "未支付", "N2");
        }

        protected override void BindRows(Dictionary<string, object> dict, DataTable dt)
        {
            // The paid amount has a grid column but is left out of this total, and the amount and
            // unPayAmount keys must both be present.
            lbTotal.Text = string.Format("合计：取货费{0}，未支付{1}", Money(dict["amount"]), Money(dict["unPayAmount"]));
        }
    }
}
