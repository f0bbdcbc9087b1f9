using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using TMS.IM;
using TMS.IM.CodeHelper;
using Utils;
using Xunit;

namespace TMS.Tests
{
    /// <summary>Rules that later jobs rest on, through first-commit code.</summary>
    [Collection("server")]
    public class RulesTests
    {
        readonly ServerFixture fx;
        public RulesTests(ServerFixture fx) { this.fx = fx; }

        /// <summary>
        /// LogisticsQuery binds mcStatus to GetAppWaybillStatusTable and sends its value as the status filter,
        /// then labels each served row with GetAppWaybillStatus(status): every code of a filter row must come
        /// back as that row's label, whether the server sends the code as a number or a string.
        /// </summary>
        [Fact]
        public void WaybillStatusFilterAndLabelsAgree()
        {
            DataTable table = OpType.GetAppWaybillStatusTable();
            foreach (DataRow row in table.Rows)
            {
                var codes = row["id"].ToString().Split(',');
                var served = new JArray(codes.Select(c => new JObject { ["status"] = int.Parse(c) }));
                DataTable list = JsonHelper.ToObject<DataTable>(served);
                Assert.All(list.Rows.Cast<DataRow>(), r => Assert.Equal(row["name"], OpType.GetAppWaybillStatus(r["status"].ToString())));
                Assert.All(codes, c => Assert.Equal(row["name"], OpType.GetAppWaybillStatus(c)));
            }
        }

        /// <summary>
        /// The user card (IMUserItem / BusinessAreaView avatar click) is chosen by TMSCommon.GetUserModel's type:
        /// 1 repair shop, 2/4 dealer or service; an unknown id gives null.
        /// </summary>
        [Fact]
        public void UserCardLookupByImId()
        {
            var shop = (JObject)fx.Server.Users.First(u => (int)u["type"] == 1);
            UserModel m = TMSCommon.GetUserModel((string)shop["txToken"]);
            Assert.Equal(1, m.type);
            Assert.Equal((string)shop["company"], m.company);
            Assert.Equal((string)shop["cityNumber"], m.cityNumber);
            Assert.Null(TMSCommon.GetUserModel("no-such-user"));
        }

        /// <summary>The store of a waybill (发货凭证, labels) looked up before the store cache has loaded: none, no exception.</summary>
        [Fact]
        public void StoreLookupBeforeTheStoreCacheLoads()
        {
            DataTable saved = SysData.dtStore;
            SysData.dtStore = null;
            try { Assert.Null(SysFunc.GetCurrentStore("1")); }
            finally { SysData.dtStore = saved; }
        }

        /// <summary>Work behind the busy dialog that throws gives its window back and leaves the program running.</summary>
        [Fact]
        public void BusyDialogWorkThatThrows()
        {
            Assert.True(Ui.Run(() =>
            {
                using (var owner = new Form())
                {
                    owner.Show();
                    LoadingFormHelper.AsyncAction(owner, () => { throw new InvalidOperationException("查询失败"); });
                    return owner.Enabled;
                }
            }));
            System.Threading.Thread.Sleep(300);
        }

        /// <summary>A voice message whose download breaks off is not kept, so the next play does not take it for the whole file.</summary>
        [Fact]
        public void BrokenDownloadLeavesNoCachedFile()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            Task server = Task.Run(() =>
            {
                using (TcpClient c = l.AcceptTcpClient())
                {
                    NetworkStream s = c.GetStream();
                    var head = new StringBuilder();
                    while (!head.ToString().EndsWith("\r\n\r\n")) head.Append((char)s.ReadByte());
                    byte[] reply = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Length: 1000\r\n\r\n0123456789");
                    s.Write(reply, 0, reply.Length);
                }
            });
            string id = Guid.NewGuid().ToString("N") + ".amr";
            Directory.CreateDirectory(Application.StartupPath + "/Data/Sound");
            try
            {
                Assert.Equal("", Ui.Run(() => PageHelper.LoadAudio(id, "http://127.0.0.1:" + ((IPEndPoint)l.LocalEndpoint).Port + "/" + id)));
                Assert.False(File.Exists(Application.StartupPath + "/Data/Sound/" + id));
            }
            finally { l.Stop(); server.Wait(5000); }
        }

        /// <summary>With the server unreachable the lookups report failure instead of throwing.</summary>
        [Fact]
        public void UnreachableServerGivesNoUser()
        {
            string api = AppConfig.AppAPI;
            AppConfig.AppAPI = "http://127.0.0.1:1/";
            try
            {
                Assert.Null(TMSCommon.GetUserModel("tx1001"));
                Assert.Null(TMSCommon.GetUserModels(new System.Collections.Generic.List<string> { "tx1001" }));
            }
            finally
            {
                AppConfig.AppAPI = api;
            }
        }
    }
}
