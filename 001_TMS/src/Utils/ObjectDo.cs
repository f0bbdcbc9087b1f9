using System;
using System.Globalization;

namespace Utils
{
    /// <summary>
    /// 对象转换，转换失败时返回默认值，不抛异常。
    /// </summary>
    public static class ObjectDo
    {
        public static int ObjectToInt(object obj)
        {
            return ObjectToInt(obj, 0);
        }

        /// <summary>整数或整数文本转 int，其它（如 "12.5"）返回 def</summary>
        public static int ObjectToInt(object obj, int def)
        {
            int v;
            return int.TryParse(ObjectToString(obj).Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out v) ? v : def;
        }

        public static decimal ObjectToDecimal(object obj, decimal def)
        {
            decimal v;
            return decimal.TryParse(ObjectToString(obj).Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out v) ? v : def;
        }

        /// <summary>true、1、"1"、"true" 为真</summary>
        public static bool ObjectToBool(object obj)
        {
            string s = ObjectToString(obj).Trim();
            return s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>null 返回 ""</summary>
        public static string ObjectToString(object obj)
        {
            return obj == null || obj == DBNull.Value ? "" : Convert.ToString(obj, CultureInfo.InvariantCulture);
        }

        /// <summary>转换失败返回 DateTime.MinValue</summary>
        public static DateTime ObjectToDateTime(object obj)
        {
            DateTime v;
            return DateTime.TryParse(ObjectToString(obj), out v) ? v : DateTime.MinValue;
        }
    }
}
