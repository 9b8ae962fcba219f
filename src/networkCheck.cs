/*
 * Reports whether the server can be reached, as a string. CheckServeStatus first asks Windows
 * through InternetGetConnectedState for a modem or LAN connection and returns the local error text
 * if there is none. Only then does it ping the static IpServer. The result is "SUCCESS" or an
 * error message.
 */
using System;
using System.Runtime.InteropServices;

namespace DotNet.WinForm
{
    /// <summary>
    /// 检测网络连接和验证服务器运行状态
    /// </summary>
    public class networkCheck
    {
        /// <summary>
        /// Host that MyPing targets, shared by all callers. It must be assigned before
        /// CheckServeStatus runs, or the ping fails.
        /// </summary>
        public static string IpServer;

        /// <summary>
        /// 上网方式
        /// </summary>
        private const Int32 INTERNET_CONNECTION_MODEM = 1;

        /// <summary>
        /// Flag bits tested against the value InternetGetConnectedState writes into dwFlag.
        /// </summary>
        private const Int32 INTERNET_CONNECTION_LAN = 2;
        //DllImport 导入非托管DLL

        /// <summary>
        /// The DLL import
        /// </summary>
        [DllImport("winInet.dll")]
        private static extern bool InternetGetConnectedState(
        ref int dwFlag,
        int dwReserved
        );

        /// <summary>
        /// The local connection status
        /// </summary>
        /// <returns></returns>
        private static string LocalConnectionStatus() //判断系统是否已经联网
        {
            System.Int32 dwFlag = new Int32();
            // A false return means no connection, whatever dwFlag holds.
            if (!InternetGetConnectedState(ref dwFlag, 0))
            {
                return "设备已断网";
            }
            else
            {
                // Only the modem or LAN bits count. For example, a dwFlag of 2 passes the LAN
                // test, while a connected state with neither bit set is reported as disconnected.
                if ((dwFlag & INTERNET_CONNECTION_MODEM) != 0)
                {
                    return "SUCCESS";
                }
                else if ((dwFlag & INTERNET_CONNECTION_LAN) != 0)
                {
                    return "SUCCESS";
                }
                else
                {
                    return "设备已断网";
                }
            }
        }

        /// <summary>
        /// Pings this instance.
        /// </summary>
        /// <returns></returns>
        private static bool MyPing()
        {
            try
            {
                System.Net.NetworkInformation.Ping p = new System.Net.NetworkInformation.Ping();//创建类
                System.Net.NetworkInformation.PingOptions options = new System.Net.NetworkInformation.PingOptions();
                options.DontFragment = true;
                string data = "";
                byte[] buffer = System.Text.Encoding.UTF8.GetBytes(data);
                // The timeout is in milliseconds, so a reply slower than 120 ms counts as
                // unreachable.
                int overtime = 120; // 默认超时时间
                System.Net.NetworkInformation.PingReply reply = p.Send(IpServer, overtime, buffer, options);//执行操作
                string states = reply.Status.ToString();
                if (states == "Success"/*如果Ping通*/)
                {
                    return true;

                }
                else
                {
                    return false;
                }
            }
            catch
            {
                // Any exception, such as an unresolvable host, becomes false instead of reaching
                // the caller.
                return false;
            }
        }

        /// <summary>
        /// Checks the serve status.
        /// </summary>
        /// <returns></returns>
        public static string CheckServeStatus()
        {
            string status = LocalConnectionStatus();
            if (status != "SUCCESS")
            {
                return status;
            }
            else
            {
                // The ping runs only after the local check succeeds.
                if (!MyPing())
                {
                    return "连接服务器失败";
                }
                return "SUCCESS";
            }
        }
    }
}
