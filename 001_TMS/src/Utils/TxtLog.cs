using System;
using System.IO;
using System.Text;

namespace Utils
{
    public enum LogType
    {
        Msg,
        Error,
        Fatal,
        ResultFail
    }

    /// <summary>
    /// 文本日志：程序目录下 Log 文件夹，每天一个文件。写日志失败不影响调用方。
    /// </summary>
    public static class TxtLog
    {
        public static string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log");
        private static readonly object locker = new object();

        public static void Log(string msg)
        {
            Log(LogType.Msg, msg);
        }

        public static void Log(LogType type, string msg)
        {
            try
            {
                lock (locker)
                {
                    Directory.CreateDirectory(path);
                    File.AppendAllText(Path.Combine(path, DateTime.Now.ToString("yyyy-MM-dd") + ".log"),
                        string.Format("{0:HH:mm:ss.fff} [{1}] {2}{3}", DateTime.Now, type, msg, Environment.NewLine), Encoding.UTF8);
                }
            }
            catch
            {
            }
        }
    }
}
