// Stand-in for the backend's PC registration (注册, RegisterForm/Tab2UC): a new merchant account made
// from the two steps, checked against the SMS code the gateway stand-in (Account.cs) sent to the mobile.
// The account goes into Users, so api/platform/login/pc/login accepts it at once.
using System;
using System.Linq;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;

namespace StubServer
{
    public partial class StubServer
    {
        /// <summary>
        /// username (the mobile, also the account), code, password and the merchant fields. A taken mobile
        /// or a wrong code is refused; the account gets new id/number/token/txToken and is a 经销商 (type 2).
        /// </summary>
        [Route("api/platform/login/pc/register")]
        Reply Register(Req r)
        {
            string phone = r["username"];
            if (phone == null || !Regex.IsMatch(phone, @"^1\d{10}$")) return Reply.Fail("手机号码格式不正确");
            if (string.IsNullOrEmpty(r["password"])) return Reply.Fail("请输入密码");
            if (new[] { "company", "concat", "concatPhone", "proNumber", "cityNumber", "areaNumber", "detailed" }.Any(k => string.IsNullOrEmpty(r[k])))
                return Reply.Fail("请完善商户信息");
            lock (Gate)
            {
                if (UserBy("account", phone) != null || UserBy("userName", phone) != null) return Reply.Fail("该手机号已注册");
                if (!SmsCodeOk(phone, r["code"])) return Reply.Fail("验证码错误");
                SmsCodes.Remove(phone);
                int id = Users.Select(u => int.Parse((string)u["id"])).DefaultIfEmpty(1000).Max() + 1;
                var user = new JObject
                {
                    ["id"] = id.ToString(), ["number"] = "S" + id, ["account"] = phone, ["password"] = r["password"],
                    ["token"] = Guid.NewGuid().ToString("N"), ["txToken"] = "tx" + id, ["userName"] = phone,
                    ["company"] = r["company"], ["contact"] = r["concat"], ["concatPhone"] = r["concatPhone"],
                    ["type"] = 2, ["permission"] = 1, ["imPermission"] = 1, ["isMaster"] = 1, ["sonUserName"] = "",
                    ["registerType"] = r["registerType"], ["lincenseUrl"] = r["lincenseUrl"] ?? "", ["headUrl"] = "art/blank.png", ["brandIds"] = new JArray()
                };
                foreach (var k in new[] { "proName", "proNumber", "cityName", "cityNumber", "areaName", "areaNumber", "detailed" })
                    user[k] = r[k];
                Users.Add(user);
                return Reply.Ok();
            }
        }
    }
}
