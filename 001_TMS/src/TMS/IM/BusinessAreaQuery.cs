/*
 * A paged list of business-area posts, filtered by a type label, city, brand category and brand.
 * CreateInstrance hands out one shared instance, and Ini fills the brand-count strip once from
 * SysData before the first Query. Query resets the pager to page 1 and calls BindData, which turns
 * the pager and filter state into Pars and passes them to the static BindItems. BindItems clears
 * the list, fetches a page over HTTP, sets the pager's RecordCount and adds one item control per
 * returned row. Filter handlers are attached in Load, and a category change rebinds the brand
 * combo and re-attaches its handler.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TMS.Control;
using TMS.Control.Control;
using Utils;
using Newtonsoft.Json;

namespace TMS.IM
{
    public partial class BusinessAreaQuery : UserControl
    {
        /// <summary>
        /// Shared instance; the size below is applied only when it is first created.
        /// </summary>
        private static BusinessAreaQuery frm = null;
        private int nType = 0;//类型，0：综合，1：求购，2：出售，99：其它
        public static BusinessAreaQuery CreateInstrance()
        {
            if (frm == null)
            {
                frm = new BusinessAreaQuery();
                frm.Size = new System.Drawing.Size(1034, 625);
            }
            return frm;
        }

        public BusinessAreaQuery()
        {
            InitializeComponent();
        }

        public void Ini()
        {
            // A filled strip means Ini already ran, so repeat calls add no duplicates and skip the
            // Query too.
            if (flpBrandCount.Controls.Count > 0) return;
            if (SysData.listBrandUserCount == null)
            {
                return;
            }
            foreach (DataRow dr in SysData.listBrandUserCount.Rows)
            {
                BrandUserCountUC uc = new BrandUserCountUC();
                uc.CurBrand = dr["brandName"].ToString();
                uc.CurBrandCount = dr["count"].ToString() + "商户";
                // The image is looked up by the user's token joined to the brand id, with the
                // download URL as its source.
                uc.CurImage = PageHelper.LoadImage(SysData.User.txToken + "-" +dr["brandId"].ToString(), Utils.AppConfig.DownLoadUrl + dr["url"].ToString());
                flpBrandCount.Controls.Add(uc);
            }
            Query();
        }

        private void BusinessAreaQuery_Load(object sender, EventArgs e)
        {
            PageHelper.BindComboBox(cbCity, SysData.listCitys, "cityNumber", "cityName", "全部城市");
            PageHelper.BindComboBox(cbBrandClass, SysData.GetListBrandClass(), "id", "name", "全部分类");
            // The handlers are attached after binding, so the binding itself cannot reach Query
            // through them.
            cbBrandClass.SelectedValueChanged += cbBrandClass_SelectedValueChanged;
            cbCity.SelectedValueChanged += cbCity_SelectedValueChanged;
        }

        public void Query()
        {
            // A new filter starts at page 1; only page changes keep the current index.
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
            pars.Add("type", nType);

            // A value of "-1" counts as no filter, and its key is left out of the request.
            if (cbCity.SelectedValue != null && cbCity.SelectedValue.ToString() != "-1")
                pars.Add("cityNumber", cbCity.SelectedValue);
            if (cbBrandClass.SelectedValue != null && cbBrandClass.SelectedValue.ToString() != "-1")
                pars.Add("groupId", cbBrandClass.SelectedValue);
            if (cbBrand.SelectValue != null && cbBrand.SelectValue.ToString() != "-1")
                pars.Add("brandId", cbBrand.SelectValue);
            BindItems(this, flpData, zgPager1, pars, false);
        }

        /// <summary>
        /// 按 pars 查询一页商圈信息填入 flpData；isMine 为我的发布（BusinessAreaMyItems）
        /// </summary>
        internal static void BindItems(System.Windows.Forms.Control owner, FlowLayoutPanel flpData, ZGPager zgPager1, Pars pars, bool isMine)
        {
            List<Dictionary<string, object>> items = new List<Dictionary<string, object>>();
            int total = 0;
            Dictionary<string, object> dic;
            // Always removing index 0 empties the collection without skipping controls, and each
            // removed item is disposed, since it is no longer owned by the panel.
            while (flpData.Controls.Count > 0)
            {
                System.Windows.Forms.Control c = flpData.Controls[0];
                flpData.Controls.Remove(c);
                c.Dispose();
            }
            HttpResult hr = null;
            LoadingFormHelper.AsyncAction(owner, new Action(() =>
            {
                hr = HttpUtils.HttpGet(AppConfig.AppAPI + "api/platform/v1/business/list", pars.ArrayToString(), "");
            }));
            // hr is read as soon as AsyncAction returns. It is still null if no response was
            // assigned, which shows the generic retry message instead of the server's.
            if (hr == null || !hr.Success)
            {
                // Zeroing the count keeps the pager from offering pages of a list that failed to
                // load.
                zgPager1.RecordCount = 0;
                ClientHelper.ShowError((hr == null ? "查询失败，请重试或请点击右上角“联系客服”按钮进行反馈！" : hr.Message));
                return;
            }
            dic = hr.InfoToArray();
            total = ObjectDo.ObjectToInt(dic["total"]);
            items = JsonHelper.ToObject<List<Dictionary<string, object>>>(dic["list"]);
            zgPager1.RecordCount = total;
            if (total == 0)
            {
                return;
            }
            foreach (Dictionary<string, object> dr in items)
            {
                BuisniessAreaItem bai = new BuisniessAreaItem(dr, isMine);
                flpData.Controls.Add(bai);
            }
        }
        private void cbBrand_SelectedValueChanged(object sender, EventArgs e)
        {
            Query();
        }

        private void cbCity_SelectedValueChanged(object sender, EventArgs e)
        {
            Query();
        }

        private void lbBuy_MouseClick(object sender, MouseEventArgs e)
        {
            lbAll.ForeColor = Color.Black;
            lbBuy.ForeColor = Color.Black;
            lbSell.ForeColor = Color.Black;
            lbOther.ForeColor = Color.Black;
            // The four type labels share this handler, and each one's Tag holds its type. Clicking
            // lbSell, tagged "2", sets nType to 2, which BindData sends as "type".
            nType = ObjectDo.ObjectToInt((sender as Label).Tag);
            (sender as Label).ForeColor = Color.Blue;
            Query();
        }

        private void btnRelease_Click(object sender, EventArgs e)
        {
            MainForm mainForm = Application.OpenForms["MainForm"] as MainForm;
            // The shared edit instance is reset before MainForm shows it.
            BusinessAreaEdit.CreateInstrance().IniForm();
            mainForm.SetPage(BusinessAreaEdit.CreateInstrance());
        }

        /// <summary>
        /// pvNum "12" shows as "12 浏览". Only the first item with the matching id is updated.
        /// </summary>
        public void RefreshData(string businessId,string pvNum,string rdNum)
        {
            foreach (System.Windows.Forms.Control c in flpData.Controls)
            {
                BuisniessAreaItem bai = c as BuisniessAreaItem;
                if (bai.CurId == businessId)
                {
                    bai.lbReadCount.Text = pvNum + " 浏览";
                    bai.lbRelayCount.Text = rdNum + " 热度";
                    break;
                }
            }
        }

        private void cbBrandClass_SelectedValueChanged(object sender, EventArgs e)
        {
            // Detaching first keeps at most one subscription, and stops rebinding the brand combo
            // from running Query through it.
            cbBrand.OnSelectedIndexChanged -= cbBrand_SelectedValueChanged;
            if (cbBrandClass.Text == "全部分类")
            {
                this.cbBrand.DataSource = null;
                this.cbBrand.Text = "";
            }
            else
            {
                if (SysData.listDicBrands == null)
                {
                    return;
                }
                // Keeps the entries whose groupId equals the chosen category; the brand table is
                // read from the first of them.
                List<Dictionary<string, Object>> listb = SysData.listDicBrands.Where(u => u["groupId"].ToString() == cbBrandClass.SelectedValue.ToString()).ToList();//取得本分组品牌
                DataTable dtSource = Utils.JsonHelper.ToObject<DataTable>(listb[0]["brandList"]);
                PageHelper.BindComboBox(this.cbBrand, dtSource, "brandId", "brandName", "brandName", "全部品牌");
                cbBrand.OnSelectedIndexChanged += cbBrand_SelectedValueChanged;
            }
            // The list follows the new category (and the brand it cleared) at once.
            Query();
        }


    }
}
