// Stand-in for the hotel door-lock card encoder (serial port device). Opening its port
// succeeds when the encoder is attached: the port name comes from the environment variable
// HOTEL_DOORLOCK_PORT (default COM1), and a port whose name starts with "none" counts as
// not attached.
using System;

namespace DotNet.Business.CardRW
{
    /// <summary>
    /// 酒店门锁发卡器
    /// </summary>
    public class HotelDoorLock_CJ
    {
        /// <summary>
        /// 端口是否已打开
        /// </summary>
        public bool bOpenPort;

        /// <summary>
        /// 打开发卡器端口
        /// </summary>
        /// <param name="message">失败原因</param>
        public bool OpenCardReaderPort(out string message)
        {
            string port = Environment.GetEnvironmentVariable("HOTEL_DOORLOCK_PORT");
            if (string.IsNullOrEmpty(port))
            {
                port = "COM1";
            }
            if (port.StartsWith("none", StringComparison.OrdinalIgnoreCase))
            {
                this.bOpenPort = false;
                message = "[" + port + "]";
                return false;
            }
            this.bOpenPort = true;
            message = string.Empty;
            return true;
        }
    }
}
