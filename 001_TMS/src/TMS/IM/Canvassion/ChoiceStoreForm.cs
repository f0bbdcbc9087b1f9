using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Utils;

namespace TMS.IM.Canvassion
{
    /// <summary>
    /// 选择服务站：list 每项一行 StoreItemUC（CustomValue5 为件数，按件计的取货费乘以它），只能选一个；
    /// 选中后“确定”返回 OK，CheckStoreItemUC 为选中的一行
    /// </summary>
    public class ChoiceStoreForm : BaseForm
    {
        public List<ChoiceStoreDataItem> list;
        public StoreItemUC CheckStoreItemUC;
        private readonly FlowLayoutPanel pnlStores = new FlowLayoutPanel();

        public ChoiceStoreForm()
        {
            Text = "选择服务站";
            Font = new Font("微软雅黑", 9F);
            ClientSize = new Size(900, 400);
            BackColor = Color.White;
            pnlStores.SetBounds(10, 10, 880, 340);
            pnlStores.AutoScroll = true;
            pnlStores.FlowDirection = FlowDirection.TopDown;
            pnlStores.WrapContents = false;
            Button btnOK = new Button { Text = "确定", Bounds = new Rectangle(710, 360, 85, 30) };
            btnOK.Click += (s, e) => {
                if (CheckStoreItemUC == null) {
                    ClientHelper.ShowError("请选择服务站");
                    return;
                }
                DialogResult = DialogResult.OK;
            };
            Button btnCancel = new Button { Text = "取消", Bounds = new Rectangle(805, 360, 85, 30), DialogResult = DialogResult.Cancel };
            Controls.AddRange(new System.Windows.Forms.Control[] { pnlStores, btnOK, btnCancel });
            CancelButton = btnCancel;
            Load += (s, e) => {
                foreach (ChoiceStoreDataItem item in list)
                    pnlStores.Controls.Add(new StoreItemUC(StoreItem_Click, item, ObjectDo.ObjectToInt(CustomValue5)));
            };
        }

        /// <summary>
        /// 选中一行时取消其它行
        /// </summary>
        private void StoreItem_Click(object sender)
        {
            StoreItemUC item = (StoreItemUC)sender;
            if (item.Check) {
                foreach (StoreItemUC other in pnlStores.Controls)
                    if (other != item) other.Check = false;
                CheckStoreItemUC = item;
            } else if (CheckStoreItemUC == item) {
                CheckStoreItemUC = null;
            }
        }
    }
}
