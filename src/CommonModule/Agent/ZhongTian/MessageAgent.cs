/*
 * Wraps two gateway message calls: one lists unread messages and one marks a message read. Each
 * call builds its own client from the GatewayAccount credentials and returns the gateway response
 * as is, so the class holds no state and calls need no order.
 */
using System.Runtime.Remoting;
using ZTO.Platform.API;
using ZTO.Platform.API.Gateway.Net;
using ZTO.Platform.API.Server.ZhongTian.Request;
using ZTO.Platform.API.Server.ZhongTian.Response;

namespace DotNet.WinForm.CommonModule.Agent.ZhongTian
{
    /// <summary>
    /// 消息接口
    /// </summary>
    public class MessageAgent
    {
        /// <summary>
        /// 获取未读消息列表
        /// </summary>
        /// <returns></returns>
        public ZtMessageWaitedResponse WatedToList(ZtMessageWaitedToListRequest dto)
        {
            var apiClient = new ZtoApiClient(DotNet.WinForm.CommonModule.Common.GatewayAccount.AppId, DotNet.WinForm.CommonModule.Common.GatewayAccount.AppKey);
            var response = apiClient.ConnectApi(dto);
            return response;
        }

        /// <summary>
        /// 信息已读
        /// </summary>
        public NetGatewayResponse Read(ZtMessageReadRequest dto)
        {
            // Read returns the base NetGatewayResponse type rather than a message-specific
            // response.
            var apiClient = new ZtoApiClient(DotNet.WinForm.CommonModule.Common.GatewayAccount.AppId, DotNet.WinForm.CommonModule.Common.GatewayAccount.AppKey);
            var response = apiClient.ConnectApi(dto);
            return response;
        }
    }
}
