/*
 * Paged list of the items the logged-in user has posted, drawn into a flow panel by
 * BusinessAreaQuery.BindItems. Query resets the pager to page 1, and the pager's page-change event
 * loads the chosen page. Both paths run BindData, which builds the request from the pager state
 * and the user's id.
 */
using System;
using System.Windows.Forms;
using TMS.Control.Control;
using Utils;

namespace TMS.IM
{
    /// <summary>
    /// 我的发布：当前用户发布的商圈信息（含已下架），分页同商圈列表
    /// </summary>
    public partial class BusinessAreaMyItems : UserControl
    {
        /// <summary>
        /// The same control is returned on every call, so it keeps its pager position and loaded
        /// items until Query runs again.
        /// </summary>
        private static BusinessAreaMyItems frm = null;
        public static BusinessAreaMyItems CreateInstrance()
        {
            if (frm == null)
            {
                frm = new BusinessAreaMyItems();
                frm.Size = new System.Drawing.Size(1034, 625);
            }
            return frm;
        }

        public BusinessAreaMyItems()
        {
            InitializeComponent();
        }

        public void Query()
        {
            zgPager1.PageIndex = 1;
            BindData();
        }

        //页码改变
        private void zgPager1_OnPageIndexChanged(object sender, PageEventArgs e)
        {
            // The pager index must be set before BindData, because BindData reads currentPage from
            // the pager.
            this.zgPager1.PageIndex = e.NewPageIndex;
            BindData();
        }

        private void BindData()
        {
            Pars pars = new Pars();
            pars.Add("currentPage", zgPager1.PageIndex);
            pars.Add("pageSize", zgPager1.PageSize);
            pars.Add("type", 0);
            pars.Add("userId", SysData.User.id);
            BusinessAreaQuery.BindItems(this, flpData, zgPager1, pars, true);
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            // Finds the main window by its form name, swaps the shared query page back in and
            // reloads it through that page's Query.
            MainForm frmMain = Application.OpenForms["MainForm"] as MainForm;
            frmMain.SetPage(BusinessAreaQuery.CreateInstrance());
            BusinessAreaQuery.CreateInstrance().Query();
        }
    }
}
