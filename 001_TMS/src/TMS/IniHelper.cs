/*
 * Reads and writes single keys of an INI file at a path fixed in the constructor, through the
 * Windows profile-string functions in kernel32.
 */
using System.Runtime.InteropServices;
using System.Text; 
namespace TMS
{
    public class IniHelper
    {
        //声明INI文件的写操作函数 WritePrivateProfileString()
        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);
        //声明INI文件的读操作函数 GetPrivateProfileString()
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key,
         string def, StringBuilder retVal, int size, string filePath);

        /// <summary>
        /// Set once by the constructor and used by both reading and writing.
        /// </summary>
        private string sPath = null;
        //定义构造类
        public IniHelper(string path)
        {
            sPath = path;
        }

        //定义写INI文件的操作方法
        public void Writue(string section, string key, string value)
        {
            //section=配置节，key=键名，value=键值，path=路径
            WritePrivateProfileString(section, key, value, sPath);
        }

        //定义读取INI文件的操作方法 
        public string ReadValue(string section, string key)
        {
            //section=配置节，key=键名，defval=读取出错时的默认值 ,path=路径
            StringBuilder MyStr = new StringBuilder(255);
            // A missing section or key yields the empty default, and longer values are cut to fit
            // the 255-character buffer.
            GetPrivateProfileString(section, key, "", MyStr,255, sPath);
            return MyStr.ToString();
        }
    }
}
