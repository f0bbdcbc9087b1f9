/*
 * Statistics page that lists the records of changes to waybill collection amounts. The constructor
 * registers the endpoint and display columns, and BindRows adds the formatted time column.
 */
using System.Collections.Generic;
using System.Data;

namespace TMS.IM
{
    /// <summary>
    /// 代收修改查询：日期内对自己运单代收货款的修改记录
    /// </summary>
    public class GoodsAmountModifyQuery : StatisticPage
    {
        public GoodsAmountModifyQuery() : base("api/tms/pc/statistics/goodsamount/modify/list")
        {
            AddColumn("waybillNo", "运单号");
            AddColumn("oldAmount", "修改前代收货款", "N2");
            AddColumn("newAmount", "修改后代收货款", "N2");
            AddColumn("userName", "修改人");
            AddColumn("time1", "修改时间");
        }

        protected override void BindRows(Dictionary<string, object> dict, DataTable dt)
        {
            // AddTimeColumn is called only when HasMoreRow reports rows, and it works from the raw
            // "time" field.
            if (Utils.Public.HasMoreRow(dt))
                AddTimeColumn(dt, "time");
        }
    }
}
