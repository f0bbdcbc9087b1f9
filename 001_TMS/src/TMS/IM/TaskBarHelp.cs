using System;
using System.Runtime.InteropServices;


namespace TMS.IM
{
    public class TaskBarHelp
    {
        #region 任务栏闪烁
        [DllImport("user32.dll")]
        public static extern bool FlashWindowEx(ref FLASHWINFO pwfi);
        /// <summary>
        /// Sequential layout keeps the native FLASHWINFO field order that FlashWindowEx reads.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct FLASHWINFO
        {

            public UInt32 cbSize;                //整个结构的大小     

            public IntPtr hwnd;                  //要刷新的窗口的句柄。      

            public UInt32 dwFlags;               //闪烁的类型    

            public UInt32 uCount;                //闪烁窗口的次数      

            public UInt32 dwTimeout;             //闪烁的频率，毫秒为单位
        }
        public enum falshType : uint
        {
            FLASHW_STOP = 0,             //Stop flashing. The system restores the window to its original state.  

            FALSHW_CAPTION = 1,                  //Flash the window caption.      

            FLASHW_TRAY = 2,                     //Flash the taskbar button.      

            FLASHW_ALL = 3,                      //Flash both the window caption and taskbar button.    
                                                 //This is equivalent to setting the FLASHW_CAPTION | FLASHW_TRAY flags.       

            FLASHW_PARAM1 = 4,                   //Flash continuously, until the FLASHW_STOP flag is set.  

            FLASHW_PARAM2 = 0x0000000C,                  //Flash continuously until the window comes to the foreground.   

            /// <summary>
            /// Flags combine as bits: 6 is FLASHW_TRAY (2) with 4, so only the taskbar button
            /// flashes, continuously.
            /// </summary>
            FLASHW_TIMER = 6,                    

            /// <summary>
            /// 14 is FLASHW_TRAY (2) with 12, so only the taskbar button flashes until the window
            /// comes to the foreground.
            /// </summary>
            FLASHW_TIMERNOFG = 14    //Flash continuously until the window comes to the foreground.   
        }

        /// <summary>
        /// 任务栏闪烁
        /// </summary>
        /// <param name="hWnd">要闪烁窗口的句柄</param>
        /// <param name="type">提示的类型</param>
        /// <returns>如果窗口以前是激活的 返回 true 否则返回 false</returns>
        public static bool flashTaskBar(IntPtr hWnd, falshType type)
        {
            FLASHWINFO info = new FLASHWINFO();
            // FlashWindowEx needs cbSize set to the unmanaged struct size: 20 bytes in a 32-bit
            // process, 32 in a 64-bit one.
            info.cbSize = Convert.ToUInt32(Marshal.SizeOf(info));
            info.hwnd = hWnd;
            info.dwFlags = (uint)type;
            // The largest count, with a dwTimeout of 0 (the cursor blink rate), keeps flashing
            // until stopped.
            info.uCount = UInt32.MaxValue;
            info.dwTimeout = 0;

            //参数：指向FLASHWINFO 结构的指针   
            return FlashWindowEx(ref info);
        }
        #endregion
    }
}
