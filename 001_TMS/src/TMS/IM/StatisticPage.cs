/*
 * Builds a reusable query page entirely in code. It has a top panel with two date pickers, a query
 * button and a total label, a read-only grid in the middle and a pager at the bottom. Each
 * subclass passes its endpoint path to the constructor and declares columns with AddColumn. It may
 * also override AddPars to change filters and BindRows to reshape the table or write the total.
 * The query button and page changes both run BindData. BindData sends page, size and date range as
 * a GET, hands the response to BindRows, then sets the record count and binds the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CCWin.SkinControl;
using TMS.Control.Control;
using Utils;

namespace TMS.IM
{
    /// <summary>
    /// 统计页面（代收货款、发货分布、资金账户、取货费、结算）共用的查询界面：日期范围、查询、表格、分页。
    /// 查询同 LogisticsQuery：GET PCList + url，带 currentPage、pageSize、startTime、endTime（结束日期次日 0 点），
    /// 返回 {totalRecord, list, ...合计}
    /// </summary>
    public class StatisticPage : UserControl
    {
        /// <summary>
        /// The date pickers are public so an owner can preset the range before querying.
        /// </summary>
        public ZGDatePicker txtDate1 = new ZGDatePicker();
        public ZGDatePicker txtDate2 = new ZGDatePicker();
        protected SkinDataGridView dgvResult = new SkinDataGridView();
        protected ZGPager zgPager1 = new ZGPager();
        /// <summary>合计</summary>
        protected Label lbTotal = new Label();
        /// <summary>
        /// This path is relative; BindData appends it to AppConfig.PCList.
        /// </summary>
        private string url;

        public StatisticPage(string url)
        {
            this.url = url;
            Font font = new Font("微软雅黑", 10.5F);
            SkinButton btnQuery = new SkinButton();
            ZGPanel zgPanel1 = new ZGPanel();
            Label label1 = new Label { Text = "日期", AutoSize = true, Font = font, Location = new Point(15, 18) };
            Label label2 = new Label { Text = "至", AutoSize = true, Font = font, Location = new Point(188, 18) };
            txtDate1.Font = txtDate2.Font = font;
            txtDate1.Location = new Point(58, 15);
            txtDate2.Location = new Point(217, 15);
            txtDate1.Size = txtDate2.Size = new Size(124, 26);
            // 默认查询最近一个月
            txtDate2.Value = DateTime.Now;
            // The default range runs from one month ago to today.
            txtDate1.Value = DateTime.Now.AddMonths(-1);
            btnQuery.Text = "查询";
            btnQuery.BaseColor = btnQuery.BorderColor = Color.DodgerBlue;
            btnQuery.ForeColor = Color.White;
            btnQuery.Font = new Font("宋体", 10.5F, FontStyle.Bold);
            btnQuery.Location = new Point(360, 15);
            btnQuery.Size = new Size(80, 26);
            btnQuery.Click += new EventHandler(this.btnQuery_Click);
            lbTotal.AutoSize = true;
            lbTotal.Font = font;
            lbTotal.ForeColor = Color.Orange;
            lbTotal.Location = new Point(460, 18);
            zgPanel1.BackColor = Color.FromArgb(250, 250, 250);
            zgPanel1.Dock = DockStyle.Top;
            zgPanel1.Height = 56;
            zgPanel1.Controls.AddRange(new System.Windows.Forms.Control[] { label1, txtDate1, label2, txtDate2, btnQuery, lbTotal });

            // With auto-generation off, only columns added through AddColumn appear, and other
            // fields in the list are not shown.
            dgvResult.AutoGenerateColumns = false;
            dgvResult.AllowUserToAddRows = false;
            dgvResult.AllowUserToDeleteRows = false;
            dgvResult.AllowUserToResizeRows = false;
            dgvResult.ReadOnly = true;
            dgvResult.RowHeadersVisible = false;
            dgvResult.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvResult.BackgroundColor = Color.White;
            dgvResult.BorderStyle = BorderStyle.None;
            dgvResult.GridColor = Color.FromArgb(228, 228, 228);
            dgvResult.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvResult.ColumnHeadersHeight = 36;
            dgvResult.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgvResult.RowTemplate.Height = 32;
            dgvResult.DefaultCellStyle.Font = new Font("微软雅黑", 9F);
            dgvResult.DefaultCellStyle.SelectionBackColor = Color.FromArgb(200, 224, 240);
            dgvResult.DefaultCellStyle.SelectionForeColor = Color.Black;
            dgvResult.Dock = DockStyle.Fill;
            zgPager1.Dock = DockStyle.Bottom;
            zgPager1.BackColor = Color.FromArgb(248, 248, 248);
            zgPager1.OnPageIndexChanged += new ZGPager.ItemPageIndexChanged(this.zgPager1_OnPageIndexChanged);
            this.BackColor = Color.White;
            // The Fill grid is added first, so it is docked last and takes only the space left by
            // the top panel and the bottom pager.
            this.Controls.Add(dgvResult);
            this.Controls.Add(zgPager1);
            this.Controls.Add(zgPanel1);
        }

        /// <summary>
        /// 加一列；format 为金额格式（N2）等
        /// </summary>
        protected void AddColumn(string name, string header, string format = null)
        {
            DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
            // Name and DataPropertyName are both set to the response field, so the column binds to
            // the DataTable column of that name.
            col.Name = col.DataPropertyName = name;
            col.HeaderText = header;
            col.SortMode = DataGridViewColumnSortMode.NotSortable;
            // "N2" shows two decimals with group separators, so 12345.6 becomes 12,345.60; a null
            // format leaves the default display.
            col.DefaultCellStyle.Format = format;
            dgvResult.Columns.Add(col);
        }

        protected void btnQuery_Click(object sender, EventArgs e)
        {
            // 新的查询从第一页开始
            zgPager1.PageIndex = 1;
            BindData();
        }

        private void zgPager1_OnPageIndexChanged(object sender, PageEventArgs e)
        {
            // The new index is stored before BindData reads it for currentPage.
            zgPager1.PageIndex = e.NewPageIndex;
            BindData();
        }

        /// <summary>
        /// 查询条件：默认为当前用户发的运单（senderId）
        /// </summary>
        protected virtual void AddPars(Pars pars)
        {
            // This is the default filter, the current user as sender. An override replaces it
            // unless it calls the base method.
            pars.Add("senderId", SysData.User.number);
        }

        /// <summary>
        /// 查询结果加显示列、写合计（list 没有行时 dt 没有列）
        /// </summary>
        protected virtual void BindRows(Dictionary<string, object> dict, DataTable dt)
        {
        }

        private void BindData()
        {
            HttpResult hr = null;
            Pars pars = new Pars();
            pars.Add("currentPage", zgPager1.PageIndex);
            pars.Add("pageSize", zgPager1.PageSize);
            // The start is midnight of the first date, and the end is midnight after the second
            // date. Picking the 5th to the 10th sends midnight of the 5th and midnight of the
            // 11th, so the whole last day is included.
            pars.Add("startTime", Public.DateTimeToTimeStamp(txtDate1.Value.Date));
            pars.Add("endTime", Public.DateTimeToTimeStamp(txtDate2.Value.Date.AddDays(1)));
            // AddPars runs after the paging and date parameters are added.
            AddPars(pars);
            // The HTTP call runs inside the loading helper, and hr is read once it returns. If the
            // action never assigns hr, it stays null and is treated as a failure below.
            LoadingFormHelper.AsyncAction(this, new System.Action(() =>
            {
                hr = HttpUtils.HttpGet(AppConfig.PCList + url, pars.ArrayToString(), "");
            }), "执行中，请稍候...");
            // On failure the pager count, grid and total are all cleared, so no stale results stay
            // next to the error.
            if (hr == null || !hr.Success)
            {
                zgPager1.RecordCount = 0;
                dgvResult.DataSource = null;
                lbTotal.Text = "";
                ClientHelper.ShowError(hr == null ? "查询失败，请重试或请点击右上角“联系客服”按钮进行反馈！" : hr.Message, 1);
                return;
            }
            Dictionary<string, object> dict = hr.InfoToArray();
            // JSON conversion can return a table with no columns when the list is empty, which
            // BindRows overrides must allow for.
            DataTable dt = JsonHelper.ToObject<DataTable>(dict["list"]);
            // BindRows runs before the grid is bound, so columns it adds, such as those from
            // AddTimeColumn, exist when binding happens.
            BindRows(dict, dt);
            zgPager1.RecordCount = ObjectDo.ObjectToInt(dict["totalRecord"]);
            dgvResult.DataSource = dt;
        }

        /// <summary>
        /// 毫秒时间列 column 显示为 column + "1"
        /// </summary>
        protected static void AddTimeColumn(DataTable dt, string column)
        {
            // For "createTime", a string column "createTime1" is added. The raw value is parsed as
            // Int64 and converted by TimeStampToDateTime. Empty cells stay empty. Calling this
            // twice on one table throws, because the column name already exists.
            dt.Columns.Add(column + "1");
            foreach (DataRow dr in dt.Rows)
            {
                if (!Public.IsNullOrEmpty(dr[column]))
                    dr[column + "1"] = Public.TimeStampToDateTime(Public.StrToInt64(dr[column].ToString())).ToString("yyyy-MM-dd HH:mm");
            }
        }

        /// <summary>
        /// 金额显示：两位小数加“元”
        /// </summary>
        protected static string Money(object value)
        {
            // The value is converted to decimal, so 1234.5 shows as "1,234.50元" under a
            // comma-grouping culture.
            return ObjectDo.ObjectToDecimal(value, 0).ToString("N2") + "元";
        }
    }
}
