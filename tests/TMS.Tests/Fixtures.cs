using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Utils;
using Xunit;

namespace TMS.Tests
{
    /// <summary>
    /// The stand-in server, in-process on a free loopback port; every Utils.AppConfig base points at it,
    /// and TMS_SERVER tells the IM stand-in (libimsdk.so) where it is.
    /// </summary>
    public sealed class ServerFixture : IDisposable
    {
        public readonly StubServer.StubServer Server;
        public string BaseUrl => Server.BaseUrl;

        public ServerFixture()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            // The server answers on pool threads and its IM long polls hold one each for up to 20 s.
            ThreadPool.SetMinThreads(32, 32);
            Server = new StubServer.StubServer(port) { Log = s => { } };
            Server.Start();
            AppConfig.AppAPI = AppConfig.HostTMS = AppConfig.HostQuery = AppConfig.PCList = AppConfig.TMSMain = BaseUrl;
            AppConfig.HostUpLoad = BaseUrl + "upload";
            AppConfig.DownLoadUrl = BaseUrl + "files/";
            AppConfig.VersionUrl = BaseUrl + "version";
            AppConfig.Line = "b";
            AppConfig.SystemId = "administrator";
            Environment.SetEnvironmentVariable("TMS_SERVER", "127.0.0.1:" + port);
        }

        public void Dispose() => Server.Stop();
    }

    [CollectionDefinition("server")]
    public class ServerCollection : ICollectionFixture<ServerFixture> { }

    /// <summary>One UI thread with a message loop for the whole run; Run marshals a call into it.</summary>
    public static class Ui
    {
        static System.Windows.Forms.Control target;

        static System.Windows.Forms.Control Target
        {
            get
            {
                lock (typeof(Ui))
                {
                    if (target == null)
                    {
                        var ready = new ManualResetEvent(false);
                        Exception error = null;
                        var t = new Thread(() =>
                        {
                            try
                            {
                                var c = new System.Windows.Forms.Control();
                                var handle = c.Handle;
                                target = c;
                            }
                            catch (Exception ex) { error = ex; }
                            ready.Set();
                            if (error == null) Application.Run();
                        }) { IsBackground = true, Name = "ui" };
                        t.SetApartmentState(ApartmentState.STA);
                        t.Start();
                        ready.WaitOne();
                        if (error != null) throw new InvalidOperationException("no UI thread (display?)", error);
                    }
                    return target;
                }
            }
        }

        public static T Run<T>(Func<T> f) => (T)Target.Invoke(f);

        public static void Run(Action a) => Target.Invoke(a);
    }
}
