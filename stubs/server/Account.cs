// Stand-in for the backend's money account (我的账户) side and for the SMS gateway, which can't be had:
// balances, bank card and its withdrawal password (提现密码), pay password, password-free payment, withdrawals, and
// SMS codes, which are "sent" by writing them to the server log (Log), never into a reply.
// Seed: data/account.json, key "account": wallets (card, 提现密码, pay password, password-free flag per user id)
// and moves (money movements; daysAgo gives their time). Balances are computed from the movements.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;

namespace StubServer
{
    public partial class StubServer
    {
        /// <summary>
        /// Every account's money movements, oldest first, shared with the statistics pages (资金账户).
        /// A movement: id (string), userId, account, type (1 收入, 2 提现), typeName, amount (decimal,
        /// positive in, negative out), balance (the user's sumAmount after it), time (ms), remark.
        /// Add under Gate; the balances of bank/list follow from these rows (see Balances).
        /// </summary>
        public readonly List<JObject> AccountMoves = new List<JObject>();

        /// <summary>The last SMS code sent to each phone (the gateway stand-in); tests read it in-process.</summary>
        public readonly Dictionary<string, string> SmsCodes = new Dictionary<string, string>();

        /// <summary>Money received within this many days is still in its protection period (guardAmount).</summary>
        const int GuardDays = 7;

        /// <summary>Per user id: bankUserName, bankOwned, bankNo, password (提现密码), payPassword, exemptPayPassword.</summary>
        readonly Dictionary<string, JObject> wallets = new Dictionary<string, JObject>();
        readonly Random smsRandom = new Random();

        void SeedAccount()
        {
            var seed = Seed["account"] as JObject ?? new JObject();
            foreach (JObject w in seed["wallets"] as JArray ?? new JArray())
                wallets[(string)w["userId"]] = w;
            foreach (JObject m in seed["moves"] as JArray ?? new JArray())
            {
                var u = UserBy("id", (string)m["userId"]);
                if (u == null) continue;
                m["time"] = NowMs() - (long)((double)m["daysAgo"] * 86400000);
                m.Remove("daysAgo");
                AddMove(u, (int)m["type"], (string)m["typeName"], (decimal)m["amount"], (string)m["remark"], m);
            }
        }

        JObject Wallet(JObject u)
        {
            string id = (string)u["id"];
            JObject w;
            if (!wallets.TryGetValue(id, out w))
                wallets[id] = w = new JObject { ["userId"] = id, ["bankUserName"] = "", ["bankOwned"] = "", ["bankNo"] = "", ["password"] = "", ["payPassword"] = "", ["exemptPayPassword"] = false };
            return w;
        }

        /// <summary>{guardAmount: money received in the last GuardDays days, sumAmount: all movements, extractAmount: the rest}.</summary>
        JObject Balances(JObject u)
        {
            var mine = AccountMoves.Where(m => (string)m["userId"] == (string)u["id"]).ToList();
            decimal sum = mine.Sum(m => (decimal)m["amount"]);
            long since = NowMs() - GuardDays * 86400000L;
            decimal guard = Math.Min(sum, mine.Where(m => (decimal)m["amount"] > 0 && (long)m["time"] >= since).Sum(m => (decimal)m["amount"]));
            return new JObject { ["guardAmount"] = guard, ["sumAmount"] = sum, ["extractAmount"] = sum - guard };
        }

        void AddMove(JObject u, int type, string typeName, decimal amount, string remark, JObject move = null)
        {
            move = move ?? new JObject { ["time"] = NowMs() };
            move["id"] = "M" + (AccountMoves.Count + 1);
            move["userId"] = u["id"];
            move["account"] = u["account"];
            move["type"] = type;
            move["typeName"] = typeName;
            move["amount"] = amount;
            move["remark"] = remark;
            AccountMoves.Add(move);
            move["balance"] = Balances(u)["sumAmount"];
        }

        /// <summary>The account's user when the token matches (under Gate), else null.</summary>
        JObject AccountUser(Req r)
        {
            var u = UserBy("account", r["account"]);
            return u != null && (string)u["token"] == r["token"] ? u : null;
        }

        /// <summary>
        /// Whether code is the last SMS code sent to phone. Registration (login/pc/register) checks its code
        /// with this too. Call under Gate.
        /// </summary>
        public bool SmsCodeOk(string phone, string code)
        {
            string sent;
            return !string.IsNullOrEmpty(code) && phone != null && SmsCodes.TryGetValue(phone, out sent) && sent == code;
        }

        /// <summary>Sends a 6-digit code to phone (an account's phone is its userName); the gateway stand-in logs it.</summary>
        [Route("api/app/account/smscode/send")]
        Reply SmsSend(Req r)
        {
            string phone = r["phone"];
            if (phone == null || !Regex.IsMatch(phone, @"^1\d{10}$")) return Reply.Fail("手机号码格式不正确");
            string code;
            lock (Gate)
                SmsCodes[phone] = code = smsRandom.Next(0, 1000000).ToString("000000");
            Log("短信网关：发送验证码 " + code + " 到 " + phone);
            return Reply.Ok();
        }

        [Route("api/app/account/smscode/check")]
        Reply SmsCheck(Req r)
        {
            lock (Gate)
                return SmsCodeOk(r["phone"], r["code"]) ? Reply.Ok() : Reply.Fail("验证码错误");
        }

        [Route("api/app/account/bank/list")]
        Reply BankList(Req r)
        {
            lock (Gate)
            {
                var u = AccountUser(r);
                if (u == null) return Reply.Fail("登录已失效，请重新登录");
                var w = Wallet(u);
                var info = new JObject { ["bankUserName"] = w["bankUserName"], ["bankOwned"] = w["bankOwned"], ["bankNo"] = w["bankNo"] };
                info.Merge(Balances(u));
                return Reply.Ok(info);
            }
        }

        [Route("api/app/account/paypasswordinfo/find")]
        Reply PayPasswordInfo(Req r)
        {
            lock (Gate)
            {
                var u = UserBy("account", r["account"]);
                if (u == null) return Reply.Fail("账号不存在");
                var w = Wallet(u);
                return Reply.Ok(new JObject { ["payPasswordFlag"] = (string)w["payPassword"] != "", ["exemptPayPassword"] = w["exemptPayPassword"] });
            }
        }

        [Route("api/app/account/paypassword/edit")]
        Reply PayPasswordEdit(Req r)
        {
            lock (Gate)
            {
                var u = AccountUser(r);
                if (u == null) return Reply.Fail("登录已失效，请重新登录");
                if (!SmsCodeOk((string)u["userName"], r["smsCode"])) return Reply.Fail("验证码错误");
                if (string.IsNullOrEmpty(r["payPassword"])) return Reply.Fail("请输入支付密码");
                SmsCodes.Remove((string)u["userName"]);
                Wallet(u)["payPassword"] = r["payPassword"];
                return Reply.Ok();
            }
        }

        /// <summary>Changes the 提现密码 (extract/add checks it); the login password stays.</summary>
        [Route("api/app/account/password/edit")]
        Reply PasswordEdit(Req r)
        {
            lock (Gate)
            {
                var u = AccountUser(r);
                if (u == null) return Reply.Fail("登录已失效，请重新登录");
                if (string.IsNullOrEmpty(r["password"])) return Reply.Fail("请输入密码");
                Wallet(u)["password"] = r["password"];
                return Reply.Ok();
            }
        }

        /// <summary>Binds (or replaces) the bank card; the password sent is its 提现密码, the one password/edit changes.</summary>
        [Route("api/app/account/passwordandbank/add")]
        Reply PasswordAndBankAdd(Req r)
        {
            lock (Gate)
            {
                var u = AccountUser(r);
                if (u == null) return Reply.Fail("登录已失效，请重新登录");
                if (!SmsCodeOk((string)u["userName"], r["smsCode"])) return Reply.Fail("验证码错误");
                if (string.IsNullOrEmpty(r["bankUserName"]) || string.IsNullOrEmpty(r["bankOwned"]) || !Regex.IsMatch(r["bankNo"] ?? "", @"^\d{12,19}$"))
                    return Reply.Fail("请填写正确的银行卡信息");
                if (string.IsNullOrEmpty(r["password"])) return Reply.Fail("请输入密码");
                SmsCodes.Remove((string)u["userName"]);
                var w = Wallet(u);
                w["bankUserName"] = r["bankUserName"];
                w["bankOwned"] = r["bankOwned"];
                w["bankNo"] = r["bankNo"];
                w["password"] = r["password"];
                return Reply.Ok();
            }
        }

        /// <summary>Turns password-free payment on or off (exemptPayPassword true/false); needs a pay password.</summary>
        [Route("api/app/account/exemptpaypassword/edit")]
        Reply ExemptPayPasswordEdit(Req r)
        {
            lock (Gate)
            {
                var u = AccountUser(r);
                if (u == null) return Reply.Fail("登录已失效，请重新登录");
                if (!SmsCodeOk((string)u["userName"], r["smsCode"])) return Reply.Fail("验证码错误");
                var w = Wallet(u);
                if ((string)w["payPassword"] == "") return Reply.Fail("请先设置支付密码");
                SmsCodes.Remove((string)u["userName"]);
                w["exemptPayPassword"] = r["exemptPayPassword"] == "true";
                return Reply.Ok();
            }
        }

        /// <summary>Withdraws amount to the bound card: checked against the 提现密码 and extractAmount.</summary>
        [Route("api/app/account/extract/add")]
        Reply ExtractAdd(Req r)
        {
            lock (Gate)
            {
                var u = AccountUser(r);
                if (u == null) return Reply.Fail("登录已失效，请重新登录");
                var w = Wallet(u);
                string bankNo = (string)w["bankNo"];
                if (bankNo == "") return Reply.Fail("请先绑定银行卡");
                if ((string)w["password"] != r["password"]) return Reply.Fail("提现密码错误");
                decimal amount = r.Dec("amount");
                if (amount <= 0 || decimal.Round(amount, 2) != amount) return Reply.Fail("请输入正确的提现金额");
                if (amount > (decimal)Balances(u)["extractAmount"]) return Reply.Fail("提现金额不能大于可提现金额");
                AddMove(u, 2, "提现", -amount, string.Format("提现至{0}({1})", w["bankOwned"], bankNo.Substring(bankNo.Length - 4)));
                return Reply.Ok(Balances(u));
            }
        }
    }
}
