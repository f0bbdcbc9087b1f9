using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using TMS.Control;
using TMS.IM;
using Utils;
using Xunit;
using Ctl = System.Windows.Forms.Control;

namespace TMS.Tests
{
    /// <summary>
    /// The stand-in server, in-process on a free loopback port; every Utils.AppConfig base points at it,
    /// and TMS_SERVER tells the IM stand-in (libimsdk.so) where it is.
    /// </summary>
    public sealed class ServerFixture : IDisposable
    {
        public readonly StubServer.StubServer Server;
        public string BaseUrl => Server.BaseUrl;

        public ServerFixture()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            // The server answers on pool threads and its IM long polls hold one each for up to 20 s.
            ThreadPool.SetMinThreads(32, 32);
            Server = new StubServer.StubServer(port) { Log = s => { } };
            Server.Start();
            AppConfig.AppAPI = AppConfig.HostTMS = AppConfig.HostQuery = AppConfig.PCList = AppConfig.TMSMain = AppConfig.MapAPI = BaseUrl;
            AppConfig.HostUpLoad = BaseUrl + "upload";
            AppConfig.DownLoadUrl = BaseUrl + "files/";
            AppConfig.VersionUrl = BaseUrl + "version";
            AppConfig.Line = "b";
            AppConfig.SystemId = "administrator";
            Environment.SetEnvironmentVariable("TMS_SERVER", "127.0.0.1:" + port);
        }

        public void Dispose() => Server.Stop();

        /// <summary>Asks for an SMS code to phone; the code the gateway stand-in sent (read in-process, never from a reply).</summary>
        public string SmsCode(string phone)
        {
            Assert.True(HttpUtils.HttpPost(AppConfig.AppAPI + "api/app/account/smscode/send", "phone=" + phone).Success);
            lock (Server.Gate) return Server.SmsCodes[phone];
        }

        /// <summary>A copy of seed user 1001 as an account of its own (id, number S+id, phone, token tk+id, IM id tx+id), 500 received 30 days ago.</summary>
        public JObject CopyOfUser1001(string id, string phone)
        {
            lock (Server.Gate)
            {
                var u = (JObject)Server.UserBy("id", "1001").DeepClone();
                u["id"] = id;
                u["number"] = "S" + id;
                u["account"] = u["userName"] = phone;
                u["token"] = "tk" + id;
                u["txToken"] = "tx" + id;
                Server.Users.Add(u);
                Server.AccountMoves.Add(new JObject { ["id"] = "T" + id, ["userId"] = id, ["account"] = phone, ["type"] = 1, ["typeName"] = "代收货款",
                    ["amount"] = 500m, ["balance"] = 500m, ["time"] = StubServer.StubServer.NowMs() - 30L * 86400000, ["remark"] = "" });
                return u;
            }
        }

        /// <summary>Puts wrap(handler) in place of the server's handler of path; the returned action puts it back.</summary>
        public Action Around(string path, Func<Func<StubServer.Req, StubServer.Reply>, Func<StubServer.Req, StubServer.Reply>> wrap)
        {
            var routes = Forms.Field<Dictionary<string, Func<StubServer.Req, StubServer.Reply>>>(Server, "routes");
            var handler = routes[path];
            routes[path] = wrap(handler);
            return () => routes[path] = handler;
        }

        /// <summary>开单's save request for 13800000001 (number S1001) at dot 11 of store 1 to 深圳 (2 pieces, 128.5 collected), with extra pairs overriding; the new waybill no.</summary>
        public string SaveWaybill(string extra = "")
        {
            HttpResult hr = HttpUtils.HttpPost(AppConfig.HostTMS + "api/app/waybill/insertWaybill/v3", "inputStoreId=1&inputDotId=11&isSupplierPickUp=0&payType=1&goodsName=轮胎&goodsQuantity=2" +
                "&goodsAmount=128.5&senderId=S1001&senderName=广州顺达汽配商行&senderMobile=13800000001&senderAddress=天河路88号&senderProvinceId=440000" +
                "&senderCityId=440100&senderAreaId=440106&receiverName=深圳快修汽车服务中心&receiverMobile=13800000002&receiverAddress=科技园路1号" +
                "&receiverProvinceId=440000&receiverCityId=440300&receiverAreaId=440305&receiverProvinceName=广东省&receiverCityName=深圳市" + extra);
            Assert.True(hr.Success, hr.Message);
            return hr.Info;
        }
    }

    [CollectionDefinition("server")]
    public class ServerCollection : ICollectionFixture<ServerFixture> { }

    /// <summary>One UI thread with a message loop for the whole run; Run marshals a call into it.</summary>
    public static class Ui
    {
        static System.Windows.Forms.Control target;

        static System.Windows.Forms.Control Target
        {
            get
            {
                lock (typeof(Ui))
                {
                    if (target == null)
                    {
                        var ready = new ManualResetEvent(false);
                        Exception error = null;
                        var t = new Thread(() =>
                        {
                            try
                            {
                                var c = new System.Windows.Forms.Control();
                                var handle = c.Handle;
                                target = c;
                            }
                            catch (Exception ex) { error = ex; }
                            ready.Set();
                            if (error == null) Application.Run();
                        }) { IsBackground = true, Name = "ui" };
                        t.SetApartmentState(ApartmentState.STA);
                        t.Start();
                        ready.WaitOne();
                        if (error != null) throw new InvalidOperationException("no UI thread (display?)", error);
                    }
                    return target;
                }
            }
        }

        public static T Run<T>(Func<T> f) => (T)Target.Invoke(f);

        /// <summary>Queues a on the UI thread without waiting for it.</summary>
        public static void Post(Action a) => Target.BeginInvoke(a);

        public static void Run(Action a) => Target.Invoke(a);
    }

    /// <summary>What the UI tests share: the one login and MainForm, controls by type or name, private members, dialogs.</summary>
    public static class Forms
    {
        static MainForm main;

        /// <summary>Logs tx1001 in (on fx's server) through LoginForm once and opens the MainForm, as Program.Main does.</summary>
        public static MainForm Main(ServerFixture fx)
        {
            lock (typeof(Forms))
            {
                if (main != null) return main;
                LoginForm login = ShowLogin();
                Assert.Null(Login(login, "13800000001", "123456"));
                Assert.Equal(DialogResult.OK, Ui.Run(() => login.DialogResult));
                Ui.Run(() => login.Close());
                main = Ui.Run(() => { var m = new MainForm(); m.Show(); return m; });
                return main;
            }
        }

        /// <summary>MainForm's navigation button with this text (on the UI thread).</summary>
        public static CCWin.SkinControl.SkinButton Nav(MainForm mf, string text) => Find<CCWin.SkinControl.SkinButton>(mf).First(b => b.Text == text);

        public static LoginForm ShowLogin() => Ui.Run(() => { var f = new LoginForm(); f.chkAutoLogin.Checked = false; f.Show(); return f; });

        /// <summary>Types into the boxes and clicks 登录; the text of the message box it shows (closed here), or null.</summary>
        public static string Login(LoginForm form, string account, string password)
        {
            Ui.Run(() => { form.txtAccount.Text = account; form.txtPassword.Text = password; });
            Task click = Task.Run(() => Ui.Run(() => form.btnLogin.PerformClick()));
            string text = null;
            SpinWait.SpinUntil(() => click.IsCompleted || (text = Ui.Run(() =>
            {
                ZGMessageBox box = Application.OpenForms.OfType<ZGMessageBox>().FirstOrDefault(b => b.Visible);
                if (box == null) return null;
                string msg = Find<Label>(box).First().Text;
                box.Close();
                return msg;
            })) != null, 30000);
            click.Wait();
            return text;
        }

        public static IEnumerable<T> Find<T>(Ctl c) where T : Ctl =>
            c.Controls.Cast<Ctl>().SelectMany(x => x is T ? new[] { (T)x } : Find<T>(x));

        public static Ctl C(Ctl root, string name) => root.Controls.Find(name, true)[0];

        public static void Call(object o, string method, params object[] args) =>
            o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(o, args);

        /// <summary>A private field of o, declared on its type or a base.</summary>
        public static T Field<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (f != null) return (T)f.GetValue(o);
            }
            return default(T);
        }

        public static readonly MethodInfo OnClick = typeof(Ctl).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic);

        /// <summary>The newest shown form of type T, once its window exists (clicks reach it through BeginInvoke).</summary>
        public static T Wait<T>() where T : Form
        {
            T form = null;
            Assert.True(SpinWait.SpinUntil(() => { Thread.Sleep(50); return (form = Ui.Run(() => Application.OpenForms.OfType<T>().LastOrDefault(f => f.Visible && f.IsHandleCreated))) != null; }, 15000), typeof(T).Name);
            return form;
        }

        /// <summary>Runs a on the UI thread without waiting (it may show a modal dialog); tells when it has returned.</summary>
        public static Func<bool> Later(Action a)
        {
            bool done = false;
            Ui.Post(() => { a(); done = true; });
            return () => done;
        }

        /// <summary>Clicks c (or its child named name) without waiting: the click may open a modal dialog.</summary>
        public static Func<bool> Click(Ctl c, string name = null) => Later(() => OnClick.Invoke(name == null ? c : C(c, name), new object[] { EventArgs.Empty }));

        /// <summary>Closes every open dialog (BaseForm) and message box, newest first.</summary>
        public static void CloseDialogs() => Ui.Run(() =>
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().Reverse().ToList())
                if (f is BaseForm || f is ZGMessageBox) f.Close();
        });

        public static void Until(Func<bool> ok) => Assert.True(SpinWait.SpinUntil(() => { Thread.Sleep(50); return Ui.Run(ok); }, 15000));

        /// <summary>Waits for a message box and answers it with 确定; its text.</summary>
        public static string Msg()
        {
            var box = Wait<ZGMessageBox>();
            return Ui.Run(() =>
            {
                string text = string.Concat(Find<Label>(box).Select(l => l.Text));
                box.DialogResult = DialogResult.OK;
                return text;
            });
        }

        /// <summary>Runs a on the UI thread, answering every message box it shows (and its save dialog with path); their texts.</summary>
        public static List<string> Answer(Action a, DialogResult answer = DialogResult.OK, string path = null)
        {
            var texts = new List<string>();
            Task t = Task.Run(() => Ui.Run(a));
            DateTime end = DateTime.Now.AddSeconds(60);
            while (!t.Wait(100) && DateTime.Now < end)
                Ui.Run(() =>
                {
                    Form save = path == null ? null : Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Text == "Save As");
                    if (save != null)
                    {
                        Find<ComboBox>(save).First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                        Find<Button>(save).First(b => b.Text == "Save").PerformClick();
                        return;
                    }
                    ZGMessageBox box = Application.OpenForms.OfType<ZGMessageBox>().FirstOrDefault(b => b.Visible && b.DialogResult == DialogResult.None);
                    if (box == null) return;
                    texts.Add(Find<Label>(box).First().Text);
                    box.DialogResult = answer;
                });
            t.Wait();
            return texts;
        }
    }
}
