using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Utils;

namespace TMS.IM.Canvassion
{
    /// <summary>
    /// 选择货物名称：常用货物名称（服务器）加上 list 里已填的名称，已填的先勾上；“确定”返回 OK，list 为勾选的名称
    /// </summary>
    public class GoodsNamesForm : BaseForm
    {
        public List<string> list = new List<string>();
        private readonly CheckedListBox clbNames = new CheckedListBox();

        public GoodsNamesForm()
        {
            Text = "选择货物名称";
            Font = new Font("微软雅黑", 10F);
            ClientSize = new Size(420, 330);
            clbNames.SetBounds(10, 10, 400, 270);
            clbNames.CheckOnClick = true;
            Button btnOK = new Button { Text = "确定", Bounds = new Rectangle(230, 290, 85, 30) };
            btnOK.Click += (s, e) => {
                list = clbNames.CheckedItems.Cast<string>().ToList();
                DialogResult = DialogResult.OK;
            };
            Button btnCancel = new Button { Text = "取消", Bounds = new Rectangle(325, 290, 85, 30), DialogResult = DialogResult.Cancel };
            Controls.AddRange(new System.Windows.Forms.Control[] { clbNames, btnOK, btnCancel });
            CancelButton = btnCancel;
            Load += (s, e) => {
                HttpResult hr = HttpUtils.HttpGet(AppConfig.HostTMS + "api/tms/pc/goods/name/list", "", "");
                List<string> names = hr != null && hr.Success ? JsonHelper.ToObject<List<string>>(hr.Info) : new List<string>();
                foreach (string name in (names ?? new List<string>()).Union(list))
                    clbNames.Items.Add(name, list.Contains(name));
            };
        }
    }
}
