/*
 * Tests whether a host answers an ICMP echo, returning false instead of throwing for an empty
 * address, a failed reply or a PingException.
 */
using System.Net.NetworkInformation;

namespace DotNet.WinForm
{
    /// <summary>
    /// BaseForm: 餐饮收银用到的成员
    /// </summary>
    public partial class BaseForm
    {
        /// <summary>
        /// 能否 ping 通服务器
        /// </summary>
        /// <param name="ip">服务器地址</param>
        public bool Ping网络(string ip)
        {
            if (string.IsNullOrEmpty(ip))
            {
                return false;
            }
            try
            {
                using (Ping ping = new Ping())
                {
                    // Send waits at most 1000 ms, and any status other than Success counts as
                    // unreachable.
                    return ping.Send(ip, 1000).Status == IPStatus.Success;
                }
            }
            catch (PingException)
            {
                return false;
            }
        }
    }
}
