using System;
using System.Data;
using System.Drawing;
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
    public class AddressBookForm : BaseForm
    {
        private readonly string kind;
        private readonly DataGridView dgv = new DataGridView();

        public AddressBookForm(string kind, string title)
        {
            this.kind = kind;
            Text = title;
            Font = new Font("微软雅黑", 9F);
            ClientSize = new Size(760, 420);
            dgv.SetBounds(10, 10, 740, 358);
            dgv.AutoGenerateColumns = false;
            dgv.ReadOnly = true;
            dgv.AllowUserToAddRows = false;
            dgv.MultiSelect = false;
            dgv.RowHeadersVisible = false;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv.BackgroundColor = Color.White;
            AddColumn("company", "单位名称", 190);
            AddColumn("contact", "联系人", 80);
            AddColumn("phone", "电话", 110);
            AddColumn("region", "省市区", 150);
            AddColumn("detailed", "详细地址", 190);
            dgv.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) Choose(); };
            Button btnOK = new Button { Text = "确定", Bounds = new Rectangle(570, 380, 85, 30) };
            btnOK.Click += (s, e) => Choose();
            Button btnCancel = new Button { Text = "取消", Bounds = new Rectangle(665, 380, 85, 30), DialogResult = DialogResult.Cancel };
            Controls.AddRange(new System.Windows.Forms.Control[] { dgv, btnOK, btnCancel });
            CancelButton = btnCancel;
            Load += AddressBookForm_Load;
        }

        private void AddColumn(string name, string header, int width)
        {
            dgv.Columns.Add(new DataGridViewTextBoxColumn { Name = name, DataPropertyName = name, HeaderText = header, Width = width });
        }

        private void AddressBookForm_Load(object sender, EventArgs e)
        {
            Pars p = new Pars();
            p.Add("userId", SysData.User.id);
            HttpResult hr = HttpUtils.HttpGet(AppConfig.HostTMS + "api/tms/pc/address/" + kind + "/list", p.ArrayToString(), "");
            if (hr == null || !hr.Success) {
                ClientHelper.ShowError(hr == null ? "查询错误" : hr.Message);
                return;
            }
            DataTable dt = JsonHelper.ToObject<DataTable>(hr.Info);
            if (Public.HasMoreRow(dt)) {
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
            CustomDataRow = ((DataRowView)dgv.CurrentRow.DataBoundItem).Row;
            DialogResult = DialogResult.OK;
        }
    }
}
