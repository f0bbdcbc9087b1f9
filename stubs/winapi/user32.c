/* Stand-in for the Windows user32 call FlashWindowEx that 001_TMS/src/TMS/IM/TaskBarHelp.cs makes through
 * [DllImport("user32.dll")] to flash the taskbar button. Built as libuser32.so beside TMS.exe. There is no taskbar
 * to flash here: it does nothing and returns 0 ("the window was not active"), as the caller only passes it on. */
struct flashwinfo;

int FlashWindowEx(struct flashwinfo *info)
{
    (void)info;
    return 0;
}
