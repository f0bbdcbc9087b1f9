/*
 * A WinForms control that lists the logged-in sender's waybills for a date range and optional
 * status, one page at a time, from a server list endpoint. From that list the user can export,
 * print goods labels, preview or design a shipping report, cancel a waybill not yet picked up, or
 * open other pages. The query button and pager set the page index, then queue BindData on the UI
 * thread through scheduler. BindData and btnExport_Click build the same filter parameters, call
 * the endpoint inside a loading dialog, and add display columns to the returned DataTable.
 * PrintView and PrintDesign share one report object: each registers data, loads a template chosen
 * by GetPrintMudName, then compiles it.
 */
using CCWin;
using CCWin.SkinControl;
using Newtonsoft.Json.Serialization;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using static TMS.Control.BaseHelper;
using TMS.Control.Control;
using TMS.IM.CodeHelper;
using Utils;

namespace TMS.IM
{
    public class LogisticsQuery : UserControl
    {
        /// <summary>
        /// Captured from the UI synchronization context in the constructor, so tasks started with
        /// it run BindData on the UI thread, where it may touch controls.
        /// </summary>
        TaskScheduler scheduler = null;
        /// <summary>
        /// Cached instance handed out by CreateInstrance.
        /// </summary>
        static LogisticsQuery frm = null;
        /// <summary>
        /// Shared by PrintView and PrintDesign; every use re-registers data and reloads a template
        /// before compiling.
        /// </summary>
        Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
        /// <summary>
        /// Creates the control on the first call only and sizes it then; later calls return the
        /// same instance, with its filters and grid as they were left.
        /// </summary>
        public static LogisticsQuery CreateInstrance()
        {
            if (frm == null)
            {
                frm = new LogisticsQuery();

                frm.Size = new System.Drawing.Size(1034, 625);
            }
            return frm;
        }
        /// <summary>
        /// The column indexes 0 to 4 follow the AddRange order in InitializeComponent (no,
        /// receiverName, receiverMobile, goodsAmount, status1), so reordering columns there changes
        /// which ones are left-aligned or centred here.
        /// </summary>
        public LogisticsQuery()
        {
            InitializeComponent();
            dgvResult.AutoGenerateColumns = false;
            dgvResult.EnableHeadersVisualStyles = false;
            dgvResult.AdvancedColumnHeadersBorderStyle.All = DataGridViewAdvancedCellBorderStyle.None;
            dgvResult.AdvancedColumnHeadersBorderStyle.Bottom = DataGridViewAdvancedCellBorderStyle.Single;
            this.dgvResult.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvResult.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvResult.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            this.dgvResult.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvResult.Columns[1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvResult.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            dgvResult.Columns[2].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvResult.Columns[2].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvResult.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dgvResult.Columns[3].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvResult.Columns[3].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvResult.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            this.dgvResult.Columns[4].SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvResult.Columns[4].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgvResult.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // Adds "全部" as an extra option; BindData and btnExport_Click compare the combo text
            // with it to decide whether to send a status filter.
            PageHelper.BindComboBox(this.mcStatus, OpType.GetAppWaybillStatusTable(), "id", "name", "全部");

            scheduler = TaskScheduler.FromCurrentSynchronizationContext();
            // The settlement link stays visible only for permission values 1, 3 and 5.
            if (SysData.User.permission != 1 && SysData.User.permission != 3 && SysData.User.permission != 5)
                lkLbShowGoodAmount.Visible = false;

        }
        private DataGridViewCellStyle dataGridViewCell = new DataGridViewCellStyle();//单元格属性样式
        private void LogisticsQuery_Load(object sender, EventArgs e)
        {
            // Runs on Load, so the report localization and license are in place before PrintView
            // or PrintDesign can run.
            Stimulsoft.Report.StiOptions.Localization.Load(Public.AppPath() + "/Localization/zh-CHS.xml");
            Stimulsoft.Base.StiLicense.LoadFromFile(Public.AppPath() + "/Localization/license.key");
            // The default range runs from one month before today to today.
            this.txtDate2.Value = DateTime.Now;
            this.txtDate1.Value = DateTime.Now.AddMonths(-1);
        }
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // A new search starts from page 1, since the filter may change how many pages exist.
            this.zgPager1.PageIndex = 1;
            // Queued through scheduler, so BindData runs later on the UI thread rather than inline
            // in the click handler.
            Task.Factory.StartNew(BindData, CancellationToken.None, TaskCreationOptions.None, scheduler);
            this.Focus();
        }
        private void zgPager1_OnPageIndexChanged(object sender, PageEventArgs e)
        {
            // Stores the new index first, because BindData reads zgPager1.PageIndex to build the
            // request.
            this.zgPager1.PageIndex = e.NewPageIndex;
            Task.Factory.StartNew(BindData, CancellationToken.None, TaskCreationOptions.None, scheduler);
        }
        private void BindData()
        {
            HttpResult hr = null;
            Pars pars = new Pars();
            pars.Add("currentPage", zgPager1.PageIndex);
            pars.Add("pageSize", zgPager1.PageSize);

            // Both bounds are midnight timestamps, and the end bound is the day after txtDate2, so
            // the whole end day is included: an end date D gives D+1 00:00:00.
            pars.Add("startTime", Public.DateTimeToTimeStamp(ObjectDo.ObjectToDateTime(this.txtDate1.Text + " 00:00:00")));
            pars.Add("endTime", Public.DateTimeToTimeStamp(ObjectDo.ObjectToDateTime(this.txtDate2.Text + " 00:00:00").AddDays(1)));
            pars.Add("senderId", SysData.User.number);

            if (mcStatus.Text != "全部")
                pars.Add("status", mcStatus.SelectedValue);
            DataTable dt = new DataTable();
            int totalRecord = 0;
            // hr is assigned only inside this action; if it is still null afterwards, the block
            // below treats the query as failed.
            LoadingFormHelper.AsyncAction(this, new System.Action(() =>
            {
                hr = HttpUtils.HttpGet(AppConfig.PCList + "api/tms/pc/waybill/logistics/list", pars.ArrayToString(), "");
            }), "执行中，请稍候...");
            // On failure, the pager and grid are cleared so no stale page stays on screen; the
            // server message is shown when there is one.
            if (hr == null || !hr.Success)
            {
                zgPager1.RecordCount = 0;
                dgvResult.DataSource = null;
                ClientHelper.ShowError(hr == null ? "查询失败，请重试或请点击右上角“联系客服”按钮进行反馈！" : hr.Message, 1);
                return;
            }
            // The response is expected to carry totalRecord (total matches across all pages) and
            // list (the current page's rows).
            Dictionary<string, object> dict = hr.InfoToArray();
            totalRecord = ObjectDo.ObjectToInt(dict["totalRecord"]);
            dt = Utils.JsonHelper.ToObject<System.Data.DataTable>(dict["list"]);
            // The derived columns are added only when rows came back; an empty table is bound as
            // it is.
            if (Public.HasMoreRow(dt))
            {
                dt.Columns.Add("status1");
                dt.Columns.Add("updateTime1");
                dt.Columns.Add("sendVoucher");

                foreach (DataRow dr in dt.Rows)
                {
                    // status1 holds the status text shown in Column4; btnCancelSend_Click compares
                    // that text, not the numeric status.
                    dr["status1"] = OpType.GetAppWaybillStatus(dr["status"].ToString());
                    if (!Public.IsNullOrEmpty(dr["updateTime"]))
                    {
                        // updateTime is a timestamp converted for Column5; rows with no value
                        // leave updateTime1 empty.
                        dr["updateTime1"] = Public.TimeStampToDateTime(Public.StrToInt64(dr["updateTime"].ToString()));
                    }
                    int status = Public.StrToInt(dr["status"].ToString());
                    // The voucher link text is set only for status 5 up to 299: status 5 or 299
                    // shows it, while 4 or 300 gets an empty string.
                    if (status >= 5 && status < 300)
                    {
                        dr["sendVoucher"] = "发货凭证";
                    }
                    else dr["sendVoucher"] = "";
                }
            }
            zgPager1.RecordCount = totalRecord;
            dgvResult.DataSource = dt;
            // Mono: rows made by binding lack the column's UseColumnTextForLinkValue, so "查看详情" would not show.
            Column6.UseColumnTextForLinkValue = false;
            Column6.UseColumnTextForLinkValue = true;
        }

        /// <summary>
        /// Uses the same filters as BindData but sends no paging values; ExportHelper.GetExportData
        /// collects the rows.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            Pars pars = new Pars();
            pars.Add("startTime", Public.DateTimeToTimeStamp(ObjectDo.ObjectToDateTime(this.txtDate1.Text + " 00:00:00")));
            pars.Add("endTime", Public.DateTimeToTimeStamp(ObjectDo.ObjectToDateTime(this.txtDate2.Text + " 00:00:00").AddDays(1)));
            pars.Add("senderId", SysData.User.number);

            if (mcStatus.Text != "全部")
                pars.Add("status", mcStatus.SelectedValue);
            DataTable dt = new DataTable();
            LoadingFormHelper.AsyncAction(this, new System.Action(() =>
            {
                dt = new ExportHelper().GetExportData(AppConfig.PCList + "api/tms/pc/waybill/logistics/list", pars);
            }), "正在导出物流消息数据，请稍候...");
            // null: a page failed, so no partial table is exported.
            if (dt == null)
            {
                ClientHelper.ShowError("导出失败，请重试或点击右上角“联系客服”按钮进行反馈！");
                return;
            }

            if (Public.HasMoreRow(dt))
            {
                dt.Columns.Add("status1");
                dt.Columns.Add("updateTime1");

                foreach (DataRow dr in dt.Rows)
                {
                    // Appends a backtick to each waybill number in this exported table only; the
                    // grid's data is untouched.
                    dr["no"] = dr["no"] + "`";
                    dr["status1"] = OpType.GetAppWaybillStatus(dr["status"].ToString());
                    if (!Public.IsNullOrEmpty(dr["updateTime"]))
                    {
                        dr["updateTime1"] = Public.TimeStampToDateTime(Public.StrToInt64(dr["updateTime"].ToString()));
                    }

                }
                // Renames each visible grid column's bound field to its header text, unless a
                // column with that header already exists. Hidden columns and Column6, which has no
                // bound field, are not renamed.
                foreach (DataGridViewColumn col in dgvResult.Columns)
                {
                    if (col.Visible)
                    {
                        if (dt.Columns.Contains(col.DataPropertyName) && !dt.Columns.Contains(col.HeaderText))
                        {
                            dt.Columns[col.DataPropertyName].ColumnName = col.HeaderText;
                        }
                    }
                }
                // Walks backwards so removing a column does not shift the indexes still to be
                // checked. Any column whose name has no Chinese characters is dropped, which
                // leaves the renamed ones.
                for (int i = (dt.Columns.Count - 1); i >= 0; i--)
                {
                    if (!Public.HasChinese(dt.Columns[i].ColumnName))
                    {
                        dt.Columns.Remove(dt.Columns[i].ColumnName);
                    }
                }
                // Orders the remaining columns to match the grid, then writes the file with the
                // given title.
                PageHelper.DataTableSetOrdinal(dt, dgvResult);
                new ExportHelper().Export(dt, "运单追踪");
            }
        }

        /// <summary>
        /// Columns 7 and 8 are sendVoucher and Column6 in AddRange order, so inserting a column
        /// before them changes which click does what.
        /// </summary>
        private void dgvResult_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on a header's text (row -1) belongs to no waybill.
            if (e.RowIndex < 0) return;
            int columnIndex = e.ColumnIndex;
            if (columnIndex == 8)
            {
                if (dgvResult.CurrentRow == null)
                    return;
                int currentRowIndex = dgvResult.CurrentRow.Index;
                if (currentRowIndex == -1) return;
                DataGridViewRow row = dgvResult.Rows[dgvResult.CurrentRow.Index];
                // Cell 0 is Column1, bound to the waybill number.
                string number = row.Cells[0].Value.ToString();
                WayBillDetailForm fm = new WayBillDetailForm(number);
                fm.ShowDialog();
            }
            else if (columnIndex == 7)
            {
                PrintView();
            }

        }

        /// <summary>
        /// The grid is disabled for the whole run to block further clicks, and is re-enabled on
        /// every exit path. The row comes from CurrentRow, so the method depends on the clicked row
        /// having become current.
        /// </summary>
        private async void PrintView()
        {
            dgvResult.Enabled = false;
            DataGridViewRow row = dgvResult.Rows[dgvResult.CurrentRow.Index];
            string waybillNo = row.Cells[0].Value.ToString();
            w_waybillModel waybill = TMS.IM.CodeHelper.WaybillHelper.GetWaybillByNo(waybillNo);
            if (waybill == null)
            {
                ClientHelper.ShowError("此运单不存在，请检查运单号是否填写正确！");
                dgvResult.Enabled = true;
                return;
            }
            DataSet ds = TMS.IM.CodeHelper.WaybillHelper.GetPrintViewData(waybill);
            if (Public.HasMoreRow(ds))
            {
                // Data is registered on the shared report before the template is loaded and
                // compiled.
                report.RegData(ds);
                string tempName = GetPrintMudName(waybill);
                string lpath = Public.AppPath() + tempName;
                if (!FileHelper.IsExistFile(lpath))
                {
                    ClientHelper.ShowMsg("不存在该报表模板！");
                    dgvResult.Enabled = true;
                    return;
                }
                report.Load(lpath);
                // Awaiting on the UI context lets pending UI messages run for 80 ms before
                // Compile.
                await Task.Delay(80);
                report.Compile();
                report.Show();
            }
            dgvResult.Enabled = true;
        }
        /// <summary>
        /// Looks up the waybill's input dot in SysData.dtDot. A clientType of "0", or no matching
        /// dot, gives the first template; any other clientType gives the second. The leading "/"
        /// lets the result be appended to AppPath.
        /// </summary>
        private string GetPrintMudName(w_waybillModel waybill)
        {
            DataTable dt = Public.FilterDataTable(SysData.dtDot, "id=" + waybill.inputDotId);
            string tempName = "/示例快递-寄件联.mrt";
            if (Public.HasMoreRow(dt))
            {
                if (dt.Rows[0]["clientType"].ToString() == "0")
                    tempName = "/示例快递-寄件联.mrt";
                else
                    tempName = "/伙伴汽运-寄件联.mrt";
            }

            return tempName;
        }
        /// <summary>
        /// Same preparation as PrintView, but it opens the report designer; it is reached by F11,
        /// does not disable the grid, and returns early when no row is current.
        /// </summary>
        private void PrintDesign()
        {
            if (dgvResult.CurrentRow == null)
                return;
            DataGridViewRow row = dgvResult.Rows[dgvResult.CurrentRow.Index];
            string waybillNo = row.Cells[0].Value.ToString();
            w_waybillModel waybill = TMS.IM.CodeHelper.WaybillHelper.GetWaybillByNo(waybillNo);

            if (waybill == null)
            {
                ClientHelper.ShowError("此运单不存在，请检查运单号是否填写正确！");
                return;
            }
            DataSet ds = TMS.IM.CodeHelper.WaybillHelper.GetPrintViewData(waybill);

            if (Public.HasMoreRow(ds))
            {

                report.RegData(ds);
                string tempName = GetPrintMudName(waybill);
                string lpath = Public.AppPath() + tempName;
                if (!FileHelper.IsExistFile(lpath))
                {
                    ClientHelper.ShowMsg("不存在该报表模板！");
                    return;
                }
                report.Load(lpath);
                report.Compile();
                report.Design();

            }
        }
        /// <summary>
        /// The base result is discarded and false is always returned, so keys still reach normal
        /// handling after this. Enter starts a query from any focused child, and F11 opens the
        /// designer.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            base.ProcessCmdKey(ref msg, keyData);
            const int WM_KEYDOWN = 256;
            const int WM_SYSKEYDOWN = 260;

            bool result = false;
            if (msg.Msg == WM_KEYDOWN || msg.Msg == WM_SYSKEYDOWN)
            {
                switch (keyData)
                {
                    case Keys.Enter:
                        this.btnQuery_Click(null, null);
                        break;
                    case Keys.F11:
                        PrintDesign();
                        break;
                }
            }
            return result;
        }

        /// <summary>
        /// Opens the double-clicked row's waybill on the canvassion page; the parent form is cast
        /// to MainForm, whose SetPage and SetBtnStyle(3) switch the view.
        /// </summary>
        private void dgvResult_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex > -1)
            {
                string wayBillNo = dgvResult.CurrentRow.Cells["Column1"].Value.ToString();

                var form = this.ParentForm as MainForm;
                var canvassion = TMS.IM.Canvassion.UCCanvassion.CreateInstrance();
                form.SetPage(canvassion);
                canvassion.ReadWaybill(wayBillNo);
                form.SetBtnStyle(3);
            }
        }

        /// <summary>
        /// Only rows whose status text is "待揽货" can be cancelled; any other status shows a message
        /// and stops.
        /// </summary>
        private void btnCancelSend_Click(object sender, EventArgs e)
        {
            if (dgvResult.CurrentRow == null)
                return;
            string code = dgvResult.CurrentRow.Cells["Column1"].Value.ToString();
            string status = dgvResult.CurrentRow.Cells["Column4"].Value.ToString();
            if (status != "待揽货")
            {
                ClientHelper.ShowMsg("网点已揽收的运单不支持取消发货哟");
                return;
            }
            if (ClientHelper.ShowConfirm("确定取消发货？"))
            {
                Pars pars = new Pars();
                // The user's userName is sent as userPhone and company as userName, as the
                // endpoint receives them.
                pars.Add("userPhone", SysData.User.userName);
                pars.Add("userName", SysData.User.company);
                pars.Add("wayBillNo", code);
                // A synchronous call on the UI thread with no loading dialog; on success the list
                // is re-queried from page 1.
                HttpResult hr = HttpUtils.HttpGet(AppConfig.HostTMS + "api/tms/pc/noline/disallowanceforpc", pars.ArrayToString(), "");
                if (hr != null && hr.Success)
                {
                    ClientHelper.ShowMsg("运单已取消发货");
                    this.btnQuery_Click(null, null);
                }
                else
                {
                    ClientHelper.ShowMsg(hr == null ? "取消发货失败，请重试！" : hr.Message);
                }
            }

        }

        /// <summary>
        /// Prints goods labels for the current row. If WaybillHelper.Print returns false, it offers
        /// to open the print settings form with the data and then returns. Otherwise, including
        /// when the print data is empty, a 500 ms loading dialog is shown.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (dgvResult.CurrentRow == null)
                return;
            string code = dgvResult.CurrentRow.Cells["Column1"].Value.ToString();
            w_waybillModel waybill = WaybillHelper.GetWaybillByNo(code);
            if (waybill == null || Public.IsNullOrEmpty(waybill.no))
            {
                return;
            }
            DataSet ds = WaybillHelper.GetPrintData(waybill);
            if (Public.HasMoreRow(ds))
            {
                string message = "";
                if (!WaybillHelper.Print(ds, out message))
                {
                    if (ClientHelper.ShowConfirm("你还没有设置货贴打印设置哟~点击确认去设置"))
                    {
                        var form = new Canvassion.PrintSetForm();
                        if (Public.HasMoreRow(ds))
                        {
                            form.DataSet = ds;
                        }
                        form.ShowDialog();
                    }
                    return;
                }
            }
            LoadingFormHelper.AsyncAction(this, new System.Action(() =>
            {
                Thread.Sleep(500);
            }), "正在打印，请稍候...");
        }

        /// <summary>
        /// Finds the main form by its name among the open forms and switches it to the settlement
        /// page; nothing happens if it is not open.
        /// </summary>
        private void lkLbShowGoodAmount_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MainForm fm = Application.OpenForms["MainForm"] as MainForm;
            if (fm != null)
            {
                fm.SetBtnStyle(99);
                fm.SetPage(new SettlementMainQuery());
            }
        }

        private void dgvResult_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            // Reads the hidden isGoodsAmountSplit column by name; a value of "1" turns the
            // collector name orange, matching label4's note, so that column must stay in the grid.
            string isGoodsAmountSplit = dgvResult.Rows[e.RowIndex].Cells["isGoodsAmountSplit"].Value.ToString();
            if (isGoodsAmountSplit == "1")
            {
                dgvResult.Rows[e.RowIndex].Cells["inputDotName"].Style.ForeColor = Color.Orange;
            }
        }

        /// <summary>
        /// Selected cells keep their normal text colour, so the orange collector name still shows
        /// when its row is selected.
        /// </summary>
        private void dgvResult_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            e.CellStyle.SelectionForeColor = e.CellStyle.ForeColor;
        }

        /// <summary>
        /// Holds designer components, which Dispose releases.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The AddRange order set here fixes the column indexes used in the constructor and in
        /// dgvResult_CellContentClick. Column names are also referenced as strings in the handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LogisticsQuery));
            this.zgPanel2 = new ZGPanel();
            this.zgPanel4 = new ZGPanel();
            this.dgvResult = new SkinDataGridView();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.Column7 = new DataGridViewTextBoxColumn();
            this.Column4 = new DataGridViewTextBoxColumn();
            this.Column5 = new DataGridViewTextBoxColumn();
            this.inputDotName = new DataGridViewTextBoxColumn();
            this.sendVoucher = new DataGridViewLinkColumn();
            this.Column6 = new DataGridViewLinkColumn();
            this.isGoodsAmountSplit = new DataGridViewTextBoxColumn();
            this.status = new DataGridViewTextBoxColumn();
            this.panel2 = new Panel();
            this.lkLbShowGoodAmount = new LinkLabel();
            this.label4 = new Label();
            this.zgPanel3 = new ZGPanel();
            this.zgPager1 = new ZGPager();
            this.zgPanel1 = new ZGPanel();
            this.btnPrint = new SkinButton();
            this.btnCancelSend = new SkinButton();
            this.panel1 = new Panel();
            this.mcStatus = new ZGComboBox();
            this.label3 = new Label();
            this.label1 = new Label();
            this.btnExport = new ZGButtonSuper();
            this.label2 = new Label();
            this.btnQuery = new ZGButtonSuper();
            this.txtDate1 = new ZGDatePicker();
            this.txtDate2 = new ZGDatePicker();
            this.zgPanel5 = new ZGPanel();
            this.zgPanel2.SuspendLayout();
            this.zgPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResult)).BeginInit();
            this.panel2.SuspendLayout();
            this.zgPanel3.SuspendLayout();
            this.zgPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnExport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnQuery)).BeginInit();
            this.SuspendLayout();
            // 
            // zgPanel2
            // 
            this.zgPanel2.BorderColor = System.Drawing.Color.Empty;
            this.zgPanel2.Controls.Add(this.zgPanel4);
            this.zgPanel2.Controls.Add(this.zgPanel3);
            this.zgPanel2.Dock = DockStyle.Fill;
            this.zgPanel2.Location = new System.Drawing.Point(0, 123);
            this.zgPanel2.Name = "zgPanel2";
            this.zgPanel2.Size = new System.Drawing.Size(1034, 501);
            this.zgPanel2.TabIndex = 1;
            // 
            // zgPanel4
            // 
            this.zgPanel4.BorderColor = System.Drawing.Color.Empty;
            this.zgPanel4.Controls.Add(this.dgvResult);
            this.zgPanel4.Controls.Add(this.panel2);
            this.zgPanel4.Dock = DockStyle.Fill;
            this.zgPanel4.Location = new System.Drawing.Point(0, 0);
            this.zgPanel4.Name = "zgPanel4";
            this.zgPanel4.Size = new System.Drawing.Size(1034, 468);
            this.zgPanel4.TabIndex = 2;
            // 
            // dgvResult
            // 
            this.dgvResult.AllowUserToAddRows = false;
            this.dgvResult.AllowUserToDeleteRows = false;
            this.dgvResult.AllowUserToResizeRows = false;
            this.dgvResult.AlternatingCellBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            this.dgvResult.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvResult.BackgroundColor = System.Drawing.Color.White;
            this.dgvResult.BorderStyle = BorderStyle.None;
            this.dgvResult.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
            this.dgvResult.ColumnFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvResult.ColumnForeColor = System.Drawing.Color.Empty;
            this.dgvResult.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.Padding = new Padding(2);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.dgvResult.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvResult.ColumnHeadersHeight = 42;
            this.dgvResult.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvResult.Columns.AddRange(new DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column7,
            this.Column4,
            this.Column5,
            this.inputDotName,
            this.sendVoucher,
            this.Column6,
            this.isGoodsAmountSplit,
            this.status});
            this.dgvResult.ColumnSelectBackColor = System.Drawing.Color.Empty;
            this.dgvResult.ColumnSelectForeColor = System.Drawing.Color.Empty;
            this.dgvResult.DefaultCellBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.Padding = new Padding(2);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(224)))), ((int)(((byte)(240)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.dgvResult.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvResult.Dock = DockStyle.Fill;
            this.dgvResult.EnableHeadersVisualStyles = false;
            this.dgvResult.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.dgvResult.HeadFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvResult.HeadSelectForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvResult.Location = new System.Drawing.Point(0, 0);
            this.dgvResult.MouseCellBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(224)))), ((int)(((byte)(240)))));
            this.dgvResult.Name = "dgvResult";
            this.dgvResult.ReadOnly = true;
            this.dgvResult.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            this.dgvResult.RowHeadersVisible = false;
            this.dgvResult.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvResult.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvResult.RowTemplate.DefaultCellStyle.Padding = new Padding(2);
            this.dgvResult.RowTemplate.Height = 40;
            this.dgvResult.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvResult.Size = new System.Drawing.Size(1034, 430);
            this.dgvResult.SkinGridColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.dgvResult.TabIndex = 1;
            this.dgvResult.TitleBack = null;
            this.dgvResult.TitleBackColorBegin = System.Drawing.Color.White;
            this.dgvResult.TitleBackColorEnd = System.Drawing.Color.White;
            this.dgvResult.CellContentClick += new DataGridViewCellEventHandler(this.dgvResult_CellContentClick);
            this.dgvResult.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvResult_CellDoubleClick);
            this.dgvResult.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dgvResult_CellFormatting);
            this.dgvResult.RowPrePaint += new DataGridViewRowPrePaintEventHandler(this.dgvResult_RowPrePaint);
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Column1.DataPropertyName = "no";
            this.Column1.HeaderText = "运单号";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Column2.DataPropertyName = "receiverName";
            this.Column2.HeaderText = "收货方";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Column3.DataPropertyName = "receiverMobile";
            this.Column3.HeaderText = "手机号";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // Column7
            // 
            this.Column7.DataPropertyName = "goodsAmount";
            dataGridViewCellStyle5.Format = "C2";
            dataGridViewCellStyle5.NullValue = null;
            this.Column7.DefaultCellStyle = dataGridViewCellStyle5;
            this.Column7.HeaderText = "代收货款";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            // 
            // Column4
            // 
            this.Column4.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Column4.DataPropertyName = "status1";
            this.Column4.HeaderText = "运单状态";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            // 
            // Column5
            // 
            this.Column5.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Column5.DataPropertyName = "updateTime1";
            this.Column5.HeaderText = "时间";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            // 
            // inputDotName
            // 
            this.inputDotName.DataPropertyName = "inputDotName";
            this.inputDotName.HeaderText = "揽货方";
            this.inputDotName.Name = "inputDotName";
            this.inputDotName.ReadOnly = true;
            // 
            // sendVoucher
            // 
            this.sendVoucher.DataPropertyName = "sendVoucher";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.sendVoucher.DefaultCellStyle = dataGridViewCellStyle6;
            this.sendVoucher.HeaderText = "发货凭证";
            this.sendVoucher.Name = "sendVoucher";
            this.sendVoucher.ReadOnly = true;
            this.sendVoucher.Text = "发货凭证";
            // 
            // Column6
            // 
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.Column6.DefaultCellStyle = dataGridViewCellStyle7;
            this.Column6.HeaderText = "操作";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.Text = "查看详情";
            this.Column6.UseColumnTextForLinkValue = true;
            // 
            // isGoodsAmountSplit
            // 
            this.isGoodsAmountSplit.DataPropertyName = "isGoodsAmountSplit";
            this.isGoodsAmountSplit.HeaderText = "isGoodsAmountSplit";
            this.isGoodsAmountSplit.Name = "isGoodsAmountSplit";
            this.isGoodsAmountSplit.ReadOnly = true;
            this.isGoodsAmountSplit.Visible = false;
            // 
            // status
            // 
            this.status.DataPropertyName = "status";
            this.status.HeaderText = "status";
            this.status.Name = "status";
            this.status.ReadOnly = true;
            this.status.Visible = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lkLbShowGoodAmount);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Dock = DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 430);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1034, 38);
            this.panel2.TabIndex = 2;
            // 
            // lkLbShowGoodAmount
            // 
            this.lkLbShowGoodAmount.AutoSize = true;
            this.lkLbShowGoodAmount.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lkLbShowGoodAmount.LinkColor = System.Drawing.Color.Blue;
            this.lkLbShowGoodAmount.Location = new System.Drawing.Point(520, 10);
            this.lkLbShowGoodAmount.Name = "lkLbShowGoodAmount";
            this.lkLbShowGoodAmount.Size = new System.Drawing.Size(191, 20);
            this.lkLbShowGoodAmount.TabIndex = 1;
            this.lkLbShowGoodAmount.TabStop = true;
            this.lkLbShowGoodAmount.Text = "第三方物流代收货款结算管理";
            this.lkLbShowGoodAmount.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lkLbShowGoodAmount_LinkClicked);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.Color.Orange;
            this.label4.Location = new System.Drawing.Point(15, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(499, 20);
            this.label4.TabIndex = 0;
            this.label4.Text = "备注：揽货方为“橙色”的运单，是由第三方物流负责运输服务和代收货款回款";
            // 
            // zgPanel3
            // 
            this.zgPanel3.BorderColor = System.Drawing.Color.Empty;
            this.zgPanel3.Controls.Add(this.zgPager1);
            this.zgPanel3.Dock = DockStyle.Bottom;
            this.zgPanel3.Location = new System.Drawing.Point(0, 468);
            this.zgPanel3.Name = "zgPanel3";
            this.zgPanel3.Size = new System.Drawing.Size(1034, 33);
            this.zgPanel3.TabIndex = 1;
            // 
            // zgPager1
            // 
            this.zgPager1.AutoSize = true;
            this.zgPager1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.zgPager1.Dock = DockStyle.Bottom;
            this.zgPager1.Location = new System.Drawing.Point(0, 0);
            this.zgPager1.Name = "zgPager1";
            this.zgPager1.PageIndex = 1;
            this.zgPager1.RecordCount = 0;
            this.zgPager1.Size = new System.Drawing.Size(1034, 33);
            this.zgPager1.TabIndex = 0;
            this.zgPager1.OnPageIndexChanged += new ZGPager.ItemPageIndexChanged(this.zgPager1_OnPageIndexChanged);
            // 
            // zgPanel1
            // 
            this.zgPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.zgPanel1.BorderColor = System.Drawing.Color.Empty;
            this.zgPanel1.Controls.Add(this.btnPrint);
            this.zgPanel1.Controls.Add(this.btnCancelSend);
            this.zgPanel1.Controls.Add(this.panel1);
            this.zgPanel1.Dock = DockStyle.Top;
            this.zgPanel1.Location = new System.Drawing.Point(0, 63);
            this.zgPanel1.Name = "zgPanel1";
            this.zgPanel1.Size = new System.Drawing.Size(1034, 60);
            this.zgPanel1.TabIndex = 0;
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.Transparent;
            this.btnPrint.BaseColor = System.Drawing.Color.DodgerBlue;
            this.btnPrint.BorderColor = System.Drawing.Color.DodgerBlue;
            this.btnPrint.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnPrint.DownBack = null;
            this.btnPrint.DownBaseColor = System.Drawing.Color.DodgerBlue;
            this.btnPrint.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnPrint.ForeColor = System.Drawing.Color.White;
            this.btnPrint.IsDrawBorder = false;
            this.btnPrint.IsDrawGlass = false;
            this.btnPrint.Location = new System.Drawing.Point(951, 17);
            this.btnPrint.MouseBack = null;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.NormlBack = null;
            this.btnPrint.Radius = 4;
            this.btnPrint.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.btnPrint.Size = new System.Drawing.Size(80, 25);
            this.btnPrint.TabIndex = 39;
            this.btnPrint.Text = "货贴打印";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnCancelSend
            // 
            this.btnCancelSend.BackColor = System.Drawing.Color.Transparent;
            this.btnCancelSend.BaseColor = System.Drawing.Color.DodgerBlue;
            this.btnCancelSend.BorderColor = System.Drawing.Color.DodgerBlue;
            this.btnCancelSend.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnCancelSend.DownBack = null;
            this.btnCancelSend.DownBaseColor = System.Drawing.Color.DodgerBlue;
            this.btnCancelSend.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancelSend.ForeColor = System.Drawing.Color.White;
            this.btnCancelSend.IsDrawBorder = false;
            this.btnCancelSend.IsDrawGlass = false;
            this.btnCancelSend.Location = new System.Drawing.Point(865, 17);
            this.btnCancelSend.MouseBack = null;
            this.btnCancelSend.Name = "btnCancelSend";
            this.btnCancelSend.NormlBack = null;
            this.btnCancelSend.Radius = 4;
            this.btnCancelSend.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.btnCancelSend.Size = new System.Drawing.Size(80, 25);
            this.btnCancelSend.TabIndex = 38;
            this.btnCancelSend.Text = "取消发货";
            this.btnCancelSend.UseVisualStyleBackColor = false;
            this.btnCancelSend.Click += new System.EventHandler(this.btnCancelSend_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.mcStatus);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btnExport);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.btnQuery);
            this.panel1.Controls.Add(this.txtDate1);
            this.panel1.Controls.Add(this.txtDate2);
            this.panel1.Location = new System.Drawing.Point(12, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(793, 51);
            this.panel1.TabIndex = 6;
            // 
            // mcStatus
            // 
            this.mcStatus.BackColor = System.Drawing.Color.White;
            this.mcStatus.BorderColor = System.Drawing.Color.Transparent;
            this.mcStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            this.mcStatus.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mcStatus.FormattingEnabled = true;
            this.mcStatus.HotColor = System.Drawing.Color.DodgerBlue;
            this.mcStatus.Location = new System.Drawing.Point(406, 14);
            this.mcStatus.Name = "mcStatus";
            this.mcStatus.Size = new System.Drawing.Size(134, 28);
            this.mcStatus.TabIndex = 7;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(335, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 20);
            this.label3.TabIndex = 6;
            this.label3.Text = "运单状态";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(3, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "日期";
            // 
            // btnExport
            // 
            this.btnExport.ButtonType = ButtonType.Export;
            this.btnExport.ConfirmText = null;
            this.btnExport.Cursor = Cursors.Hand;
            this.btnExport.Image = ((System.Drawing.Image)(resources.GetObject("btnExport.Image")));
            this.btnExport.Location = new System.Drawing.Point(652, 13);
            this.btnExport.MaximumSize = new System.Drawing.Size(100, 30);
            this.btnExport.MinimumSize = new System.Drawing.Size(100, 30);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(100, 30);
            this.btnExport.TabIndex = 5;
            this.btnExport.TabStop = false;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(176, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(23, 20);
            this.label2.TabIndex = 1;
            this.label2.Text = "至";
            // 
            // btnQuery
            // 
            this.btnQuery.ButtonType = ButtonType.Query;
            this.btnQuery.ConfirmText = null;
            this.btnQuery.Cursor = Cursors.Hand;
            this.btnQuery.Image = ((System.Drawing.Image)(resources.GetObject("btnQuery.Image")));
            this.btnQuery.Location = new System.Drawing.Point(546, 13);
            this.btnQuery.MaximumSize = new System.Drawing.Size(100, 30);
            this.btnQuery.MinimumSize = new System.Drawing.Size(100, 30);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(100, 30);
            this.btnQuery.TabIndex = 4;
            this.btnQuery.TabStop = false;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // txtDate1
            // 
            this.txtDate1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(219)))), ((int)(((byte)(219)))));
            this.txtDate1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtDate1.HotColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(219)))), ((int)(((byte)(219)))));
            this.txtDate1.Location = new System.Drawing.Point(46, 15);
            this.txtDate1.Name = "txtDate1";
            this.txtDate1.Size = new System.Drawing.Size(124, 26);
            this.txtDate1.TabIndex = 2;
            // 
            // txtDate2
            // 
            this.txtDate2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(219)))), ((int)(((byte)(219)))));
            this.txtDate2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtDate2.HotColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(219)))), ((int)(((byte)(219)))));
            this.txtDate2.Location = new System.Drawing.Point(205, 15);
            this.txtDate2.Name = "txtDate2";
            this.txtDate2.Size = new System.Drawing.Size(124, 26);
            this.txtDate2.TabIndex = 3;
            // 
            // zgPanel5
            // 
            this.zgPanel5.BackgroundImage = TMS.IM.Properties.Resources.广告;
            this.zgPanel5.BackgroundImageLayout = ImageLayout.Stretch;
            this.zgPanel5.BorderColor = System.Drawing.Color.Empty;
            this.zgPanel5.Dock = DockStyle.Top;
            this.zgPanel5.Location = new System.Drawing.Point(0, 0);
            this.zgPanel5.Name = "zgPanel5";
            this.zgPanel5.Size = new System.Drawing.Size(1034, 63);
            this.zgPanel5.TabIndex = 7;
            // 
            // LogisticsQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.zgPanel2);
            this.Controls.Add(this.zgPanel1);
            this.Controls.Add(this.zgPanel5);
            this.Name = "LogisticsQuery";
            this.Size = new System.Drawing.Size(1034, 624);
            this.Load += new System.EventHandler(this.LogisticsQuery_Load);
            this.zgPanel2.ResumeLayout(false);
            this.zgPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvResult)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.zgPanel3.ResumeLayout(false);
            this.zgPanel3.PerformLayout();
            this.zgPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnExport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnQuery)).EndInit();
            this.ResumeLayout(false);

        }

        private ZGPanel zgPanel1;
        private ZGPanel zgPanel2;
        private Label label1;
        private Label label2;
        private ZGDatePicker txtDate1;
        private ZGDatePicker txtDate2;
        private ZGButtonSuper btnQuery;
        private ZGButtonSuper btnExport;
        private ZGPanel zgPanel3;
        private ZGPanel zgPanel4;
        private SkinDataGridView dgvResult;
        private ZGPager zgPager1;
        private Panel panel1;
        private Label label3;
        private ZGComboBox mcStatus;
        private ZGPanel zgPanel5;
        private SkinButton btnCancelSend;
        private SkinButton btnPrint;
        private Panel panel2;
        private Label label4;
        private LinkLabel lkLbShowGoodAmount;
        /// <summary>
        /// The handlers look these columns up by name ("Column1", "Column4"), so renaming them here
        /// breaks those lookups.
        /// </summary>
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column7;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn inputDotName;
        private DataGridViewLinkColumn sendVoucher;
        private DataGridViewLinkColumn Column6;
        private DataGridViewTextBoxColumn isGoodsAmountSplit;
        private DataGridViewTextBoxColumn status;

    }
}
