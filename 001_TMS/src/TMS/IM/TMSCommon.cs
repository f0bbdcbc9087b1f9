/*
 * Fetches user profiles from the application's HTTP API and deserializes the JSON reply into
 * UserModel objects, returning null when the response is missing or unsuccessful.
 */
using System.Collections.Generic;


namespace TMS.IM
{
    public static class TMSCommon
    {
        public static UserModel GetUserModel(string txID)
        {
            Utils.Pars pars = new Utils.Pars();
            // The same ID is sent under both the supplierId and garageId parameters.
            pars.Add("supplierId",txID);
            pars.Add("garageId", txID);
            // The path is appended to AppConfig.AppAPI with no separator, so the base address must
            // end with a slash.
            Utils.HttpResult res = Utils.HttpUtils.HttpGet(Utils.AppConfig.AppAPI + "api/platform/supplierhome/v7/findsupplier",pars.ArrayToString(),"");
            if(res!=null&&res.Success)
            {
                return Utils.JsonHelper.ToObject<UserModel>(res.Info);

            }
            return null;
        }
        public static List<UserModel> GetUserModels(List<string> txID)
        {
            Utils.Pars pars = new Utils.Pars();
            // The whole list goes as one JSON-encoded parameter rather than as repeated keys.
            pars.Add("garageIdList", Utils.JsonHelper.ToJson(txID));
            Utils.HttpResult res = Utils.HttpUtils.HttpGet(Utils.AppConfig.AppAPI + "api/platform/garagehome/v5/findgaragelist", pars.ArrayToString(), "");
            if (res != null && res.Success)
            {
                return Utils.JsonHelper.ToObject<List<UserModel>>(res.Info);

            }
            return null;
          
        }
       
    }
}
