using System;
using System.IO;
using Xunit;

namespace TMS.Tests
{
    /// <summary>IniHelper (first-commit code, kernel32 calls answered by stubs/winapi) writes then reads back.</summary>
    public class IniTests
    {
        [Fact]
        public void IniHelperWritesThenReads()
        {
            string path = Path.Combine(Path.GetTempPath(), "tms-ini-" + Guid.NewGuid().ToString("N") + ".ini");
            try
            {
                IniHelper ini = new IniHelper(path);
                Assert.Equal("", ini.ReadValue("打印设置", "默认打印机"));
                ini.Writue("打印设置", "默认打印机", "标签打印机");
                ini.Writue("账号设置", "自动登录", "0");
                ini.Writue("打印设置", "默认打印机", "虚拟打印机 2");
                IniHelper again = new IniHelper(path);
                Assert.Equal("虚拟打印机 2", again.ReadValue("打印设置", "默认打印机"));
                Assert.Equal("0", again.ReadValue("账号设置", "自动登录"));
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
