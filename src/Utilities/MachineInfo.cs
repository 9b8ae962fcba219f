/*
 * Reports the machine name and its first IPv4 address, and sets the current thread's date and time
 * patterns. It also sets the Windows clock from a DateTime by copying the fields into the private
 * SystemTime struct and passing it to the Win32 SetLocalTime call.
 */
using System;
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Threading;

namespace DotNet.Utilities
{
    /// <summary>
    /// 本机信息
    /// </summary>
    public class MachineInfo
    {
        /// <summary>
        /// 计算机名
        /// </summary>
        public static string GetComputerName()
        {
            return Environment.MachineName;
        }

        /// <summary>
        /// 本机的第一个 IPv4 地址
        /// </summary>
        public static string GetIPAddress()
        {
            try
            {
                // The host name is resolved through DNS and the first InterNetwork (IPv4) entry
                // wins; IPv6 entries are skipped.
                foreach (IPAddress address in Dns.GetHostAddresses(Dns.GetHostName()))
                {
                    if (address.AddressFamily == AddressFamily.InterNetwork)
                    {
                        return address.ToString();
                    }
                }
            }
            catch (SocketException)
            {
            }
            return IPAddress.Loopback.ToString();
        }

        /// <summary>
        /// 统一本程序里日期时间的格式(yyyy-MM-dd HH:mm:ss)
        /// </summary>
        public static void SetDateTimeFormat()
        {
            // The culture is cloned because the current culture can be read-only. The change
            // affects only the calling thread.
            CultureInfo culture = (CultureInfo)Thread.CurrentThread.CurrentCulture.Clone();
            culture.DateTimeFormat.ShortDatePattern = "yyyy-MM-dd";
            culture.DateTimeFormat.LongTimePattern = "HH:mm:ss";
            culture.DateTimeFormat.DateSeparator = "-";
            Thread.CurrentThread.CurrentCulture = culture;
        }

        /// <summary>
        /// Sequential layout with eight ushort fields mirrors the Win32 SYSTEMTIME structure, so
        /// the field order must stay as it is.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct SystemTime
        {
            public ushort Year;
            public ushort Month;
            public ushort DayOfWeek;
            public ushort Day;
            public ushort Hour;
            public ushort Minute;
            public ushort Second;
            public ushort Milliseconds;
        }

        /// <summary>
        /// SetLastError lets a caller read the failure code with Marshal.GetLastWin32Error after a
        /// false return.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool SetLocalTime(ref SystemTime systemTime);

        /// <summary>
        /// 把本机时钟设为服务器时间; 只在 Windows 上可以设置, 其它系统不动时钟
        /// </summary>
        public static bool SetLocalTime(DateTime dateTime)
        {
            // On non-Windows platforms the method returns false without calling into kernel32.
            if (Environment.OSVersion.Platform != PlatformID.Win32NT)
            {
                return false;
            }
            SystemTime systemTime = new SystemTime();
            systemTime.Year = (ushort)dateTime.Year;
            systemTime.Month = (ushort)dateTime.Month;
            // The DayOfWeek enum numbers Sunday as 0, which matches the SYSTEMTIME convention.
            systemTime.DayOfWeek = (ushort)dateTime.DayOfWeek;
            systemTime.Day = (ushort)dateTime.Day;
            systemTime.Hour = (ushort)dateTime.Hour;
            systemTime.Minute = (ushort)dateTime.Minute;
            systemTime.Second = (ushort)dateTime.Second;
            systemTime.Milliseconds = (ushort)dateTime.Millisecond;
            // The fields are passed as local time without looking at the DateTime's Kind, and the
            // API's success flag is returned.
            return SetLocalTime(ref systemTime);
        }
    }
}
