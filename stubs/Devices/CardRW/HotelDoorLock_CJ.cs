// Stand-in for the hotel door-lock card encoder (serial port device). Opening its port
// succeeds when the encoder is attached: the port name comes from the environment variable
// HOTEL_DOORLOCK_PORT (default COM1), and a port whose name starts with "none" counts as
// not attached. The room card on the encoder is the IC card laid on the device desk
// (DeviceDesk.PresentICCard or iccard.txt); what is written to a card is kept in memory.
using System;
using System.Collections.Generic;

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

        private static readonly Dictionary<string, string> CardData = new Dictionary<string, string>();

        /// <summary>
        /// 销卡: 清除发卡器上房卡里的房号与有效期
        /// </summary>
        /// <param name="cardNo">房卡号</param>
        /// <param name="message">失败原因</param>
        public bool ClearCard(out string cardNo, out string message)
        {
            if (!this.ReadCard(out cardNo, out message))
            {
                return false;
            }
            lock (CardData)
            {
                CardData.Remove(cardNo);
            }
            return true;
        }

        /// <summary>
        /// 写入住卡: 把房号与入住、退房时间写进发卡器上的房卡
        /// </summary>
        /// <param name="roomNo">房号</param>
        /// <param name="begin">入住时间</param>
        /// <param name="end">退房时间</param>
        /// <param name="cardNo">房卡号</param>
        /// <param name="message">失败原因</param>
        public bool WriteGuestCard(string roomNo, DateTime begin, DateTime end, out string cardNo, out string message)
        {
            if (!this.ReadCard(out cardNo, out message))
            {
                return false;
            }
            if (end <= begin)
            {
                message = "退房时间必须晚于入住时间";
                return false;
            }
            lock (CardData)
            {
                CardData[cardNo] = roomNo + "|" + begin.ToString("yyyy-MM-dd HH:mm") + "|" + end.ToString("yyyy-MM-dd HH:mm");
            }
            return true;
        }

        private bool ReadCard(out string cardNo, out string message)
        {
            string logicCardNo;
            string presence;
            message = string.Empty;
            if (!this.bOpenPort)
            {
                cardNo = null;
                message = "发卡器未连接";
                return false;
            }
            if (!DeviceDesk.ReadICCard(out cardNo, out logicCardNo, out presence))
            {
                message = "发卡器上没有房卡";
                return false;
            }
            return true;
        }
    }
}
