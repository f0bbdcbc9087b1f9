// Stand-in for the backend's statistics (统计, StatisticMainQuery's pages) and 代收货款 settlement (SettlementMainQuery):
// each list is computed from the waybills and their 代收货款 changes (Waybill.cs), the pickup-fee orders and the account
// movements (Account.cs). Waybill lists take senderId (the user's number) and [startTime, endTime) ms of inputDate;
// every reply is {totalRecord, list (one page: currentPage, pageSize), ...totals over all pages}.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace StubServer
{
    public partial class StubServer
    {
        /// <summary>作废 (300) and 已取消 (350) waybills collect nothing and are not counted as sent.</summary>
        static bool Live(JObject w) => (int)w["status"] != 300 && (int)w["status"] != 350;

        static bool InRange(Req r, long time) =>
            time >= (long.TryParse(r["startTime"], out var s) ? s : long.MinValue) && time < (long.TryParse(r["endTime"], out var e) ? e : long.MaxValue);

        /// <summary>The sender's waybills made in the range, newest first, also within one millisecond (under Gate).</summary>
        List<JObject> Sent(Req r) => Enumerable.Reverse(Waybills).Where(w => (string)w["senderId"] == r["senderId"] && InRange(r, (long)w["inputDate"]))
            .OrderByDescending(w => (long)w["inputDate"]).ToList();

        static string Month(JObject w) => DateTimeOffset.FromUnixTimeMilliseconds((long)w["inputDate"]).LocalDateTime.ToString("yyyy-MM");

        static JObject WaybillRow(JObject w) => new JObject
        {
            ["no"] = w["no"], ["receiverName"] = w["receiverName"], ["receiverMobile"] = w["receiverMobile"], ["goodsAmount"] = w["goodsAmount"],
            ["status"] = ((int)w["status"]).ToString(), ["goodsAmountStatus"] = w["goodsAmountStatus"], ["inputDate"] = w["inputDate"]
        };

        /// <summary>代收货款查询: the live waybills with a collected amount; sumAmount.</summary>
        [Route("api/tms/pc/statistics/goodsamount/list")]
        Reply GoodsAmountList(Req r)
        {
            lock (Gate)
            {
                var rows = Sent(r).Where(w => Live(w) && (decimal)w["goodsAmount"] > 0).ToList();
                return PageOf(r, rows.Select(WaybillRow), new JObject { ["sumAmount"] = rows.Sum(w => (decimal)w["goodsAmount"]) });
            }
        }

        /// <summary>
        /// 需改代收: the waybills whose amount may still be changed, as UCCanvassion's save and editWaybillGoodsAmount allow:
        /// not yet signed (status below 200) and the amount not settled (goodsAmountStatus not 1).
        /// </summary>
        [Route("api/tms/pc/statistics/goodsamount/needmodify/list")]
        Reply GoodsAmountNeedModifyList(Req r)
        {
            lock (Gate)
                return PageOf(r, Sent(r).Where(w => (int)w["status"] < 200 && (int?)w["goodsAmountStatus"] != 1).Select(WaybillRow));
        }

        /// <summary>代收修改记录: the changes to the sender's waybills made in the range, newest first.</summary>
        [Route("api/tms/pc/statistics/goodsamount/modify/list")]
        Reply GoodsAmountModifyList(Req r)
        {
            lock (Gate)
                return PageOf(r, Enumerable.Reverse(AmountChanges).Where(c => (string)c["senderId"] == r["senderId"] && InRange(r, (long)c["time"]))
                    .Select(c => (JObject)c.DeepClone()));
        }

        /// <summary>发货分布: the live waybills by receiver province and city, most first; waybillCount over all.</summary>
        [Route("api/tms/pc/statistics/release/region/list")]
        Reply ReleaseRegionList(Req r)
        {
            lock (Gate)
            {
                var live = Sent(r).Where(Live).ToList();
                var rows = live.GroupBy(w => (string)w["receiverProvinceId"] + "|" + (string)w["receiverCityId"])
                    .Select(g => new JObject
                    {
                        ["receiverProvinceName"] = g.First()["receiverProvinceName"], ["receiverCityName"] = g.First()["receiverCityName"],
                        ["waybillCount"] = g.Count(), ["goodsQuantity"] = g.Sum(w => (int)w["goodsQuantity"]), ["goodsAmount"] = g.Sum(w => (decimal)w["goodsAmount"])
                    }).OrderByDescending(x => (int)x["waybillCount"]);
                return PageOf(r, rows, new JObject { ["waybillCount"] = live.Count });
            }
        }

        /// <summary>资金账户: the account's (account + token) movements in the range, newest first, and its balances now.</summary>
        [Route("api/tms/pc/statistics/account/detail/list")]
        Reply AccountDetailList(Req r)
        {
            lock (Gate)
            {
                var u = AccountUser(r);
                if (u == null) return Reply.Fail("登录已失效，请重新登录");
                return PageOf(r, Enumerable.Reverse(AccountMoves).Where(m => (string)m["userId"] == (string)u["id"] && InRange(r, (long)m["time"]))
                    .Select(m => (JObject)m.DeepClone()), Balances(u));
            }
        }

        /// <summary>
        /// 取货费月结: the live supplier-pickup waybills by month, newest first. A waybill's fee is its store's pickup setting
        /// (per waybill, or per piece) as the payment order charges it; it is paid once an order of the waybill is paid.
        /// </summary>
        [Route("api/tms/pc/statistics/takegoodsamount/list")]
        Reply TakeGoodsAmountList(Req r)
        {
            lock (Gate)
            {
                Func<JObject, bool> paid = w => payOrders.Any(o => (string)o["waybillNo"] == (string)w["no"] && (string)o["billStatus"] == "PAID");
                var picked = Sent(r).Where(w => Live(w) && (string)w["isSupplierPickUp"] == "1").ToList();
                var rows = picked.GroupBy(Month).Select(g => new JObject
                {
                    ["month"] = g.Key, ["waybillCount"] = g.Count(), ["amount"] = g.Sum(PickUpFee),
                    ["payAmount"] = g.Where(paid).Sum(PickUpFee), ["unPayAmount"] = g.Where(w => !paid(w)).Sum(PickUpFee)
                });
                return PageOf(r, rows, new JObject { ["amount"] = picked.Sum(PickUpFee), ["unPayAmount"] = picked.Where(w => !paid(w)).Sum(PickUpFee) });
            }
        }

        /// <summary>代收货款结算: the live waybills with a collected amount by month (the settlement period), newest first; settled is goodsAmountStatus 1.</summary>
        [Route("api/tms/pc/statistics/settlement/list")]
        Reply SettlementList(Req r)
        {
            lock (Gate)
            {
                Func<IEnumerable<JObject>, JObject> sums = ws => new JObject
                {
                    ["goodsAmount"] = ws.Sum(w => (decimal)w["goodsAmount"]),
                    ["settledAmount"] = ws.Where(w => (int?)w["goodsAmountStatus"] == 1).Sum(w => (decimal)w["goodsAmount"]),
                    ["unSettledAmount"] = ws.Where(w => (int?)w["goodsAmountStatus"] != 1).Sum(w => (decimal)w["goodsAmount"])
                };
                var rows = Sent(r).Where(w => Live(w) && (decimal)w["goodsAmount"] > 0).ToList();
                return PageOf(r, rows.GroupBy(Month).Select(g =>
                {
                    var row = sums(g);
                    row.AddFirst(new JProperty("waybillCount", g.Count()));
                    row.AddFirst(new JProperty("month", g.Key));
                    return row;
                }), sums(rows));
            }
        }
    }
}
