/*
 * Looks up a guest's settlement bank account number with an HTTP GET to the TMS host, passing the
 * guest number as the query string. Any failure gives an empty string, and the guest number is
 * logged.
 */
using System;
using System.Collections.Generic;
using Utils;
using TMS.IM;

namespace TMS.IM.CodeHelper
{
    public class GuestHelper
    {
        //根据客户编码查询结算银行帐号
        public static string findBankNoByGuestNo(string guestNo)
        {
            // Stays empty when the request fails, the response holds no data, or an exception is
            // caught.
            string BankNo = "";
            try
            {
                Pars ps = new Pars();
                ps.Add("guestNo", guestNo);
                HttpResult hr = HttpUtils.HttpGet(AppConfig.HostTMS + "api/tms/pc/guest/account/get", ps.ArrayToString(), "");
                if (hr != null && hr.Success)
                {
                    Dictionary<string, object> d = hr.InfoToArray();
                    // A missing "bankNo" key makes the indexer throw, and the catch below logs
                    // that.
                    if (d != null && d.Count > 0)
                        BankNo = Public.ObjToStr(d["bankNo"]);
                }
                else
                {
                    // Failures without a message are not logged.
                    if(hr != null && !string.IsNullOrEmpty(hr.Message))
                        TxtLog.Log(guestNo + "---" + hr.Message);
                }
            }
            catch (Exception ex)
            {
                TxtLog.Log(guestNo + "---" + ex.Message + ex.StackTrace);
            }

            return BankNo;
        }

    }
}
