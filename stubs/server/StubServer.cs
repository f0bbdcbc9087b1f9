// Stand-in for the logistics backend HTTP service (and the IM cloud that stubs/imsdk relays to).
// The real service can't be had: this small server does the work on in-memory data seeded from
// data/*.json, answering the paths the client calls with the envelope Utils.HttpResult reads:
// {"Success":bool,"Message":string,"Info":any}. Handlers live in the partial class files beside
// this one; each is a method marked [Route("path")] taking a Req and returning a Reply.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Web;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace StubServer
{
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public class RouteAttribute : Attribute
    {
        public string Path;
        public RouteAttribute(string path) { Path = path.Trim('/'); }
    }

    /// <summary>One request: query string, form body and an Pars.EncryptionToString body merged into Args.</summary>
    public class Req
    {
        public string Method;
        public string Path;
        public Dictionary<string, string> Args = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public byte[] Body = new byte[0];

        public string this[string key] => Args.TryGetValue(key, out var v) ? v : null;
        public int Int(string key, int def = 0) => int.TryParse(this[key], out var v) ? v : def;
        public decimal Dec(string key, decimal def = 0) => decimal.TryParse(this[key], System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v) ? v : def;
        public string BodyText => Encoding.UTF8.GetString(Body);
    }

    /// <summary>What a handler answers: the envelope, or raw bytes (version file, downloads).</summary>
    public class Reply
    {
        public int Status = 200;
        public string ContentType = "application/json; charset=utf-8";
        public byte[] Bytes;

        public static Reply Ok(object info = null, string message = "") => Envelope(true, message, info);
        public static Reply Fail(string message) => Envelope(false, message, null);
        public static Reply Envelope(bool success, string message, object info)
        {
            var env = new JObject { ["Success"] = success, ["Message"] = message ?? "", ["Info"] = info == null ? JValue.CreateNull() : JToken.FromObject(info) };
            return Json(env);
        }
        public static Reply Json(JToken body) => new Reply { Bytes = Encoding.UTF8.GetBytes(body.ToString(Formatting.None)) };
        public static Reply File(byte[] bytes, string contentType) => new Reply { Bytes = bytes, ContentType = contentType };
        public static Reply NotFound() => new Reply { Status = 404, Bytes = Encoding.UTF8.GetBytes("not found"), ContentType = "text/plain" };
    }

    public partial class StubServer
    {
        readonly HttpListener listener = new HttpListener();
        readonly Dictionary<string, Func<Req, Reply>> routes = new Dictionary<string, Func<Req, Reply>>(StringComparer.OrdinalIgnoreCase);
        readonly List<KeyValuePair<string, Func<Req, Reply>>> prefixRoutes = new List<KeyValuePair<string, Func<Req, Reply>>>();
        /// <summary>Guards all in-memory data: handlers run on pool threads.</summary>
        public readonly object Gate = new object();
        /// <summary>The seed data: the top-level keys of every data/*.json file.</summary>
        public readonly JObject Seed = new JObject();
        public int Port { get; }
        public string BaseUrl => "http://127.0.0.1:" + Port + "/";
        /// <summary>Where uploaded files are kept (served back under files/).</summary>
        public string FilesDir { get; }
        /// <summary>The data folder: seed files and shipped art/packages (served under files/ too).</summary>
        public string DataDir { get; }
        public Action<string> Log = s => Console.WriteLine(DateTime.Now.ToString("HH:mm:ss ") + s);
        /// <summary>IM user signatures issued at login: txToken → sig (TIMLogin checks them).</summary>
        public readonly Dictionary<string, string> IssuedSigs = new Dictionary<string, string>();
        /// <summary>The accounts (seed "users"); registration adds to them.</summary>
        public JArray Users => (JArray)(Seed["users"] ?? (Seed["users"] = new JArray()));
        public JObject UserBy(string field, string value) => Users.OfType<JObject>().FirstOrDefault(u => (string)u[field] == value);
        volatile bool running;

        public StubServer(int port, string dataDir = null)
        {
            Port = port;
            DataDir = dataDir = dataDir ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");
            foreach (var f in Directory.GetFiles(dataDir, "*.json").OrderBy(x => x, StringComparer.Ordinal))
                Seed.Merge(JObject.Parse(System.IO.File.ReadAllText(f, Encoding.UTF8)));
            FilesDir = Path.Combine(Path.GetTempPath(), "tms-stub-files-" + port);
            Directory.CreateDirectory(FilesDir);
            foreach (var m in GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                foreach (RouteAttribute a in m.GetCustomAttributes(typeof(RouteAttribute), false))
                {
                    var h = (Func<Req, Reply>)Delegate.CreateDelegate(typeof(Func<Req, Reply>), this, m);
                    if (a.Path.EndsWith("*")) prefixRoutes.Add(new KeyValuePair<string, Func<Req, Reply>>(a.Path.TrimEnd('*'), h));
                    else routes[a.Path] = h;
                }
            foreach (var m in GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic).Where(x => x.Name.StartsWith("Seed") && x.GetParameters().Length == 0))
                m.Invoke(this, null);
            listener.Prefixes.Add(BaseUrl);
        }

        public void Start()
        {
            listener.Start();
            running = true;
            new Thread(Loop) { IsBackground = true, Name = "stub-server" }.Start();
            Log("stub server listening on " + BaseUrl);
        }

        public void Stop()
        {
            running = false;
            try { listener.Stop(); listener.Close(); } catch { }
        }

        void Loop()
        {
            while (running)
            {
                HttpListenerContext ctx;
                try { ctx = listener.GetContext(); } catch { if (!running) return; continue; }
                ThreadPool.QueueUserWorkItem(_ => Handle(ctx));
            }
        }

        void Handle(HttpListenerContext ctx)
        {
            Reply reply;
            Req req = null;
            try
            {
                req = Read(ctx.Request);
                Func<Req, Reply> h;
                if (!routes.TryGetValue(req.Path, out h))
                    h = prefixRoutes.Where(p => req.Path.StartsWith(p.Key, StringComparison.OrdinalIgnoreCase)).OrderByDescending(p => p.Key.Length).Select(p => p.Value).FirstOrDefault();
                reply = h == null ? Reply.NotFound() : h(req);
                if (!req.Path.StartsWith("im/poll")) Log(req.Method + " /" + req.Path + " -> " + reply.Status);
            }
            catch (Exception ex)
            {
                Log("error on /" + req?.Path + ": " + ex);
                reply = Reply.Fail("服务器错误：" + ex.Message);
            }
            try
            {
                ctx.Response.StatusCode = reply.Status;
                ctx.Response.ContentType = reply.ContentType;
                ctx.Response.ContentLength64 = reply.Bytes.Length;
                ctx.Response.OutputStream.Write(reply.Bytes, 0, reply.Bytes.Length);
                ctx.Response.OutputStream.Close();
            }
            catch { }
        }

        static Req Read(HttpListenerRequest r)
        {
            var req = new Req { Method = r.HttpMethod, Path = Uri.UnescapeDataString(r.Url.AbsolutePath).Trim('/') };
            AddPairs(req, r.Url.Query.TrimStart('?'));
            using (var ms = new MemoryStream()) { r.InputStream.CopyTo(ms); req.Body = ms.ToArray(); }
            var type = r.ContentType ?? "";
            if (req.Body.Length > 0 && !type.StartsWith("multipart/") && !type.StartsWith("application/octet-stream"))
            {
                var text = Encoding.UTF8.GetString(req.Body);
                if (!text.TrimStart().StartsWith("{") && !text.TrimStart().StartsWith("[")) AddPairs(req, text);
            }
            // Pars.EncryptionToString: the url-encoded pairs, base64 encoded, sent as encryption=...
            if (req.Args.TryGetValue("encryption", out var enc))
                AddPairs(req, Encoding.UTF8.GetString(Convert.FromBase64String(enc)));
            return req;
        }

        static void AddPairs(Req req, string text)
        {
            foreach (var pair in text.Split('&'))
            {
                if (pair.Length == 0) continue;
                int i = pair.IndexOf('=');
                var k = HttpUtility.UrlDecode(i < 0 ? pair : pair.Substring(0, i), Encoding.UTF8);
                var v = i < 0 ? "" : HttpUtility.UrlDecode(pair.Substring(i + 1), Encoding.UTF8);
                req.Args[k] = v;
            }
        }

        /// <summary>Milliseconds since 1970 (UTC), the unit of Utils.Public.DateTimeToTimeStamp.</summary>
        public static long NowMs() => DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();

        /// <summary>
        /// A paged list: Info {...totals, count (how many rows in all), list (the page currentPage, from 1, of pageSize rows,
        /// 20 when absent; empty past the last)}.
        /// </summary>
        static Reply PageOf(Req r, IEnumerable<JToken> rows, JObject totals = null, string count = "totalRecord")
        {
            var all = rows.ToList();
            int page = Math.Max(r.Int("currentPage"), 1), size = r.Int("pageSize");
            if (size < 1) size = 20;
            var info = totals ?? new JObject();
            info[count] = all.Count;
            info["list"] = new JArray(all.Skip((page - 1) * size).Take(size));
            return Reply.Ok(info);
        }

        public static int Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8090;
            var server = new StubServer(port, args.Length > 1 ? args[1] : null);
            server.Start();
            var done = new ManualResetEvent(false);
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; done.Set(); };
            AppDomain.CurrentDomain.ProcessExit += (s, e) => done.Set();
            done.WaitOne();
            server.Stop();
            return 0;
        }
    }
}
