/*
 * Sets up the shared statistics page for delivery distribution by consignee province and city. It
 * adds five columns and writes a waybill total from the response.
 */
using System.Collections.Generic;
using System.Data;

namespace TMS.IM
{
    /// <summary>
    /// 发货分布统计：日期内发的运单按收货省市统计
    /// </summary>
    public class ReleaseRegionQuery : StatisticPage
    {
        public ReleaseRegionQuery() : base("api/tms/pc/statistics/release/region/list")
        {
            AddColumn("receiverProvinceName", "收货省份");
            AddColumn("receiverCityName", "收货城市");
            AddColumn("waybillCount", "运单数");
            AddColumn("goodsQuantity", "件数");
            AddColumn("goodsAmount", "代收货款", "N2");
        }

        protected override void BindRows(Dictionary<string, object> dict, DataTable dt)
        {
            // Only the waybillCount entry of the response is used. A response without that key
            // makes the dictionary indexer throw.
            lbTotal.Text = string.Format("合计：{0}单", dict["waybillCount"]);
        }
    }
}
