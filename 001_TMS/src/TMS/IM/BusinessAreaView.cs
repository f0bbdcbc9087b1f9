/*
 * Shows one post (avatar, company name, time, text, tags, brand, city, counts and images) inside
 * one shared view, and acts on it through its buttons. CreateInstrance returns that shared view.
 * LoadItem stores the post dictionary in curItem and fills every control from it. It also starts
 * AddReadCount on a pool thread, which fetches fresh counts and marshals them back through Invoke.
 * The click handlers read curItem and isMine, so LoadItem must run before any of them. They post
 * state changes or view counts to the API, or switch MainForm to another page.
 */
using CCWin;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using TMS.Control;
using Utils;

namespace TMS.IM
{
    public partial class BusinessAreaView : UserControl
    {

        /// <summary>
        /// The post shown right now, keyed by the server's field names such as id, userId, state,
        /// title, tags, pvNum and rdNum. The click handlers and AddHotCount index it directly, so
        /// it must be set by LoadItem first.
        /// </summary>
        private Dictionary<string, object> curItem = null;
        /// <summary>
        /// The one shared view that CreateInstrance hands out, so every caller fills and navigates
        /// the same control.
        /// </summary>
        private static BusinessAreaView frm = null;

        /// <summary>
        /// Builds the view on the first call only, and resizes it to 1034x625 in place of the
        /// designer's 963x641. Every later call returns that same object unchanged.
        /// </summary>
        public static BusinessAreaView CreateInstrance()
        {
            if (frm == null)
            {
                frm = new BusinessAreaView();
                frm.Size = new Size(1034, 625);
            }

            return frm;
        }

        /// <summary>
        /// Set from LoadItem's isMe argument. It only decides which page btnReturn_Click goes back
        /// to.
        /// </summary>
        bool isMine = false;
        public BusinessAreaView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 加载信息
        /// </summary>
        /// <param name="item"></param>
        public void LoadItem(Dictionary<String, object> item, bool isMe = false)
        {
            Task.Run(() =>
            {
                // AddReadCount writes the new counts into item, and into the labels only while
                // curItem is still item.
                AddReadCount(item);
            });

            // curItem is replaced after the read-count task starts. AddReadCount compares against
            // it later to drop late results for a post that is no longer shown.
            curItem = item;
            isMine = isMe;

            // A headUrl that contains "http" is used as it is. Any other value is treated as
            // relative and prefixed with AppConfig.DownLoadUrl. The loaded image is clipped to an
            // ellipse over its full width and height.
            if (curItem.ContainsKey("headUrl") && !Public.IsNullOrEmpty(curItem["headUrl"]))
            {
                string headUrl = curItem["headUrl"].ToString();
                Image image;
                if (headUrl.ToString().Contains("http"))
                    image = PageHelper.LoadHeadImage(curItem["txToken"].ToString(), headUrl.ToString());
                else
                    image = PageHelper.LoadHeadImage(curItem["txToken"].ToString(), AppConfig.DownLoadUrl + headUrl.ToString());
                pBHeadImage.Image = ImageHelp.CutEllipse(image, new Rectangle(0, 0, image.Width, image.Height), new Size(image.Width, image.Height));
            }
            else
                pBHeadImage.Image = global::TMS.IM.Properties.Resources.默认头像;
            lbContent.Text = curItem["title"].ToString();


            // State "3" is the value btnDown_Click posts when taking a post down, so the red
            // status label appears only for posts in that state.
            if (curItem["state"].ToString() == "3")
            {
                lbStatus.Show();
            }
            else
            {
                lbStatus.Hide();
            }

            // h1 is the label height before this load: 108 from the designer the first time, then
            // whatever the last load set. The panel shifts below are therefore relative to the
            // previous layout.
            int h1 = lbContent.Height;

            //当前字数
            var len = curItem["title"].ToString().Length;

            //每行字数
            var len1 = 44;
            //每行高度
            var h2 = 22;
            // The line count is the title length divided by 44, rounded up. For example, 100
            // characters gives 100 - 2*44 = 12, which is not zero, so 3 lines and a height of 66.
            // Exactly 88 characters gives 2 lines and 44. An empty title gives 0.
            var m1 = (len - ((len / len1) * len1)) == 0 ? len / len1 : (len / len1) + 1;
            lbContent.Height = h2 * m1;
            // h3 is how much the label shrank; it is negative if it grew. From 108 to 66, h3 = 42,
            // so panel2 and panel3 move up 42 and panel3 gains 42 in height to keep its bottom
            // edge where it was.
            var h3 = h1 - lbContent.Height;
            panel2.Location = new Point(panel2.Location.X, panel2.Location.Y - h3);
            panel3.Location = new Point(panel3.Location.X, panel3.Location.Y - h3);
            panel3.Height = panel3.Height + h3;
            lbCity.Text = curItem["cityName"].ToString();

            // The previous post's tag buttons are released with their fonts; lbBrand is kept.
            foreach (Button old in flowLayoutPanel1.Controls.OfType<Button>().ToList())
            {
                old.Font.Dispose();
                old.Dispose();
            }
            flowLayoutPanel1.Controls.Clear();
            // Tags arrive as one comma-separated string, and each part becomes a flat button
            // labelled "#tag". Repeated or empty parts are not filtered out.
            if (!string.IsNullOrEmpty(Public.ObjToStr(curItem["tags"])))//有标签
            {
                var tagArr = curItem["tags"].ToString().Split(',');
                foreach (string tag in tagArr)
                {
                    var btn = new Button();
                    btn.AutoSize = true;
                    btn.BackgroundImage = global::TMS.IM.Properties.Resources.圆角矩形;
                    btn.BackgroundImageLayout = ImageLayout.Stretch;
                    btn.FlatAppearance.BorderSize = 0;
                    btn.FlatStyle = FlatStyle.Flat;
                    btn.Font = new Font("微软雅黑", 9F, FontStyle.Bold);
                    btn.Size = new Size(50, 29);
                    btn.Text = $"#{tag}";
                    btn.UseVisualStyleBackColor = true;
                    flowLayoutPanel1.Controls.Add(btn);
                }
            }

            // lbBrand is re-added after the tag buttons so it follows them, and also when there
            // are no tags.
            flowLayoutPanel1.Controls.Add(lbBrand);


            lbUserName.Text = curItem["company"].ToString();

            lbTime.Text = Public.TimeStampToDateTimeStr(Public.StrToInt64(curItem["createTime"].ToString()));
            if (curItem.ContainsKey("brandName") && !Public.IsNullOrEmpty(curItem["brandName"]))
                lbBrand.Text = string.Format("品牌:{0}", curItem["brandName"].ToString());
            else
                lbBrand.Text = "";
            lbReadCount.Text = curItem["pvNum"].ToString() + " 浏览";
            lbRelayCount.Text = curItem["rdNum"].ToString() + " 热度";

            // The logged-in user owns the post when the two id strings match. That turns the
            // shared button into delete and shows resend and take-down. btnChartOrDel_Click and
            // ShowBtn later branch on this button text rather than on an owner flag.
            if (SysData.User.id.ToString() == curItem["userId"].ToString())
            {
                btnChartOrDel.Text = "删除";
                btnReSend.Visible = btnDown.Visible = true;
            }
            else
            {
                btnChartOrDel.Text = "聊一聊";
                btnReSend.Visible = btnDown.Visible = false;
            }

            // Always removes the first child until none are left. Each PictureBox from the
            // previous post is disposed as it is removed.
            while (flpImages.Controls.Count > 0)
            {
                System.Windows.Forms.Control c = flpImages.Controls[0];
                flpImages.Controls.Remove(c);
                c.Dispose();
            }

            // Image URLs are relative and comma-separated. The first argument to LoadImage joins
            // user id, post id and image index, for example "12-34-0".
            if (ObjectDo.ObjectToBool(curItem["picturesFlag"]))
            {
                string[] arrImages = curItem["imagesUrl"].ToString().Split(',');
                for (int i = 0; i < arrImages.Length; i++)
                {
                    PictureBox pb = new PictureBox();
                    pb.SizeMode = PictureBoxSizeMode.StretchImage;
                    pb.Click += PictureBox_Click;
                    pb.Cursor = Cursors.Hand;

                    Image image;
                    image = PageHelper.LoadImage(curItem["userId"].ToString() + "-" + curItem["id"].ToString() + "-" + i, AppConfig.DownLoadUrl + arrImages[i]);


                    // Images wider than 800 pixels are scaled to 800 wide, keeping the aspect
                    // ratio with integer division. For example, 1600x900 becomes 800x450. Narrower
                    // images keep their own size.
                    if (image.Width > 800)
                    {
                        pb.Width = 800;
                        pb.Height = (800 * image.Height) / image.Width;
                    }
                    else
                    {
                        pb.Width = image.Width;
                        pb.Height = image.Height;
                    }
                    pb.Image = image;
                    flpImages.Controls.Add(pb);
                }
            }

            // Must run after the owner check above, because ShowBtn reads btnChartOrDel.Text.
            ShowBtn();
        }

        private void PictureBox_Click(object sender, EventArgs e)
        {
            // Opens the clicked box's own image in a modal viewer.
            ShowImageForm formImage = new ShowImageForm((sender as PictureBox).Image);
            formImage.ShowDialog();
        }

        /// <summary>
        /// 增加浏览量
        /// </summary>
        private void AddReadCount(Dictionary<String, object> item)
        {
            // Asks the detail endpoint for this post, passing the owner's userId as well. A null
            // or empty parsed list leaves both the item and the labels untouched.
            Pars pars = new Pars();
            pars.Add("businessId", item["id"].ToString());
            pars.Add("userId", item["userId"].ToString());//请求的是谁的，要主动传过去
            HttpResult hr = HttpUtils.HttpGet(AppConfig.AppAPI + "api/platform/v1/business/detail", pars.ArrayToString());

            List<Dictionary<string, object>> list = JsonHelper.ToObject<List<Dictionary<string, object>>>(hr.Info);
            if (list == null || list.Count == 0) return;

            // AddReadCount runs on a pool thread, so the counts go into this post's item and the
            // labels through Invoke on the UI thread; the labels only while the view still shows
            // this post.
            this.Invoke(new EventHandler((object sender, EventArgs e) =>
            {
                item["pvNum"] = list[0]["pvNum"];
                item["rdNum"] = list[0]["rdNum"];
                if (curItem != item) return;
                lbReadCount.Text = curItem["pvNum"].ToString() + " 浏览";
                lbRelayCount.Text = curItem["rdNum"].ToString() + " 热度";
            }));
        }

        /// <summary>
        /// Posts view type 1 on the UI thread, then loads the poster's profile by txToken. Type 1
        /// opens one card form and types 2 and 4 open the other. Any other type, or a null profile,
        /// shows nothing.
        /// </summary>
        private void pBHeadImage_Click(object sender, EventArgs e)
        {
            //浏览+1
            AddHotCount(1);

            //显示名片
            UserModel m = TMSCommon.GetUserModel(curItem["txToken"].ToString());
            if (m == null) return;
            if (m.type == 1)
            {
                UserCardForm card = new UserCardForm(m, pBHeadImage.Image);
                card.ShowDialog();
            }
            else if (m.type == 2 || m.type == 4)
            {
                UserCardFormJXS card = new UserCardFormJXS(m, pBHeadImage.Image);
                card.ShowDialog();
            }
        }

        /// <summary>
        /// 回退
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReturn_Click(object sender, EventArgs e)
        {
            // Visitors go back to the shared query page, which gets the id and possibly updated
            // counts through RefreshData. The owner goes back to the own-items page, which runs
            // Query again.
            MainForm formMain = Application.OpenForms["MainForm"] as MainForm;
            if (!isMine)
            {
                formMain.SetPage(BusinessAreaQuery.CreateInstrance());
                BusinessAreaQuery.CreateInstrance().RefreshData(curItem["id"].ToString(), curItem["pvNum"].ToString(), curItem["rdNum"].ToString());
            }

            else
            {
                formMain.SetPage(BusinessAreaMyItems.CreateInstrance());
                BusinessAreaMyItems.CreateInstrance().Query();
            }
        }

        /// <summary>
        /// Switches to the shared edit page, then initialises it, clears it and loads this post
        /// into it, in that order.
        /// </summary>
        private void btnReSend_Click(object sender, EventArgs e)
        {
            MainForm formMain = Application.OpenForms["MainForm"] as MainForm;
            formMain.SetPage(BusinessAreaEdit.CreateInstrance());
            BusinessAreaEdit.CreateInstrance().IniForm();
            BusinessAreaEdit.CreateInstrance().ClearControl();
            BusinessAreaEdit.CreateInstrance().LoadItem(curItem);
        }

        /// <summary>
        /// 下架
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDown_Click(object sender, EventArgs e)
        {
            // A post already in state "3" is left alone without any prompt.
            if (curItem["state"].ToString() == "3")
            {
                return;
            }

            DialogResult dr = new ZGMessageBox("确定下架?", "询问", BaseHelper.MessageType.AffirmOrCancel).ShowDialog();
            if (dr == DialogResult.OK)
            {
                Pars pars = new Pars();
                pars.Add("businessId", curItem["id"].ToString());
                pars.Add("state", 3);

                HttpResult hr = null;
                // hr is set inside the action and read once AsyncAction returns. A successful
                // result shows a message and reuses the return handler to leave the view.
                LoadingFormHelper.AsyncAction(this, () =>
                {
                    hr = HttpUtils.HttpPost(AppConfig.AppAPI + "api/platform/v1/business/update", pars.ArrayToString());
                });
                if (hr != null && hr.Success)
                {
                    ClientHelper.ShowMsg("下架成功");
                    btnReturn_Click(null, null);
                }
                else
                {
                    ClientHelper.ShowError(hr == null ? "下架失败，请重试或请点击右上角“联系客服”按钮进行反馈！" : "下架失败，请重试或请点击右上角“联系客服”按钮进行反馈！" + hr.Message);
                }
            }
        }

        /// <summary>
        /// 聊天/删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnChartOrDel_Click(object sender, EventArgs e)
        {
            // The button text picks the mode: "聊一聊" means chat with the poster, anything else
            // means delete.
            if (btnChartOrDel.Text == "聊一聊")
            {
                // A txToken of "0" is treated as a removed user, so no session is opened.
                if (curItem["txToken"].ToString() == "0")
                {
                    ClientHelper.ShowMsg("该用户已被清除!");
                    return;
                }
                else
                {
                    // The heat count is raised locally by one at once, for example "5" to "6".
                    // AddHotCount(2) then posts in the background and reads curItem when the task
                    // runs.
                    curItem["rdNum"] = (Public.StrToInt(curItem["rdNum"].ToString()) + 1).ToString();
                    lbRelayCount.Text = curItem["rdNum"].ToString() + " 热度";

                    //聊一聊+2
                    Task.Run(() =>
                    {
                        AddHotCount(2);
                    });

                    //创建会话
                    MainForm mainForm = Application.OpenForms["MainForm"] as MainForm;
                    if (mainForm != null)
                    {
                        mainForm.ConvCreateAndOpen(curItem["txToken"].ToString());
                    }

                    mainForm.GetMessage();
                }
               
            }
            else
            {
                // Delete posts state 4 for this post. Unlike take-down, success only shows a
                // message and the view stays open.
                DialogResult dr = new ZGMessageBox("确定删除?", "询问", BaseHelper.MessageType.AffirmOrCancel).ShowDialog();
                if (dr == DialogResult.OK)
                {
                    Pars pars = new Pars();
                    pars.Add("businessId", curItem["id"].ToString());
                    pars.Add("state", 4);

                    HttpResult hr = null;
                    LoadingFormHelper.AsyncAction(this, () =>
                    {
                        hr = HttpUtils.HttpPost(AppConfig.AppAPI + "api/platform/v1/business/update", pars.ArrayToString());
                    });
                    if (hr != null && hr.Success)
                    {
                        ClientHelper.ShowMsg("删除成功");
                    }
                    else
                    {
                        ClientHelper.ShowError(hr == null ? "删除失败，请重试或请点击右上角“联系客服”按钮进行反馈！" : "删除失败，请重试或请点击右上角“联系客服”按钮进行反馈！" + hr.Message);
                    }
                }
            }


        }

        /// <summary>
        /// 浏览/聊一聊
        /// </summary>
        private void AddHotCount(int type)
        {
            // Uses curItem at the moment it runs, not the post shown when the click happened. The
            // response is not read.
            Pars pars = new Pars();
            pars.Add("businessId", curItem["id"].ToString());
            pars.Add("type", type);
            HttpUtils.HttpPost(AppConfig.AppAPI + "api/platform/v1/business/brand/count", pars.ArrayToString());
        }

        /// <summary>
        /// All four buttons are re-added in a fixed order to a right-to-left flow, so btnReturn
        /// sits rightmost. A post in state "3" loses take-down. Any other post owned by the user
        /// loses delete, leaving return, take-down and resend.
        /// </summary>
        private void ShowBtn()
        {
            flpBtns.Controls.Clear();
            flpBtns.Controls.Add(btnReturn);
            flpBtns.Controls.Add(btnChartOrDel);
            flpBtns.Controls.Add(btnDown);
            flpBtns.Controls.Add(btnReSend);

            if (curItem["state"].ToString() == "3")
            {
                flpBtns.Controls.Remove(btnDown);
            }
            else
            {
                if (btnChartOrDel.Text == "删除") flpBtns.Controls.Remove(btnChartOrDel);
            }
        }
    }


}
