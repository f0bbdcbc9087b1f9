using System.Data;
using System.Linq;
using Newtonsoft.Json.Linq;
using TMS.IM;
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
