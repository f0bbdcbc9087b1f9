using System.Text;
using System.Web;

namespace Utils
{
    public static class Util
    {
        /// <summary>URL 编码（UTF-8）</summary>
        public static string EncodeUTF8(string str)
        {
            return HttpUtility.UrlEncode(str ?? "", Encoding.UTF8);
        }
    }

    public static class StringExtension
    {
        public static bool IsNullOrEmpty(this string str)
        {
            return string.IsNullOrEmpty(str);
        }
    }
}
