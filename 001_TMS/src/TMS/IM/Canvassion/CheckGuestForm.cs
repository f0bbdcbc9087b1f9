using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace TMS.IM.Canvassion
{
    /// <summary>
    /// 按电话查到多个收件客户时，在电话框下方（调用方设的 Location）列出 DtMain；单击一行或回车选中，
    /// 返回 OK，dtRow 为该行；Esc 取消
    /// </summary>
    public class CheckGuestForm : BaseForm
    {
        public DataTable DtMain;
        public DataRow dtRow;
        private readonly DataGridView dgv = new DataGridView();

        public CheckGuestForm()
        {
            Text = "请选择收件客户";
            Font = new Font("微软雅黑", 9F);
            StartPosition = FormStartPosition.Manual;
            ShowInTaskbar = false;
            ClientSize = new Size(560, 170);
            dgv.Dock = DockStyle.Fill;
            dgv.AutoGenerateColumns = false;
            dgv.ReadOnly = true;
            dgv.AllowUserToAddRows = false;
            dgv.MultiSelect = false;
            dgv.RowHeadersVisible = false;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv.BackgroundColor = Color.White;
            dgv.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "guestName", HeaderText = "客户名称", Width = 180 });
            dgv.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "linkman", HeaderText = "联系人", Width = 80 });
            dgv.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "address", HeaderText = "地址", Width = 280 });
            dgv.CellClick += (s, e) => { if (e.RowIndex >= 0) Choose(); };
            Controls.Add(dgv);
            Load += (s, e) => dgv.DataSource = DtMain;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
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
            dtRow = ((DataRowView)dgv.CurrentRow.DataBoundItem).Row;
            DialogResult = DialogResult.OK;
        }
    }
}
