using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using TMS.IM;
using Utils;
using Xunit;
using static TMS.Tests.Forms;

namespace TMS.Tests
{
    /// <summary>
    /// Login, main window and chat through LoginForm / MainForm / IMTalk as Program joins them. The client is
    /// tx1001 (13800000001); the other side is played through the server's IM routes (im/login, send, poll).
    /// </summary>
    [Collection("server")]
    public class ImTests
    {
        readonly ServerFixture fx;
        public ImTests(ServerFixture fx) { this.fx = fx; }

        [Fact]
        public void LoginChecksTheServerAndLoadsTheCaches()
        {
            LoginForm login = ShowLogin();
            Assert.Equal("请输入账号！", Login(login, "", "123456"));
            Assert.Equal("请输入密码！", Login(login, "13800000001", ""));
            Assert.Equal("密码错误", Login(login, "13800000001", "bad"));
            Assert.Equal("账号不存在", Login(login, "13899999999", "123456"));
            Assert.NotEqual(DialogResult.OK, Ui.Run(() => login.DialogResult));
            Ui.Run(() => login.Close());

            MainForm mf = Main(fx);
            Assert.Equal("tx1001", SysData.IMUserID);
            Assert.True(SysData.IsLogin);
            Assert.NotNull(SysData.FaceForm);
            // the conversation list, the system conversation first
            Assert.Equal("administrator", Ui.Run(() => Find<IMUserItem>(mf).First().CurrConvInfoModel.conv_id));
            // opening it reports it read: the server's unread count is gone too
            Assert.NotEqual(0, (int)Conv("administrator")["conv_unread_num"]);
            Ui.Run(() => Call(mf, "UserItem_Click", Find<IMUserItem>(mf).First()));
            Assert.Equal(0, (int)Conv("administrator")["conv_unread_num"]);
        }

        /// <summary>删除会话 on a group row deletes the group conversation (its own type), on the server too.</summary>
        [Fact]
        public void DeletingAGroupConversation()
        {
            MainForm mf = Main(fx);
            IMUserItem group = Ui.Run(() => Find<IMUserItem>(mf).First(u => u.CurrConvInfoModel.conv_id == "@TGS#2TMS0001"));
            Ui.Run(() => Call(group, "toolStripMenuItem1_Click", null, null));
            Assert.DoesNotContain(Ui.Run(() => Find<IMUserItem>(mf).ToList()), u => u.CurrConvInfoModel.conv_id == "@TGS#2TMS0001");
            Assert.Null(Conv("@TGS#2TMS0001"));
        }

        [Fact]
        public void MessagesGoBothWaysAndARevokeReachesThePeer()
        {
            MainForm mf = Main(fx);
            string peer = ImLogin("13800000002", "654321");
            IMTalk talk = Ui.Run(() => { mf.ConvCreateAndOpen("tx1002"); return mf.talk; });
            Assert.Equal("tx1002", Ui.Run(() => (string)talk.Tag));

            // sent from IMTalk with Enter: shown in the own talk (send callback → SetMsgValue) and pushed to the peer; the box is left empty
            Ui.Run(() =>
            {
                talk.txtmsg.Text = "你好[龇牙]";
                Call(talk.txtmsg, "WndProc", Message.Create(talk.txtmsg.Handle, 0x0102, (IntPtr)'\r', IntPtr.Zero));
            });
            IMMessageItemNew mine = WaitItem(talk, "你好[龇牙]");
            Assert.Equal("", Ui.Run(() => talk.txtmsg.Text));
            JArray got = Poll(peer, 'm');
            Assert.Equal("你好[龇牙]", (string)got[0]["message_elem_array"][0]["text_elem_content"]);
            Assert.Equal("tx1001", (string)got[0]["message_conv_id"]);

            // from the peer: reaches MainForm through the new-message callback and shows in the open talk
            Assert.StartsWith("0", Im("send?sid=" + peer + "&conv_type=1&conv_id=tx1001",
                "{\"message_elem_array\":[{\"elem_type\":0,\"text_elem_content\":\"收到\"}]}"));
            WaitItem(talk, "收到");

            // revoke: the own item turns into the notice, the peer gets the conversation event
            Ui.Run(() => Call(mine, "toolStripMenuItemRevoke_Click", null, null));
            Assert.Equal(EnumHelper.TIMMsgStatus.kTIMMsg_Revoked, Ui.Run(() => mine.model.message_status));
            JArray convs = Poll(peer, 'c');
            Assert.Equal(6, (int)convs[0]["conv_last_msg"]["message_status"]);

            // 删除会话 on the open conversation: the peer's next message brings the row back as unread
            Ui.Run(() => Call(Find<IMUserItem>(mf).First(u => u.CurrConvInfoModel.conv_id == "tx1002"), "toolStripMenuItem1_Click", null, null));
            Im("send?sid=" + peer + "&conv_type=1&conv_id=tx1001", "{\"message_elem_array\":[{\"elem_type\":0,\"text_elem_content\":\"在吗\"}]}");
            Until(() => Find<IMUserItem>(mf).Any(u => u.CurrConvInfoModel.conv_id == "tx1002" && u.labelUnReadCount.Text == "1"));
        }

        /// <summary>
        /// A new conversation whose last message is a custom message without data: the row shows no preview (not the
        /// designer's) and a click opens it; later unparsable custom data empties the preview and becomes the last message.
        /// </summary>
        [Fact]
        public void CustomMessagesWithoutUsableDataLeaveAnEmptyPreview()
        {
            MainForm mf = Main(fx);
            fx.CopyOfUser1001("1098", "13900009998");
            string peer = ImLogin("13900009998", "123456");
            Action<string> send = elem => Im("send?sid=" + peer + "&conv_type=1&conv_id=tx1001", "{\"message_elem_array\":[" + elem + "]}");
            send("{\"elem_type\":3,\"custom_elem_data\":\"\"}");
            IMUserItem item = null;
            Until(() => (item = Find<IMUserItem>(mf).FirstOrDefault(u => u.CurrConvInfoModel.conv_id == "tx1098")) != null);
            Assert.Equal("", Ui.Run(() => item.lbLastMsg.Text));
            Ui.Run(() => Call(item, "UserMouseClick", item, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
            Assert.Equal("tx1098", Ui.Run(() => mf.talk.convInfoModel.conv_id));

            send("{\"elem_type\":0,\"text_elem_content\":\"hi\"}");
            Until(() => item.lbLastMsg.Text == "hi");
            send("{\"elem_type\":3,\"custom_elem_data\":\"x\"}");
            Until(() => item.lbLastMsg.Text == "" && item.CurrConvInfoModel.conv_last_msg.message_elem_array[0].custom_elem_data == "x");
        }

        [Fact]
        public void HistoryPagesBackwardInOrder()
        {
            MainForm mf = Main(fx);
            string peer = ImLogin("kefu01", "kf123456");
            for (int i = 1; i <= 23; i++)
                Im("send?sid=" + peer + "&conv_type=1&conv_id=tx1001", "{\"message_elem_array\":[{\"elem_type\":0,\"text_elem_content\":\"第" + i + "条\"}]}");
            // the pushes arrive as new messages: a row with the unread count before the conversation is opened
            Until(() => Find<IMUserItem>(mf).Any(u => u.CurrConvInfoModel.conv_id == "tx1003" && u.labelUnReadCount.Text == "23"));
            IMTalk talk = Ui.Run(() => { mf.ConvCreateAndOpen("tx1003"); return mf.talk; });
            Assert.Equal(Range(14, 23), Texts(talk));
            Ui.Run(() => Call(talk, "linkLabelMore_LinkClicked", null, null));
            Assert.Equal(Range(4, 23), Texts(talk));
            Ui.Run(() => Call(talk, "linkLabelMore_LinkClicked", null, null));
            Assert.Equal(Range(1, 23), Texts(talk));
        }

        /// <summary>A member leaving and joining the group (group tips) shows as a notice: from history and live.</summary>
        [Fact]
        public void GroupTipsShowInTheGroupTalk()
        {
            MainForm mf = Main(fx);
            Assert.StartsWith("0", Im("group_member?group_id=@TGS%232TMS0001&user=tx1002&op=quit", ""));
            IMUserItem group = null;
            Until(() => (group = Find<IMUserItem>(mf).FirstOrDefault(u => u.CurrConvInfoModel.conv_id == "@TGS#2TMS0001")) != null);
            Ui.Run(() => Call(mf, "UserItem_Click", group));
            Assert.StartsWith("0", Im("group_member?group_id=@TGS%232TMS0001&user=tx1002&op=join", ""));
            Until(() => Find<IMSystemItem>(mf.talk).Any(s => s.Notice == "深圳快修汽车服务中心已加入群聊"));
            Assert.Contains("深圳快修汽车服务中心已退出群聊", Ui.Run(() => Find<IMSystemItem>(mf.talk).Select(s => s.Notice).ToList()));
        }

        static List<string> Range(int from, int to) => Enumerable.Range(from, to - from + 1).Select(i => "第" + i + "条").ToList();

        static List<string> Texts(IMTalk talk) =>
            Ui.Run(() => Find<IMMessageItemNew>(talk).Select(m => m.model.message_elem_array[0].text_elem_content).ToList());

        static IMMessageItemNew WaitItem(IMTalk talk, string text)
        {
            IMMessageItemNew item = null;
            Until(() => (item = Find<IMMessageItemNew>(talk).FirstOrDefault(
                m => m.model.message_elem_array != null && m.model.message_elem_array[0].text_elem_content == text)) != null);
            return item;
        }

        /// <summary>The other user: logs in over HTTP and opens an IM session on the server (its sid).</summary>
        string ImLogin(string account, string password)
        {
            HttpResult r = HttpUtils.HttpPost(AppConfig.AppAPI + "api/platform/login/pc/login", "account=" + account + "&password=" + password);
            JObject user = JObject.Parse(r.Info);
            string[] answer = Im("login?user=" + user["txToken"] + "&sig=" + user["userSig"], "").Split('\n');
            Assert.Equal("0", answer[0]);
            return answer[2];
        }

        /// <summary>The next push of kind 'm' (new messages) or 'c' (conversation event) for the session.</summary>
        JArray Poll(string sid, char kind)
        {
            for (int i = 0; i < 5; i++)
                foreach (string line in Im("poll?sid=" + sid, "").Split('\n'))
                    if (line.Length > 0 && line[0] == kind)
                        return JArray.Parse(line.Substring(line.IndexOf('[')));
            throw new TimeoutException("no push " + kind);
        }

        /// <summary>The client's conversation conv_id as the server lists it (TIMConvGetConvList), or null.</summary>
        static JToken Conv(string conv_id)
        {
            string json = null;
            TIMCommCallback.CallbackDelegate done = (code, desc, p, ud) => json = (string)Utf8StringMarshaler.GetInstance().MarshalNativeToManaged(p);
            Ui.Run(() => TIMCommon.TIMConvGetConvList(done, IntPtr.Zero));
            return JArray.Parse(json).FirstOrDefault(c => (string)c["conv_id"] == conv_id);
        }

        string Im(string route, string body)
        {
            using (var client = new WebClient { Encoding = Encoding.UTF8 })
                return client.UploadString(fx.BaseUrl + "im/" + route, body);
        }
    }
}
