using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Utils
{
    /// <summary>
    /// 字符串与 UTF-8 非托管内存（HGlobal，以 0 结尾）互转，供 IM SDK 调用。
    /// </summary>
    public class Utf8StringMarshaler
    {
        private static readonly Utf8StringMarshaler instance = new Utf8StringMarshaler();

        public static Utf8StringMarshaler GetInstance()
        {
            return instance;
        }

        public IntPtr MarshalManagedToNative(object managedObj)
        {
            if (managedObj == null)
            {
                return IntPtr.Zero;
            }
            byte[] bytes = Encoding.UTF8.GetBytes(managedObj.ToString());
            IntPtr ptr = Marshal.AllocHGlobal(bytes.Length + 1);
            Marshal.Copy(bytes, 0, ptr, bytes.Length);
            Marshal.WriteByte(ptr, bytes.Length, 0);
            return ptr;
        }

        public object MarshalNativeToManaged(IntPtr pNativeData)
        {
            if (pNativeData == IntPtr.Zero)
            {
                return null;
            }
            int len = 0;
            while (Marshal.ReadByte(pNativeData, len) != 0)
            {
                len++;
            }
            byte[] bytes = new byte[len];
            Marshal.Copy(pNativeData, bytes, 0, len);
            return Encoding.UTF8.GetString(bytes);
        }
    }
}
