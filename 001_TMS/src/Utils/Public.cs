using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;

namespace Utils
{
    /// <summary>
    /// 公共方法。时间戳为 1970-01-01 UTC 起的毫秒数（IM 消息时间为秒）。
    /// </summary>
    public static class Public
    {
        private static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        /// <summary>程序所在目录（末尾不带分隔符）</summary>
        public static string AppPath()
        {
            return AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\');
        }

        /// <summary>程序名（不带扩展名）</summary>
        public static string AppName()
        {
            Assembly entry = Assembly.GetEntryAssembly();
            return entry == null ? "TMS" : Path.GetFileNameWithoutExtension(entry.Location);
        }

        public static long DateTimeToTimeStamp(DateTime time)
        {
            return (long)(time.ToUniversalTime() - Epoch).TotalMilliseconds;
        }

        /// <summary>毫秒时间戳转本地时间</summary>
        public static DateTime TimeStampToDateTime(long timeStamp)
        {
            return Epoch.AddMilliseconds(timeStamp).ToLocalTime();
        }

        /// <summary>毫秒时间戳：刚刚 / N分钟前 / N小时前 / N天前，7 天以上为 yyyy-MM-dd HH:mm</summary>
        public static string TimeStampToDateTimeStr(long timeStamp)
        {
            DateTime time = TimeStampToDateTime(timeStamp);
            return Ago(time) ?? time.ToString("yyyy-MM-dd HH:mm");
        }

        /// <summary>毫秒时间戳：刚刚 / N分钟前 / N小时前 / N天前，7 天以上为 yyyy-MM-dd</summary>
        public static string TimeStampToDateTimeStrV1(long timeStamp)
        {
            DateTime time = TimeStampToDateTime(timeStamp);
            return Ago(time) ?? time.ToString("yyyy-MM-dd");
        }

        /// <summary>IM 消息时间（秒）：今天 HH:mm，昨天，今年 MM-dd，更早 yyyy-MM-dd</summary>
        public static string TimeStampToDateTimeStrUser(long timeStamp)
        {
            DateTime time = TimeStampToDateTime(timeStamp * 1000);
            DateTime today = DateTime.Today;
            if (time.Date == today)
            {
                return time.ToString("HH:mm");
            }
            if (time.Date == today.AddDays(-1))
            {
                return "昨天";
            }
            return time.ToString(time.Year == today.Year ? "MM-dd" : "yyyy-MM-dd");
        }

        private static string Ago(DateTime time)
        {
            TimeSpan span = DateTime.Now - time;
            if (span.TotalMinutes < 1)
            {
                return "刚刚";
            }
            if (span.TotalHours < 1)
            {
                return (int)span.TotalMinutes + "分钟前";
            }
            if (span.TotalDays < 1)
            {
                return (int)span.TotalHours + "小时前";
            }
            if (span.TotalDays < 7)
            {
                return (int)span.TotalDays + "天前";
            }
            return null;
        }

        /// <summary>null、DBNull 或空白</summary>
        public static bool IsNullOrEmpty(object obj)
        {
            return obj == null || obj == DBNull.Value || obj.ToString().Trim().Length == 0;
        }

        /// <summary>null 或 DBNull 返回 ""</summary>
        public static string ObjToStr(object obj)
        {
            return obj == null || obj == DBNull.Value ? "" : obj.ToString();
        }

        public static int StrToInt(string str)
        {
            return ObjectDo.ObjectToInt(str, 0);
        }

        public static long StrToInt64(string str)
        {
            long v;
            return long.TryParse((str ?? "").Trim(), out v) ? v : 0;
        }

        public static decimal StrToDecimal(string str)
        {
            return ObjectDo.ObjectToDecimal(str, 0);
        }

        /// <summary>非负整数（"-1" 不是）</summary>
        public static bool isNaturalInt(object obj)
        {
            return Regex.IsMatch(ObjToStr(obj), @"^\d+$");
        }

        public static bool HasChinese(string str)
        {
            return !string.IsNullOrEmpty(str) && Regex.IsMatch(str, @"[\u4e00-\u9fa5]");
        }

        public static bool HasMoreRow(DataTable dt)
        {
            return dt != null && dt.Rows.Count > 0;
        }

        public static bool HasMoreRow(DataSet ds)
        {
            return ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0;
        }

        /// <summary>
        /// 按条件筛选出新表。表为 null 时返回空表，条件写错时返回同结构的空表。
        /// </summary>
        public static DataTable FilterDataTable(DataTable dt, string filter)
        {
            if (dt == null)
            {
                return new DataTable();
            }
            try
            {
                DataView dv = new DataView(dt);
                dv.RowFilter = filter;
                return dv.ToTable();
            }
            catch (Exception ex)
            {
                TxtLog.Log(LogType.Error, "FilterDataTable(" + filter + ")：" + ex.Message);
                return dt.Clone();
            }
        }

        /// <summary>筛选后第一行的某列值，没有时返回 ""</summary>
        public static string DataTableGetValue(DataTable dt, string column, string filter)
        {
            DataTable result = FilterDataTable(dt, filter);
            if (!HasMoreRow(result) || !result.Columns.Contains(column))
            {
                return "";
            }
            return ObjToStr(result.Rows[0][column]);
        }

        public static byte[] BitmapToBytes(Image image)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                ImageFormat format = image.RawFormat.Guid == ImageFormat.MemoryBmp.Guid ? ImageFormat.Png : image.RawFormat;
                image.Save(ms, format);
                return ms.ToArray();
            }
        }
    }
}
