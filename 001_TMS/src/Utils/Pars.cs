using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Web;

namespace Utils
{
    /// <summary>
    /// 请求参数（按加入顺序）。Add 同名参数时覆盖原值。
    /// </summary>
    public class Pars
    {
        private readonly List<KeyValuePair<string, object>> list = new List<KeyValuePair<string, object>>();

        public void Add(string key, object value)
        {
            int i = list.FindIndex(p => p.Key == key);
            if (i >= 0)
            {
                list[i] = new KeyValuePair<string, object>(key, value);
            }
            else
            {
                list.Add(new KeyValuePair<string, object>(key, value));
            }
        }

        /// <summary>k1=v1&amp;k2=v2，键值 URL 编码（UTF-8）</summary>
        public string ArrayToString()
        {
            return Join(true);
        }

        /// <summary>k1=v1&amp;k2=v2，值不编码</summary>
        public string ArrayToStringUnEncryption()
        {
            return Join(false);
        }

        /// <summary>"encryption=" + UrlEncode(Base64(UTF8(ArrayToString())))</summary>
        public string EncryptionToString()
        {
            return "encryption=" + HttpUtility.UrlEncode(Convert.ToBase64String(Encoding.UTF8.GetBytes(ArrayToString())), Encoding.UTF8);
        }

        private string Join(bool encode)
        {
            StringBuilder sb = new StringBuilder();
            foreach (var p in list)
            {
                if (sb.Length > 0)
                {
                    sb.Append("&");
                }
                string value = ToText(p.Value);
                sb.Append(encode ? HttpUtility.UrlEncode(p.Key, Encoding.UTF8) : p.Key).Append("=").Append(encode ? HttpUtility.UrlEncode(value, Encoding.UTF8) : value);
            }
            return sb.ToString();
        }

        private static string ToText(object value)
        {
            if (value == null)
            {
                return "";
            }
            if (value is bool)
            {
                return (bool)value ? "true" : "false";
            }
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    }
}
