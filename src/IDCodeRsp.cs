namespace DotNet.WinForm
{
    /// <summary>
    /// IDCodeRsp
    /// 服务端 /api/Ticket/GetIDCodeQr (电子身份证二维码) 的应答: 成功时 data 为持证人 (Orginmsg) 的 JSON
    /// </summary>
    public class IDCodeRsp
    {
        /// <summary>
        /// 是否成功
        /// </summary>
        public bool success { get; set; }

        /// <summary>
        /// 结果码 ("200" 成功)
        /// </summary>
        public string code { get; set; }

        /// <summary>
        /// 说明
        /// </summary>
        public string msg { get; set; }

        /// <summary>
        /// 持证人 JSON
        /// </summary>
        public string data { get; set; }
    }

    /// <summary>
    /// Orginmsg
    /// 电子身份证二维码里的持证人
    /// </summary>
    public class Orginmsg
    {
        /// <summary>
        /// 姓名
        /// </summary>
        public string name { get; set; }

        /// <summary>
        /// 证件号码
        /// </summary>
        public string cardNo { get; set; }

        /// <summary>
        /// 电话
        /// </summary>
        public string phone { get; set; }
    }
}
