// Stand-in for the backend's waybill side (开单, UCCanvassion): the dots and stores that serve an area, creating a
// waybill, reading it back, changing its goods or its collected amount (代收货款), the receivers (客户) found by phone and
// their bank account, the address books and the goods names; and the pickup-fee payment, a billing service whose
// orders stay unpaid until its payment notice (PaymentNotice), which only tests call, never the client.
// Seed keys (data/waybill.json): guests, addressBook, storeClaims (which stores take waybills from which sender
// cities, and their pickup setting), goodsNames, waybills (earlier ones, which the carrier has moved past 待揽货: kept as
// InsertWaybill keeps them, with daysAgo and updatedDaysAgo for inputDate and updateTime; numbered at start); stores,
// dots, sendLines and regions come from data/base.json.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Newtonsoft.Json.Linq;

namespace StubServer
{
    public partial class StubServer
    {
        /// <summary>
        /// The waybills, oldest first; the tracking and statistics handlers read and change them under Gate.
        /// Each holds every field insertWaybill/v3 was sent, as sent (strings): senderId (= the user's number),
        /// sender/receiver + Name, Linkman, Mobile, Address, ProvinceId, CityId, AreaId, ProvinceName, CityName, AreaName,
        /// RegisterMobile; receiverId (a guestNo; a new receiver becomes a guest), inputStoreId, inputDotId, claimDotId,
        /// isSupplierPickUp ("1"/"0"), settleWay, settleType, supplierPickUpAmountPre, userName (login), waybillSource;
        /// and these, typed: no (string), status (int: -1 待支付取货费, 0 待揽货, 5 已揽货 … 200 已签收, as OpType),
        /// goodsAmountStatus (int, 1 = 货款已结算), payType (int, 1 寄方付 / 2 收方付), goodsName, goodsQuantity (int),
        /// goodsAmount (decimal), inputStoreName, inputDotName, sendLineId (long: the store's line to the receiver's city,
        /// or null), sendLineStartDotName/Tel (the input dot), inputDate and updateTime (ms), checkDate (ms once audited,
        /// else null), freightAmount, insuredFeeAmount, sinceFeeAmount, deliveryAmount (decimal, 0: no freight is charged
        /// here).
        /// </summary>
        public readonly List<JObject> Waybills = new List<JObject>();

        /// <summary>
        /// The 代收货款 changes (editWaybillGoodsAmount/v2), oldest first: waybillNo, senderId (the waybill's), oldAmount,
        /// newAmount (decimal), userId and userName (who changed it, as the client sends them), time (ms).
        /// </summary>
        public readonly List<JObject> AmountChanges = new List<JObject>();

        /// <summary>The receivers found by phone: seed "guests" and the new receivers of saved waybills.</summary>
        readonly List<JObject> guests = new List<JObject>();
        /// <summary>Pickup-fee orders: orderNo, qrCodeId, waybillNo, totalAmount, payType, loginName, billStatus (UNPAID, PAID, CANCEL).</summary>
        readonly List<JObject> payOrders = new List<JObject>();
        int waybillSeq, orderSeq;

        void SeedWaybill()
        {
            guests.AddRange(Rows("guests").OfType<JObject>().Select(g => (JObject)g.DeepClone()));
            foreach (JObject s in Rows("waybills").OfType<JObject>())
            {
                var w = (JObject)s.DeepClone();
                w["inputDate"] = NowMs() - (long)((double)w["daysAgo"] * 86400000);
                w["updateTime"] = NowMs() - (long)((double)w["updatedDaysAgo"] * 86400000);
                w["no"] = NewWaybillNo(DateTimeOffset.FromUnixTimeMilliseconds((long)w["inputDate"]).LocalDateTime);
                w.Remove("daysAgo");
                w.Remove("updatedDaysAgo");
                Waybills.Add(w);
            }
        }

        /// <summary>The next waybill no.: 8, the day it was made (yyMMdd), a running number.</summary>
        string NewWaybillNo(DateTime day) => "8" + day.ToString("yyMMdd") + (++waybillSeq).ToString("D5");

        JObject WaybillByNo(string no) => Waybills.FirstOrDefault(w => (string)w["no"] == no);

        bool KnownArea(string areaId) => Rows("areas").Any(a => (string)a["areaNumber"] == areaId);

        /// <summary>A waybill's pickup fee: its store's pickup setting (per waybill, or per piece); 0 when the store has none.</summary>
        decimal PickUpFee(JObject w)
        {
            var c = Rows("storeClaims").FirstOrDefault(x => (string)x["storeId"] == (string)w["inputStoreId"]);
            return c == null ? 0 : (decimal)c["settleAmount"] * ((int)c["settleType"] == 1 ? (int)w["goodsQuantity"] : 1);
        }

        void CancelUnpaid(string waybillNo)
        {
            foreach (var o in payOrders.Where(o => (string)o["waybillNo"] == waybillNo && (string)o["billStatus"] == "UNPAID"))
                o["billStatus"] = "CANCEL";
        }

        /// <summary>The amount sent; blank is 0, anything unreadable -1.</summary>
        static decimal Amount(Req r) => string.IsNullOrWhiteSpace(r["goodsAmount"]) ? 0 : r.Dec("goodsAmount", -1);

        /// <summary>The dots of the sender's city (its own area's first), none when the receiver's area is not served.</summary>
        [Route("api/app/dot/getListByArea")]
        Reply DotListByArea(Req r)
        {
            lock (Gate)
            {
                var dots = Rows("dots").Where(d => KnownArea(r["receiverAreaId"]) && (string)d["cityId"] == r["cityId"])
                    .OrderBy(d => (string)d["areaId"] == r["areaId"] ? 0 : 1).ToList();
                return Reply.Ok(dots, dots.Count == 0 ? "所选区域暂无服务网点，请重新选择" : "");
            }
        }

        /// <summary>The stores taking waybills from the sender's city, each with its dot in the sender's area (else its first) and pickup setting.</summary>
        [Route("api/pc/app/waybill/getAvailableStores")]
        Reply AvailableStores(Req r)
        {
            lock (Gate)
            {
                var list = new JArray();
                foreach (var c in Rows("storeClaims").Where(c => KnownArea(r["receiverAreaId"]) && c["cityIds"].Any(x => (string)x == r["senderCityId"])))
                {
                    var store = Rows("stores").FirstOrDefault(s => (string)s["id"] == (string)c["storeId"]);
                    var dots = Rows("dots").Where(d => (string)d["storeId"] == (string)c["storeId"]).ToList();
                    var dot = dots.FirstOrDefault(d => (string)d["areaId"] == r["senderAreaId"]) ?? dots.FirstOrDefault();
                    if (store != null && dot != null)
                        list.Add(new JObject { ["store"] = store, ["dot"] = dot, ["claimGoods"] = new JObject { ["isSupportClaim"] = c["isSupportClaim"], ["settleType"] = c["settleType"], ["settleAmount"] = c["settleAmount"], ["dotId"] = c["dotId"] } });
                }
                return Reply.Ok(list);
            }
        }

        /// <summary>A new waybill from UCCanvassion's form; Info is its number. Status -1 while a supplier pickup fee is due.</summary>
        [Route("api/app/waybill/insertWaybill/v3")]
        Reply InsertWaybill(Req r)
        {
            var missing = new[] { "inputStoreId", "inputDotId", "goodsName", "senderName", "senderMobile", "senderAddress", "receiverName", "receiverMobile", "receiverAddress" }
                .FirstOrDefault(k => string.IsNullOrWhiteSpace(r[k]));
            if (missing != null) return Reply.Fail("运单信息不完整：" + missing);
            if (r.Int("goodsQuantity") <= 0) return Reply.Fail("件数必须大于0");
            if (Amount(r) < 0) return Reply.Fail("请输入正确的代收货款");
            if (r.Int("payType") != 1 && r.Int("payType") != 2) return Reply.Fail("请选择运费支付方");
            lock (Gate)
            {
                if (!KnownArea(r["senderAreaId"]) || !KnownArea(r["receiverAreaId"])) return Reply.Fail("选择区域不支持，请重新选择");
                var store = Rows("stores").FirstOrDefault(s => (string)s["id"] == r["inputStoreId"]);
                var dot = Rows("dots").FirstOrDefault(d => (string)d["id"] == r["inputDotId"]);
                if (store == null || dot == null) return Reply.Fail("服务站不存在");
                var w = new JObject();
                foreach (var a in r.Args) w[a.Key] = a.Value;
                var guest = string.IsNullOrEmpty(r["receiverId"]) ? guests.FirstOrDefault(g => (string)g["guestName"] == r["receiverName"] && (string)g["registerMobile"] == r["receiverMobile"]) : null;
                if (string.IsNullOrEmpty(r["receiverId"]) && guest == null)
                    guests.Add(guest = new JObject
                    {
                        ["guestNo"] = "G" + (guests.Count + 1).ToString("D4"), ["guestName"] = r["receiverName"], ["linkman"] = r["receiverLinkman"],
                        ["registerMobile"] = r["receiverMobile"], ["provinceId"] = r["receiverProvinceId"], ["cityId"] = r["receiverCityId"],
                        ["areaId"] = r["receiverAreaId"], ["address"] = r["receiverAddress"], ["bankNo"] = ""
                    });
                if (guest != null) { w["receiverId"] = guest["guestNo"]; w["receiverRegisterMobile"] = guest["registerMobile"]; }
                var city = (r["receiverCityName"] ?? "").TrimEnd('市');
                var line = Rows("sendLines").FirstOrDefault(l => (string)l["storeId"] == r["inputStoreId"] && city != "" && ((string)l["name"]).Split('-').Last().Contains(city));
                string no = NewWaybillNo(DateTime.Now);
                w["no"] = no;
                w["status"] = r["isSupplierPickUp"] == "1" ? -1 : 0;
                w["goodsAmountStatus"] = 0;
                w["payType"] = r.Int("payType");
                w["goodsQuantity"] = r.Int("goodsQuantity");
                w["goodsAmount"] = Amount(r);
                w["inputStoreName"] = store["name"];
                w["inputDotName"] = dot["name"];
                w["sendLineId"] = line?["id"] ?? JValue.CreateNull();
                w["sendLineStartDotName"] = dot["name"];
                w["sendLineStartDotTel"] = dot["tel1"];
                w["inputDate"] = w["updateTime"] = NowMs();
                w["checkDate"] = JValue.CreateNull();
                w["freightAmount"] = w["insuredFeeAmount"] = w["sinceFeeAmount"] = w["deliveryAmount"] = 0m;
                Waybills.Add(w);
                return Reply.Ok(no);
            }
        }

        [Route("api/tms/pc/waybill/getWaybillByNo")]
        Reply GetWaybillByNo(Req r)
        {
            lock (Gate)
            {
                var w = WaybillByNo(r["waybillNo"]);
                return w == null ? Reply.Fail("运单不存在") : Reply.Ok(w.DeepClone());
            }
        }

        /// <summary>Goods name, quantity and amount of a waybill not yet picked up (status below 5) nor audited.</summary>
        [Route("api/tms/app/goods/amount/quantity/name/update")]
        Reply UpdateGoods(Req r)
        {
            if (string.IsNullOrWhiteSpace(r["goodsName"])) return Reply.Fail("请输入或选择货物名称");
            if (r.Int("goodsQuantity") <= 0) return Reply.Fail("件数必须大于0");
            if (Amount(r) < 0) return Reply.Fail("请输入正确的代收货款");
            lock (Gate)
            {
                var w = WaybillByNo(r["waybillNo"]);
                if (w == null) return Reply.Fail("运单不存在");
                if (w["checkDate"]?.Type == JTokenType.Integer) return Reply.Fail("已审核过的运单均不允许修改");
                if ((int)w["status"] >= 5) return Reply.Fail("该运单已揽货，刷新后可重新修改代收货款");
                w["goodsName"] = r["goodsName"];
                w["goodsQuantity"] = r.Int("goodsQuantity");
                w["goodsAmount"] = Amount(r);
                w["updateTime"] = NowMs();
                return Reply.Ok((string)w["no"]);
            }
        }

        /// <summary>The 代收货款 of a waybill not yet settled; each change is kept in AmountChanges. Info is the waybill no.</summary>
        [Route("api/app/waybill/editWaybillGoodsAmount/v2")]
        Reply EditGoodsAmount(Req r)
        {
            decimal amount = Amount(r);
            if (amount < 0) return Reply.Fail("请输入正确的代收货款");
            lock (Gate)
            {
                var w = WaybillByNo(r["waybillNo"]);
                if (w == null) return Reply.Fail("运单不存在");
                if ((int)w["status"] >= 200 || (int?)w["goodsAmountStatus"] == 1) return Reply.Fail("已结算的运单不允许修改代收货款金额");
                if ((decimal)w["goodsAmount"] != amount)
                {
                    AmountChanges.Add(new JObject
                    {
                        ["waybillNo"] = w["no"], ["senderId"] = w["senderId"], ["oldAmount"] = w["goodsAmount"], ["newAmount"] = amount,
                        ["userId"] = r["userId"], ["userName"] = r["userName"], ["time"] = NowMs()
                    });
                    w["goodsAmount"] = amount;
                    w["updateTime"] = NowMs();
                }
                return Reply.Ok((string)w["no"]);
            }
        }

        /// <summary>The receivers registered with the phone number (tel).</summary>
        [Route("api/app/guest/list/search/v2")]
        Reply GuestSearch(Req r)
        {
            lock (Gate)
                return Reply.Ok(guests.Where(g => !string.IsNullOrEmpty(r["tel"]) && (string)g["registerMobile"] == r["tel"]).Select(g => Without(g, "bankNo")).ToList());
        }

        [Route("api/tms/pc/guest/account/get")]
        Reply GuestAccount(Req r)
        {
            lock (Gate)
            {
                var g = guests.FirstOrDefault(x => (string)x["guestNo"] == r["guestNo"]);
                var u = g == null ? UserBy("number", r["guestNo"]) : null;  // a user's number (a waybill's senderId): the card bound in 我的账户
                if (u != null) return Reply.Ok(new JObject { ["bankNo"] = Wallet(u)["bankNo"] });
                return g == null ? Reply.Fail("客户不存在") : Reply.Ok(new JObject { ["bankNo"] = g["bankNo"] });
            }
        }

        /// <summary>
        /// A user's (userId) sender or receiver address book: the seed "addressBook" entries of that kind, then the senders or
        /// receivers of the user's waybills, newest first, each once. Rows: company, contact, phone, proNumber, cityNumber,
        /// areaNumber (strings), proName, cityName, areaName, detailed.
        /// </summary>
        [Route("api/tms/pc/address/sender/list")]
        [Route("api/tms/pc/address/receiver/list")]
        Reply AddressBook(Req r)
        {
            string kind = r.Path.Contains("/sender/") ? "sender" : "receiver";
            lock (Gate)
            {
                var u = UserBy("id", r["userId"]);
                if (u == null) return Reply.Fail("用户不存在");
                var rows = Rows("addressBook").Where(a => (string)a["userId"] == r["userId"] && (string)a["kind"] == kind)
                    .Select(a => Address(a["company"], a["contact"], a["phone"], a["proNumber"], a["cityNumber"], a["areaNumber"], a["detailed"]))
                    .Concat(Enumerable.Reverse(Waybills).Where(w => (string)w["senderId"] == (string)u["number"])
                        .Select(w => Address(w[kind + "Name"], w[kind + "Linkman"], w[kind + "Mobile"], w[kind + "ProvinceId"], w[kind + "CityId"], w[kind + "AreaId"], w[kind + "Address"])))
                    .GroupBy(a => (string)a["company"] + "|" + a["phone"] + "|" + a["areaNumber"] + "|" + a["detailed"]).Select(g => g.First()).ToList();
                return Reply.Ok(rows);
            }
        }

        JObject Address(JToken company, JToken contact, JToken phone, JToken pro, JToken city, JToken area, JToken detailed) => new JObject
        {
            ["company"] = company, ["contact"] = contact, ["phone"] = phone, ["proNumber"] = pro, ["cityNumber"] = city, ["areaNumber"] = area,
            ["proName"] = Rows("provinces").FirstOrDefault(x => (string)x["proNumber"] == (string)pro)?["proCname"],
            ["cityName"] = Rows("cities").FirstOrDefault(x => (string)x["cityNumber"] == (string)city)?["cityCname"],
            ["areaName"] = Rows("areas").FirstOrDefault(x => (string)x["areaNumber"] == (string)area)?["areaCname"],
            ["detailed"] = detailed
        };

        [Route("api/tms/pc/goods/name/list")]
        Reply GoodsNames(Req r)
        {
            lock (Gate) return Reply.Ok(Rows("goodsNames"));
        }

        /// <summary>
        /// A QR payment order for the pickup fee of a waybill waiting for it (status -1). The fee comes from the store's pickup
        /// setting (per waybill, or per piece), not from the client's preAmount. An older unpaid order of the waybill is cancelled.
        /// </summary>
        [Route("api/tms/pc/waybill/getPaySupplierClaimGoodsAmount/v1")]
        Reply PayClaimCode(Req r)
        {
            lock (Gate)
            {
                var w = WaybillByNo(r["waybillNo"]);
                if (w == null) return Reply.Fail("运单不存在");
                if ((int)w["status"] != -1) return Reply.Fail("该运单无需支付取货费");
                decimal total = PickUpFee(w);
                if (total <= 0) return Reply.Fail("该服务站不支持上门取货");
                CancelUnpaid((string)w["no"]);
                string id = Guid.NewGuid().ToString("N"), qr = BaseUrl + "pay/qr?id=" + id;
                var order = new JObject
                {
                    ["orderNo"] = "P" + DateTime.Now.ToString("yyMMddHHmmss") + (++orderSeq).ToString("D4"), ["qrCodeId"] = id, ["waybillNo"] = w["no"],
                    ["totalAmount"] = total, ["payType"] = r["payType"], ["loginName"] = r["loginName"], ["billStatus"] = "UNPAID"
                };
                payOrders.Add(order);
                return Reply.Ok(new JObject { ["qrCode"] = qr, ["qrCodeEncode"] = HttpUtility.UrlEncode(qr), ["totalAmount"] = total, ["orderNo"] = order["orderNo"] });
            }
        }

        [Route("api/tms/pc/waybill/paystate/get")]
        Reply PayState(Req r)
        {
            lock (Gate)
            {
                var o = payOrders.FirstOrDefault(x => (string)x["orderNo"] == r["orderNo"]);
                return o == null ? Reply.Fail("订单不存在") : Reply.Ok(new JObject { ["billStatus"] = o["billStatus"] });
            }
        }

        [Route("api/tms/pc/waybill/cancel/qr/pay")]
        Reply CancelQrPay(Req r)
        {
            lock (Gate) CancelUnpaid(r["waybillNo"]);
            return Reply.Ok();
        }

        /// <summary>Success only when the order of the QR code is paid.</summary>
        [Route("api/tms/pc/waybill/pick/up/refresh/v1")]
        Reply PickUpRefresh(Req r)
        {
            lock (Gate)
            {
                var o = payOrders.FirstOrDefault(x => (string)x["qrCodeId"] == r["qrCodeId"]);
                if (o == null) return Reply.Fail("订单不存在");
                return (string)o["billStatus"] == "PAID" ? Reply.Ok(null, "取货费已支付") : Reply.Fail("取货费尚未支付，请扫码支付");
            }
        }

        /// <summary>
        /// The billing service's payment notice, called only by tests (no route: the client never sends it): the newest
        /// order of waybillNo is paid and its waybill goes from -1 to 0 (待揽货). False when the waybill has no order.
        /// </summary>
        public bool PaymentNotice(string waybillNo)
        {
            lock (Gate)
            {
                var o = payOrders.LastOrDefault(x => (string)x["waybillNo"] == waybillNo);
                if (o == null) return false;
                o["billStatus"] = "PAID";
                var w = WaybillByNo((string)o["waybillNo"]);
                if (w != null && (int)w["status"] == -1) { w["status"] = 0; w["updateTime"] = NowMs(); }
                return true;
            }
        }
    }
}
