using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using TMS.IM;
using Utils;
using Xunit;
using static TMS.Tests.Forms;
using Ctl = System.Windows.Forms.Control;

namespace TMS.Tests
{
    /// <summary>
    /// 商圈 through MainForm's 商圈 button, BusinessAreaQuery, BusinessAreaEdit, BusinessAreaView and
    /// BusinessAreaMyItems as the program joins them; the client is 13800000001 (id 1001), logged in once
    /// through Forms.Main's LoginForm/MainForm so that there is a single MainForm and IM login.
    /// </summary>
    [Collection("server")]
    public class BusinessAreaTests : IDisposable
    {
        readonly ServerFixture fx;
        public BusinessAreaTests(ServerFixture fx) { this.fx = fx; }

        /// <summary>
        /// Back to the message page, and the UI thread left idle: Mono's unload of the test domain times
        /// out when it finds the UI thread still painting a page just shown.
        /// </summary>
        public void Dispose()
        {
            Ui.Run(() => { MainForm mf = Main(fx); mf.GetMessage(); mf.Update(); Application.DoEvents(); });
            Thread.Sleep(300);
        }

        /// <summary>Opens 商圈 from the navigation as the user does; the shared query page.</summary>
        BusinessAreaQuery Open()
        {
            // the image caches Program.Main creates
            foreach (string dir in new[] { "Image", "HeadImage" }) System.IO.Directory.CreateDirectory(Application.StartupPath + "/Data/" + dir);
            MainForm mf = Main(fx);
            Ui.Run(() => Nav(mf, "商圈").PerformClick());
            return BusinessAreaQuery.CreateInstrance();
        }

        [Fact]
        public void FilteredQueryShowsServerPostsAndAPublishedPostIsListed()
        {
            BusinessAreaQuery q = Open();
            Assert.Equal(fx.Server.Rows("brands").Count, Ui.Run(() => Find<BrandUserCountUC>(q).Count()));

            // 求购类 in 广州市
            Ui.Run(() => { Call(q, "lbBuy_MouseClick", C(q, "lbBuy"), null); ((ComboBox)C(q, "cbCity")).SelectedValue = "440100"; });
            Assert.Equal(Live(p => (int)p["categoryId"] == 1 && (string)p["cityNumber"] == "440100").Take(20), Ids(q));
            Assert.All(Ui.Run(() => Find<BuisniessAreaItem>(q).Select(i => C(i, "lbType").Text + C(i, "lbCity").Text).ToList()), t => Assert.Equal("求购广州市", t));

            // 发布: a sale with a tag, a brand and two uploaded pictures
            BusinessAreaEdit edit = BusinessAreaEdit.CreateInstrance();
            Ui.Run(() =>
            {
                Call(q, "btnRelease_Click", null, null);
                ((RadioButton)C(edit, "rbtnSell")).Checked = true;
                C(edit, "txtTag1").Text = "刹车片";
                Find<CheckBox>(C(edit, "flpClass1")).First().Checked = true;
                C(edit, "txtContent").Text = "全新刹车片 二十套，广州自提";
                for (int i = 0; i < 2; i++)
                    C(edit, "flpImages").Controls.Add(new PictrueBoxEx { Tag = HttpUtils.HttpWxUpLoad(AppConfig.HostUpLoad, Public.BitmapToBytes(new System.Drawing.Bitmap(4, 3 + i)), ".png", "PCUser").InfoToArray()["filePath"] });
            });
            Assert.Equal(new[] { "发布成功" }, Answer(() => Call(edit, "btnRelease_Click", null, null)));
            JObject post;
            lock (fx.Server.Gate) post = fx.Server.Posts.Last();
            Assert.Equal("全新刹车片 二十套，广州自提", (string)post["title"]);
            Assert.Equal("广州顺达汽配商行", (string)post["company"]);
            Assert.Equal(2, ((string)post["imagesUrl"]).Split(',').Length);

            // back on the list (still filtered to 求购: the sale is not there) and in 我的发布
            MainForm mf = Main(fx);
            Assert.Same(q, Ui.Run(() => mf.splitContainer1.Panel2.Controls[0]));
            Assert.DoesNotContain((string)post["id"], Ids(q));
            Ui.Run(() => Call(q, "lbBuy_MouseClick", C(q, "lbAll"), null));
            Assert.Equal((string)post["id"], Ids(q)[0]);
            Ui.Run(() => Call(edit, "lbMyItems_Click", null, null));
            Assert.Equal((string)post["id"], Ids(BusinessAreaMyItems.CreateInstrance())[0]);
        }

        [Fact]
        public void OwnPostIsTakenDownThenDeletedFromTheView()
        {
            BusinessAreaQuery q = Open();
            BusinessAreaMyItems mine = BusinessAreaMyItems.CreateInstrance();
            MainForm mf = Main(fx);
            Ui.Run(() => { mf.SetPage(mine); mine.Query(); });
            BuisniessAreaItem item = Ui.Run(() => Find<BuisniessAreaItem>(mine).First(i => C(i, "lbStatus").Visible == false));
            string id = item.CurId;
            BusinessAreaView view = BusinessAreaView.CreateInstrance();
            Ui.Run(() => Call(item, "BuisniessAreaItem_MouseClick", null, null));
            Assert.Equal(new[] { "返回", "下架", "重发" }, Buttons(view));

            Assert.Equal(new[] { "确定下架?", "下架成功" }, Answer(() => Call(view, "btnDown_Click", null, null)));
            Assert.Same(mine, Ui.Run(() => mf.splitContainer1.Panel2.Controls[0]));
            Assert.True(Ui.Run(() => C(Find<BuisniessAreaItem>(mine).First(i => i.CurId == id), "lbStatus").Visible));
            Ui.Run(() => q.Query());
            Assert.DoesNotContain(id, Ids(q));

            Ui.Run(() => Call(Find<BuisniessAreaItem>(mine).First(i => i.CurId == id), "BuisniessAreaItem_MouseClick", null, null));
            Assert.Equal(new[] { "返回", "删除", "重发" }, Buttons(view));
            Assert.Equal(new[] { "确定删除?" }, Answer(() => Call(view, "btnChartOrDel_Click", null, null), DialogResult.Cancel));
            lock (fx.Server.Gate) Assert.Equal(3, (int)fx.Server.Posts.First(p => (string)p["id"] == id)["state"]);
            Assert.Equal(new[] { "确定删除?", "删除成功" }, Answer(() => Call(view, "btnChartOrDel_Click", null, null)));
            Ui.Run(() => mine.Query());
            Assert.DoesNotContain(id, Ids(mine));
        }

        /// <summary>Opening a post counts a browse on the server and shows the new count.</summary>
        [Fact]
        public void OpeningAPostCountsABrowse()
        {
            BusinessAreaQuery q = Open();
            Ui.Run(() => q.Query());
            BuisniessAreaItem item = Ui.Run(() => Find<BuisniessAreaItem>(q).First());
            int pv;
            lock (fx.Server.Gate) pv = (int)fx.Server.Posts.First(p => (string)p["id"] == item.CurId)["pvNum"];
            Ui.Run(() => Call(item, "BuisniessAreaItem_MouseClick", null, null));
            BusinessAreaView view = BusinessAreaView.CreateInstrance();
            Assert.True(SpinWait.SpinUntil(() => Ui.Run(() => C(view, "lbReadCount").Text) == (pv + 1) + " 浏览", 10000));
        }

        /// <summary>
        /// 全部分类 after a brand was chosen queries at once, no longer filtered by that brand (the class
        /// handler's cbBrand.Text = "" clears ZGComboBoxSuper's selection).
        /// </summary>
        [Fact]
        public void AllCategoriesDropsTheChosenBrand()
        {
            BusinessAreaQuery q = Open();
            var cls = (ComboBox)C(q, "cbBrandClass");
            var brand = (TMS.Control.Control.ZGComboBoxSuper)C(q, "cbBrand");
            Ui.Run(() => { Call(q, "lbBuy_MouseClick", C(q, "lbAll"), null); ((ComboBox)C(q, "cbCity")).SelectedValue = "-1"; cls.SelectedValue = "0"; brand.SelectValue = "2"; q.Query(); });
            Assert.Equal(Live(p => ((string)p["brandId"]).Split(',').Contains("2:0")).Count, Total(q));
            Ui.Run(() => cls.SelectedValue = "-1");
            Assert.Equal(Live(p => true).Count, Total(q));
        }

        /// <summary>发布 refuses incomplete posts with the code's messages, in its order.</summary>
        [Fact]
        public void ReleaseRefusesIncompletePosts()
        {
            BusinessAreaQuery q = Open();
            Ui.Run(() => Call(q, "btnRelease_Click", null, null));
            BusinessAreaEdit edit = BusinessAreaEdit.CreateInstrance();
            Func<string> release = () => Answer(() => Call(edit, "Release")).Single();
            Assert.Equal("请选择分类", release());
            Ui.Run(() => ((RadioButton)C(edit, "rbtnOther")).Checked = true);
            Assert.Equal("至少填写一个标签", release());
            Ui.Run(() => C(edit, "txtTag2").Text = "轮胎");
            Assert.Equal("至少选择一个品牌", release());
            Ui.Run(() => { Find<CheckBox>(edit).First().Checked = true; C(edit, "txtContent").Text = "六个字的正文"; });
            Assert.Equal("请输入正文至少6个字以上,200字以内", release());
            Ui.Run(() => C(edit, "txtContent").Text = new string('字', 201));
            Assert.Equal("请输入正文至少6个字以上,200字以内", release());
            Ui.Run(() => Call(edit, "btnBack_Click", null, null));
        }

        /// <summary>
        /// A user without main brands gets no brand buttons on 发布 and is asked to set them; once the brands
        /// are loaded the next 发布 builds them on the same (shared) page. The page is created anew, as at the
        /// program's start.
        /// </summary>
        [Fact]
        public void BrandButtonsAppearOnceMainBrandsExist()
        {
            BusinessAreaQuery q = Open();
            DataTable saved = SysData.listMyBrands;
            try
            {
                SysData.listMyBrands = new DataTable();
                typeof(BusinessAreaEdit).GetField("frm", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, null);
                Ui.Run(() => Call(q, "btnRelease_Click", null, null));
                BusinessAreaEdit edit = BusinessAreaEdit.CreateInstrance();
                Assert.Empty(Ui.Run(() => Find<CheckBox>(edit).ToList()));
                SysData.listMyBrands = saved;
                Ui.Run(() => Call(q, "btnRelease_Click", null, null));
                Assert.Equal(saved.Rows.Count, Ui.Run(() => Find<CheckBox>(edit).Count()));
            }
            finally { SysData.listMyBrands = saved; }
        }

        List<string> Live(Func<JObject, bool> f)
        {
            lock (fx.Server.Gate)
                return fx.Server.Posts.Where(p => (int)p["state"] == 0 && f(p)).OrderByDescending(p => (long)p["createTime"]).Select(p => (string)p["id"]).ToList();
        }

        static List<string> Ids(Ctl page) => Ui.Run(() => Find<BuisniessAreaItem>(page).Select(i => i.CurId).ToList());

        static List<string> Buttons(BusinessAreaView view) => Ui.Run(() => C(view, "flpBtns").Controls.Cast<Ctl>().Select(b => b.Text).ToList());

        static int Total(BusinessAreaQuery q) => Ui.Run(() => ((TMS.Control.Control.ZGPager)C(q, "zgPager1")).RecordCount);
    }
}
