/*
 * Static helpers that fill shared `SysData` caches from HTTP endpoints and local files, and then
 * read those caches back. The load methods (`LoadCacheStore`, `LoadCacheDot`, `GetSendLineList`
 * and the region and brand loaders) each store a deserialized table or list into a `SysData`
 * field, log the failure and return false when a request fails. The lookup methods filter the
 * cached store, dot and send-line tables by id. `GetWayBillPrintText` uses those lookups to turn
 * one waybill into a single-row print `DataSet`. Because of this, the dot and send-line loads must
 * run before printing, or the line name and store phone come out empty. `GetSenderDefault`
 * restores the default sender from a JSON file, or rebuilds it from the logged-in user.
 */
using System;
using System.Collections.Generic;
using Utils;
using System.IO;
using System.Windows.Forms;
using System.Data;
using TMS.IM.Model;
using System.Data.SqlClient;
using ThoughtWorks.QRCode.Codec;

namespace TMS.IM.CodeHelper
{
    /**
     *   系统功能函数
     */
    public class SysFunc
    {
        public void SyncGuestCustomer()
        {

        }

        public static DataTable GetCurrentStore(string storeID)
        {
            // Returns null when no store table is cached yet; otherwise the filter is applied to
            // whatever is cached.
            if (SysData.dtStore == null)
            {
                return null;
            }

            // The view is built over the cached table and `ToTable(true)` copies out only distinct
            // matching rows, so callers get a detached table and no live view of
            // `SysData.dtStore`; an id with no match yields an empty table, not null.
            DataView dv = new DataView(SysData.dtStore);
            dv.RowFilter = string.Format("id = '{0}'",storeID);
            return dv.ToTable(true);
        }

        /// <summary>
        /// 根据用户编码查询注册的手机号码
        /// </summary>
        /// <param name="guestNo">客户或部门编码</param>
        public static string GetRegisterMobileByNo(string guestNo)
        {
            // The code passed in is returned unchanged, so the print row's register-mobile columns
            // receive the sender and receiver codes themselves.
            return guestNo;
        }

        /// <summary>
        /// 根据线路ID获取到线路名称
        /// </summary>
        /// <param name="lineId">线路ID</param>
        /// <returns></returns>
        public static string GetTransferLineNameById(string lineId)
        {
            // Yields an empty string for every id, so the print row's `transferLineName` is always
            // empty.
            return "";
        }

        /// <summary>
        /// 根据线路ID获取到线路名称
        /// </summary>
        /// <param name="lineId">线路ID</param>
        /// <returns></returns>
        public static string GetSendLineNameById(string lineId)
        {
            // An empty id or an empty or missing line cache short-circuits to "" before any
            // filtering. Callers can chain `Replace` on the result without a null check.
            if (string.IsNullOrEmpty(lineId) || SysData.dtLinesSend == null || !(SysData.dtLinesSend.Rows.Count > 0))
            {
                return "";
            }

            DataTable rows_sendLine = Public.FilterDataTable(SysData.dtLinesSend, string.Format("id = {0}", lineId));
            if (rows_sendLine != null && rows_sendLine.Rows.Count > 0)
            {
                // Only the first matching row is used; if several lines share the id, the others
                // are ignored.
                return Public.ObjToStr(rows_sendLine.Rows[0]["name"]);
            }
            return "";
        }

        /// <summary>
        /// 根据网点ID查询网点手机号
        /// </summary>
        /// <param name="dotId">网点ID</param>
        /// <returns></returns>
        public static string GetTelByDotId(string dotId)
        {
            if (string.IsNullOrEmpty(dotId) || SysData.dtDot == null || !(SysData.dtDot.Rows.Count > 0))
            {
                return "";
            }

            DataView dv = new DataView(SysData.dtDot);
            dv.RowFilter = string.Format("id = '{0}'", dotId);
            DataTable dt = dv.ToTable(true);

            if (dt != null && dt.Rows.Count > 0)
            {
                // A missing cell in a `DataTable` holds `DBNull`, not null, and
                // `DBNull.ToString()` is empty, so both an empty cell and a missing phone give "".
                return dt.Rows[0]["tel1"] == null ? "" : dt.Rows[0]["tel1"].ToString();
            }
            return "";
        }

        /// <summary>
        /// 运单打印数据
        /// </summary>
        /// <param name="waybill">需要打印的运单对象</param>
        /// <returns>打印的内容并转换成DataSet</returns>
        public static DataSet GetWayBillPrintText(w_waybillModel waybill)
        {
            // Builds a `DataSet` holding one table named `w_waybill` with one row, every column
            // untyped (string), for a print template to bind to. Any exception while filling the
            // row is logged and null is returned instead of a partial set.
            DataSet ds = new DataSet();

            DataTable tbl = new DataTable();
            tbl.TableName = "w_waybill";
            tbl.Columns.Add("no");
            tbl.Columns.Add("inputPersonName");
            tbl.Columns.Add("inputStoreName");
            tbl.Columns.Add("destinationStoreName");
            tbl.Columns.Add("inputDate");
            tbl.Columns.Add("senderName");
            tbl.Columns.Add("senderLinkman");
            tbl.Columns.Add("senderMobile");
            tbl.Columns.Add("senderProvinceName");
            tbl.Columns.Add("senderCityName");
            tbl.Columns.Add("senderAreaName");
            tbl.Columns.Add("senderAddress");
            tbl.Columns.Add("receiverName");
            tbl.Columns.Add("receiverLinkman");
            tbl.Columns.Add("receiverMobile");
            tbl.Columns.Add("receiverProvinceName");
            tbl.Columns.Add("receiverCityName");
            tbl.Columns.Add("receiverAreaName");
            tbl.Columns.Add("receiverAddress");
            tbl.Columns.Add("goodsQuantity");
            tbl.Columns.Add("sumAmount");
            tbl.Columns.Add("goodsAmount");
            tbl.Columns.Add("poundageAmount");
            tbl.Columns.Add("waybillRemark");
            tbl.Columns.Add("payTypeSend");
            tbl.Columns.Add("payTypeRec");
            tbl.Columns.Add("goodsName");
            tbl.Columns.Add("goodsWeight");
            tbl.Columns.Add("goodsVolume");
            tbl.Columns.Add("lineName");
            tbl.Columns.Add("storeTel");
            tbl.Columns.Add("payType");
            tbl.Columns.Add("senderAddressContent");
            tbl.Columns.Add("receiverAddressContent");
            tbl.Columns.Add("freightAmount");
            tbl.Columns.Add("senderLinkmanAndTel");
            tbl.Columns.Add("receiverLinkmanAndTel");
            tbl.Columns.Add("bankNo");
            tbl.Columns.Add("makeBillAmount");
            tbl.Columns.Add("senderMobileStr");
            tbl.Columns.Add("status");
            tbl.Columns.Add("signPerson");
            tbl.Columns.Add("senderOtherMobile");
            tbl.Columns.Add("receiverOtherMobile");
            tbl.Columns.Add("senderRegisterMobile");
            tbl.Columns.Add("receiverRegisterMobile");
            tbl.Columns.Add("signOpPerson");
            tbl.Columns.Add("checkDate");
            tbl.Columns.Add("transferLineName");
            tbl.Columns.Add("sinceDotName");
            tbl.Columns.Add("abandonRemark");
            tbl.Columns.Add("returnRemark");
            tbl.Columns.Add("adjustRemark");
            tbl.Columns.Add("isPoundage");
            tbl.Columns.Add("discountedPrice");
            tbl.Columns.Add("discountFreightAmount");
            tbl.Columns.Add("freightDiscount");
            tbl.Columns.Add("level");
            tbl.Columns.Add("senderIdCard");
            tbl.Columns.Add("senderIdCardName");
            tbl.Columns.Add("sendLineStartDotTel");
            tbl.Columns.Add("sendLineStartDotName");
            tbl.Columns.Add("paymentType");
            tbl.Columns.Add("insuredFeeAmount");
            tbl.Columns.Add("sinceFeeAmount");
            try
            {
                DataRow row = tbl.NewRow();
                // The row is added to the table before it is filled. Later assignments still land
                // in the table because the row object is shared.
                tbl.Rows.Add(row);
                row["no"] = waybill.no;
                row["inputPersonName"] = waybill.inputPersonName;
                row["inputStoreName"] = waybill.inputStoreName;
                row["destinationStoreName"] = waybill.destinationStoreName;
                row["inputDate"] = waybill.inputDate != null ? Public.ObjToStr(Public.TimeStampToDateTime(waybill.inputDate.Value)) : "";
                row["senderName"] = waybill.senderName;
                row["senderLinkman"] = waybill.senderLinkman;
                row["senderMobile"] = waybill.senderMobile;
                row["senderProvinceName"] = waybill.senderProvinceName;
                row["senderCityName"] = waybill.senderCityName;
                row["senderAreaName"] = waybill.senderAreaName;
                row["senderAddress"] = waybill.senderAddress;
                row["receiverName"] = waybill.receiverName;
                row["receiverLinkman"] = waybill.receiverLinkman;
                row["receiverMobile"] = waybill.receiverMobile;
                row["receiverProvinceName"] = waybill.receiverProvinceName;
                row["receiverCityName"] = waybill.receiverCityName;
                row["receiverAreaName"] = waybill.receiverAreaName;
                row["receiverAddress"] = waybill.receiverAddress;
                row["goodsQuantity"] = waybill.goodsQuantity;
                // Null amounts print as 0. Other nullable fields are assigned as they are and end
                // up empty in the row.
                row["sumAmount"] = waybill.sumAmount ?? 0M;
                row["goodsAmount"] = waybill.goodsAmount ?? 0M;
                row["poundageAmount"] = waybill.poundageAmount ?? 0M;
                row["waybillRemark"] = waybill.waybillRemark;
                row["abandonRemark"] = waybill.abandonRemark;
                row["returnRemark"] = waybill.returnRemark;
                row["adjustRemark"] = waybill.adjustRemark;
                // Exactly one of the two tick columns gets "√" when `payType` is 1 or 2; any other
                // value leaves both blank while `payType` itself is still copied below.
                row["payTypeSend"] = waybill.payType == 1 ? "√" : " ";
                row["payTypeRec"] = waybill.payType == 2 ? "√" : " ";
                row["goodsName"] = waybill.goodsName;
                row["goodsWeight"] = waybill.goodsWeight;
                row["goodsVolume"] = waybill.goodsVolume;
                // Full-width parentheses become ASCII ones and the word 线路 is removed. For
                // example, a line named "北京线路（快）" prints as "北京(快)". This value may be overwritten
                // further down when the waybill has no line at all.
                row["lineName"] = GetSendLineNameById(Public.ObjToStr(waybill.sendLineId)).Replace("（", "(").Replace("）", ")").Replace("线路", "");
                row["storeTel"] = GetTelByDotId(Public.ObjToStr(waybill.inputDotId));
                row["payType"] = waybill.payType;
                row["senderAddressContent"] = waybill.senderProvinceName + waybill.senderCityName + waybill.senderAreaName + waybill.senderAddress;
                row["receiverAddressContent"] = waybill.receiverProvinceName + waybill.receiverCityName + waybill.receiverAreaName + waybill.receiverAddress;
                row["freightAmount"] = waybill.freightAmount;
                row["senderLinkmanAndTel"] = waybill.senderLinkman + "  " + waybill.senderMobile;
                row["receiverLinkmanAndTel"] = waybill.receiverLinkman + "  " + waybill.receiverMobile;
                row["makeBillAmount"] = waybill.makeBillAmount;
                row["bankNo"] = "";
                row["senderMobileStr"] = "";
                row["status"] = waybill.status;
                row["signPerson"] = waybill.signPerson;
                row["senderOtherMobile"] = waybill.senderOtherMobile;
                row["receiverOtherMobile"] = waybill.receiverOtherMobile;
                row["senderRegisterMobile"] = GetRegisterMobileByNo(waybill.senderId);
                row["receiverRegisterMobile"] = GetRegisterMobileByNo(waybill.receiverId);
                row["signOpPerson"] = waybill.signOpPerson;
                row["checkDate"] = waybill.checkDate != null ? Public.ObjToStr(Public.TimeStampToDateTime(waybill.checkDate.Value)) : "";
                row["transferLineName"] = GetTransferLineNameById(Public.ObjToStr(waybill.transferLineId)).Replace("（", "(").Replace("）", ")").Replace("线路", "");
                row["isPoundage"] = waybill.isPoundage;
                // For `paymentType` 1 or 2 the discounted price prints as 0 whatever the waybill
                // holds.
                row["discountedPrice"] = waybill.paymentType == 1 || waybill.paymentType == 2 ? 0M : waybill.discountedPrice;
                row["discountFreightAmount"] = waybill.discountFreightAmount;
                // A missing discount defaults to 10, the value used here for no discount.
                row["freightDiscount"] = waybill.freightDiscount ?? 10d;
                row["level"] = waybill.level;
                row["senderIdCard"] = waybill.senderIdCard;
                row["senderIdCardName"] = waybill.senderIdCardName;
                // When the waybill carries no start-dot name but does have a destination dot, the
                // destination dot's name is used instead. Its phone is looked up in the cached dot
                // table by id, so an unloaded dot cache gives no phone.
                if (Public.IsNullOrEmpty(waybill.sendLineStartDotName) && !Public.IsNullOrEmpty(waybill.destinationDotId))
                {
                    row["sendLineStartDotName"] = waybill.destinationDotName;
                    row["sendLineStartDotTel"] = Public.DataTableGetValue(SysData.dtDot, "tel1", "id=" + waybill.destinationDotId);
                }
                else
                {
                    row["sendLineStartDotTel"] = waybill.sendLineStartDotTel;
                    row["sendLineStartDotName"] = waybill.sendLineStartDotName;
                }

                row["paymentType"] = waybill.paymentType;

                row["insuredFeeAmount"] = waybill.insuredFeeAmount;
                row["sinceFeeAmount"] = waybill.sinceFeeAmount;

                // A waybill with neither a send line nor a transfer line (null and 0 count the
                // same) has its `lineName` replaced by the destination dot name plus the suffix
                // 自提. For example, `sendLineId` null, `transferLineId` 0 and dot "东站线路" prints
                // "东站自提".
                if ((waybill.sendLineId ?? 0) == 0 && (waybill.transferLineId ?? 0) == 0)
                {
                    row["lineName"] = ObjectDo.ObjectToString(waybill.destinationDotName).Replace("线路", "") + "自提";
                }

                // A null `goodsAmount` compares as false, so the bank number stays "" unless there
                // is a positive goods amount.
                if (waybill.goodsAmount > 0)
                {
                    // If the lookup returned null, the `Length` check below would throw and the
                    // whole print result would become null through the catch.
                    String bankNo = GuestHelper.findBankNoByGuestNo(waybill.senderId);

                    // Numbers of four or fewer characters print in full. Longer ones get `Length`
                    // − 5 stars followed by the last four characters; a 16-character number
                    // becomes 11 stars plus its last four, 15 characters in all.
                    if (bankNo.Length > 4)
                    {
                        string str = "";
                        for (int j = 0; j < bankNo.Length - 5; j++)
                        {
                            str += "*";
                        }
                        bankNo = str + bankNo.Substring(bankNo.Length - 4);
                    }
                    row["bankNo"] = bankNo;
                }
                String mobile = waybill.senderMobile;

                // Mobiles of 8 characters or fewer are printed as they are; senderMobile must not
                // be null here, or the catch below makes the whole result null (and logs why).
                if (waybill.senderMobile.Length > 8)
                {
                    string str = "";
                    for (int j = 0; j < waybill.senderMobile.Length - 8; j++)
                    {
                        str += "*";
                    }
                    // The first three and last four characters are kept, and `Length` − 8 stars go
                    // between them. An 11-digit mobile "13812345678" becomes "138***5678".
                    mobile = waybill.senderMobile.Substring(0, 3) + str + waybill.senderMobile.Substring(waybill.senderMobile.Length - 4);
                }

                row["senderMobileStr"] = mobile;
            }
            catch (Exception e)
            {
                // The log line records the time and the exception text. Callers only see the null
                // return and must handle it.
                TxtLog.Log(LogType.Error, string.Format("捕获异常【{0}】,【{1}】", DateTime.Now.ToShortTimeString(), Program.GetExceptionMsg(e, e.ToString())));
                return null;
            }
            // The table is attached only after the row was filled without error, so a returned set
            // always has exactly one table with one row.
            ds.Tables.Add(tbl);
            return ds;
        }

        /// <summary>
        /// 查询平台加载品牌首页参数数据
        /// </summary>
        public static bool GetBrandList()
        {
            // Loads the brand home-page data in a fixed sequence of requests, each writing its own
            // `SysData` field. The first failing request logs and returns false. Fields written by
            // earlier steps keep their new values, and later fields keep whatever they held
            // before.
            HttpResult hr;
            Pars ps = new Pars();

            ps.Add("userId", SysData.User.id);
            hr = HttpUtils.HttpGet(AppConfig.AppAPI + "api/platform/v1/business/search/param", ps.ArrayToString());
            if (hr == null || !hr.Success)
            {
                TxtLog.Log(LogType.ResultFail, "查询失败，商圈品牌首页参数数据加载异常");
                return false;
            }

            // The first response is one object whose `countList`, `brandList` and `cityList`
            // members fill three separate caches; a missing key throws here because the dictionary
            // is indexed directly.
            var dic = hr.InfoToArray();

            SysData.listBrandUserCount = JsonHelper.ToObject<DataTable>(dic["countList"]);
            SysData.listDicBrands = JsonHelper.ToObject<List<Dictionary<string, object>>>(dic["brandList"]);
            SysData.listCitys = JsonHelper.ToObject<DataTable>(dic["cityList"]);

            ps = new Pars();
            ps.Add("userId", SysData.User.id);
            hr = HttpUtils.HttpGetAsync(AppConfig.AppAPI + "api/platform/v1/business/user/brand/list", ps.ArrayToString(), "");
            if (hr == null || !hr.Success)
            {
                TxtLog.Log(LogType.ResultFail, "查询失败，我的主营品牌数据加载异常");
                return false;
            }

            // The user's own brands come back as the whole response body, not as a keyed member.
            SysData.listMyBrands  = JsonHelper.ToObject<DataTable>(hr.Info);

            // `groupId` 0 to 3 select which brand group each request returns. The two `findbrand`
            // calls differ only by `groupId` and fill the car and heavy-vehicle caches
            // respectively.
            ps = new Pars();
            ps.Add("groupId", "0");
            hr = HttpUtils.HttpGetAsync(AppConfig.AppAPI + "api/platform/apphome/findbrand", ps.ArrayToString(), "");
            if (hr == null || !hr.Success)
            {
                TxtLog.Log(LogType.ResultFail, "查询失败，轿车客车品牌数据加载异常");
                return false;
            }
            SysData.listCarBrands = JsonHelper.ToObject<DataTable>(hr.Info);

            ps = new Pars();
            ps.Add("groupId", "1");
            hr = HttpUtils.HttpGetAsync(AppConfig.AppAPI + "api/platform/apphome/findbrand", ps.ArrayToString(), "");
            if (hr == null || !hr.Success)
            {
                TxtLog.Log(LogType.ResultFail, "查询失败，重汽轻卡品牌数据加载异常");
                return false;
            }
            SysData.listHeavyBrands = JsonHelper.ToObject<DataTable>(hr.Info);

            ps = new Pars();
            ps.Add("groupId", "2");
            hr = HttpUtils.HttpGetAsync(AppConfig.AppAPI + "api/platform/apphome/findspecial", ps.ArrayToString(), "");
            if (hr == null || !hr.Success)
            {
                TxtLog.Log(LogType.ResultFail, "查询失败，单项易损品牌数据加载异常");
                return false;
            }
            SysData.listRapidItemBrands = JsonHelper.ToObject<DataTable>(hr.Info);


            ps = new Pars();
            ps.Add("groupId", "3");
            hr = HttpUtils.HttpGetAsync(AppConfig.AppAPI + "api/platform/apphome/carsupplieslist/info", ps.ArrayToString(), "");
            if (hr == null || !hr.Success)
            {
                TxtLog.Log(LogType.ResultFail, "查询失败，汽车用品品牌数据加载异常");
                return false;
            }
            SysData.listCarItemBrands = JsonHelper.ToObject<DataTable>(hr.Info);
            return true;

        }

        public static void GetSenderDefault()
        {
            // Three cases fall back to rebuilding from the logged-in user: no file, an empty file,
            // and text that deserializes to null. Each of them also rewrites the file, so the next
            // start reads the rebuilt value.
            if (File.Exists(SysData.AddressPath))
            {
                string addr = File.ReadAllText(SysData.AddressPath);
                if (Public.IsNullOrEmpty(addr))
                {
                    WriteUserToSenderDefault();
                }
                else
                {
                    SysData.SenderDefault = JsonHelper.ToObject<SenderModel>(addr);
                    if (SysData.SenderDefault == null)
                    {
                        WriteUserToSenderDefault();
                    }
                }
            }
            else
            {
                WriteUserToSenderDefault();
            }
        }

        private static void WriteUserToSenderDefault()
        {
            // A fresh model is built from `SysData.User`, so `SysData.User` must already be
            // loaded. The login user name is used as the sender mobile.
            SysData.SenderDefault = new SenderModel();
            SysData.SenderDefault.senderId = SysData.User.number;
            SysData.SenderDefault.senderName = SysData.User.company;
            SysData.SenderDefault.senderLinkman = SysData.User.contact;
            SysData.SenderDefault.senderMobile = SysData.User.userName;
            SysData.SenderDefault.senderProvinceId = SysData.User.proNumber;
            SysData.SenderDefault.senderCityId = SysData.User.cityNumber;
            SysData.SenderDefault.senderAreaId = SysData.User.areaNumber;
            SysData.SenderDefault.senderProvinceName = SysData.User.proName;
            SysData.SenderDefault.senderCityName = SysData.User.cityName;
            SysData.SenderDefault.senderAreaName = SysData.User.areaName;
            SysData.SenderDefault.senderAddress = SysData.User.detailed;
            // The file is written with the same JSON serializer that `GetSenderDefault` reads
            // with, so the two stay compatible.
            FileHelper.WriteText(SysData.AddressPath,JsonHelper.ToJson(SysData.SenderDefault));
        }

        /// <summary>
        /// 加载地区省级查询
        /// </summary>
        public static bool GetProvinceList()
        {
            // The province, city and area loaders share one pattern. Each replaces its cached
            // table only on success; on failure the earlier table, or null, stays in place.
            HttpResult hr = HttpUtils.HttpGetAsync(AppConfig.HostQuery + "api/platform/apphome/findprovince", "", "");
            if (hr == null || !hr.Success)
            {
                TxtLog.Log(LogType.ResultFail, "查询失败，地区省数据加载异常");
                return false;
            }
            SysData.dtProvince = JsonHelper.ToObject<DataTable>(hr.Info);
            return true;

        }

        /// <summary>
        /// 加载地区市级查询
        /// </summary>
        public static bool GetCityList()
        {
            HttpResult hr = HttpUtils.HttpGetAsync(AppConfig.HostQuery + "api/platform/apphome/findcity", "", "");
            if (hr == null || !hr.Success)
            {
                TxtLog.Log(LogType.ResultFail, "查询失败，地区市数据加载异常");
                return false;
            }
            SysData.dtCity = JsonHelper.ToObject<DataTable>(hr.Info);
            return true;
        }

        /// <summary>
        /// 加载地区区级查询
        /// </summary>
        public static bool GetAreaList()
        {
            HttpResult hr = HttpUtils.HttpGetAsync(AppConfig.HostQuery + "api/platform/apphome/findarea", "", "");
            if (hr == null || !hr.Success)
            {
                TxtLog.Log(LogType.ResultFail, "查询失败，地区区数据加载异常");
                return false;
            }
            SysData.dtArea = JsonHelper.ToObject<DataTable>(hr.Info);
            return true;
        }

        /// <summary>
        /// 加载线路信息
        /// </summary>
        public static bool GetSendLineList()
        {
            // This is the table `GetSendLineNameById` reads. Until it loads, every line name
            // resolves to "".
            HttpResult hr = HttpUtils.HttpGet(AppConfig.HostQuery + "api/pc/tms/load/sendline/list");
           
            if (hr == null || !hr.Success)
            {
                TxtLog.Log(LogType.ResultFail, "查询失败，线路信息数据加载异常");
                return false;
            }
            SysData.dtLinesSend = JsonHelper.ToObject<DataTable>(hr.Info);
            return true;
        }

        /// <summary>
        /// 加载客服企业信息
        /// </summary>
        public static bool GetCustomerServiceInfo()
        {
            HttpResult hr = HttpUtils.HttpGet(AppConfig.AppAPI + "v1/api/platform/im/findcustomerservicelist");

            // A customer service form is created on both paths, with a null list on failure. After
            // this call `SysData.CustomerServiceForm` is always set, even when the method returns
            // false.
            if (hr != null && hr.Success)
            {
                List<Dictionary<string, object>> CustomerServiceInfos = JsonHelper.ToObject<List<Dictionary<string, object>>>(hr.Info);
                SysData.CustomerServiceForm = new CustomerServiceForm(CustomerServiceInfos);
                return true;
            }
            else
            {
                SysData.CustomerServiceForm = new CustomerServiceForm(null);
                return false;
            }
        }

        /// <summary>
        /// 加载系统消息
        /// </summary>
        public static bool GetListTelMessage()
        {
            Pars ps = new Pars();

            // Only the first page of up to 30 pushed messages of type "2" for the current user is
            // requested.
            ps.Add("toToken", SysData.User.id);
            ps.Add("currentPage", 1);
            ps.Add("pageSize", 30);
            ps.Add("typeList", "2");
            HttpResult hr = HttpUtils.HttpGet(AppConfig.AppAPI + "api/platform/im/findImPushLogByToken", ps.ArrayToString());

            if (hr != null && hr.Success)
            {
                Dictionary<string, object> infos = hr.InfoToArray();
                // A successful response with no `list`, or a null one, counts as success with
                // nothing added.
                if (infos == null || !infos.ContainsKey("list") || infos["list"]==null)return true;
                List<TelMessageModel> ListTelMessageModel = JsonHelper.ToObject<List<TelMessageModel>>(infos["list"]);
                // Messages are appended to the current collection; nothing here clears it first,
                // so repeated calls add the page again.
                foreach (TelMessageModel model in ListTelMessageModel)
                {
                    SysData.CurTelMessageModels().Add(model);
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 缓存门店信息
        /// </summary>
        public static bool LoadCacheStore()
        {
            HttpResult hr = HttpUtils.HttpGet(AppConfig.HostQuery+"api/pc/tms/user/liststore");

            if (hr == null || !hr.Success)
                return false;

            // This fills the table `GetCurrentStore` filters. Before a successful load that method
            // returns null.
            SysData.dtStore = JsonHelper.ToObject<DataTable>(hr.Info);

            return true;
        }

        /// <summary>
        /// 缓存网点信息
        /// </summary>
        public static bool LoadCacheDot()
        {

            HttpResult hr = HttpUtils.HttpGet(AppConfig.HostQuery+"api/pc/tms/user/listdot");

            if (hr == null || !hr.Success)
                return false;

            // This fills the dot table that `GetTelByDotId` and the waybill printer's start-dot
            // phone lookup read.
            SysData.dtDot=JsonHelper.ToObject<DataTable>(hr.Info);

            if (Public.HasMoreRow(SysData.dtDot))
            {
                foreach (DataRow dr in SysData.dtDot.Rows)
                {
                    if (!Public.IsNullOrEmpty(dr["billFooterRemark"]))
                    {
                        // Each line break in the footer remark is followed by a ◆, and one more ◆
                        // is put in front. For example, "a\r\nb" becomes "◆a\r\n◆b", so every line
                        // of the printed footer starts with the marker. The change is made in the
                        // cached rows, so loading again starts from the server text, not from
                        // already-marked text.
                        dr["billFooterRemark"] = (dr["billFooterRemark"]).ToString().Replace("\r\n", "\r\n◆");
                        dr["billFooterRemark"] = "◆" + dr["billFooterRemark"];
                    }
                }
            }
            return true;
        }
    }
}
