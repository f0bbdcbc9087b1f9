/*
 * Starts the desktop client as a single instance and prepares the IM SDK before showing any UI.
 * Main takes a named mutex, then hooks global exception logging, applies SDK settings
 * (IMSetConfig) before calling Init, and registers the read-receipt, kicked-offline and
 * network-status callbacks. It then creates the local Data folders and runs the version check. The
 * login dialog and the main form open only if no upgrade is taken, after old log files are cleared
 * and the emoji name lists are filled. The static delegate fields hold callbacks that native SDK
 * code calls later.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Utils;

namespace TMS.IM
{
    static class Program
    {
        /// <summary>
        /// Created in Main with initial ownership; whether it was newly created decides if this
        /// process may keep starting.
        /// </summary>
        public static Mutex Run;
        /// <summary>
        /// Delegates passed to native code are kept in static fields so the garbage collector
        /// cannot reclaim them while the SDK may still call them.
        /// </summary>
        private static TIMCommCallback.TIMMsgReadedReceiptCallbackDelegate msgReadedReceiptCallback;
        private static TIMCommCallback.TIMKickedOfflineCallbackDelegate kickedOfflineCallback;
        private static TIMCommCallback.TIMNetworkStatusListenerCallbackDelegate networkStatusListenerCallback;
        private static TIMCommCallback.CallbackDelegate setConfigCallback;
        [STAThread]
        static void Main()
        {
            AppConfig.clientVersion = ObjectDo.ObjectToInt(System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString().Replace(".", ""));
            bool b = false;
            // b comes back true only when this call created the mutex named after the product,
            // which means no other instance holds it.
            Run = new Mutex(true, Application.ProductName, out b); //互斥检测
            
            if (b)
            {
                // CatchException routes UI-thread exceptions to Application_ThreadException
                // instead of ending the process; the handlers below log exceptions from other
                // threads and unobserved tasks.
                Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
                Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
                AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
                System.Threading.Tasks.TaskScheduler.UnobservedTaskException += (object sender, System.Threading.Tasks.UnobservedTaskExceptionEventArgs erro) => {
                    TxtLog.Log(LogType.Error, string.Format("捕获异常【{0}】,【{1}】", DateTime.Now.ToShortTimeString(), erro.Exception.Message));
                };

                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                // The log-level settings are applied before the SDK is initialised in Init.
                IMSetConfig();

                Init();

                // 全局设置内存泄露，到下线，导致回调方法删除
                msgReadedReceiptCallback = new TIMCommCallback.TIMMsgReadedReceiptCallbackDelegate(TIMCommCallback.CallbackMsgReadedReceipt);
                TIMCommon.TIMSetMsgReadedReceiptCallback(msgReadedReceiptCallback, IntPtr.Zero);
                GC.KeepAlive(msgReadedReceiptCallback);
                //下线通知回调
                kickedOfflineCallback = new TIMCommCallback.TIMKickedOfflineCallbackDelegate(TIMCommCallback.CallbackTIMKickedOffline);
                TIMCommon.TIMSetKickedOfflineCallback(kickedOfflineCallback, IntPtr.Zero);
                GC.KeepAlive(kickedOfflineCallback);
                //网络状态监听
                networkStatusListenerCallback = new TIMCommCallback.TIMNetworkStatusListenerCallbackDelegate(TIMCommCallback.CallbackTIMNetworkStatusListener);
                TIMCommon.TIMSetNetworkStatusListenerCallback(networkStatusListenerCallback, IntPtr.Zero);
                GC.KeepAlive(networkStatusListenerCallback);

                // Creates each local storage folder under the startup path only when it does not
                // exist yet.
                if (!System.IO.Directory.Exists(Application.StartupPath + "\\Data\\File"))
                {
                    System.IO.Directory.CreateDirectory(Application.StartupPath + "\\Data\\File");
                }
                if (!System.IO.Directory.Exists(Application.StartupPath + "\\Data\\HeadImage"))
                {
                    System.IO.Directory.CreateDirectory(Application.StartupPath + "\\Data\\HeadImage");
                }
                if (!System.IO.Directory.Exists(Application.StartupPath + "\\Data\\Image"))
                {
                    System.IO.Directory.CreateDirectory(Application.StartupPath + "\\Data\\Image");
                }
                if (!System.IO.Directory.Exists(Application.StartupPath + "\\Data\\Sound"))
                {
                    System.IO.Directory.CreateDirectory(Application.StartupPath + "\\Data\\Sound");
                }
                if (!System.IO.Directory.Exists(Application.StartupPath + "\\Data\\Video"))
                {
                    System.IO.Directory.CreateDirectory(Application.StartupPath + "\\Data\\Video");
                }
                Run.ReleaseMutex();
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                // A true result means the user accepted an upgrade, so the client exits without
                // showing the login form.
                if (CheckVersion())
                {
                    Application.Exit();
                }
                else
                {
                    DeleteOld();
                    LoginForm frm = new LoginForm();
                    // The emoji lists are loaded and the main form runs only after the login
                    // dialog returns OK; any other result ends Main.
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        LoadFacePicArray();
                        Application.Run(new MainForm());
                    }
                }
            }
            else
            {
                // Another running instance holds the mutex, so a message is shown, then after a
                // one-second pause the process exits with code 1.
                ClientHelper.ShowMsg("三真经销商已经在运行中！");
                Thread.Sleep(1000);
                Environment.Exit(1);
            }
        }
        /// <summary>
        /// Returns true only when the server reports a newer version and the upgrade dialog ends
        /// with Yes. An empty response, an equal or older version, or a declined prompt all return
        /// false.
        /// </summary>
        private static bool CheckVersion()
        {
            // The null-conditional call turns a null response into a null string instead of
            // throwing here.
            string url = Utils.HttpUtils.HttpGetJson(AppConfig.VersionUrl)?.ToString();
            if (!url.IsNullOrEmpty())
            {
                TMS.IM.Model.VersionModel versionModel = Utils.JsonHelper.ToObject<TMS.IM.Model.VersionModel>(url);
                if (versionModel.Version > AppConfig.clientVersion)
                {
                    // A client at or below ForceVersion, or a response flagged IsForceUpdate, gets
                    // the upgrade dialog with no prior yes/no prompt. Otherwise the user is asked
                    // first.
                    if (AppConfig.clientVersion <= versionModel.ForceVersion)
                    {
                        ShowUpgradeMessageForm shows = new ShowUpgradeMessageForm(versionModel);
                        if (shows.ShowDialog() == DialogResult.Yes)
                            return true;
                    }
                    else if (versionModel.IsForceUpdate)
                    {
                        ShowUpgradeMessageForm shows = new ShowUpgradeMessageForm(versionModel);
                        if (shows.ShowDialog() == DialogResult.Yes)
                            return true;
                    }
                    else
                    {
                        DialogResult dr = MessageBox.Show("当前有新版本，是否升级?", "提示", MessageBoxButtons.YesNo);
                        if (dr == DialogResult.Yes)
                        {
                            ShowUpgradeMessageForm shows = new ShowUpgradeMessageForm(versionModel);
                            if (shows.ShowDialog() == DialogResult.Yes)
                                return true;
                        }
                    }
                     // Reached when a newer version exists but the user declined either the prompt
                     // or the upgrade dialog.
                     return false;
                }
            }
            return false;
        }
        /// <summary>
        /// Points the SDK's log and config folders at subfolders of the user's Documents folder and
        /// passes them as UTF-8 JSON. A nonzero return code is logged as fatal, but startup carries
        /// on.
        /// </summary>
        private static void Init()
        {
            string folderPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            var initParam = new Newtonsoft.Json.Linq.JObject();
            initParam.Add("sdk_config_log_file_path", folderPath + @"\IMLog\");
            initParam.Add("sdk_config_config_file_path", folderPath + @"\3zlink_Config\");
            string stringarg = Newtonsoft.Json.JsonConvert.SerializeObject(initParam);
            IntPtr jsonparam_ptr = Utf8StringMarshaler.GetInstance().MarshalManagedToNative(stringarg);
            int iRet = TIMCommon.TIMInit(SysData.AppID, jsonparam_ptr);
            if (iRet != 0)
                TxtLog.Log(LogType.Fatal, string.Format("错误码【{0}】,错误信息【{1}】", iRet, "IM初始化失败"));
        }
        /// <summary>
        /// Sets the SDK log level and the callback log level both to errors only. The result is
        /// reported later through CallbackSetConfig, and a nonzero immediate return is logged as
        /// fatal without stopping startup.
        /// </summary>
        private static void IMSetConfig()
        {
            //设置系统参数
            var setConfigParam = new Dictionary<string, object>();
            setConfigParam.Add("set_config_log_level", EnumHelper.TIMLogLevel.kTIMLog_Error);
            setConfigParam.Add("set_config_callback_log_level", EnumHelper.TIMLogLevel.kTIMLog_Error);
            string setConfigStringarg = Newtonsoft.Json.JsonConvert.SerializeObject(setConfigParam);
            IntPtr setConfigJsonparam_ptr = Utf8StringMarshaler.GetInstance().MarshalManagedToNative(setConfigStringarg);
            setConfigCallback = new TIMCommCallback.CallbackDelegate(TIMCommCallback.CallbackSetConfig);
            int srC = TIMCommon.TIMSetConfig(setConfigJsonparam_ptr, setConfigCallback, IntPtr.Zero); //成功后主线程回调
            if (srC != 0)
                TxtLog.Log(LogType.Fatal, string.Format("错误码【{0}】,错误信息【{1}】", srC, "IM系统参数设置失败"));
        }
        /// <summary>
        /// 初始化系统表情
        /// </summary>
        private static void LoadFacePicArray()
        {
            TMS.IM.Properties.ResourceFace pr = new TMS.IM.Properties.ResourceFace();

            // Reads the resource class's internal properties through reflection. The generated
            // Culture and ResourceManager properties are skipped, so only Bitmap entries become
            // emoji names.
            foreach (System.Reflection.PropertyInfo pi in pr.GetType().GetProperties(System.Reflection.BindingFlags.NonPublic |
                             System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static))
            {
                if (pi.Name == "Culture" || pi.Name == "ResourceManager")
                {
                    continue;
                }
                if (pi.GetValue(pr, null) is Bitmap)
                {
                    // Builds the emoji token from the resource name. Double underscores are
                    // replaced first so they do not turn into two brackets, e.g. "_smile__2x"
                    // becomes "_smile]2x", then "[smile]2x", then "[smile]".
                    TMS.IM.SysData.FacePic.Add(pi.Name.Replace("__", "]").Replace("_", "[").Replace("2x", ""));
                }
            }

            TMS.IM.Properties.ResourceCustomFace pr2 = new TMS.IM.Properties.ResourceCustomFace();

            foreach (System.Reflection.PropertyInfo pi in pr2.GetType().GetProperties(System.Reflection.BindingFlags.NonPublic |
                             System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static))
            {
                if (pi.Name == "Culture" || pi.Name == "ResourceManager")
                {
                    continue;
                }
                if (pi.GetValue(pr2, null) is Bitmap)
                {
                    // Custom emoji names only drop the "_2x" suffix, e.g. "cat_2x" becomes "cat".
                    TMS.IM.SysData.CustomFacePic.Add(pi.Name.Replace("_2x", ""));
                }
            }
        }
        /// <summary>
        /// 异常堆栈收集
        /// </summary>
        /// <param name="ex"></param>
        /// <param name="backStr"></param>
        /// <returns></returns>
        public static string GetExceptionMsg(Exception ex, string backStr)
        {
            StringBuilder sb = new StringBuilder();
            if (ex != null)
            {
                sb.AppendLine("【异常类型】：" + ex.GetType().Name);
                sb.AppendLine("【异常信息】：" + ex.Message);
                sb.AppendLine("【堆栈调用】：" + ex.StackTrace);
            }
            else
            {
                sb.AppendLine("【未处理异常】：" + backStr);
            }
            sb.AppendLine("***************************************************************");
            return sb.ToString();
        }
        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            // e.ToString() serves only as the fallback text for GetExceptionMsg when no exception
            // object is available.
            string str = GetExceptionMsg(e.Exception, e.ToString());
            TxtLog.Log(LogType.Error, string.Format("捕获异常【{0}】,【{1}】", DateTime.Now.ToShortTimeString(), str));
        }
        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject can be any object, so the as-cast may give null and GetExceptionMsg
            // falls back to the event args text.
            string str = GetExceptionMsg(e.ExceptionObject as Exception, e.ToString());
            TxtLog.Log(LogType.Error, string.Format("捕获异常【{0}】,【{1}】", DateTime.Now.ToShortTimeString(), str));
        }
        /// <summary>
        /// Deletes top-level files in the log folder whose last write is more than seven days old.
        /// For example, a file last written eight days ago is removed. Any error, such as a missing
        /// folder or a locked file, is swallowed, which also stops the rest of the sweep.
        /// </summary>
        private static void DeleteOld()
        {
            try
            {
                DirectoryInfo theFolder = new DirectoryInfo(TxtLog.path);
                FileSystemInfo[] fileInfo = theFolder.GetFiles();
                //文件
                foreach (FileInfo NextFile in fileInfo)
                {
                    if (NextFile.LastWriteTime < DateTime.Now.AddDays(-7))
                    {
                        File.Delete(NextFile.FullName);
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Ends the current thread's message loop first, then asks every message loop to close.
        /// </summary>
        static void CloseWork()
        {
            Application.ExitThread();
            Application.Exit();
        }
    }
}
