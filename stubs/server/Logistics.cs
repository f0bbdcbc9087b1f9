// Stand-in for the backend's waybill tracking (发货记录, LogisticsQuery): the sender's waybills by date and status, a
// page at a time, and cancelling a waybill not yet picked up. Reads and changes the waybills of Waybill.cs.
using System;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace StubServer
{
    public partial class StubServer
    {
        /// <summary>The 待揽货 status codes (OpType.GetAppWaybillStatus); only these can be cancelled.</summary>
        static readonly int[] WaitingPickUp = { 0, 2, 3 };
        /// <summary>A cancelled waybill (已取消).</summary>
        const int Cancelled = 350;

        /// <summary>
        /// The waybills of senderId made (inputDate) in [startTime, endTime) ms, with a status in the comma list status (all
        /// when absent), newest first; Info {totalRecord, list}: one page (currentPage, pageSize), empty past the last.
        /// isGoodsAmountSplit is "1" when the input dot is a partner carrier's (clientType other than "0").
        /// </summary>
        [Route("api/tms/pc/waybill/logistics/list")]
        Reply LogisticsList(Req r)
        {
            var status = string.IsNullOrWhiteSpace(r["status"]) ? null : r["status"].Split(',').Select(x => x.Trim()).ToList();
            lock (Gate)
                return PageOf(r, Sent(r).Where(w => status == null || status.Contains(((int)w["status"]).ToString())).Select(w =>
                {
                    var dot = Rows("dots").FirstOrDefault(d => (string)d["id"] == (string)w["inputDotId"]);
                    return new JObject
                    {
                        ["no"] = w["no"], ["receiverName"] = w["receiverName"], ["receiverMobile"] = w["receiverMobile"],
                        ["goodsAmount"] = w["goodsAmount"], ["status"] = ((int)w["status"]).ToString(), ["updateTime"] = w["updateTime"],
                        ["inputDotName"] = w["inputDotName"], ["isGoodsAmountSplit"] = dot != null && (string)dot["clientType"] != "0" ? "1" : "0"
                    };
                }));
        }

        /// <summary>The sender (userPhone = the account's userName) cancels a waybill of theirs that waits for pickup.</summary>
        [Route("api/tms/pc/noline/disallowanceforpc")]
        Reply CancelWaybill(Req r)
        {
            lock (Gate)
            {
                var w = WaybillByNo(r["wayBillNo"]);
                var u = UserBy("userName", r["userPhone"]);
                if (w == null || u == null || (string)w["senderId"] != (string)u["number"]) return Reply.Fail("运单不存在");
                if (!WaitingPickUp.Contains((int)w["status"])) return Reply.Fail("该运单不是待揽货状态，不能取消发货");
                w["status"] = Cancelled;
                w["updateTime"] = NowMs();
                return Reply.Ok();
            }
        }
    }
}
