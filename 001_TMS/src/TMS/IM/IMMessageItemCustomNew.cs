/*
 * Shows a custom IM message as a card with a time line, a title and content lines. The constructor
 * parses the first element's custom data as JSON, picks the title from its type, and joins the
 * other values as text. Resize then fits the card and the control height to that text.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Utils;

namespace TMS.IM
{
    /// <summary>
    /// 自定义消息（custom_elem_data 的 type：2 来电消息，3 发货通知，4 发货消息，5 转账）；其它类型 IsOK 为 false 不显示
    /// </summary>
    public partial class IMMessageItemCustomNew : UserControl
    {
        /// <summary>
        /// Set to true only when the data parses and its type is in Titles.
        /// </summary>
        public bool IsOK = false;

        private static readonly Dictionary<string, string> Titles = new Dictionary<string, string>
        {
            { "2", "来电消息" }, { "3", "发货通知" }, { "4", "发货消息" }, { "5", "转账" }
        };

        public IMMessageItemCustomNew(MessageModel model)
        {
            InitializeComponent();
            string data = model.message_elem_array[0].custom_elem_data;
            Dictionary<string, object> dic = null;
            // data that is no JSON object shows nothing, as data without a known type
            try { dic = JsonHelper.ToObject<Dictionary<string, object>>(data); } catch (Exception) { }
            string title;
            // The type is converted to a string, so both a numeric 2 and "2" match.
            if (dic == null || !dic.ContainsKey("type") || !Titles.TryGetValue(Convert.ToString(dic["type"]), out title))
                return;
            IsOK = true;
            // The server time is used when it is set; otherwise the client time is used.
            long time = model.message_server_time > 0 ? model.message_server_time : model.message_client_time;
            lbTime.Text = Public.TimeStampToDateTimeStrUser(time);
            lbTitle.Text = title;
            List<string> lines = new List<string>();
            // Every value except "type" that is not null or empty becomes one line, in the
            // dictionary's order. For example, {"type":3,"a":"x","b":""} gives the title 发货通知 and
            // the content "x".
            foreach (KeyValuePair<string, object> item in dic)
            {
                if (item.Key != "type" && item.Value != null && Convert.ToString(item.Value) != "")
                    lines.Add(Convert.ToString(item.Value));
            }
            lbContent.Text = string.Join("\r\n", lines);
        }

        private void IMMessageItemCustomNew_Resize(object sender, EventArgs e)
        {
            // The card is at most 300 wide and keeps 20 free. Width 486 gives 300; width 200 gives
            // 180, with a label limit of 160.
            pnlCard.Width = Math.Min(300, this.Width - 20);
            lbContent.MaximumSize = new Size(pnlCard.Width - 20, 0);
            // The card height follows the auto-sized label, so the label's maximum size must be
            // set first.
            pnlCard.Height = lbContent.Bottom + 10;
            this.Height = pnlCard.Bottom + 8;
        }
    }
}
