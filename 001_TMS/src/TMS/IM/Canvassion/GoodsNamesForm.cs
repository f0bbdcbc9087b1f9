/*
 * Lets the user tick goods names from the server's common list merged with the names already in
 * list, which start ticked. OK replaces list with the ticked names, and Cancel leaves list
 * unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Utils;

namespace TMS.IM.Canvassion
{
    /// <summary>
    /// 选择货物名称：常用货物名称（服务器）加上 list 里已填的名称，已填的先勾上；“确定”返回 OK，list 为勾选的名称
    /// </summary>
    public partial class GoodsNamesForm : BaseForm
    {
        public List<string> list = new List<string>();

        public GoodsNamesForm()
        {
            InitializeComponent();
        }

        private void GoodsNamesForm_Load(object sender, EventArgs e)
        {
            HttpResult hr = HttpUtils.HttpGet(AppConfig.HostTMS + "api/tms/pc/goods/name/list", "", "");
            // A null or failed response, or a body that deserializes to null, falls back to an
            // empty list, so the names from list still show.
            List<string> names = hr != null && hr.Success ? JsonHelper.ToObject<List<string>>(hr.Info) : new List<string>();
            // Union drops duplicates and puts server order first. For example, server [A,B] with
            // list [B,C] gives A,B,C, with B and C ticked.
            foreach (string name in (names ?? new List<string>()).Union(list))
                clbNames.Items.Add(name, list.Contains(name));
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            list = clbNames.CheckedItems.Cast<string>().ToList();
            DialogResult = DialogResult.OK;
        }
    }
}
