// Stand-in for the backend's account side: PC login, user cards/profiles by IM id (txToken),
// and the customer-service list (the type 4 accounts). Accounts are the seed "users".
using System;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace StubServer
{
    public partial class StubServer
    {
        /// <summary>A copy of a record without the given fields (e.g. an account as others see it: without password and token).</summary>
        static JObject Without(JObject o, params string[] fields)
        {
            var p = (JObject)o.DeepClone();
            foreach (var f in fields) p.Remove(f);
            return p;
        }

        [Route("api/platform/login/pc/login")]
        Reply Login(Req r)
        {
            if (string.IsNullOrEmpty(r["account"])) return Reply.Fail("请输入账号");
            if (string.IsNullOrEmpty(r["password"])) return Reply.Fail("请输入密码");
            lock (Gate)
            {
                var u = UserBy("account", r["account"]);
                if (u == null) return Reply.Fail("账号不存在");
                if ((string)u["password"] != r["password"]) return Reply.Fail("密码错误");
                var info = Without(u, "password");
                info["userSig"] = IssuedSigs[(string)u["txToken"]] = Guid.NewGuid().ToString("N");
                return Reply.Ok(info);
            }
        }

        [Route("api/platform/supplierhome/v7/findsupplier")]
        Reply FindSupplier(Req r)
        {
            lock (Gate)
            {
                var u = UserBy("txToken", r["supplierId"] ?? r["garageId"]);
                return u == null ? Reply.Fail("用户不存在") : Reply.Ok(Without(u, "password", "token"));
            }
        }

        [Route("api/platform/garagehome/v5/findgaragelist")]
        Reply FindGarageList(Req r)
        {
            var ids = JArray.Parse(string.IsNullOrEmpty(r["garageIdList"]) ? "[]" : r["garageIdList"]);
            lock (Gate)
                return Reply.Ok(ids.Select(i => UserBy("txToken", (string)i)).Where(u => u != null).Select(u => Without(u, "password", "token")).ToList());
        }

        /// <summary>CustomerServiceForm items: name (the contact), txToken (IM id to chat with), headUrl.</summary>
        [Route("v1/api/platform/im/findcustomerservicelist")]
        Reply FindCustomerServiceList(Req r)
        {
            lock (Gate)
                return Reply.Ok(Users.OfType<JObject>().Where(u => (int)u["type"] == 4)
                    .Select(u => new JObject { ["name"] = u["contact"], ["txToken"] = u["txToken"], ["headUrl"] = u["headUrl"] }).ToList());
        }
    }
}
