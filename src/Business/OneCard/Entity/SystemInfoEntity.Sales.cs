namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 系统设置: 服务端地址 (售票、支付、退款对接服务端)
    /// </summary>
    public partial class SystemInfoEntity
    {
        /// <summary>
        /// 服务端 IP (内网)
        /// </summary>
        public string ServerIP { get; set; }

        /// <summary>
        /// 服务端 TCP 端口 (内网)
        /// </summary>
        public string ServerPort { get; set; }

        /// <summary>
        /// 服务端 HTTP 端口 (内网)
        /// </summary>
        public string CZCOM { get; set; }

        /// <summary>
        /// 服务端 IP (外网设备)
        /// </summary>
        public string ServerIP2 { get; set; }

        /// <summary>
        /// 服务端 HTTP 端口 (外网设备)
        /// </summary>
        public string HttpPort2 { get; set; }

        /// <summary>
        /// 服务端 TCP 端口 (外网设备)
        /// </summary>
        public string TcpPort2 { get; set; }
    }
}
