// Stand-in for the ZhongTian gateway's message and balance requests/responses
// (ZTO.Platform.API.Server.ZhongTian): only the members the program sets and reads; the
// gateway stand-in (LocalServer) answers from the messages and records it keeps.
using System.Collections.Generic;
using ZTO.Platform.API.Gateway.Net;

namespace ZTO.Platform.API.Server.ZhongTian.Request
{
    /// <summary>
    /// 未读消息列表
    /// </summary>
    public class ZtMessageWaitedToListRequest : ZtoRequest<Response.ZtMessageWaitedResponse>
    {
        /// <summary>方法名</summary>
        public override string Method { get { return "message.waitedToList"; } }
        /// <summary>用户</summary>
        public long UserID { get; set; }
        /// <summary>页号</summary>
        public int PageIndex { get; set; }
        /// <summary>页大小</summary>
        public int PageSize { get; set; }
    }

    /// <summary>
    /// 消息已读
    /// </summary>
    public class ZtMessageReadRequest : ZtoRequest<NetGatewayResponse>
    {
        /// <summary>方法名</summary>
        public override string Method { get { return "message.read"; } }
        /// <summary>用户</summary>
        public long UserID { get; set; }
        /// <summary>消息</summary>
        public List<string> MessageIds { get; set; }
    }

    /// <summary>
    /// 余额明细
    /// </summary>
    public class ZtBalanceRecordDetailRequest : ZtoRequest<Response.ZtBalanceRecordDetailsResponse>
    {
        /// <summary>方法名</summary>
        public override string Method { get { return "balance.details"; } }
        /// <summary>用户</summary>
        public long UserID { get; set; }
    }
}

namespace ZTO.Platform.API.Server.ZhongTian.Response
{
    /// <summary>
    /// 一条消息
    /// </summary>
    public class ZtMessageItem
    {
        /// <summary>消息</summary>
        public string MessageId { get; set; }
        /// <summary>内容</summary>
        public string MessageContent { get; set; }
    }

    /// <summary>
    /// 未读消息
    /// </summary>
    public class ZtMessageWaitedResponse : List<ZtMessageItem>
    {
    }

    /// <summary>
    /// 余额明细
    /// </summary>
    public class ZtBalanceRecordDetailsResponse : NetGatewayResponse
    {
        /// <summary>余额</summary>
        public decimal Balance { get; set; }
        /// <summary>明细</summary>
        public List<Dictionary<string, object>> Records { get; set; }
    }
}
