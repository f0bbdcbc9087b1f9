using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using TMS.Control;
using TMS.IM;
using TMS.IM.Canvassion;
using TMS.IM.CodeHelper;
using TMS.IM.Model;
using Utils;
using Xunit;
using static TMS.Tests.Forms;

namespace TMS.Tests
{
    /// <summary>
    /// 开单 (UCCanvassion) as user 1001 of Guangzhou: save a waybill, print its labels, edit it by status, and pay
    /// the pickup fee (PayWayForm → PaySupplierClaimForm).
    /// </summary>
    [Collection("server")]
    public class WaybillTests : IDisposable
    {
        readonly ServerFixture fx;
        readonly UserModel before = SysData.User;

        public WaybillTests(ServerFixture fx)
        {
            this.fx = fx;
            lock (fx.Server.Gate) SysData.User = fx.Server.UserBy("id", "1001").ToObject<UserModel>();
            SysData.SenderDefault = null;
            SysData.dtProvince = Table("api/platform/apphome/findprovince");
            SysData.dtCity = Table("api/platform/apphome/findcity");
            SysData.dtArea = Table("api/platform/apphome/findarea");
            SysData.dtLinesSend = Table("api/pc/tms/load/sendline/list");
        }

        public void Dispose()
        {
            CloseDialogs();
            SysData.User = before;
        }

        /// <summary>
        /// The sender from the address book, a phone that two receivers share (choose the second), goods typed,
        /// the store with pickup: the server holds the waybill as typed, waiting for the pickup fee, and the labels
        /// print one page per piece with the printer the settings saved.
        /// </summary>
        [Fact]
        public void SaveWaybillThenPrintOnePagePerPiece()
        {
            string dir = Path.Combine(Public.AppPath(), "print_out");
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
            var page = Page();
            Click(page, "btnPrintSet");
            var set = Wait<PrintSetForm>();
            Ui.Run(() => { Get(set, "cbPrinter").Text = "标签打印机"; OnClick.Invoke(Get(set, "btnSave"), new object[] { EventArgs.Empty }); });

            Click(page, "btnSenders");
            Press(Wait<SenderForm>(), "确定");
            Until(() => Get(page, "txtsenderName").Text == "广州顺达汽配商行白云仓");
            Ui.Run(() => { Get(page, "txtreceiverMobile").Text = "13900002222"; page.ActiveControl = Get(page, "txtreceiverMobile"); });
            Key(Get(page, "txtreceiverMobile"), Keys.Return);
            var guests = Wait<CheckGuestForm>();
            Ui.Run(() => { var dgv = (DataGridView)guests.Controls[0]; dgv.CurrentCell = dgv.Rows[1].Cells[0]; });
            Key(guests.Controls[0], Keys.Return);
            Until(() => Get(page, "txtreceiverName").Text == "北京朝阳汽修厂东城店");
            Ui.Run(() =>
            {
                Get(page, "txtgoodsName").Text = "轮胎,机油";
                Get(page, "txtgoodsQuantity").Text = "3";
                Get(page, "txtgoodsAmount").Text = "150";
                ((RadioButton)Get(page, "rbpayType1")).Checked = true;
            });

            var saved = Click(page, "btnSave");
            var stores = Wait<ChoiceStoreForm>();
            var store = Ui.Run(() => stores.Controls.Find("imgCheck", true)[0]);
            Click(store);
            Until(() => store.Parent.Controls.Find("cbisSupportClaim", true)[0].Visible);
            Ui.Run(() => ((CheckBox)store.Parent.Controls.Find("cbisSupportClaim", true)[0]).Checked = true);
            Press(stores, "确定");
            Press(Wait<PayWayForm>(), "稍后支付");
            Assert.Equal("是否打印", Msg());

            string no = Ui.Run(() => Get(page, "txtno").Text);
            JObject w;
            lock (fx.Server.Gate) w = (JObject)fx.Server.Waybills.Single(x => (string)x["no"] == no).DeepClone();
            Assert.Equal(-1, (int)w["status"]);
            Assert.Equal(new object[] { "广州顺达汽配商行白云仓", "440111", "白云大道北50号", "G0004", "北京朝阳汽修厂东城店", "110101", "轮胎,机油", 3, 150m, 1, "1", "1", "15" },
                new object[] { (string)w["senderName"], (string)w["senderAreaId"], (string)w["senderAddress"], (string)w["receiverId"], (string)w["receiverName"], (string)w["receiverAreaId"],
                    (string)w["goodsName"], (int)w["goodsQuantity"], (decimal)w["goodsAmount"], (int)w["payType"], (string)w["inputStoreId"], (string)w["isSupplierPickUp"], (string)w["supplierPickUpAmountPre"] });

            Until(() => Directory.Exists(dir) && Directory.GetFiles(dir, no + "-*.txt").Length == 3);
            Assert.Equal(3, Directory.GetFiles(dir, no + "-*.png").Length);
            string label = File.ReadAllText(Path.Combine(dir, no + "-3.txt"));
            Assert.Contains("打印机=标签打印机", label);
            Assert.Contains(no + " 3/3", label);
            Assert.Contains("收：北京朝阳汽修厂东城店 赵敏", label);
            Until(saved);
        }

        /// <summary>A missing pay side, a negative amount and a sender area no dot serves are each refused, and nothing is saved.</summary>
        [Fact]
        public void SaveIsRefusedUntilTheFormIsRight()
        {
            var page = Page();
            int count;
            lock (fx.Server.Gate) count = fx.Server.Waybills.Count;
            Ui.Run(() =>
            {
                Get(page, "txtreceiverMobile").Text = "13900001111";
                Get(page, "txtreceiverName").Text = "杭州西湖汽配城";
                Get(page, "txtreceiverAddress").Text = "文三路200号";
                ((ComboBox)Get(page, "cmbreceiverAreaId")).SelectedValue = "440111";
                Get(page, "txtgoodsName").Text = "轮胎";
            });
            Click(page, "btnSave");
            Assert.Equal("请选择运费支付方！", Msg());
            Ui.Run(() => { ((RadioButton)Get(page, "rbpayType2")).Checked = true; Get(page, "txtgoodsAmount").Text = "-3"; });
            Click(page, "btnSave");
            Assert.Equal("请输入正确的代收货款！", Msg());
            Ui.Run(() =>
            {
                Get(page, "txtgoodsAmount").Text = "0";
                var pro = (ComboBox)Get(page, "txtsenderProvinceName");
                pro.SelectedValue = "330000";
                ((ComboBox)Get(page, "txtsenderCityName")).SelectedValue = "330100";
                ((ComboBox)Get(page, "txtsenderAreaName")).SelectedValue = "330106";
            });
            Click(page, "btnSave");
            Assert.Equal("所选区域暂无服务网点，请重新选择", Msg());
            lock (fx.Server.Gate) Assert.Equal(count, fx.Server.Waybills.Count);
        }

        /// <summary>A receiver found by phone, then 开下一单 and a receiver typed by hand: the new waybill carries none of the one found.</summary>
        [Fact]
        public void NextWaybillForgetsTheReceiverFoundByPhone()
        {
            var page = Page();
            Ui.Run(() => { Get(page, "txtreceiverMobile").Text = "13900001111"; page.ActiveControl = Get(page, "txtreceiverMobile"); });
            Key(Get(page, "txtreceiverMobile"), Keys.Return);
            Until(() => Get(page, "txtreceiverName").Text == "杭州西湖汽配城");
            int count;
            lock (fx.Server.Gate) count = fx.Server.Waybills.Count;
            Ui.Run(() =>
            {
                OnClick.Invoke(C(page, "btnNew"), new object[] { EventArgs.Empty });
                Get(page, "txtreceiverMobile").Text = "13700001234";
                Get(page, "txtreceiverName").Text = "白云快修店";
                Get(page, "txtreceiverAddress").Text = "机场路9号";
                ((ComboBox)Get(page, "cmbreceiverAreaId")).SelectedValue = "440111";
                Get(page, "txtgoodsName").Text = "轮胎";
                ((RadioButton)Get(page, "rbpayType1")).Checked = true;
            });
            string sentId = null, sentMobile = "?";
            Action restore = fx.Around("api/app/waybill/insertWaybill/v3", insert => r => { sentId = r["receiverId"]; sentMobile = r["receiverRegisterMobile"]; return insert(r); });
            try
            {
                Click(page, "btnSave");
                var stores = Wait<ChoiceStoreForm>();
                Click(Ui.Run(() => stores.Controls.Find("imgCheck", true)[0]));
                Press(stores, "确定");
                Until(() => { lock (fx.Server.Gate) return fx.Server.Waybills.Count > count; });
            }
            finally { restore(); }
            Assert.True(string.IsNullOrEmpty(sentId) && string.IsNullOrEmpty(sentMobile), sentId + "/" + sentMobile);
        }

        /// <summary>
        /// Before pickup all goods fields change (goods/amount/quantity/name/update); picked up behind the page's back,
        /// the server refuses and the page re-reads and locks all but the amount; then only the amount changes
        /// (editWaybillGoodsAmount/v2, recorded), a negative amount with decimals ("-3.5") is refused by the page,
        /// a settled amount is refused without asking, and a signed waybill cannot be saved.
        /// </summary>
        [Fact]
        public void EditFollowsTheStatus()
        {
            string no = Insert();
            var page = Page();
            Ui.Run(() => page.ReadWaybill(no));
            Assert.False(Ui.Run(() => ((TextBox)Get(page, "txtgoodsName")).ReadOnly));
            Ui.Run(() => { Get(page, "txtgoodsQuantity").Text = "2"; Get(page, "txtgoodsAmount").Text = "80"; });
            Assert.Equal("修改成功", Save(page));
            Assert.Equal("2/80", Field(no, w => w["goodsQuantity"] + "/" + (decimal)w["goodsAmount"]));

            Field(no, w => w["status"] = 5);
            Ui.Run(() => Get(page, "txtgoodsAmount").Text = "85");
            Assert.Equal("该运单已揽货，刷新后可重新修改代收货款", Save(page));
            Assert.True(Ui.Run(() => ((TextBox)Get(page, "txtgoodsName")).ReadOnly && !((TextBox)Get(page, "txtgoodsAmount")).ReadOnly));

            Ui.Run(() => Get(page, "txtgoodsAmount").Text = "90");
            Assert.Equal("修改成功", Save(page));
            JObject change;
            lock (fx.Server.Gate) change = fx.Server.AmountChanges.Last(c => (string)c["waybillNo"] == no);
            Assert.Equal("80/90/广州顺达汽配商行", (decimal)change["oldAmount"] + "/" + (decimal)change["newAmount"] + "/" + change["userName"]);
            Ui.Run(() => Get(page, "txtgoodsAmount").Text = "-3.5");
            Assert.Equal("请输入正确的代收货款！", Save(page));
            Assert.Equal(90m, Field(no, w => (decimal)w["goodsAmount"]));

            Field(no, w => w["goodsAmountStatus"] = 1);
            Ui.Run(() => { page.ReadWaybill(no); Get(page, "txtgoodsAmount").Text = "95"; });
            Assert.Equal("已结算的运单不允许修改代收货款金额", Save(page));
            Field(no, w => w["status"] = 200);
            Ui.Run(() => page.ReadWaybill(no));
            Assert.False(Ui.Run(() => Get(page, "btnSave").Enabled));
        }

        /// <summary>
        /// The pickup-fee QR stays unpaid (the refresh link says so) until the billing service reports payment;
        /// then the dialog closes as paid and the waybill waits for pickup. For a waybill with no fee due the
        /// QR request is refused, the message shows and the dialog closes.
        /// </summary>
        [Fact]
        public void PickupFeeIsPaidOnlyWhenTheBillingServiceSaysSo()
        {
            string no = Insert("isSupplierPickUp=1&claimDotId=12&settleType=1");
            var claim = new claimGoodsModel { isSupportClaim = true, settleType = 1, settleAmount = 5, dotId = 12 };
            var pay = Ui.Run(() => new PayWayForm(1) { waybill = WaybillHelper.GetWaybillByNo(no), claimGoodsModel = claim });
            DialogResult result = DialogResult.None;
            Later(() => result = pay.ShowDialog());
            Press(Wait<PayWayForm>(), "扫码支付");
            var qr = Wait<PaySupplierClaimForm>();
            Until(() => ((PictureBox)Get(qr, "zgImage1")).Image != null && Get(qr, "lbMsg").Text == "15");
            var link = (LinkLabel)Get(qr, "linkRefreshPayState");
            Later(() => Call(link, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(link.Links[0])));
            Assert.Equal("取货费尚未支付，请扫码支付", Msg());
            Assert.True(Ui.Run(() => qr.Visible));

            Assert.True(fx.Server.PaymentNotice(no));
            Until(() => result != DialogResult.None);
            Assert.Equal(DialogResult.OK, result);
            Assert.Equal(0, Field(no, w => (int)w["status"]));

            Later(() => result = pay.ShowDialog());
            Press(Wait<PayWayForm>(), "扫码支付");
            Assert.Equal("该运单无需支付取货费", Msg());
            Until(() => !Application.OpenForms.OfType<PaySupplierClaimForm>().Any());
        }

        /// <summary>A waybill of user 1001 to Shenzhen (3 pieces, 100 collected) straight through the server; its number.</summary>
        string Insert(string more = "") => fx.SaveWaybill("&goodsQuantity=3&goodsAmount=100&" + more);

        T Field<T>(string no, Func<JObject, T> f)
        {
            lock (fx.Server.Gate) return f(fx.Server.Waybills.Single(w => (string)w["no"] == no));
        }

        static DataTable Table(string path) => JsonHelper.ToObject<DataTable>(HttpUtils.HttpGet(AppConfig.HostQuery + path, "").Info);

        /// <summary>The 开单 page from MainForm's 开单 button, cleared as 开下一单 does.</summary>
        UCCanvassion Page()
        {
            MainForm mf = Main(fx);
            return Ui.Run(() =>
            {
                Nav(mf, "开单").PerformClick();
                var page = (UCCanvassion)mf.splitContainer1.Panel2.Controls[0];
                OnClick.Invoke(C(page, "btnNew"), new object[] { EventArgs.Empty });
                return page;
            });
        }

        /// <summary>Saves (F6) and answers the message the save shows.</summary>
        static string Save(UCCanvassion page)
        {
            var done = Click(page, "btnSave");
            string text = Msg();
            Until(done);
            return text;
        }

        static System.Windows.Forms.Control Get(System.Windows.Forms.Control root, string name) => Ui.Run(() => C(root, name));

        static void Press(Form f, string text) => Click(Ui.Run(() => f.Controls.OfType<Button>().Single(b => b.Text == text)));

        /// <summary>A key pressed in c, without waiting (as the message loop hands it over: PreProcessMessage).</summary>
        static void Key(System.Windows.Forms.Control c, Keys key) => Ui.Run(() => c.BeginInvoke(new Action(() =>
        {
            var m = Message.Create(c.Handle, 0x100, (IntPtr)key, IntPtr.Zero);
            c.PreProcessMessage(ref m);
        })));
    }
}
