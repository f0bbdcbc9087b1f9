/*
 * A plain data holder with no logic; every field is a string, including the location numbers, so
 * numeric codes must be turned into text before they are assigned.
 */
namespace TMS.IM
{
    /// <summary>
    /// 注册信息：第一步（RegisterForm）填账号、验证码、密码，第二步（Tab2UC）填商户信息后一并提交。
    /// </summary>
    public class RegisterModel
    {
        /// <summary>手机号，即登录账号</summary>
        public string username { get; set; }
        /// <summary>短信验证码</summary>
        public string code { get; set; }
        public string password { get; set; }
        public string proName { get; set; }
        public string proNumber { get; set; }
        public string cityName { get; set; }
        public string cityNumber { get; set; }
        public string areaName { get; set; }
        public string areaNumber { get; set; }
        public string detailed { get; set; }
        public string company { get; set; }
        public string concat { get; set; }
        public string concatPhone { get; set; }
        /// <summary>
        /// The misspelled name is the property itself, so renaming it breaks every reference to it.
        /// </summary>
        public string lincenseUrl { get; set; }
        /// <summary>4 商户</summary>
        public string registerType { get; set; }
    }
}
