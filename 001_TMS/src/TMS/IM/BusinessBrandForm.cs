/*
 * Dialog for picking brands grouped by category. On load it adds a heading and a block of check
 * items for each category table that has rows, ticking brands already in the Data list. On OK it
 * walks every created item. For each ticked brand it keeps the existing entry if the brand was
 * already selected and builds a new one if not, then replaces Data with that list. Matching uses
 * the pair of category index and brand id, so the same brand id can appear under different
 * categories.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using TMS.IM.Register;
using Utils;

namespace TMS.IM
{
    /// <summary>
    /// 选择主营品牌：按分类（轿车客车/重汽轻卡/单项易损/汽车用品）列出 SysData 的品牌表，
    /// Data 传入已选品牌（{groupId,url,childName,brandId}），确定时换成勾选的品牌并返回 OK
    /// </summary>
    public partial class BusinessBrandForm : BaseForm
    {
        /// <summary>
        /// 已选品牌 List&lt;Dictionary&lt;string, object&gt;&gt;
        /// </summary>
        public object Data { get; set; }

        /// <summary>
        /// Holds every check item built on load, in display order, so OK reads the ticks here
        /// instead of searching the nested panels.
        /// </summary>
        private List<BrandCheckItemUC> items = new List<BrandCheckItemUC>();

        public BusinessBrandForm()
        {
            InitializeComponent();
        }

        private void BusinessBrandForm_Load(object sender, EventArgs e)
        {
            // A Data value that is null or of another type counts as no prior selection.
            List<Dictionary<string, object>> selected = Data as List<Dictionary<string, object>> ?? new List<Dictionary<string, object>>();
            // 分类序号即 groupId
            DataTable[] tables = { SysData.listCarBrands, SysData.listHeavyBrands, SysData.listRapidItemBrands, SysData.listCarItemBrands };
            DataTable dtClass = SysData.GetListBrandClass();
            // The category rows and the four tables share the index i, so the category rows must
            // be in the same order as the tables. A table for which HasMoreRow returns false is
            // skipped, and no heading is added for it.
            for (int i = 0; i < dtClass.Rows.Count; i++)
            {
                if (!Public.HasMoreRow(tables[i]))
                    continue;
                Label lbClass = new Label();
                lbClass.AutoSize = true;
                lbClass.Font = new Font("微软雅黑", 10.5F, FontStyle.Bold);
                lbClass.Margin = new Padding(3, 8, 3, 3);
                lbClass.Text = dtClass.Rows[i]["name"].ToString();
                flpMain.Controls.Add(lbClass);

                FlowLayoutPanel flpClass = new FlowLayoutPanel();
                flpClass.AutoSize = true;
                // Setting the minimum and maximum width to the same value, with height 0, fixes
                // each category panel at the outer panel width less 25. Its items then wrap into
                // rows and only the height grows.
                flpClass.MaximumSize = new Size(flpMain.ClientSize.Width - 25, 0);
                flpClass.MinimumSize = new Size(flpMain.ClientSize.Width - 25, 0);
                foreach (DataRow dr in tables[i].Rows)
                {
                    BrandCheckItemUC item = new BrandCheckItemUC();
                    item.GroupId = i;
                    item.Id = Public.StrToInt(dr["brandId"].ToString());
                    item.Title = dr["brandName"].ToString();
                    // The picture loads from the download base plus the relative url, while Tag
                    // keeps the bare relative url that OK stores in new entries.
                    item.PicUrl = AppConfig.DownLoadUrl + dr["url"].ToString();
                    item.Tag = dr["url"].ToString();
                    item.checkBox1.Checked = FindBrand(selected, item) != null;
                    items.Add(item);
                    flpClass.Controls.Add(item);
                }
                flpMain.Controls.Add(flpClass);
            }
        }

        /// <summary>
        /// 已选品牌中同分类同Id的一项
        /// </summary>
        private static Dictionary<string, object> FindBrand(List<Dictionary<string, object>> list, BrandCheckItemUC item)
        {
            // Both stored values pass through ObjToStr and StrToInt, so ids are compared as
            // integers whether they were stored as numbers or strings. List.Find returns null when
            // nothing matches.
            return list.Find(row => Public.StrToInt(Public.ObjToStr(row["groupId"])) == item.GroupId && Public.StrToInt(Public.ObjToStr(row["brandId"])) == item.Id);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            List<Dictionary<string, object>> selected = Data as List<Dictionary<string, object>> ?? new List<Dictionary<string, object>>();
            List<Dictionary<string, object>> list = new List<Dictionary<string, object>>();
            foreach (BrandCheckItemUC item in items)
            {
                if (!item.checkBox1.Checked)
                    continue;
                // 原已选的保留原项
                Dictionary<string, object> row = FindBrand(selected, item);
                // Only brands missing from the prior selection get a new entry, holding groupId,
                // url, childName and brandId.
                if (row == null)
                {
                    row = new Dictionary<string, object>();
                    row["groupId"] = item.GroupId;
                    row["url"] = item.Tag;
                    row["childName"] = item.Title;
                    row["brandId"] = item.Id;
                    // 汽车用品与已保存的一样带全部品牌
                    if (item.GroupId == 3)
                    {
                        row["carId"] = 0;
                        row["carName"] = "全部品牌";
                    }
                }
                list.Add(row);
            }
            // Previously selected brands that are now unticked drop out, because the list is built
            // only from ticked items. Data changes only on OK, so Cancel leaves the caller's list
            // as it was.
            Data = list;
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
