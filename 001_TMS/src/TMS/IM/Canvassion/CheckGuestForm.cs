/*
 * Pick-list dialog that binds the caller's DtMain to a read-only grid when it loads. Clicking a
 * row or pressing Enter goes through Choose, which closes with OK and puts the current row in
 * dtRow. Escape closes with Cancel and leaves dtRow unset.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace TMS.IM.Canvassion
{
    /// <summary>
    /// 按电话查到多个收件客户时，在电话框下方（调用方设的 Location）列出 DtMain；单击一行或回车选中，
    /// 返回 OK，dtRow 为该行；Esc 取消
    /// </summary>
    public partial class CheckGuestForm : BaseForm
    {
        public DataTable DtMain;
        public DataRow dtRow;

        public CheckGuestForm()
        {
            InitializeComponent();
            // Columns come from the designer and bind by DataPropertyName, so only the guestName,
            // linkman and address columns of DtMain are shown.
            dgv.AutoGenerateColumns = false;
        }

        private void CheckGuestForm_Load(object sender, EventArgs e)
        {
            dgv.DataSource = DtMain;
        }

        private void dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a header click, and that click is ignored.
            if (e.RowIndex >= 0) Choose();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Enter is caught here, before the grid moves to the next row, so the row chosen is
            // the one the user had selected. Returning true marks the key as handled.
            if (keyData == Keys.Enter) {
                Choose();
                return true;
            }
            if (keyData == Keys.Escape) {
                DialogResult = DialogResult.Cancel;
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void Choose()
        {
            if (dgv.CurrentRow == null) return;
            // The grid is bound to a DataTable, so each bound item is a DataRowView and its Row is
            // the table's own row.
            dtRow = ((DataRowView)dgv.CurrentRow.DataBoundItem).Row;
            DialogResult = DialogResult.OK;
        }
    }
}
