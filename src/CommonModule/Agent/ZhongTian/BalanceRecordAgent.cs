/*
 * Fetches balance record details by passing the caller's request to a new API client built from
 * the GatewayAccount credentials, and returns the response unchanged.
 */
using System.Runtime.Remoting;
using ZTO.Platform.API;
using ZTO.Platform.API.Gateway.Net;
using ZTO.Platform.API.Server.ZhongTian.Request;
using ZTO.Platform.API.Server.ZhongTian.Response;

namespace DotNet.WinForm.CommonModule.Agent.ZhongTian
{
    /// <summary>
    /// 充值记录
    /// </summary>
    public class BalanceRecordAgent
    {
        /// <summary>
        /// 获取余额详情
        /// </summary>
        public ZtBalanceRecordDetailsResponse Details(ZtBalanceRecordDetailRequest dto)
        {
            // The credentials are read on each call, so changes to GatewayAccount take effect on
            // the next call.
            var apiClient = new ZtoApiClient(DotNet.WinForm.CommonModule.Common.GatewayAccount.AppId, DotNet.WinForm.CommonModule.Common.GatewayAccount.AppKey);
            var response = apiClient.ConnectApi(dto);
            return response;
        }
    }
}
