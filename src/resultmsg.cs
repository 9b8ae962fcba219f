namespace DotNet.WinForm
{
    /// <summary>
    /// 服务端接口的返回报文 (code 为 "1000" 时成功, describe 为说明)
    /// </summary>
    public class resultmsg
    {
        /// <summary>
        /// 返回码
        /// </summary>
        public string code { get; set; }

        /// <summary>
        /// 返回说明
        /// </summary>
        public string describe { get; set; }
    }
}
