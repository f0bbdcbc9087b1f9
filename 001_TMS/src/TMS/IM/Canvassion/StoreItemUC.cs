/*
 * A selectable row showing one store's name and address. Clicking the image or either label
 * toggles Check, which swaps the image, recolours the labels and shows the claim checkbox and
 * amount only when claims are supported, then reports the click to the callback.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Utils;

namespace TMS.IM.Canvassion
{
    public partial class StoreItemUC : UserControl
    {
        public delegate void ItemClickHandle(object sender);
        public event ItemClickHandle ItemClick;

        public StoreItemUC(ItemClickHandle callback, ChoiceStoreDataItem data, int goodsCount)
        {
            InitializeComponent();
            model = data;
            // GoodsCount must be set before Bind, because Bind multiplies the settle amount by it.
            this.GoodsCount = goodsCount;
            Bind();
            this.ItemClick = callback;

          
        }
        public ChoiceStoreDataItem model;
        /// <summary>
        /// 绑定数据
        /// </summary>
        private void Bind()
        {
            if (model != null)
            {
                lbName.Text = model.store.name;
                lbAddress.Text = model.dot.area + model.dot.address;
                if (ObjectDo.ObjectToBool(model.claimGoods.isSupportClaim))
                {
                    // settleType 0 shows the amount unchanged; 1 scales it by GoodsCount, e.g. 5 ×
                    // 3 goods = 15. Any other type leaves the label at "0.00".
                    if (model.claimGoods.settleType == 0)
                    {
                        lbMoney.Text = model.claimGoods.settleAmount.ToString();
                    }
                    else if (model.claimGoods.settleType == 1)
                    {
                        lbMoney.Text = (model.claimGoods.settleAmount * GoodsCount).ToString();
                    }
                }
                // Runs the setter to replace the designer's orange, selected-looking defaults with
                // the unselected look.
                Check = false;
            }

        }
        [DefaultValue(false)]
        private bool check = false;
        public bool Check
        {
            get { return check; }
            set
            {
                check = value;
                if (value)
                {
                    imgCheck.Image = Properties.Resources.选择;
                    // The checkbox, amount and currency label are shown only when the claim data
                    // supports claims.
                    cbisSupportClaim.Visible = lbMoney.Visible = label1.Visible = ObjectDo.ObjectToBool(model.claimGoods.isSupportClaim);
                    lbName.BackColor = lbAddress.BackColor = Color.Orange;
                    lbName.ForeColor = lbAddress.ForeColor = Color.White;
                }
                else
                {
                    imgCheck.Image = Properties.Resources.未选择;

                    cbisSupportClaim.Visible = lbMoney.Visible = label1.Visible = false;
                    lbName.BackColor = lbAddress.BackColor = Color.White;
                    lbName.ForeColor = lbAddress.ForeColor = Color.Black;
                }

            }
        }
        public bool CheckPick { get; set; }
        private void cbisSupportClaim_CheckedChanged(object sender, EventArgs e)
        {
            // CheckPick is not cleared when deselecting hides the checkbox.
            this.CheckPick = cbisSupportClaim.Checked;
        }

        public int GoodsCount = 0;
        private void imgCheck_Click(object sender, EventArgs e)
        {
            // Toggles before raising ItemClick, so the handler reads the new Check state.
            this.Check = !Check;
            if (ItemClick != null)
            {
                ItemClick(this);
            }
        }
    }

    /// <summary>
    /// Fields start as empty models, so Bind can read dot, store and claimGoods without null checks
    /// unless a caller replaces them.
    /// </summary>
    public class ChoiceStoreDataItem
    {
        public TMS.IM.Model.s_dotModel dot = new Model.s_dotModel();
        public TMS.IM.Model.claimGoodsModel claimGoods = new Model.claimGoodsModel();
        public TMS.IM.Model.s_storeModel store = new Model.s_storeModel();

        public ChoiceStoreDataItem()
        { }
    }
}
