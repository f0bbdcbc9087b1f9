/*
 * Defines an address-book dialog listing one kind of address for the current user, plus two
 * subclasses that fix the kind and title. Load fetches the kind-specific list, adds a computed
 * region column and binds the table. A double-click on a data row, or OK, runs Choose, which
 * stores the current row in CustomDataRow and closes with OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Utils;

namespace TMS.IM.Canvassion
{
    /// <summary>
    /// 寄件人地址簿
    /// </summary>
    public class SenderForm : AddressBookForm
    {
        public SenderForm() : base("sender", "寄件人地址簿") { }
    }

    /// <summary>
    /// 收件人地址簿
    /// </summary>
    public class ReceiverForm : AddressBookForm
    {
        public ReceiverForm() : base("receiver", "收件人地址簿") { }
    }

    /// <summary>
    /// 地址簿：本账号预置的和发过货的寄件人（或收件人）。双击一行或选中后“确定”返回 OK，
    /// CustomDataRow 为该行（company, contact, phone, proNumber, cityNumber, areaNumber, detailed）
    /// </summary>
    public partial class AddressBookForm : BaseForm
    {
        private readonly string kind;

        public AddressBookForm(string kind, string title)
        {
            InitializeComponent();
            this.kind = kind;
            Text = title;
            // Only the five designer columns appear, matched by DataPropertyName. The other fields
            // stay in the bound rows.
            dgv.AutoGenerateColumns = false;
        }

        private void dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header, so double-clicking a header chooses nothing.
            if (e.RowIndex >= 0) Choose();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Choose();
        }

        private void AddressBookForm_Load(object sender, EventArgs e)
        {
            Pars p = new Pars();
            p.Add("userId", SysData.User.id);
            HttpResult hr = HttpUtils.HttpGet(AppConfig.HostTMS + "api/tms/pc/address/" + kind + "/list", p.ArrayToString(), "");
            // On failure the grid stays empty and the form stays open.
            if (hr == null || !hr.Success) {
                ClientHelper.ShowError(hr == null ? "查询错误" : hr.Message);
                return;
            }
            DataTable dt = JsonHelper.ToObject<DataTable>(hr.Info);
            // The table is bound only when Public.HasMoreRow accepts it. Otherwise the grid stays
            // empty and Choose reports no selection.
            if (Public.HasMoreRow(dt)) {
                // ISNULL turns a missing part into empty text. For example, proName A, cityName
                // null and areaName C give AC rather than null.
                dt.Columns.Add("region", typeof(string), "ISNULL(proName,'') + ISNULL(cityName,'') + ISNULL(areaName,'')");
                dgv.DataSource = dt;
            }
        }

        private void Choose()
        {
            if (dgv.CurrentRow == null) {
                ClientHelper.ShowError("请选择地址");
                return;
            }
            // This is the underlying DataTable row, so it carries the unshown fields too.
            CustomDataRow = ((DataRowView)dgv.CurrentRow.DataBoundItem).Row;
            DialogResult = DialogResult.OK;
        }
    }
}
