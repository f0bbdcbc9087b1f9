/*
 * Lists the records returned by SysData.CurTelMessageModels() in a read-only grid. The constructor
 * restyles the grid built in the designer. BindData runs on Load or when called again, and wraps
 * the records in a BindingList behind a BindingSource. Setting DataSource raises
 * DataSourceChanged, which, like BindData, selects the first row when rows exist.
 */
using CCWin.SkinControl;
using System;
using System.ComponentModel;
using System.Windows.Forms;


namespace TMS.IM
{
    public partial class IMSystemView : UserControl
    {
        public IMSystemView()
        {
            InitializeComponent();
            // With auto-generation off, only the five designer columns appear, each filled from
            // the model property named in its DataPropertyName; model properties without a column
            // stay hidden.
            zgGridViewSystemMessage.AutoGenerateColumns = false;
            // This style replaces the designer's default cell style as a whole, so only the
            // selection colour, text colour and font set here apply.
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(200, 224, 240);
            dataGridViewCellStyle2.ForeColor = this.zgGridViewSystemMessage.ForeColor;
            dataGridViewCellStyle2.Font = this.zgGridViewSystemMessage.Font;
            this.zgGridViewSystemMessage.DefaultCellStyle = dataGridViewCellStyle2;
            // This turns off the cross-thread check for every control in the process, not just
            // this grid.
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false; 
            this.zgGridViewSystemMessage.EnableHeadersVisualStyles = false;
            this.zgGridViewSystemMessage.AdvancedColumnHeadersBorderStyle.All = DataGridViewAdvancedCellBorderStyle.None;
            this.zgGridViewSystemMessage.AdvancedColumnHeadersBorderStyle.Bottom = DataGridViewAdvancedCellBorderStyle.Single;
            // Columns are addressed by designer order: 1 is the phone column, 3 the message type
            // and 4 the time, each centred and made unsortable; reordering the designer columns
            // changes which ones these lines affect.
            this.zgGridViewSystemMessage.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;
            this.zgGridViewSystemMessage.Columns[1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.zgGridViewSystemMessage.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.zgGridViewSystemMessage.Columns[3].SortMode = DataGridViewColumnSortMode.NotSortable;
            this.zgGridViewSystemMessage.Columns[3].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.zgGridViewSystemMessage.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            //DateStyle 
            this.zgGridViewSystemMessage.Columns[4].SortMode = DataGridViewColumnSortMode.NotSortable;
            this.zgGridViewSystemMessage.Columns[4].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.zgGridViewSystemMessage.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

        }

        private void IMSystemView_Load(object sender, EventArgs e)
        {
            BindData();
        }

        public void BindData()
        {
            BindingList<TelMessageModel> msgList = new BindingList<TelMessageModel>(SysData.CurTelMessageModels());
            BindingSource bsourceMsgList = new BindingSource(msgList, null);
            // Each call builds a new list and binding source, so the grid is refreshed by
            // replacing its source rather than by updating it in place.
            this.zgGridViewSystemMessage.DataSource = bsourceMsgList;
            if (this.zgGridViewSystemMessage.Rows.Count > 0)
            {
                this.zgGridViewSystemMessage.CurrentCell = this.zgGridViewSystemMessage.Rows[0].Cells[0];
                this.zgGridViewSystemMessage.Refresh();
            }
        }

        private void zgGridViewSystemMessage_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.zgGridViewSystemMessage.Rows.Count > 0)
            {

            }
        }

        private void zgGridViewSystemMessage_DataSourceChanged(object sender, EventArgs e)
        {
            // DataSource may be set to null, so the first row is selected only when a source is
            // present and has rows.
            if (this.zgGridViewSystemMessage.DataSource != null)
            {
                if (this.zgGridViewSystemMessage.Rows.Count > 0)
                {
                    this.zgGridViewSystemMessage.CurrentCell = this.zgGridViewSystemMessage.Rows[0].Cells[0];
                    this.zgGridViewSystemMessage.Refresh();
                }
            }
        }
    }
}
