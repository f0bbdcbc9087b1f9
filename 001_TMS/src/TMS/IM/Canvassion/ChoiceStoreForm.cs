/*
 * Shows one StoreItemUC row per entry of list in pnlStores and keeps at most one row checked. The
 * caller must set list before the form loads, and CustomValue5, converted to an int, goes to every
 * row. Each row gets StoreItem_Click as its callback, which unchecks the other rows and records
 * the checked row in CheckStoreItemUC. OK closes the form only once a row is recorded.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Utils;

namespace TMS.IM.Canvassion
{
    /// <summary>
    /// 选择服务站：list 每项一行 StoreItemUC（CustomValue5 为件数，按件计的取货费乘以它），只能选一个；
    /// 选中后“确定”返回 OK，CheckStoreItemUC 为选中的一行
    /// </summary>
    public partial class ChoiceStoreForm : BaseForm
    {
        public List<ChoiceStoreDataItem> list;
        public StoreItemUC CheckStoreItemUC;

        public ChoiceStoreForm()
        {
            InitializeComponent();
        }

        private void ChoiceStoreForm_Load(object sender, EventArgs e)
        {
            // A null list throws here. An empty list leaves the panel empty.
            foreach (ChoiceStoreDataItem item in list)
                pnlStores.Controls.Add(new StoreItemUC(StoreItem_Click, item, ObjectDo.ObjectToInt(CustomValue5)));
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (CheckStoreItemUC == null) {
                ClientHelper.ShowError("请选择服务站");
                return;
            }
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 选中一行时取消其它行
        /// </summary>
        private void StoreItem_Click(object sender)
        {
            StoreItemUC item = (StoreItemUC)sender;
            // Unchecking the recorded row clears the selection, while unchecking any other row
            // leaves it as is.
            if (item.Check) {
                // Every control in pnlStores must be a StoreItemUC, or the foreach cast throws.
                foreach (StoreItemUC other in pnlStores.Controls)
                    if (other != item) other.Check = false;
                CheckStoreItemUC = item;
            } else if (CheckStoreItemUC == item) {
                CheckStoreItemUC = null;
            }
        }
    }
}
