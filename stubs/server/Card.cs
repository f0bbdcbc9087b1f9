// Stand-in for the backend's supplier card (电子名片, MyBusinessCardForm): the card is kept in the
// account record (salesList, repairCenterName, shopProfile, shopUrl, aptitudeUrl, lng, lat) and its main brands
// in the account's brandIds, which the business area's user brand list (Cache.cs) reads back.
// Seed key "cards": saved cards by userId, merged into the accounts at start. Also the map service's geocoder, which the
// card's save asks for the coordinates of an account that has none (lng/lat of data/base.json's regions).
using System.Globalization;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace StubServer
{
    public partial class StubServer
    {
        static readonly string[] CardFields = { "repairCenterName", "shopProfile", "shopUrl", "aptitudeUrl" };

        void SeedCards()
        {
            foreach (JObject c in Rows("cards").OfType<JObject>())
                UserBy("id", (string)c["userId"])?.Merge(c);
        }

        [Route("api/platform/supplierhome/v5/findsupplier")]
        Reply FindSupplierCard(Req r)
        {
            lock (Gate)
            {
                var u = UserBy("id", r["supplierId"]);
                if (u == null) return Reply.Fail("用户不存在");
                var info = new JObject { ["salesList"] = u["salesList"]?.DeepClone() ?? new JArray() };
                foreach (var f in CardFields) info[f] = (string)u[f] ?? "";
                return Reply.Ok(info);
            }
        }

        /// <summary>The main brands: [{groupId, url (absolute), childName, brandId}].</summary>
        [Route("api/platform/supplierhome/v1/findMain")]
        Reply FindMain(Req r)
        {
            lock (Gate)
            {
                var u = UserBy("id", r["supplierId"]);
                if (u == null) return Reply.Fail("用户不存在");
                return Reply.Ok(BrandsOf(u).Select(b => new JObject
                {
                    ["groupId"] = b["groupId"], ["url"] = BaseUrl + "files/" + b["url"], ["childName"] = b["brandName"], ["brandId"] = b["brandId"]
                }).ToList());
            }
        }

        /// <summary>
        /// Saves the card. tel: {"tel1","duty1","telId1",...} (telIdN marks a stored number, which keeps its
        /// id; new numbers get the next id); main: [{groupId, brandId, ...}] → brandIds.
        /// </summary>
        [Route("api/platform/supplierhome/v4/perfectsupplier")]
        Reply PerfectSupplier(Req r)
        {
            var tel = JObject.Parse(string.IsNullOrEmpty(r["tel"]) ? "{}" : r["tel"]);
            var main = JArray.Parse(string.IsNullOrEmpty(r["main"]) ? "[]" : r["main"]);
            lock (Gate)
            {
                var u = UserBy("id", r["supplierId"]);
                if (u == null) return Reply.Fail("用户不存在");
                int next = Users.SelectMany(x => x["salesList"] as JArray ?? new JArray()).Select(s => (int)s["id"]).DefaultIfEmpty(0).Max() + 1;
                var sales = new JArray();
                for (int i = 1; tel["tel" + i] != null; i++)
                    sales.Add(new JObject { ["id"] = (int?)tel["telId" + i] ?? next++, ["tel"] = tel["tel" + i], ["duty"] = tel["duty" + i] });
                u["salesList"] = sales;
                foreach (var f in CardFields) u[f] = r[f] ?? "";
                foreach (var f in new[] { "lng", "lat" })
                    if (double.TryParse(r[f], NumberStyles.Float, CultureInfo.InvariantCulture, out var d)) u[f] = d;
                u["brandIds"] = new JArray(main.Select(b => (int)b["brandId"]).Distinct());
                return Reply.Ok();
            }
        }

        /// <summary>
        /// The map service's geocoder (geocoder?address=…&amp;output=json): the coordinates of the most exact region the address
        /// starts with, its province, then that province's city, then that city's area, as {status: "OK", result: {location:
        /// {lng, lat}}}; status "NO_RESULT" when it starts with no province.
        /// </summary>
        [Route("geocoder")]
        Reply Geocoder(Req r)
        {
            string rest = r["address"] ?? "";
            JToken place = null;
            lock (Gate)
                foreach (var l in new[] { new[] { "provinces", "proCname", "proNumber" }, new[] { "cities", "cityCname", "proNumber" }, new[] { "areas", "areaCname", "cityNumber" } })
                {
                    var next = Rows(l[0]).FirstOrDefault(x => rest.StartsWith((string)x[l[1]], System.StringComparison.Ordinal) && (place == null || (string)x[l[2]] == (string)place[l[2]]));
                    if (next == null) break;
                    place = next;
                    rest = rest.Substring(((string)next[l[1]]).Length);
                }
            if (place == null) return Reply.Json(new JObject { ["status"] = "NO_RESULT", ["result"] = new JArray() });
            return Reply.Json(new JObject { ["status"] = "OK", ["result"] = new JObject { ["location"] = new JObject { ["lng"] = place["lng"], ["lat"] = place["lat"] } } });
        }
    }
}
