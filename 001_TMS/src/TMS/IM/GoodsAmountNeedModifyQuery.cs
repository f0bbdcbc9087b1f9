/*
 * Statistics page that lists waybills whose collection amount can still be changed. The
 * constructor registers the endpoint and columns, and BindRows turns each row's raw status into
 * display text. Query lets other code run the page's query without a button press.
 */
using System.Collections.Generic;
using System.Data;

namespace TMS.IM
{
    /// <summary>
    /// 需改代收查询：代收货款还能修改的运单（未签收、货款未结算，同 UCCanvassion 保存时的判断）
    /// </summary>
    public class GoodsAmountNeedModifyQuery : StatisticPage
    {
        public GoodsAmountNeedModifyQuery() : base("api/tms/pc/statistics/goodsamount/needmodify/list")
        {
            AddColumn("no", "运单号");
            AddColumn("receiverName", "收货方");
            AddColumn("receiverMobile", "手机号");
            AddColumn("goodsAmount", "代收货款", "N2");
            AddColumn("status1", "运单状态");
            AddColumn("inputDate1", "开单时间");
        }

        public void Query()
        {
            // Runs the same path as the query button, with null sender and event arguments.
            btnQuery_Click(null, null);
        }

        protected override void BindRows(Dictionary<string, object> dict, DataTable dt)
        {
            if (!Utils.Public.HasMoreRow(dt)) return;
            // status1 is added only after the row check, so an empty result gets no extra column.
            dt.Columns.Add("status1");
            foreach (DataRow dr in dt.Rows)
            {
                dr["status1"] = OpType.GetAppWaybillStatus(dr["status"].ToString());
            }
            AddTimeColumn(dt, "inputDate");
        }
    }
}
