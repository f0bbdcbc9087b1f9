/*
 * A user control that shows one business listing held in a string-keyed dictionary. The
 * constructor stores the dictionary and its id, and the Load handler later fills the labels, tag
 * buttons and icons from its keys. Clicking the item or most of its labels opens the shared
 * BusinessAreaView page for that listing. The chat button sends a background count request and
 * asks the main form to open a conversation keyed by the listing's txToken.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading.Tasks;
using Utils;
namespace TMS.IM
{
    public partial class BuisniessAreaItem : UserControl
    {
        private bool isMine = false;
        Dictionary<string, object> curItem;
        public string CurId;

        /// <summary>
        /// The dictionary must hold an "id" key, or the indexer throws before the control is ever
        /// shown.
        /// </summary>
        public BuisniessAreaItem(Dictionary<string, object> item, bool isMe = false)
        {
            InitializeComponent();
            curItem = item;
            isMine = isMe;
            CurId = item["id"].ToString();
        }

        private void BuisniessAreaItem_Load(object sender, EventArgs e)
        {
            // Titles longer than 42 characters get a fixed 689-pixel label that clips with an
            // ellipsis. Shorter ones let the label size to its text, so a 30-character title is
            // shown in full.
            if (curItem["title"].ToString().Length > 42)
            {
                this.lbContent.AutoEllipsis = true;
                this.lbContent.AutoSize = false;
                this.lbContent.Width = 689;
            }
            else
            {
                this.lbContent.AutoEllipsis = false;
                this.lbContent.AutoSize = true;
            }
            this.lbContent.Text = curItem["title"].ToString();
            // A categoryId of "1" means buy and "2" means sell. Any other value falls back to the
            // third text.
            if (curItem["categoryId"].ToString() == "1")
                this.lbType.Text = "求购";
            else if (curItem["categoryId"].ToString() == "2")
                this.lbType.Text = "出售";
            else
                this.lbType.Text = "其他";
            this.pBhaveImage.Visible = ObjectDo.ObjectToBool(curItem["picturesFlag"]);
            // Only state "3" reveals the red status label.
            if (curItem["state"].ToString() == "3")
                this.lbStatus.Visible = true;
            else
                this.lbStatus.Visible = false;
            this.lbCity.Text = curItem["cityName"].ToString();

            #region tags
            // Tags are one comma-separated string. One to three parts fill that many tag buttons
            // in order, so "a,b" shows "#a" and "#b". Four or more parts leave every tag button
            // hidden.
            if (!string.IsNullOrEmpty(Public.ObjToStr(curItem["tags"])))
            {
                string[] arr = curItem["tags"].ToString().Split(',');
                if (arr.Length == 1)
                {
                    this.lbTag1.Text = "#" + arr[0];
                    this.lbTag1.Visible = true;
                }
                else if (arr.Length == 2)
                {
                    this.lbTag1.Text = "#" + arr[0];
                    this.lbTag2.Text = "#" + arr[1];
                    this.lbTag1.Visible = true;
                    this.lbTag2.Visible = true;
                }
                else if (arr.Length == 3)
                {
                    this.lbTag1.Text = "#" + arr[0];
                    this.lbTag2.Text = "#" + arr[1];
                    this.lbTag3.Text = "#" + arr[2];
                    this.lbTag1.Visible = true;
                    this.lbTag2.Visible = true;
                    this.lbTag3.Visible = true;
                }
            }

            #endregion

            this.lbUserName.Text = curItem["company"].ToString();
            // createTime is read as a 64-bit timestamp and then formatted for display.
            this.lbTime.Text = Public.TimeStampToDateTimeStrV1(Public.StrToInt64(curItem["createTime"].ToString()));

            // brandName is optional. When it is absent, the label keeps its designer text.
            if (curItem.ContainsKey("brandName"))
                this.lbBrand.Text = String.Format("品牌:{0}",ObjectDo.ObjectToString(curItem["brandName"]));

            this.lbReadCount.Text = curItem["pvNum"].ToString()+" 浏览";
            this.lbRelayCount.Text = curItem["rdNum"].ToString() + " 热度";
            #region  隐藏聊一聊
            // The chat button is hidden on listings posted by the logged-in user.
            if (SysData.User.id.ToString() == curItem["userId"].ToString())
            {
               btnChart.Visible = false;
            }
            else 
            {
                btnChart.Visible = true;
            }
            #endregion
        }
        private void BuisniessAreaItem_MouseClick(object sender, MouseEventArgs e)
        {
            MainForm form = Application.OpenForms["MainForm"] as MainForm;
            // The current page's name is read before SetPage replaces it. LoadItem then gets false
            // only when the user came from BusinessAreaQuery.
            string pageName = form.splitContainer1.Panel2.Controls[0].Name;
            form.SetPage(BusinessAreaView.CreateInstrance());
            if (pageName == "BusinessAreaQuery")
                BusinessAreaView.CreateInstrance().LoadItem(curItem, false);
            else
                BusinessAreaView.CreateInstrance().LoadItem(curItem, true);


        }

        /// <summary>
        /// 聊一聊增加热度
        /// </summary>
        private void AddHotCount()
        {
            Utils.Pars pars = new Utils.Pars();
            pars.Add("businessId", curItem["id"].ToString());
            pars.Add("type", 2);
            // Posts businessId with type 2 to the count endpoint. Success and failure are handled
            // the same way, with nothing done.
            Utils.HttpResult result = Utils.HttpUtils.HttpPost(Utils.AppConfig.AppAPI + "api/platform/v1/business/brand/count", pars.ArrayToString(), "");
            if (result != null && result.Success)
            {

            }
            else
            {
            }
        }
        private void btnChart_Click(object sender, EventArgs e)
        {
            // A txToken of "0" cannot open a conversation, so a message is shown and nothing else
            // runs.
            if (curItem["txToken"].ToString() == "0")
            {
                ClientHelper.ShowMsg("该用户已被清除!");
                return;
            }
            // The count request runs on a thread-pool thread, so the UI does not wait for the HTTP
            // call.
            Task.Run(() =>
            {
                AddHotCount();
            });
            MainForm form = Application.OpenForms["MainForm"] as MainForm;
            if (form != null)
            {
                form.ConvCreateAndOpen(curItem["txToken"].ToString());
            }
            form.SetBtnStyle(0);
        }
    }
}
