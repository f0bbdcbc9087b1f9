/*
 * Configures a StatisticPage for account details. The constructor sets the endpoint and five
 * columns, AddPars adds the user's account and token to each query, and BindRows fills the balance
 * summary and adds a time column when rows exist. LoadAccountDetail runs a query as the query
 * button would.
 */
using System.Collections.Generic;
using System.Data;
using Utils;

namespace TMS.IM
{
    /// <summary>
    /// 资金账户：账户余额和日期内的收支明细
    /// </summary>
    public class CapitalAccountQuery : StatisticPage
    {
        public CapitalAccountQuery() : base("api/tms/pc/statistics/account/detail/list")
        {
            AddColumn("time1", "时间");
            AddColumn("typeName", "类型");
            AddColumn("amount", "金额", "N2");
            AddColumn("balance", "余额", "N2");
            AddColumn("remark", "备注");
        }

        public void LoadAccountDetail()
        {
            // This passes null sender and args, so btnQuery_Click must not use them.
            btnQuery_Click(null, null);
        }

        protected override void AddPars(Pars pars)
        {
            pars.Add("account", SysData.User.account);
            pars.Add("token", SysData.User.token);
        }

        protected override void BindRows(Dictionary<string, object> dict, DataTable dt)
        {
            // The response dictionary must hold sumAmount, extractAmount and guardAmount, or the
            // indexer throws KeyNotFoundException.
            lbTotal.Text = string.Format("账户余额：{0}　可提现：{1}　保护期：{2}", Money(dict["sumAmount"]), Money(dict["extractAmount"]), Money(dict["guardAmount"]));
            if (Public.HasMoreRow(dt))
                AddTimeColumn(dt, "time");
        }
    }
}
