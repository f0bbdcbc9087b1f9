/*
 * Sets up the shared statistics page for per-period collection-on-delivery settlement, with
 * settled and unsettled amounts. It writes all three money totals through Money.
 */
using System.Collections.Generic;
using System.Data;

namespace TMS.IM
{
    /// <summary>
    /// 代收货款结算：日期内发的带代收货款的运单按月（结算周期）统计已结算、未结算
    /// </summary>
    public class SettlementMainQuery : StatisticPage
    {
        public SettlementMainQuery() : base("api/tms/pc/statistics/settlement/list")
        {
            AddColumn("month", "结算周期");
            AddColumn("waybillCount", "运单数");
            AddColumn("goodsAmount", "代收货款", "N2");
            AddColumn("settledAmount", "已结算", "N2");
            AddColumn("unSettledAmount", "未结算", "N2");
        }

        protected override void BindRows(Dictionary<string, object> dict, DataTable dt)
        {
            // Each total goes through Money, so a value of 1234.5 shows as "1,234.50元". All three
            // keys must be present in the response.
            lbTotal.Text = string.Format("合计：代收货款{0}，已结算{1}，未结算{2}", Money(dict["goodsAmount"]), Money(dict["settledAmount"]), Money(dict["unSettledAmount"]));
        }
    }
}
