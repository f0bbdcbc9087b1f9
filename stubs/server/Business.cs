// Stand-in for the backend's business-area (商圈) posts: the list with its filters and paging, the
// detail (browse count), the popularity count, publishing and state changes. Posts live in the
// shared Posts list (Cache.cs, seed key "posts"); the poster's company, city, IM id and avatar come
// from the account.
using System;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using Newtonsoft.Json.Linq;

namespace StubServer
{
    public partial class StubServer
    {
        /// <summary>
        /// type 0 = all, else categoryId (1/2/99); cityNumber; groupId and brandId match the post's
        /// "brandId:groupId,..." pairs ("" = no filter). With userId: that user's posts, taken-down ones
        /// too; without: live posts only. Deleted posts (state 4) are never listed. Newest first.
        /// </summary>
        [Route("api/platform/v1/business/list")]
        Reply BusinessList(Req r)
        {
            string type = r["type"] ?? "0", city = r["cityNumber"], group = r["groupId"], brand = r["brandId"], user = r["userId"];
            lock (Gate)
                return PageOf(r, Posts.Where(p => string.IsNullOrEmpty(user) ? (int)p["state"] == 0 : (string)p["userId"] == user && (int)p["state"] != 4)
                    .Where(p => type == "0" || type == "" || (string)p["categoryId"] == type)
                    .Where(p => string.IsNullOrEmpty(city) || (string)p["cityNumber"] == city)
                    .Where(p => string.IsNullOrEmpty(group) || Pairs(p).Any(x => x[1] == group))
                    .Where(p => string.IsNullOrEmpty(brand) || Pairs(p).Any(x => x[0] == brand))
                    .OrderByDescending(p => (long)p["createTime"]), count: "total");
        }

        /// <summary>Opening a post counts one browse; Info is an array with the post.</summary>
        [Route("api/platform/v1/business/detail")]
        Reply BusinessDetail(Req r)
        {
            lock (Gate)
            {
                var p = PostBy(r["businessId"]);
                if (p == null) return Reply.Fail("信息不存在");
                p["pvNum"] = (int)p["pvNum"] + 1;
                return Reply.Ok(new JArray(p));
            }
        }

        /// <summary>type 1 = the poster's card opened, 2 = a chat started: both add to the popularity.</summary>
        [Route("api/platform/v1/business/brand/count")]
        Reply BusinessCount(Req r)
        {
            lock (Gate)
            {
                var p = PostBy(r["businessId"]);
                if (p == null) return Reply.Fail("信息不存在");
                p["rdNum"] = (int)p["rdNum"] + 1;
                return Reply.Ok(new JObject { ["pvNum"] = p["pvNum"], ["rdNum"] = p["rdNum"] });
            }
        }

        [Route("api/platform/v1/business/add")]
        Reply BusinessAdd(Req r)
        {
            // The client URL-encodes the title before its own form encoding: the form decoding leaves
            // %xx (and + for spaces), so it is decoded once more. A plain title keeps its spaces.
            string title = r["title"] ?? "";
            if (!title.Any(char.IsWhiteSpace) && Regex.IsMatch(title, @"%[0-9A-Fa-f]{2}|\+")) title = HttpUtility.UrlDecode(title, Encoding.UTF8);
            if (title.Trim() == "") return Reply.Fail("请输入正文");
            lock (Gate)
            {
                var u = UserBy("id", r["userId"]);
                if (u == null) return Reply.Fail("用户不存在");
                var images = r["imagesUrl"] ?? "";
                var p = new JObject
                {
                    ["id"] = (Posts.Select(x => (long?)x["id"]).Max() ?? 0) + 1,
                    ["userId"] = u["id"], ["categoryId"] = r.Int("categoryId", 99), ["state"] = r.Int("state"), ["title"] = title,
                    ["cityNumber"] = r["cityNumber"] ?? u["cityNumber"], ["imagesUrl"] = images, ["picturesFlag"] = images != "",
                    ["tags"] = r["tags"] ?? "", ["brandName"] = r["brandName"] ?? "", ["brandId"] = r["brandId"] ?? "",
                    ["createTime"] = NowMs(), ["pvNum"] = 0, ["rdNum"] = 0
                };
                Posts.Add(PostView(p));
                return Reply.Ok((long)p["id"]);
            }
        }

        /// <summary>state 3 = taken down (still in the poster's list), 4 = deleted (gone).</summary>
        [Route("api/platform/v1/business/update")]
        Reply BusinessUpdate(Req r)
        {
            int state = r.Int("state", -1);
            if (state != 3 && state != 4) return Reply.Fail("状态错误");
            lock (Gate)
            {
                var p = PostBy(r["businessId"]);
                if (p == null || (int)p["state"] == 4) return Reply.Fail("信息不存在");
                p["state"] = state;
                return Reply.Ok();
            }
        }

        JObject PostBy(string id) => Posts.FirstOrDefault(p => (string)p["id"] == id);

        /// <summary>The "brandId:groupId" pairs of a post.</summary>
        static string[][] Pairs(JObject p) =>
            ((string)p["brandId"] ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(x => x.Split(':')).Where(x => x.Length == 2).ToArray();

        /// <summary>
        /// The post with the poster's company, city name, IM id and avatar filled from the account
        /// when it has none; a removed account gives txToken "0". Done once, as the post is stored.
        /// </summary>
        JObject PostView(JObject p)
        {
            var u = UserBy("id", (string)p["userId"]);
            foreach (var k in new[] { "company", "cityName", "txToken", "headUrl" })
                if (p[k] == null) p[k] = u?[k] ?? (k == "txToken" ? "0" : "");
            return p;
        }
    }
}
