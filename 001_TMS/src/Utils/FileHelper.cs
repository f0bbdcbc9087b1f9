using System.IO;
using System.Text;

namespace Utils
{
    public static class FileHelper
    {
        public static bool IsExistFile(string path)
        {
            return File.Exists(path);
        }

        /// <summary>以 UTF-8 覆盖写入文本，目录不存在时创建</summary>
        public static void WriteText(string path, string text)
        {
            string dir = Path.GetDirectoryName(path);
            if (!string.IsNullOrEmpty(dir))
            {
                Directory.CreateDirectory(dir);
            }
            File.WriteAllText(path, text, new UTF8Encoding(false));
        }
    }
}
