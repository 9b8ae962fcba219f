/*
 * Plain request bodies that are filled in and serialized elsewhere: hotel PMS login, logout and
 * posting an account, an online order check, and cancelling a timed seat. The property names are
 * lowercase, and a serializer that uses property names writes them exactly as written. Each PMS
 * request repeats the same common fields. The account request nests a list of Params, and each
 * Params holds its own list of account lines.
 */
using System.Collections.Generic;

namespace DotNet.WinForm
{
    /// <summary>
    /// 酒店 PMS 登录请求
    /// </summary>
    public class XM_Login
    {
        public string appkey { get; set; }
        public string secret { get; set; }
        public string method { get; set; }
        public string ver { get; set; }
        public string hotelid { get; set; }
        public string loc { get; set; }
        /// <summary>
        /// ts is a long, so it is written as a number rather than a string.
        /// </summary>
        public long ts { get; set; }
        /// <summary>
        /// sign sits next to the other common fields and is filled by the caller; nothing in these
        /// classes computes it.
        /// </summary>
        public string sign { get; set; }
    }

    /// <summary>
    /// 酒店 PMS 退出请求
    /// </summary>
    public class XM_Logout
    {
        public string appkey { get; set; }
        /// <summary>
        /// Unlike login, logout carries session instead of secret.
        /// </summary>
        public string session { get; set; }
        public string method { get; set; }
        public string ver { get; set; }
        public string hotelid { get; set; }
        public string loc { get; set; }
        public long ts { get; set; }
        public string sign { get; set; }
    }

    /// <summary>
    /// 酒店 PMS 结算入账请求
    /// </summary>
    public class XM_Account
    {
        public string appkey { get; set; }
        public string session { get; set; }
        public string method { get; set; }
        public string ver { get; set; }
        public string hotelid { get; set; }
        public string loc { get; set; }
        public long ts { get; set; }
        /// <summary>
        /// The account request carries both session and secret.
        /// </summary>
        public string secret { get; set; }
        public string sign { get; set; }
        /// <summary>
        /// A single account request can post several Params entries, each with its own hotelid and
        /// empno.
        /// </summary>
        public List<XM_Account_Params> Params { get; set; }
    }

    /// <summary>
    /// 结算入账参数
    /// </summary>
    public class XM_Account_Params
    {
        public string market { get; set; }
        public string accnt { get; set; }
        public string idcode { get; set; }
        public string shift { get; set; }
        public string ref2 { get; set; }
        public string remark { get; set; }
        public string hotelid { get; set; }
        public string empno { get; set; }
        public string menu { get; set; }
        public string modu_id { get; set; }
        /// <summary>
        /// These are the detail lines for one Params entry.
        /// </summary>
        public List<XM_Account_Params_Account> account { get; set; }
    }

    /// <summary>
    /// 结算入账明细
    /// </summary>
    public class XM_Account_Params_Account
    {
        public string pccode { get; set; }
        /// <summary>
        /// amount and tax are decimal, which keeps money values exact rather than binary floating
        /// point.
        /// </summary>
        public decimal amount { get; set; }
        public string cat { get; set; }
        public decimal tax { get; set; }
    }

    /// <summary>
    /// 线上订单核验 / 兑换请求体
    /// </summary>
    public class OnlineCheck2
    {
        public string pid { get; set; }
        /// <summary>
        /// data is a single string; any structure it has is built by the caller.
        /// </summary>
        public string data { get; set; }
    }

    /// <summary>
    /// 分时座位取消请求体
    /// </summary>
    public class TimeLimSeatUseCancelRep
    {
        public string orderid { get; set; }
        /// <summary>
        /// The header is nested as the head object rather than flattened into the request body.
        /// </summary>
        public Header head { get; set; }
    }

    /// <summary>
    /// 请求体内的报文头
    /// </summary>
    public class Header
    {
        public string sign { get; set; }
        public string partnerid { get; set; }
        public string TargetName { get; set; }
        public string noncestr { get; set; }
    }
}
