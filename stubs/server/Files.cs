// Stand-in for the backend's version record (VersionUrl), upload service (HostUpLoad) and file
// download (DownLoadUrl): uploads are kept under FilesDir; files/ serves them, and the art and
// upgrade package shipped in data/.
using System;
using System.IO;
using System.Web;
using Newtonsoft.Json.Linq;

namespace StubServer
{
    public partial class StubServer
    {
        /// <summary>The raw VersionModel (no envelope); a relative PackageUrl is made absolute on this server.</summary>
        [Route("version")]
        Reply Version(Req r)
        {
            lock (Gate)
            {
                var v = (JObject)Seed["version"].DeepClone();
                var url = (string)v["PackageUrl"] ?? "";
                if (url != "" && !url.StartsWith("http")) v["PackageUrl"] = BaseUrl + url;
                return Reply.Json(v);
            }
        }

        /// <summary>HttpWxUpLoad: raw bytes, ?ext=&amp;folder=; Info {filePath:"folder/name.ext"}.</summary>
        [Route("upload")]
        Reply Upload(Req r)
        {
            if (r.Body.Length == 0) return Reply.Fail("上传文件为空");
            return Reply.Ok(new JObject { ["filePath"] = Store((r["folder"] ?? "").Trim('/'), "." + (r["ext"] ?? "").TrimStart('.'), r.Body) });
        }

        /// <summary>Keeps bytes under FilesDir as folder/&lt;new name&gt;suffix (also IM uploads); the path under files/.</summary>
        string Store(string folder, string suffix, byte[] bytes)
        {
            var filePath = (folder == "" ? "" : folder + "/") + Guid.NewGuid().ToString("N") + suffix;
            Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(FilesDir, filePath)));
            File.WriteAllBytes(Path.Combine(FilesDir, filePath), bytes);
            return filePath;
        }

        [Route("files/*")]
        Reply Download(Req r)
        {
            var rel = r.Path.Substring("files/".Length);
            foreach (var dir in new[] { FilesDir, DataDir })
            {
                var f = Path.Combine(dir, rel);
                if (!rel.Contains("..") && File.Exists(f)) return Reply.File(File.ReadAllBytes(f), MimeMapping.GetMimeMapping(f));
            }
            return Reply.NotFound();
        }
    }
}
