/*
 * Drives the client's statistics pages and its cash-on-delivery settlement page through MainForm
 * against the stub server, then compares each grid with the waybills, users and accounts the
 * server holds. Tests create their data with the same HTTP requests the client uses, open a page
 * with Open and Menu, and run it with Query. Rows reads each grid as formatted text by column
 * name, so expected values are written as the grid shows them, such as "99.00". Some tests switch
 * SysData.User or its permission to another value and put the saved value back in a finally block,
 * so later tests still run as the seed user.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using TMS.Control.Control;
using TMS.IM;
using Utils;
using Xunit;
using static TMS.Tests.Forms;
using Ctl = System.Windows.Forms.Control;

namespace TMS.Tests
{
    /// <summary>
    /// 统计 (StatisticMainQuery's pages) and 代收货款结算 (SettlementMainQuery) through MainForm as the program joins them, for
    /// 13800000001 (number S1001) logged in once through Forms.Main; waybills are saved with 开单's request, amounts changed
    /// with its editWaybillGoodsAmount and money withdrawn with 我的账户's requests.
    /// </summary>
    [Collection("server")]
    public class StatisticsTests
    {
        readonly ServerFixture fx;
        public StatisticsTests(ServerFixture fx) { this.fx = fx; }

        [Fact]
        public void GoodsAmountPagesShowTheWaybillsAndTheirChanges()
        {
            // b is saved after a, so it is the newer waybill and comes first in the grid.
            string a = fx.SaveWaybill(), b = fx.SaveWaybill();
            // Sets b's amount to 99; the change log below records 128.50 as the old amount, the
            // amount the saved waybill starts with.
            Assert.True(Post("api/app/waybill/editWaybillGoodsAmount/v2", "waybillNo=" + b + "&goodsAmount=99&userId=1001&userName=广州顺达汽配商行").Success);
            StatisticMainQuery s = Open();
            Menu(s, "btnGoodsAmount");
            var page = (StatisticPage)C(s, "goodsAmountQuery1");
            // With one row per page, the first page holds only b and 下一页 moves on to a, which
            // checks both the order and the paging.
            Ui.Run(() => Field<ZGPager>(page, "zgPager1").PageSize = 1);
            var row = Query(page)[0];
            Assert.Equal(new[] { b, "99.00", "待揽货", "未结算" }, new[] { row["no"], row["goodsAmount"], row["status1"], row["goodsAmountStatus1"] });
            Ui.Run(() => Find<Button>(Field<Ctl>(page, "zgPager1")).First(x => x.Text == "下一页").PerformClick());
            Assert.Equal(a, Rows(page)[0]["no"]);

            // selecting 需改代收 queries it; 代收修改 shows the change
            Ui.Run(() => ((TabControl)C(s, "tabControlGoodsAmount")).SelectedIndex = 1);
            Assert.Equal(b, Rows((StatisticPage)C(s, "goodsAmountNeedModifyQuery1"))[0]["no"]);
            Ui.Run(() => ((TabControl)C(s, "tabControlGoodsAmount")).SelectedIndex = 2);
            row = Query((StatisticPage)C(s, "goodsAmountModifyQuery1"))[0];
            Assert.Equal(new[] { b, "128.50", "99.00", "广州顺达汽配商行" }, new[] { row["waybillNo"], row["oldAmount"], row["newAmount"], row["userName"] });
        }

        [Fact]
        public void ReleaseRegionCountsTheSentWaybillsByReceiverCity()
        {
            fx.SaveWaybill();
            // The cancelled waybill should drop out of the expected set below, which keeps only
            // S1001 waybills with a status under 300.
            Assert.True(Cancel(fx.SaveWaybill()).Success);
            StatisticMainQuery s = Open();
            Menu(s, "btnReleaseRegionQuery");
            var page = (StatisticPage)C(s, "releaseRegionQuery1");
            var rows = Query(page);
            List<JObject> sent;
            lock (fx.Server.Gate) sent = fx.Server.Waybills.Where(w => (string)w["senderId"] == "S1001" && (int)w["status"] < 300).ToList();
            // The count is turned into a string because the row values are grid texts; only the
            // 深圳市 row (city 440300) is checked.
            Assert.Equal(sent.Count(w => (string)w["receiverCityId"] == "440300").ToString(), rows.First(r => r["receiverCityName"] == "深圳市")["waybillCount"]);
            // The total counts every sent waybill, for example 合计：7单 for seven of them.
            Assert.Equal("合计：" + sent.Count + "单", Ui.Run(() => Field<Label>(page, "lbTotal").Text));
        }

        /// <summary>资金账户 of a fresh copy of user 1001 (500 received 30 days ago) after a withdrawal of 120.</summary>
        [Fact]
        public void CapitalAccountShowsAWithdrawalAndTheBalance()
        {
            // The current user is saved because SysData.User is replaced below and put back in the
            // finally block.
            UserModel before = SysData.User;
            // Logs in as the seed user before the copied user is created and swapped in.
            Open();
            JObject u = fx.CopyOfUser1001("9201", "13900009201");
            // The SMS code is appended only in the first request, which binds the bank card and
            // sets the withdrawal password.
            string me = "account=13900009201&token=tk9201&smsCode=";
            Assert.True(Post("api/app/account/passwordandbank/add", me + fx.SmsCode("13900009201") + "&bankUserName=张伟&bankOwned=招商银行&bankNo=6225880012349201&password=123456").Success);
            Assert.True(Post("api/app/account/extract/add", me + "&amount=120&password=123456").Success);
            // A wrong token must be refused, which shows the list request depends on the account's
            // token.
            Assert.False(HttpUtils.HttpGet(AppConfig.PCList + "api/tms/pc/statistics/account/detail/list", "account=13900009201&token=bad").Success);
            try
            {
                SysData.User = u.ToObject<UserModel>();
                StatisticMainQuery s = Open();
                Menu(s, "btnCapitalAccount");
                var page = (StatisticPage)C(s, "capitalAccountQuery1");
                var rows = Rows(page);
                // The newest entry comes first: 500 received minus the 120 withdrawn leaves a
                // balance of 380.00.
                Assert.Equal(new[] { "提现", "-120.00", "380.00" }, new[] { rows[0]["typeName"], rows[0]["amount"], rows[0]["balance"] });
                Assert.Equal("代收货款", rows[1]["typeName"]);
                Assert.StartsWith("账户余额：380.00元　可提现：380.00元", Ui.Run(() => Field<Label>(page, "lbTotal").Text));
            }
            finally { SysData.User = before; }
        }

        /// <summary>Only permissions 1, 3 and 5 see 资金账户; 取货费月结 stays hidden for all.</summary>
        [Fact]
        public void CapitalAccountMenuOnlyForPermissionsOneThreeFive()
        {
            Open();
            // Each pass builds a new page and calls IniForm, which is where the menu items'
            // visibility is set from the permission.
            int before = SysData.User.permission;
            try
            {
                foreach (int p in Enumerable.Range(0, 7))
                {
                    SysData.User.permission = p;
                    var s = Ui.Run(() => { var x = new StatisticMainQuery(); x.IniForm(); return x; });
                    Assert.Equal(p == 1 || p == 3 || p == 5, Ui.Run(() => Field<ToolStripItem>(s, "btnCapitalAccount").Available));
                    Assert.False(Ui.Run(() => Field<ToolStripItem>(s, "btnTakeGoodsAmountQuery").Available));
                }
            }
            finally { SysData.User.permission = before; }
        }

        /// <summary>取货费月结 (its hidden item selected from code): a supplier-pickup waybill's fee (store 1: 5 a piece) moves to 已支付 once its order is paid.</summary>
        [Fact]
        public void PickupFeesByMonthTurnPaidWhenTheOrderIsPaid()
        {
            // A supplier-pickup waybill of 3 pieces at store 1's fee of 5 a piece gives a fee of
            // 15.
            string no = fx.SaveWaybill("&isSupplierPickUp=1&inputDotId=12&goodsQuantity=3");
            StatisticMainQuery s = Open();
            Menu(s, "btnTakeGoodsAmountQuery");
            var page = (StatisticPage)C(s, "takeGoodsAmountQuery1");
            var before = Query(page)[0];
            Assert.Equal(DateTime.Now.ToString("yyyy-MM"), before["month"]);
            // The fee is moved to 已支付 only after the pay request and the server's payment notice
            // both succeed.
            Assert.True(Post("api/tms/pc/waybill/getPaySupplierClaimGoodsAmount/v1", "waybillNo=" + no).Success);
            Assert.True(fx.Server.PaymentNotice(no));
            var after = Query(page)[0];
            // The month's total stays the same; the 15 moves from unPayAmount to payAmount.
            Assert.Equal(before["amount"], after["amount"]);
            Assert.Equal(15m, Num(after["payAmount"]) - Num(before["payAmount"]));
            Assert.Equal(-15m, Num(after["unPayAmount"]) - Num(before["unPayAmount"]));
        }

        /// <summary>结算 from 发货记录's link: a cancelled waybill leaves the period, a settled amount moves from 未结算 to 已结算.</summary>
        [Fact]
        public void SettlementFromTheTrackingLinkSplitsSettledAmounts()
        {
            string a = fx.SaveWaybill("&goodsAmount=40"), c = fx.SaveWaybill("&goodsAmount=60");
            MainForm mf = Main(fx);
            // The link on the tracking page opens SettlementMainQuery in MainForm's right panel.
            Ui.Run(() => Call(LogisticsQuery.CreateInstrance(), "lkLbShowGoodAmount_LinkClicked", null, null));
            var page = Ui.Run(() => (SettlementMainQuery)mf.splitContainer1.Panel2.Controls[0]);
            var before = Query(page)[0];
            // Cancelling c removes its 60 from the period. Marking a as settled moves its 40 to
            // settledAmount, so unSettledAmount falls by 60 + 40 = 100.
            Assert.True(Cancel(c).Success);
            lock (fx.Server.Gate) fx.Server.Waybills.First(w => (string)w["no"] == a)["goodsAmountStatus"] = 1;
            var after = Query(page)[0];
            Assert.Equal(-60m, Num(after["goodsAmount"]) - Num(before["goodsAmount"]));
            Assert.Equal(40m, Num(after["settledAmount"]) - Num(before["settledAmount"]));
            Assert.Equal(-100m, Num(after["unSettledAmount"]) - Num(before["unSettledAmount"]));
        }

        /// <summary>Clicks MainForm's 统计 button; the page it shows.</summary>
        StatisticMainQuery Open()
        {
            MainForm mf = Main(fx);
            Ui.Run(() => Nav(mf, "统计").PerformClick());
            // The page is the first control in Panel2 once the button has been clicked.
            return Ui.Run(() => (StatisticMainQuery)mf.splitContainer1.Panel2.Controls[0]);
        }

        /// <summary>
        /// Raises the strip's ItemClicked event with the named item, so an item hidden by
        /// permission (取货费月结) can still be selected.
        /// </summary>
        static void Menu(StatisticMainQuery s, string item) =>
            Ui.Run(() => Call(s, "skinToolStrip1_ItemClicked", null, new ToolStripItemClickedEventArgs(Field<ToolStripItem>(s, item))));

        static HttpResult Post(string path, string data) => HttpUtils.HttpPost(AppConfig.HostTMS + path, data);

        /// <summary>
        /// Cancels a waybill as the seed account's phone number.
        /// </summary>
        static HttpResult Cancel(string no) => HttpUtils.HttpGet(AppConfig.HostTMS + "api/tms/pc/noline/disallowanceforpc", "userPhone=13800000001&wayBillNo=" + no);

        /// <summary>Clicks 查询 (it must end without a message box); the rows shown.</summary>
        static List<Dictionary<string, string>> Query(StatisticPage page)
        {
            // The click runs on a worker task and is given 20 seconds; a dialog that blocks the UI
            // thread makes the wait fail instead of hanging the test.
            Assert.True(Task.Run(() => Ui.Run(() => Call(page, "btnQuery_Click", null, null))).Wait(20000));
            return Rows(page);
        }

        /// <summary>Each row's shown (formatted) texts by column name.</summary>
        static List<Dictionary<string, string>> Rows(StatisticPage page) => Ui.Run(() =>
        {
            var grid = Field<DataGridView>(page, "dgvResult");
            // FormattedValue gives the text shown in the cell, so amounts compare as "128.50" and
            // not as the bound decimal.
            return grid.Rows.Cast<DataGridViewRow>().Select(r => grid.Columns.Cast<DataGridViewColumn>()
                .ToDictionary(c => c.Name, c => Convert.ToString(r.Cells[c.Name].FormattedValue))).ToList();
        });

        /// <summary>
        /// NumberStyles.Number accepts the thousands separators and decimal point of the current
        /// culture used by the grid's formatting.
        /// </summary>
        static decimal Num(string s) => decimal.Parse(s, NumberStyles.Number, CultureInfo.CurrentCulture);
    }
}
