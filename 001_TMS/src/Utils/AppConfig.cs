using System.Configuration;

namespace Utils
{
    /// <summary>
    /// 系统配置：各服务地址取自 App.config 的 appSettings（基地址以 "/" 结尾）。
    /// 字段可写，测试可把它们指向自己的服务。
    /// </summary>
    public static class AppConfig
    {
        public static string AppAPI = ConfigurationManager.AppSettings["AppAPI"];
        public static string HostTMS = ConfigurationManager.AppSettings["HostTMS"];
        public static string HostQuery = ConfigurationManager.AppSettings["HostQuery"];
        public static string PCList = ConfigurationManager.AppSettings["PCList"];
        public static string TMSMain = ConfigurationManager.AppSettings["TMSMain"];
        public static string HostUpLoad = ConfigurationManager.AppSettings["HostUpLoad"];
        public static string DownLoadUrl = ConfigurationManager.AppSettings["DownLoadUrl"];
        public static string VersionUrl = ConfigurationManager.AppSettings["VersionUrl"];
        /// <summary>地图服务（地址解析 geocoder）</summary>
        public static string MapAPI = ConfigurationManager.AppSettings["MapAPI"];
        /// <summary>线路："b"、"p" 或其它（决定 IM 应用标识）</summary>
        public static string Line = ConfigurationManager.AppSettings["Line"];
        /// <summary>系统消息会话的 IM 账号</summary>
        public static string SystemId = ConfigurationManager.AppSettings["SystemId"];
        /// <summary>客户端版本号（程序集版本去掉点）</summary>
        public static int clientVersion;
    }
}
