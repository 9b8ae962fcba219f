/*
 * Host information helpers. The static GetAddressIP resolves the local host name and returns its
 * first IPv4 address, and the instance method GetComputerName reads the ComputerName environment
 * variable.
 */
using System;
using System.Net;
using System.Net.Sockets;

namespace DotNet.WinForm
{
    class MachineMsg
    {

        public static String GetAddressIP()
        {
            //获取本地的IP地址  
            string AddressIP = string.Empty;
            foreach (IPAddress _IPAddress in Dns.GetHostEntry(Dns.GetHostName()).AddressList)
            {
                if (_IPAddress.AddressFamily == AddressFamily.InterNetwork)
                {
                    AddressIP = _IPAddress.ToString();
                    // The loop stops at the first IPv4 entry; if the host has none, the empty
                    // string is returned.
                    break;
                }
            }
            return AddressIP;
        }
        /// <summary>
        /// 获得本机计算机名称
        /// </summary>
        /// <returns></returns>
        public string GetComputerName()
        {
            try
            {
                // This returns null, not an empty string, when the variable is not set.
                return System.Environment.GetEnvironmentVariable("ComputerName");
            }
            catch
            {
                return "";
            }
            finally
            {

            }
        }
    }
}
