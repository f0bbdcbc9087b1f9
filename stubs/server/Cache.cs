// Stand-in for the backend's start-up data that LoadCacheForm loads after login: business-area
// brand counts and filters, brands by group, regions, send lines, stores, dots and the system
// (push) messages. Everything is computed from the seed data (data/base.json) and Posts.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace StubServer
{
    public partial class StubServer
    {
        /// <summary>
        /// The business-area posts (商圈), shared with the post handlers (Business.cs), which add to and
        /// change it under Gate. Seeded from the optional seed key "posts". Fields read here: userId,
        /// state (0 = live) and brandId ("id:group,id:group").
        /// </summary>
        public readonly List<JObject> Posts = new List<JObject>();

        void SeedPosts() => Posts.AddRange(Rows("posts").OfType<JObject>().Select(PostView));

        /// <summary>A seed list (JArray) by key; empty when no data file has it.</summary>
        public JArray Rows(string key) => Seed[key] as JArray ?? new JArray();

        /// <summary>The brand rows of the account's main brands (brandIds, which Card.cs saves).</summary>
        IEnumerable<JToken> BrandsOf(JObject u)
        {
            var mine = (u["brandIds"] as JArray ?? new JArray()).Select(i => (string)i).ToList();
            return Rows("brands").Where(b => mine.Contains((string)b["brandId"]));
        }

        static IEnumerable<JToken> Filter(JArray rows, string field, string value) =>
            string.IsNullOrEmpty(value) ? rows : rows.Where(x => (string)x[field] == value);

        [Route("api/platform/v1/business/search/param")]
        Reply SearchParam(Req r)
        {
            lock (Gate)
            {
                var brands = Rows("brands");
                // How many merchants have a live post naming the brand.
                var counts = brands.Select(b => new JObject
                {
                    ["brandId"] = b["brandId"], ["brandName"] = b["brandName"], ["url"] = b["url"],
                    ["count"] = Posts.Where(p => (int?)p["state"] == 0 && Pairs(p).Any(x => x[0] == (string)b["brandId"]))
                        .Select(p => (string)p["userId"]).Distinct().Count()
                }).OrderByDescending(b => (int)b["count"]);
                var groups = brands.GroupBy(b => (int)b["groupId"]).OrderBy(g => g.Key).Select(g => new JObject
                {
                    ["groupId"] = g.Key,
                    ["brandList"] = new JArray(g.Select(b => new JObject { ["brandId"] = b["brandId"], ["brandName"] = b["brandName"] }))
                });
                var cities = Rows("cities").Select(c => new JObject { ["cityNumber"] = c["cityNumber"], ["cityName"] = c["cityCname"] });
                return Reply.Ok(new JObject { ["countList"] = new JArray(counts), ["brandList"] = new JArray(groups), ["cityList"] = new JArray(cities) });
            }
        }

        [Route("api/platform/v1/business/user/brand/list")]
        Reply UserBrandList(Req r)
        {
            lock (Gate)
            {
                var u = UserBy("id", r["userId"]);
                if (u == null) return Reply.Fail("用户不存在");
                return Reply.Ok(BrandsOf(u).Select(b => new JObject { ["brandId"] = b["brandId"], ["brandName"] = b["brandName"], ["groupId"] = b["groupId"] }).ToList());
            }
        }

        [Route("api/platform/apphome/findbrand")]
        [Route("api/platform/apphome/findspecial")]
        [Route("api/platform/apphome/carsupplieslist/info")]
        Reply FindBrand(Req r)
        {
            lock (Gate) return Reply.Ok(Filter(Rows("brands"), "groupId", r["groupId"]).ToList());
        }

        [Route("api/platform/apphome/findprovince")]
        Reply FindProvince(Req r)
        {
            lock (Gate) return Reply.Ok(Rows("provinces"));
        }

        [Route("api/platform/apphome/findcity")]
        [Route("api/platform/apphome/pc/findcity")]
        Reply FindCity(Req r)
        {
            lock (Gate) return Reply.Ok(Filter(Rows("cities"), "proNumber", r["proNumber"]).ToList());
        }

        [Route("api/platform/apphome/findarea")]
        [Route("api/platform/apphome/pc/findarea")]
        Reply FindArea(Req r)
        {
            lock (Gate) return Reply.Ok(Filter(Rows("areas"), "cityNumber", r["cityNumber"]).ToList());
        }

        [Route("api/pc/tms/load/sendline/list")]
        Reply SendLineList(Req r)
        {
            lock (Gate) return Reply.Ok(Filter(Rows("sendLines"), "storeId", r["storeId"]).ToList());
        }

        [Route("api/pc/tms/user/liststore")]
        Reply ListStore(Req r)
        {
            lock (Gate) return Reply.Ok(Rows("stores"));
        }

        [Route("api/pc/tms/user/listdot")]
        Reply ListDot(Req r)
        {
            lock (Gate) return Reply.Ok(Filter(Rows("dots"), "storeId", r["storeId"]).ToList());
        }

        /// <summary>System messages to a user (toToken = User.id), newest first, typeList = "2" or "1,2".</summary>
        [Route("api/platform/im/findImPushLogByToken")]
        Reply FindImPushLogByToken(Req r)
        {
            var types = (r["typeList"] ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            lock (Gate)
                return PageOf(r, Rows("pushLogs").Where(p => (string)p["toToken"] == r["toToken"] && (types.Length == 0 || types.Contains((string)p["type"])))
                    .OrderByDescending(p => (string)p["Date"]), count: "total");
        }
    }
}
