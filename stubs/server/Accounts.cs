// Stand-in for the backend's account side: PC login, user cards/profiles by IM id (txToken),
// and the customer-service list (the type 4 accounts). Accounts are the seed "users".
using System;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace StubServer
{
    public partial class StubServer
    {
        /// <summary>A user as others see it (card/profile): the account without password and token.</summary>
        public static JObject Profile(JObject user)
        {
            var p = (JObject)user.DeepClone();
            p.Remove("password");
            p.Remove("token");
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
                var info = (JObject)u.DeepClone();
                info.Remove("password");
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
                return u == null ? Reply.Fail("用户不存在") : Reply.Ok(Profile(u));
            }
        }

        [Route("api/platform/garagehome/v5/findgaragelist")]
        Reply FindGarageList(Req r)
        {
            var ids = JArray.Parse(string.IsNullOrEmpty(r["garageIdList"]) ? "[]" : r["garageIdList"]);
            lock (Gate)
                return Reply.Ok(ids.Select(i => UserBy("txToken", (string)i)).Where(u => u != null).Select(Profile).ToList());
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
