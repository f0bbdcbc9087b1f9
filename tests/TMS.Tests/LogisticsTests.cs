using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using TMS.IM;
using Xunit;
using static TMS.Tests.Forms;
using Ctl = System.Windows.Forms.Control;

namespace TMS.Tests
{
    /// <summary>
    /// 发货记录 (LogisticsQuery) through MainForm's button as the program joins it, for 13800000001 (number S1001),
    /// logged in once through Forms.Main's LoginForm/MainForm; the waybills are saved with 开单's request.
    /// </summary>
    [Collection("server")]
    public class LogisticsTests
    {
        readonly ServerFixture fx;
        public LogisticsTests(ServerFixture fx) { this.fx = fx; }

        [Fact]
        public void QueryPageExportAndCancelThroughTheTrackingPage()
        {
            for (int i = 0; i < 21; i++) Save(i % 2 == 0 ? "11" : "12");
            LogisticsQuery q = Open();
            var grid = (DataGridView)C(q, "dgvResult");

            // 查询: today's waybills of the user, newest first, 20 a page; partner dots' rows orange
            List<JObject> mine = Mine();
            Query(q, () => Call(q, "btnQuery_Click", null, null));
            Assert.Equal(mine.Take(20).Select(w => (string)w["no"]), Column(grid, "Column1"));
            Assert.Equal("待揽货", Column(grid, "Column4")[0]);
            Assert.Equal(mine.Take(2).Select(w => (string)w["inputDotId"] == "12"),
                Ui.Run(() => { grid.Refresh(); return grid.Rows.Cast<DataGridViewRow>().Take(2).Select(r => r.Cells["inputDotName"].Style.ForeColor == System.Drawing.Color.Orange).ToList(); }));
            Query(q, () => Find<Button>(C(q, "zgPager1")).First(b => b.Text == "下一页").PerformClick());
            Assert.Equal(mine.Skip(20).Take(20).Select(w => (string)w["no"]), Column(grid, "Column1"));

            // 导出: every page into an .xls with the grid's headers
            string path = Path.Combine(Path.GetTempPath(), "运单追踪-" + Guid.NewGuid().ToString("N") + ".xls");
            Assert.Equal(new[] { "导出完成" }, Answer(() => Call(q, "btnExport_Click", null, null), path: path));
            ISheet sheet;
            using (var f = File.OpenRead(path)) sheet = new HSSFWorkbook(f).GetSheetAt(0);
            Assert.Equal(new[] { "运单号", "收货方", "手机号", "代收货款", "运单状态", "时间", "揽货方" }, sheet.GetRow(0).Cells.Select(c => c.StringCellValue));
            Assert.Equal(mine.Select(w => (string)w["no"] + "`"), Enumerable.Range(1, sheet.LastRowNum).Select(r => sheet.GetRow(r).GetCell(0).StringCellValue));
            Assert.Equal((double)(decimal)mine[0]["goodsAmount"], sheet.GetRow(1).GetCell(3).NumericCellValue);
            // a page that fails midway: no partial file is reported as complete
            Action restore = fx.Around("api/tms/pc/waybill/logistics/list", list => r => r.Int("currentPage") == 2 ? StubServer.Reply.Fail("服务器错误") : list(r));
            try { Assert.Equal(new[] { "导出失败，请重试或点击右上角“联系客服”按钮进行反馈！" }, Answer(() => Call(q, "btnExport_Click", null, null), path: path + ".xls")); }
            finally { restore(); }

            // 取消发货 of the newest (待揽货); one picked up meanwhile is refused by the server, a cancelled one by the page
            JObject newest = mine[0], other = mine[1];
            Query(q, () => Call(q, "btnQuery_Click", null, null));
            Ui.Run(() => grid.CurrentCell = grid.Rows[0].Cells[0]);
            Assert.Equal(new[] { "确定取消发货？", "运单已取消发货" }, Answer(() => Call(q, "btnCancelSend_Click", null, null)));
            lock (fx.Server.Gate) Assert.Equal(350, (int)newest["status"]);
            Assert.True(SpinWait.SpinUntil(() => Ui.Run(() => Column(grid, "Column4")[0]) == "已取消", 10000));
            Ui.Run(() => grid.CurrentCell = grid.Rows[0].Cells[0]);
            Assert.Equal(new[] { "网点已揽收的运单不支持取消发货哟" }, Answer(() => Call(q, "btnCancelSend_Click", null, null)));
            lock (fx.Server.Gate) other["status"] = 5;
            Ui.Run(() => grid.CurrentCell = grid.Rows[1].Cells[0]);
            Assert.Equal(new[] { "确定取消发货？", "该运单不是待揽货状态，不能取消发货" }, Answer(() => Call(q, "btnCancelSend_Click", null, null)));
        }

        /// <summary>F11 or a click on the 发货凭证 header on 发货记录 with no rows (a period with no waybills) opens nothing.</summary>
        [Fact]
        public void DesignKeyOnAnEmptyGrid()
        {
            LogisticsQuery q = Open();
            var from = (DateTimePicker)C(q, "txtDate1");
            var to = (DateTimePicker)C(q, "txtDate2");
            DateTime[] period = Ui.Run(() => new[] { from.Value, to.Value });
            try
            {
                Ui.Run(() => from.Value = to.Value = DateTime.Now.AddYears(1));
                Query(q, () => Call(q, "btnQuery_Click", null, null));
                Assert.Empty(Column((DataGridView)C(q, "dgvResult"), "Column1"));
                Ui.Run(() => Call(q, "ProcessCmdKey", Message.Create(q.Handle, 0x100, (IntPtr)Keys.F11, IntPtr.Zero), Keys.F11));
                Ui.Run(() => Call(q, "dgvResult_CellContentClick", C(q, "dgvResult"), new DataGridViewCellEventArgs(7, -1)));
                Assert.True(Ui.Run(() => C(q, "dgvResult").Enabled));
            }
            finally { Ui.Run(() => { from.Value = period[0]; to.Value = period[1]; }); }
        }

        /// <summary>Clicks MainForm's 发货记录 button; the page it shows.</summary>
        LogisticsQuery Open()
        {
            MainForm mf = Main(fx);
            Ui.Run(() => Nav(mf, "发货记录").PerformClick());
            LogisticsQuery q = LogisticsQuery.CreateInstrance();
            Assert.Same(q, Ui.Run(() => mf.splitContainer1.Panel2.Controls[0]));
            return q;
        }

        /// <summary>开单's save request at input dot 11 or 12 (a partner carrier's); the new waybill no.</summary>
        string Save(string dotId) => fx.SaveWaybill("&inputDotId=" + dotId);

        List<JObject> Mine() { lock (fx.Server.Gate) return Enumerable.Reverse(fx.Server.Waybills).Where(w => (string)w["senderId"] == "S1001").OrderByDescending(w => (long)w["inputDate"]).ToList(); }

        /// <summary>Runs a query handler and waits until the grid shows a new table.</summary>
        static void Query(LogisticsQuery q, Action a)
        {
            var grid = (DataGridView)C(q, "dgvResult");
            object before = Ui.Run(() => grid.DataSource);
            Ui.Run(a);
            Assert.True(SpinWait.SpinUntil(() => Ui.Run(() => grid.DataSource != before && !Application.OpenForms.OfType<LoadingForm>().Any()), 20000));
        }

        static List<string> Column(DataGridView grid, string name) =>
            Ui.Run(() => grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[name].Value)).ToList());
    }
}
