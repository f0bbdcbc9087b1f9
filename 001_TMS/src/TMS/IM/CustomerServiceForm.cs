/*
 * Shows one row per customer-service contact, built from the list passed to the constructor. The
 * form is then sized to fit the last row, and it hides itself when it loses focus. Each dictionary
 * must contain the keys "name" and "txToken", or the indexer throws KeyNotFoundException.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace TMS.IM
{
    /// <summary>
    /// 联系客服：每个客服一行 CustomerServiceItemUC，点 联系 打开与其的会话
    /// </summary>
    public partial class CustomerServiceForm : Form
    {
        public CustomerServiceForm(List<Dictionary<string, object>> list)
        {
            InitializeComponent();
            if (list == null) return;
            foreach (Dictionary<string, object> item in list)
            {
                CustomerServiceItemUC uc = new CustomerServiceItemUC();
                uc.CustomerName = Convert.ToString(item["name"]);
                uc.TxToken = Convert.ToString(item["txToken"]);
                pnlList.Controls.Add(uc);
            }
            // The empty hint is shown only when a non-null list has no entries.
            lbEmpty.Visible = list.Count == 0;
        }

        /// <summary>
        /// 按客服个数定大小
        /// </summary>
        private void CustomerServiceForm_Load(object sender, EventArgs e)
        {
            System.Windows.Forms.Control last = pnlList.Controls[pnlList.Controls.Count - 1];
            // Width ends at the last row's right edge plus its margin. Height adds the title
            // label's height to the last row's bottom plus its margin.
            this.ClientSize = new Size(last.Right + last.Margin.Right, lbTitle.Height + last.Bottom + last.Margin.Bottom);
        }

        /// <summary>
        /// 失去焦点即隐藏，和表情框一样
        /// </summary>
        private void CustomerServiceForm_Deactivate(object sender, EventArgs e)
        {
            // Hiding rather than closing keeps the form and its rows, so the same instance can be
            // shown again.
            this.Visible = false;
        }
    }
}
