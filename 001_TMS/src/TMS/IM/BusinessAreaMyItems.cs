using System;
using System.Collections.Generic;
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
            while (flpData.Controls.Count > 0)
            {
                System.Windows.Forms.Control c = flpData.Controls[0];
                flpData.Controls.Remove(c);
                c.Dispose();
            }
            HttpResult hr = null;
            LoadingFormHelper.AsyncAction(this, new Action(() =>
            {
                hr = HttpUtils.HttpGet(AppConfig.AppAPI + "api/platform/v1/business/list", pars.ArrayToString(), "");
            }));
            if (hr == null || !hr.Success)
            {
                zgPager1.RecordCount = 0;
                ClientHelper.ShowError((hr == null ? "查询失败，请重试或请点击右上角“联系客服”按钮进行反馈！" : hr.Message));
                return;
            }
            Dictionary<string, object> dic = hr.InfoToArray();
            zgPager1.RecordCount = ObjectDo.ObjectToInt(dic["total"]);
            List<Dictionary<string, object>> items = JsonHelper.ToObject<List<Dictionary<string, object>>>(dic["list"]);
            if (items == null) return;
            foreach (Dictionary<string, object> dr in items)
            {
                flpData.Controls.Add(new BuisniessAreaItem(dr, true));
            }
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            MainForm frmMain = Application.OpenForms["MainForm"] as MainForm;
            frmMain.SetPage(BusinessAreaQuery.CreateInstrance());
            BusinessAreaQuery.CreateInstrance().Query();
        }
    }
}
