// Stand-in for the ZhongTian gateway's SMS requests and responses (ZTO.Platform.API.Server.Sms):
// only the fields the program sets and reads. Sent texts are kept by the gateway stand-in
// (LocalServer) and the send log is answered from them.
using System;
using System.Collections.Generic;
using ZTO.Platform.API.Gateway.Net;

namespace ZTO.Platform.API.Server.Sms.Request
{
    /// <summary>
    /// 按手机号发短信
    /// </summary>
    public class SmsSendZtoRequest : ZtoRequest<NetGatewayResponse>
    {
        /// <summary>方法名</summary>
        public override string Method { get { return "sms.send"; } }
        /// <summary>手机号（多个逗号分隔）</summary>
        public string Mobiles { get; set; }
        /// <summary>内容</summary>
        public string Message { get; set; }
        /// <summary>客户名</summary>
        public string CustomerName { get; set; }
        /// <summary>OpenId</summary>
        public string OpenId { get; set; }
        /// <summary>热线</summary>
        public bool IsHotline { get; set; }
        /// <summary>保密</summary>
        public bool IsConfidential { get; set; }
    }

    /// <summary>
    /// 按单号发短信
    /// </summary>
    public class SmsSendBillCodeRequest : ZtoRequest<NetGatewayResponse>
    {
        /// <summary>方法名</summary>
        public override string Method { get { return "sms.sendBillCode"; } }
        /// <summary>单号</summary>
        public string BillCode { get; set; }
        /// <summary>内容</summary>
        public string Message { get; set; }
        /// <summary>客户名</summary>
        public string CustomerName { get; set; }
        /// <summary>OpenId</summary>
        public string OpenId { get; set; }
        /// <summary>热线</summary>
        public bool IsHotline { get; set; }
        /// <summary>保密</summary>
        public bool IsConfidential { get; set; }
    }

    /// <summary>
    /// 查询发送日志
    /// </summary>
    public class SmsQuerySendlogRequest : ZtoRequest<Response.SmsQuerySendLogResponse>
    {
        /// <summary>方法名</summary>
        public override string Method { get { return "sms.querySendLog"; } }
        /// <summary>手机号或单号</summary>
        public string MobileOrBillCode { get; set; }
        /// <summary>系统编码</summary>
        public string SystemCode { get; set; }
        /// <summary>网点编码</summary>
        public string SiteCode { get; set; }
        /// <summary>账号</summary>
        public string AccountCode { get; set; }
        /// <summary>开始</summary>
        public DateTime StartDate { get; set; }
        /// <summary>结束</summary>
        public DateTime EndDate { get; set; }
        /// <summary>页大小</summary>
        public int PageSize { get; set; }
        /// <summary>页号</summary>
        public int PageIndex { get; set; }
        /// <summary>长短信</summary>
        public bool? IsLongMsg { get; set; }
        /// <summary>异常</summary>
        public bool? IsNotNormal { get; set; }
    }
}

namespace ZTO.Platform.API.Server.Sms.Response
{
    /// <summary>
    /// 发送日志
    /// </summary>
    public class SmsQuerySendLogResponse : NetGatewayResponse
    {
        /// <summary>总数</summary>
        public int Total { get; set; }
        /// <summary>日志</summary>
        public List<Dictionary<string, object>> Items { get; set; }
    }
}
