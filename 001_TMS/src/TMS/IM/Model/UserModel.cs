/*
 * A plain data holder for the signed-in user, with no logic. type, imPermission and permission are
 * non-nullable ints that read 0 when not set. isMaster, lng and lat are nullable and stay null
 * when they are absent.
 */
namespace TMS.IM
{
    /// <summary>
    /// 登录用户 / 商户资料。省市区编号为字符串（与下拉框的值同类型）。
    /// </summary>
    public class UserModel
    {
        public string id { get; set; }
        /// <summary>IM 账号</summary>
        public string txToken { get; set; }
        /// <summary>1 修理厂，2 经销商，4 客服</summary>
        public int type { get; set; }
        /// <summary>1 可使用 IM</summary>
        public int imPermission { get; set; }
        public int permission { get; set; }
        public string account { get; set; }
        public string token { get; set; }
        public string number { get; set; }
        public string userName { get; set; }
        public string company { get; set; }
        public string contact { get; set; }
        public string proNumber { get; set; }
        public string proName { get; set; }
        public string cityNumber { get; set; }
        public string cityName { get; set; }
        public string areaNumber { get; set; }
        public string areaName { get; set; }
        public string detailed { get; set; }
        /// <summary>1 主账号</summary>
        public int? isMaster { get; set; }
        public string sonUserName { get; set; }
        /// <summary>
        /// Coordinates are nullable, so check HasValue before using them as numbers.
        /// </summary>
        public double? lng { get; set; }
        public double? lat { get; set; }
    }
}
