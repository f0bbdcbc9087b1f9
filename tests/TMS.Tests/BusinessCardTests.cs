/*
 * Exercises the business card screens against the in-process server, each test on a private copy
 * of seed user 1001. The constructor performs the shared login through Main, clones the user under
 * a new id without lng and lat, adds the clone to the server and makes it SysData.User, and
 * Dispose puts the earlier user back. Tests open MyBusinessCardForm, drive its modal dialogs with
 * Later, Wait and Msg, and then read the server's JSON user under the Gate lock to see what was
 * saved.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using TMS.Control;
using TMS.Control.Control;
using TMS.IM;
using TMS.IM.Register;
using Utils;
using Xunit;
using static TMS.Tests.Forms;
using Ctl = System.Windows.Forms.Control;

namespace TMS.Tests
{
    /// <summary>
    /// 电子名片 through MainForm's 电子名片 button, MyBusinessCardForm, InsertPhoneForm and BusinessBrandForm as the
    /// program joins them. Each test works on its own copy of 13800000001 (its seeded card and brands) without coordinates,
    /// as a newly registered account, so the account other tests use keeps its own.
    /// </summary>
    [Collection("server")]
    public class BusinessCardTests : IDisposable
    {
        readonly ServerFixture fx;
        /// <summary>
        /// The user that was current before the clone was installed; Dispose restores it so later
        /// tests keep the shared account.
        /// </summary>
        readonly UserModel before;
        readonly JObject user;
        /// <summary>
        /// Shared across instances, so each clone gets a fresh id: the first gets "921" and the
        /// second "922".
        /// </summary>
        static int next;

        public BusinessCardTests(ServerFixture fx)
        {
            this.fx = fx;
            // Runs first so that the single login has happened before SysData.User is captured for
            // Dispose.
            Main(fx);
            before = SysData.User;
            // The server answers requests on pool threads, so its user list is changed only while
            // holding its Gate.
            lock (fx.Server.Gate)
            {
                user = (JObject)fx.Server.UserBy("id", "1001").DeepClone();
                user["id"] = "92" + Interlocked.Increment(ref next);
                // Without coordinates, the save test can show that lng and lat are filled in by
                // the save itself.
                user.Remove("lng");
                user.Remove("lat");
                fx.Server.Users.Add(user);
                // The card form reads and writes SysData.User, so it now works on the clone.
                SysData.User = user.ToObject<UserModel>();
            }
        }

        public void Dispose()
        {
            // Dialogs close before the user is restored, so a failed test leaves no card form
            // open.
            CloseDialogs();
            SysData.User = before;
        }

        [Fact]
        public void CardIsEditedSavedShownAgainAndItsBrandsReachThePublishPage()
        {
            MainForm mf = Main(fx);
            // Posted without waiting, because the click shows the card form and the UI thread must
            // stay free for Wait.
            Later(() => Nav(mf, "电子名片").PerformClick());
            var card = Wait<MyBusinessCardForm>();
            Assert.Equal("广州天河汽配城A区", Ui.Run(() => C(card, "txtrepairCenterName").Text));
            Assert.Equal(new[] { "大众", "丰田", "解放", "博世" }, Brands(card));

            AddPhone(card, "王五", "13912345678");
            // The link handler is private, so it is invoked through reflection.
            Later(() => Call(card, "btnBrand_LinkClicked", null, null));
            var bf = Wait<BusinessBrandForm>();
            Ui.Run(() =>
            {
                Find<BrandCheckItemUC>(bf).First(i => i.Title == "博世").checkBox1.Checked = false;
                Find<BrandCheckItemUC>(bf).First(i => i.Title == "3M").checkBox1.Checked = true;
                ((Button)C(bf, "btnOK")).PerformClick();
            });
            // The card's brand list updates only after the brand dialog closes, so it is polled;
            // 博世 is replaced by 3M at the end.
            Until(() => Brands(card).SequenceEqual(new[] { "大众", "丰田", "解放", "3M" }));
            // a qualification photo, uploaded as btnupload2 does
            string path = HttpUtils.HttpWxUpLoad(AppConfig.HostUpLoad, Public.BitmapToBytes(new System.Drawing.Bitmap(4, 3)), ".png", "Distributor").InfoToArray()["filePath"].ToString();
            Ui.Run(() => Field<List<ZGImage>>(card, "Images2").Add(new ZGImage { Tag = path }));

            Later(() => Call(card, "btnOK_Click", null, null));
            Assert.Equal("保存成功", Msg());
            Until(() => !card.Visible);
            lock (fx.Server.Gate)
            {
                // 3M is brand 11, which matches the brandId=11 check on the reloaded brands below.
                Assert.Equal(new[] { 1, 2, 5, 11 }, user["brandIds"].Select(i => (int)i));
                Assert.Equal(path, (string)user["aptitudeUrl"]);
                // the geocoder stand-in placed 广东省广州市天河区…
                Assert.Equal(new[] { 113.361, 23.125 }, new[] { (double)user["lng"], (double)user["lat"] });
                // the stored number keeps its id, the new one gets another
                var ids = user["salesList"].Select(s => (int)s["id"]).ToList();
                // The contact that was already stored keeps id 1, and the added one gets a
                // different id.
                Assert.Equal(1, ids[0]);
                Assert.NotEqual(1, ids[1]);
            }
            // 商圈: the reloaded main brands give the publish page its brand buttons
            Until(() => SysData.listMyBrands.Select("brandId=11").Length == 1);
            Assert.Contains("3M", Ui.Run(() => { var e = new BusinessAreaEdit(); e.IniForm(); return Find<CheckBox>(e).Select(c => c.Text).ToList(); }));

            // opened again: what was saved (two pictures load before the brands are read)
            Later(() => Nav(mf, "电子名片").PerformClick());
            var again = Wait<MyBusinessCardForm>();
            Assert.Equal(new[] { "大众", "丰田", "解放", "3M" }, Brands(again));
            Assert.Equal(new[] { "13800000001", "13912345678" }, Ui.Run(() => Field<DataTable>(again, "dtMain").Rows.Cast<DataRow>().Select(r => r["tel"].ToString()).ToList()));
            // The two image lists together hold the two saved pictures.
            Assert.Equal(2, Ui.Run(() => Field<List<ZGImage>>(again, "Images").Count + Field<List<ZGImage>>(again, "Images2").Count));
        }

        /// <summary>A card with no saved contacts takes a new one (C4); the same number again is ignored; 删除 removes it.</summary>
        [Fact]
        public void CardWithoutContactsTakesOneOnceAndDeletesIt()
        {
            // The salesList is emptied before the form opens, so the card starts with no contacts.
            lock (fx.Server.Gate) user["salesList"] = new JArray();
            var card = Open();
            AddPhone(card, "王五", "13912345678");
            // Same number with a different duty: the table keeps a single row.
            AddPhone(card, "赵六", "13912345678");
            Assert.Equal(1, Ui.Run(() => Field<DataTable>(card, "dtMain").Rows.Count));
            // A click on cell (0, 0) is the delete action for that row.
            Ui.Run(() => Call(card, "dgvResult_CellClick", C(card, "dgvResult"), new DataGridViewCellEventArgs(0, 0)));
            Assert.Equal(0, Ui.Run(() => Field<DataTable>(card, "dtMain").Rows.Count));
        }

        /// <summary>保存 refuses a card missing an item with the code's message, in its order, and sends nothing.</summary>
        [Fact]
        public void SaveRefusesAMissingItemInTheCodesOrder()
        {
            string saved;
            // A snapshot of the user JSON, compared at the end to show that no refused save
            // changed anything.
            lock (fx.Server.Gate) saved = user.ToString();
            var card = Open();
            var images = Ui.Run(() => Field<List<ZGImage>>(card, "Images"));
            var brands = Ui.Run(() => Field<List<Dictionary<string, object>>>(card, "listItems"));
            // A copy of the brand list, because the form's own list is cleared in place and later
            // refilled from this copy.
            var kept = brands.ToList();

            // Each step supplies the item that was just missing and removes the next one, so the
            // messages appear in the order the code checks them.
            Ui.Run(() => C(card, "txtrepairCenterName").Text = "");
            Assert.Equal("请输入汽配城或街道名称", Save(card));
            Ui.Run(() => { C(card, "txtrepairCenterName").Text = "天河汽配城"; images.Clear(); });
            Assert.Equal("请上传店铺推广照片", Save(card));
            Ui.Run(() => { images.Add(new ZGImage { Tag = "art/blank.png" }); brands.Clear(); });
            Assert.Equal("请选择主营品牌", Save(card));
            Ui.Run(() => { brands.AddRange(kept); Field<DataTable>(card, "dtMain").Rows.Clear(); });
            Assert.Equal("请添加联系电话", Save(card));
            lock (fx.Server.Gate) Assert.Equal(saved, user.ToString());
        }

        /// <summary>
        /// Opens the card form directly, without going through MainForm's button.
        /// </summary>
        static MyBusinessCardForm Open() => Ui.Run(() => { var f = new MyBusinessCardForm(); f.Show(); return f; });

        /// <summary>
        /// Posted because the message box is modal; Msg answers it and returns its text.
        /// </summary>
        static string Save(MyBusinessCardForm card)
        {
            Later(() => Call(card, "btnOK_Click", null, null));
            return Msg();
        }

        static void AddPhone(MyBusinessCardForm card, string duty, string tel)
        {
            Later(() => Call(card, "btnAddPhone_LinkClicked", null, null));
            var f = Wait<InsertPhoneForm>();
            Ui.Run(() =>
            {
                C(f, "txtDuty").Text = duty;
                C(f, "txtTel").Text = tel;
                ((Button)C(f, "btnOK")).PerformClick();
            });
            // Waits until InsertPhoneForm has closed before the caller reads the table.
            Until(() => !f.Visible);
        }

        /// <summary>
        /// The titles of the card's brand controls, in the order they appear on the form.
        /// </summary>
        static List<string> Brands(MyBusinessCardForm card) => Ui.Run(() => Find<BrandCheckItemUC>(card).Select(i => i.Title).ToList());
    }
}
