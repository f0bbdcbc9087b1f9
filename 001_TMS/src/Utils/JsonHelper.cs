using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Utils
{
    public static class JsonHelper
    {
        private static readonly JsonSerializer serializer = JsonSerializer.Create(new JsonSerializerSettings { DateParseHandling = DateParseHandling.None });

        /// <summary>
        /// 转为对象：value 可以是 JSON 文本，也可以是 JToken（JArray/JObject，如 InfoToArray 的值）；
        /// T 可以是 DataTable。null 或空串返回 default(T)。
        /// </summary>
        public static T ToObject<T>(object value)
        {
            if (value == null)
            {
                return default(T);
            }
            if (value is string)
            {
                if (((string)value).Trim().Length == 0)
                {
                    return default(T);
                }
                using (JsonTextReader reader = new JsonTextReader(new StringReader((string)value)))
                {
                    return serializer.Deserialize<T>(reader);
                }
            }
            if (value is T)
            {
                return (T)value;
            }
            JToken token = value as JToken ?? JToken.FromObject(value);
            if (token.Type == JTokenType.Null)
            {
                return default(T);
            }
            return token.ToObject<T>(serializer);
        }

        public static string ToJson(object value)
        {
            return JsonConvert.SerializeObject(value);
        }

        /// <summary>解析 JSON 文本（日期保持字符串），不是 JSON 时返回 null</summary>
        internal static JToken Parse(string json)
        {
            if (string.IsNullOrEmpty(json))
            {
                return null;
            }
            try
            {
                using (JsonTextReader reader = new JsonTextReader(new StringReader(json)) { DateParseHandling = DateParseHandling.None })
                {
                    JToken token = JToken.ReadFrom(reader);
                    return reader.Read() ? null : token;
                }
            }
            catch (JsonException)
            {
                return null;
            }
        }
    }
}
