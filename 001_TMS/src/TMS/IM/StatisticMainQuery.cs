/*
 * Hosts a statistics page with a vertical link menu on the left and a header-less tab control on
 * the right, one outer tab per menu entry, the first holding its own inner tab control. A menu
 * click selects the matching outer tab, and the outer tab-change handler then recolours every menu
 * link and swaps its icon so that only the current entry shows blue. Hover handlers light an entry
 * up temporarily and grey it again on leave unless it belongs to the current tab. A single shared
 * instance is handed out by the static factory, and IniForm applies permission-based visibility
 * after creation.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace TMS.IM
{
    public partial class StatisticMainQuery : UserControl
    {
        /// <summary>
        /// Shared instance returned by CreateInstrance; once created it is reused for the life of
        /// the process.
        /// </summary>
        private static StatisticMainQuery frm = null;

        /// <summary>
        /// Builds the instance lazily on the first call and sizes it to 1034x625 then, overriding
        /// the designer size; later calls return the same object without touching its size or
        /// state.
        /// </summary>
        public static StatisticMainQuery CreateInstrance()
        {
            if (frm == null)
            {
                frm = new StatisticMainQuery();
                frm.Size = new Size(1034, 625);
            }
            return frm;
        }

        public StatisticMainQuery()
        {
            InitializeComponent();
            // Only the menu entry is hidden; its outer tab page still exists and can be selected
            // from code.
            btnTakeGoodsAmountQuery.Visible = false;
        }

        /// <summary>
        /// Dispatches on the clicked item's Name, so the case strings must match the designer names
        /// exactly; an unmatched name falls to default and does nothing.
        /// </summary>
        private void skinToolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnGoodsAmount":
                    tabControl.SelectedTab = tabPageGoodsAmount;
                    // Called directly because setting SelectedTab raises the outer change event
                    // only when the tab actually changes; when it does change, the outer handler
                    // also calls this, so the inner-tab step runs twice on a switch.
                    tabControlGoodsAmount_SelectedIndexChanged(null,null);
                    break;
                case "btnReleaseRegionQuery":
                    tabControl.SelectedTab = tabPageReleaseRegion;
                    releaseRegionQuery1.txtDate1.Focus();
                    break;
                case "btnCapitalAccount":
                    tabControl.SelectedTab = tabCapitalAccount;
                    // Reloads account details on every click of this entry, even when the tab is
                    // already showing.
                    capitalAccountQuery1.LoadAccountDetail();
                    capitalAccountQuery1.Focus();
                    break;
                case "btnTakeGoodsAmountQuery":
                    tabControl.SelectedTab = tabPageTakeGoodsAmountQuery;
                    takeGoodsAmountQuery1.Focus();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Each branch sets all four links, so exactly one ends up blue (60,148,212) with a
        /// coloured icon and the other three black with grey icons; no branch matches any other
        /// tab, leaving the links unchanged.
        /// </summary>
        public void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl.SelectedTab == tabPageGoodsAmount)
            {
                btnGoodsAmount.VisitedLinkColor = Color.FromArgb(60, 148, 212);
                btnReleaseRegionQuery.VisitedLinkColor = Color.Black;
                btnCapitalAccount.VisitedLinkColor = Color.Black;
                btnTakeGoodsAmountQuery.VisitedLinkColor = Color.Black;

                btnGoodsAmount.Image = Properties.Resources.代收货款查询;
                btnReleaseRegionQuery.Image = Properties.Resources.发布分布统计_灰;
                btnCapitalAccount.Image = Properties.Resources.资金账户查询_灰;
                btnTakeGoodsAmountQuery.Image = Properties.Resources.上门取货_灰;
                // Runs the inner-tab step so the goods-amount page focuses or refreshes its active
                // sub-page on arrival.
                tabControlGoodsAmount_SelectedIndexChanged(null,null);
            }
            else if (tabControl.SelectedTab == tabPageReleaseRegion)
            {
                btnGoodsAmount.VisitedLinkColor = Color.Black;
                btnReleaseRegionQuery.VisitedLinkColor = Color.FromArgb(60, 148, 212);
                btnCapitalAccount.VisitedLinkColor = Color.Black;
                btnTakeGoodsAmountQuery.VisitedLinkColor = Color.Black;

                btnReleaseRegionQuery.Image = Properties.Resources.发布分布统计;
                btnGoodsAmount.Image = Properties.Resources.代收货款查询_灰色;
                btnCapitalAccount.Image = Properties.Resources.资金账户查询_灰;
                btnTakeGoodsAmountQuery.Image = Properties.Resources.上门取货_灰;
                releaseRegionQuery1.txtDate1.Focus();
            }
            else if (tabControl.SelectedTab == tabCapitalAccount)
            {
                btnCapitalAccount.VisitedLinkColor = Color.FromArgb(60, 148, 212);
                btnReleaseRegionQuery.VisitedLinkColor = Color.Black;
                btnGoodsAmount.VisitedLinkColor = Color.Black;
                btnTakeGoodsAmountQuery.VisitedLinkColor = Color.Black;

                btnGoodsAmount.Image = Properties.Resources.代收货款查询_灰色;
                btnReleaseRegionQuery.Image = Properties.Resources.发布分布统计_灰;
                btnCapitalAccount.Image = Properties.Resources.资金账户查询;
                btnTakeGoodsAmountQuery.Image = Properties.Resources.上门取货_灰;
                capitalAccountQuery1.Focus();
            }
            else if (tabControl.SelectedTab == tabPageTakeGoodsAmountQuery)
            {
                btnCapitalAccount.VisitedLinkColor = Color.Black;
                btnReleaseRegionQuery.VisitedLinkColor = Color.Black;
                btnGoodsAmount.VisitedLinkColor = Color.Black;
                btnTakeGoodsAmountQuery.VisitedLinkColor = Color.FromArgb(60, 148, 212);

                btnGoodsAmount.Image = Properties.Resources.代收货款查询_灰色;
                btnReleaseRegionQuery.Image = Properties.Resources.发布分布统计_灰;
                btnCapitalAccount.Image = Properties.Resources.资金账户查询_灰;
                btnTakeGoodsAmountQuery.Image = Properties.Resources.上门取货_蓝;
                takeGoodsAmountQuery1.Focus();
            }
        }
        /// <summary>
        /// Highlights the hovered link the same way as a selected one; no tab check is needed
        /// because the result is identical for the current entry.
        /// </summary>
        private void btn_MouseEnter(object sender, EventArgs e)
        {
            ToolStripLabel btn = sender as ToolStripLabel;
            if (btn == btnReleaseRegionQuery)
            {
                btnReleaseRegionQuery.VisitedLinkColor = Color.FromArgb(60, 148, 212);
                btnReleaseRegionQuery.Image = Properties.Resources.发布分布统计;
            }
            else if (btn == btnGoodsAmount)
            {
                btnGoodsAmount.VisitedLinkColor = Color.FromArgb(60, 148, 212);
                btnGoodsAmount.Image = Properties.Resources.代收货款查询;
            }
            else if (btn == btnCapitalAccount)
            {
                btnCapitalAccount.VisitedLinkColor = Color.FromArgb(60, 148, 212);
                btnCapitalAccount.Image = Properties.Resources.资金账户查询;
            }
            else if (btn == btnTakeGoodsAmountQuery)
            {
                btnTakeGoodsAmountQuery.VisitedLinkColor = Color.FromArgb(60, 148, 212);
                btnTakeGoodsAmountQuery.Image = Properties.Resources.上门取货_蓝;
            }
        }

        
        /// <summary>
        /// Greys the link on leave only when its tab is not the selected one, so the current entry
        /// keeps its highlight after the pointer moves away.
        /// </summary>
        private void btn_MouseLeave(object sender, EventArgs e)
        {
            ToolStripLabel btn = sender as ToolStripLabel;
            if (btn == btnGoodsAmount && tabControl.SelectedTab != tabPageGoodsAmount)
            {
                btnGoodsAmount.VisitedLinkColor = Color.Black;
                btnGoodsAmount.Image = Properties.Resources.代收货款查询_灰色;
            }
            else if (btn == btnReleaseRegionQuery && tabControl.SelectedTab != tabPageReleaseRegion)
            {
                btnReleaseRegionQuery.VisitedLinkColor = Color.Black;
                btnReleaseRegionQuery.Image = Properties.Resources.发布分布统计_灰;
            }
            else if (btn == btnCapitalAccount && tabControl.SelectedTab != tabCapitalAccount)
            {
                btnCapitalAccount.VisitedLinkColor = Color.Black;
                btnCapitalAccount.Image = Properties.Resources.资金账户查询_灰;
            }
            else if (btn == btnTakeGoodsAmountQuery && tabControl.SelectedTab != tabPageTakeGoodsAmountQuery)
            {
                btnTakeGoodsAmountQuery.VisitedLinkColor = Color.Black;
                btnTakeGoodsAmountQuery.Image = Properties.Resources.上门取货_灰;
            }
        }

        /// <summary>
        /// Takes null sender and args when invoked from code. Selecting the need-modify sub-page
        /// runs its Query on each activation, while the other two sub-pages only move focus to
        /// their first date box.
        /// </summary>
        private void tabControlGoodsAmount_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControlGoodsAmount.SelectedTab == tabPageGoodsAmountNeedModify)
            {
                goodsAmountNeedModifyQuery1.Query();
            }
            else if (tabControlGoodsAmount.SelectedTab == tabPageGoodsAmountModify)
            {
                goodsAmountModifyQuery1.txtDate1.Focus();
            }
            else if (tabControlGoodsAmount.SelectedTab == tabPageGoodsAmountQuery)
            {
                goodsAmountQuery1.txtDate1.Focus();
            }
        }

        /// <summary>
        /// Must be called by the owner after creation. It only ever hides the capital-account link,
        /// for any permission other than 1, 3 or 5, and never shows it again, so on the shared
        /// instance a hide persists across later calls.
        /// </summary>
        public void IniForm()
        {
            if (!(SysData.User.permission == 1 || SysData.User.permission == 3 || SysData.User.permission == 5))
            {
                btnCapitalAccount.Visible = false;
            }
        }
    }
}
