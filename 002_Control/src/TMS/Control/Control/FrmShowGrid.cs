/*
 * Drop-down grid window for a ZGComboBoxSuper. The owner fills dtMain and adds the columns, and
 * this borderless, top-most form shows the rows while typing stays in the owner's text box. A
 * click or Enter on a row hands that DefaultView row to the owner's GetSelectData. Escape,
 * deactivation or the owner losing focus hides the form and calls the owner's ResetPic. The form
 * subscribes to the owner's Leave and Disposed events, so its lifetime follows the owner's.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace TMS.Control.Control
{
    /// <summary>
    /// ZGComboBoxSuper 的下拉列表窗体。无边框、不占任务栏、显示时不抢焦点（输入继续留在文本框）。
    /// 列由 ZGComboBoxSuper 添加，表格不自动生成列。单击行或回车选中该行，Esc 或离开时收起。
    /// </summary>
    public class FrmShowGrid : Form
    {
        private ZGComboBoxSuper owner;
        private DataTable _dtMain;
        public DataGridView dgvReSault;

        public FrmShowGrid(ZGComboBoxSuper owner)
        {
            this.owner = owner;
            InitializeComponent();
            // Tag carries the owner's name, and Width starts at the owner's width, so the list
            // opens as wide as the combo box.
            this.Tag = owner.Name;
            this.Width = owner.Width;
            owner.Leave += new EventHandler(owner_Leave);
            // The form is its own top-level window and not a child of the owner, so it is disposed
            // here when the owner is.
            owner.Disposed += new EventHandler(owner_Disposed);
        }

        /// <summary>
        /// 列表数据（ZGComboBoxSuper 过滤后的副本），行序即 DefaultView 的行序
        /// </summary>
        public DataTable dtMain
        {
            get { return _dtMain; }
            set
            {
                _dtMain = value;
                dgvReSault.DataSource = value;
            }
        }

        public DataGridView GetGrid()
        {
            return dgvReSault;
        }

        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }

        /// <summary>
        /// Mono 显示窗体时仍会把焦点给它（不理会 ShowWithoutActivation），文本框重新得到焦点时会全选，
        /// 下一个输入的字会替换已输入的文字；这里把焦点和光标位置还给文本框
        /// </summary>
        protected override void SetVisibleCore(bool value)
        {
            TextBox txt = owner.txtText;
            // The selection is read before the base call because showing the form can move focus
            // and make the text box select all. It is restored only when the form was shown while
            // the user was typing.
            bool typing = value && txt.Focused;
            int start = txt.SelectionStart;
            int length = txt.SelectionLength;
            base.SetVisibleCore(value);
            if (typing && !txt.Focused)
            {
                txt.Focus();
                txt.Select(start, length);
            }
        }

        /// <summary>
        /// 选中第 rowIndex 行，交给 ZGComboBoxSuper
        /// </summary>
        private void SelectRow(int rowIndex)
        {
            // RowIndex is -1 for header clicks, so the range check drops them. Indexing
            // DefaultView gives the row in the order the grid displays it.
            if (_dtMain != null && rowIndex >= 0 && rowIndex < _dtMain.DefaultView.Count)
            {
                owner.GetSelectData(_dtMain.DefaultView[rowIndex]);
            }
        }

        private void Collapse()
        {
            this.Hide();
            owner.ResetPic();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Enter)
            {
                if (dgvReSault.CurrentRow != null)
                {
                    SelectRow(dgvReSault.CurrentRow.Index);
                }
                // Enter is consumed even when there is no current row, so it is not passed on to
                // the grid.
                return true;
            }
            if (keyData == Keys.Escape)
            {
                Collapse();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Mono 的表格直接在 KeyDown 里处理回车（不经过 ProcessCmdKey）
        /// </summary>
        private void dgvReSault_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && !e.Alt && !e.Control)
            {
                e.Handled = true;
                if (dgvReSault.CurrentRow != null)
                {
                    SelectRow(dgvReSault.CurrentRow.Index);
                }
            }
            else if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                Collapse();
            }
        }

        private void dgvReSault_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            SelectRow(e.RowIndex);
        }

        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);
            if (this.Visible)
            {
                Collapse();
            }
        }

        /// <summary>
        /// 焦点离开下拉框（点到别的控件）时收起列表
        /// </summary>
        private void owner_Leave(object sender, EventArgs e)
        {
            // Clicking into this list moves focus into the form, so ContainsFocus is true and the
            // list stays open; it only collapses when focus goes to another control.
            if (this.Visible && !this.ContainsFocus)
            {
                Collapse();
            }
        }

        private void owner_Disposed(object sender, EventArgs e)
        {
            this.Dispose();
        }

        private void InitializeComponent()
        {
            this.dgvReSault = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReSault)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvReSault
            // 
            this.dgvReSault.AutoGenerateColumns = false;
            this.dgvReSault.AllowUserToAddRows = false;
            this.dgvReSault.AllowUserToDeleteRows = false;
            this.dgvReSault.AllowUserToResizeRows = false;
            this.dgvReSault.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvReSault.BackgroundColor = Color.White;
            this.dgvReSault.BorderStyle = BorderStyle.FixedSingle;
            this.dgvReSault.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvReSault.Dock = DockStyle.Fill;
            this.dgvReSault.MultiSelect = false;
            this.dgvReSault.Name = "dgvReSault";
            this.dgvReSault.ReadOnly = true;
            this.dgvReSault.RowHeadersVisible = false;
            this.dgvReSault.RowTemplate.Height = 23;
            this.dgvReSault.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // 窗体显示时不把焦点交给表格（Mono 会选中第一个可 Tab 的控件），输入留在文本框
            this.dgvReSault.TabStop = false;
            this.dgvReSault.CellClick += new DataGridViewCellEventHandler(this.dgvReSault_CellClick);
            this.dgvReSault.KeyDown += new KeyEventHandler(this.dgvReSault_KeyDown);
            // 
            // FrmShowGrid
            // 
            this.ClientSize = new Size(150, 200);
            this.Controls.Add(this.dgvReSault);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FrmShowGrid";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.dgvReSault)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
