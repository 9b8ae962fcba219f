/*
 * Queries SMS send logs and sends text messages through the gateway, using app credentials fixed
 * in the constructor. Each method copies its arguments onto a request object and sets optional
 * flags only when they are given. It then creates a client from the stored id and key and returns
 * that client's response. Instances share nothing beyond those two read-only fields, so the
 * methods can be called in any order.
 */
using System;
using System.Web;
using System.Web.Script.Serialization;
using ZTO.Platform.API.Server.Sms.Request;
using ZTO.Platform.API.Server.Sms.Response;
using ZTO.Platform.API.Gateway.Net;

namespace DotNet.WinForm.CommonModule.Common
{
    public class SMS
    {
        /// <summary>
        /// These are set once in the constructor and used by every method to build its client.
        /// </summary>
        readonly string _appId;
        readonly string _appKey;

        public SMS()
        {
            _appId = "YOUR_APP_ID";
            _appKey = "YOUR_APP_KEY";
        }

        /// <summary>
        /// 获取发送日志
        /// </summary>
        /// <returns></returns>
        public SmsQuerySendLogResponse GetSendLog(string systemCode, string mobileOrBillCode, string siteCode, string accountCode, bool? isLongMsg, bool? isNotNormal, DateTime startDate, DateTime endDate, int pageSize, int pageIndex)
        {
            var smsQuerySendLogRequest = new SmsQuerySendlogRequest
            {
                MobileOrBillCode = mobileOrBillCode,
                SystemCode = systemCode,
                SiteCode = siteCode,
                AccountCode = accountCode,
                StartDate = startDate,
                EndDate = endDate,
                PageSize = pageSize,
                PageIndex = pageIndex
            };

            // Only an explicit true sets the flag; false and null both leave the request's
            // default, so a caller cannot ask for false through this parameter.
            if (isLongMsg == true)
            {
                smsQuerySendLogRequest.IsLongMsg = true;
            }
            if (isNotNormal == true)
            {
                smsQuerySendLogRequest.IsNotNormal = true;
            }

            var client = new ZTO.Platform.API.ZtoApiClient(_appId, _appKey);
            var response = client.ConnectApi(smsQuerySendLogRequest);
            return response;
        }

        /// <summary>
        /// 有品里发短信API
        /// </summary>
        /// <returns></returns>
        public NetGatewayResponse SendZto(string mobile, string msg, string customerName, string openId, string systemCode, bool? isHotLine, bool? isConfidentital)
        {
            var apiClient = new SmsSendZtoRequest
            {
                Mobiles = mobile,
                Message = msg,
                CustomerName = customerName,
                OpenId = openId
            };
            // Unlike GetSendLog, any supplied value is copied, so false is passed through
            // explicitly; null leaves the request default.
            if (isHotLine.HasValue)
            {
                apiClient.IsHotline = isHotLine.Value;
            }
            if (isConfidentital.HasValue)
            {
                apiClient.IsConfidential = isConfidentital.Value;
            }

            var client = new ZTO.Platform.API.ZtoApiClient(_appId, _appKey);
            var response = client.ConnectApi(apiClient);
            return response;
        }

        /// <summary>
        /// 根据单号发短信(根据运单号查询收件人手机号发送短信)
        /// </summary>
        /// <returns></returns>
        public NetGatewayResponse SendBillCode(string msg, string customerName, string openId, string billCode, string systemCode, bool? isHotLine, bool? isConfidentital)
        {
            // No mobile number is set here; the request carries the bill code instead.
            var apiClient = new SmsSendBillCodeRequest
            {
                Message = msg,
                CustomerName = customerName,
                OpenId = openId,
                BillCode = billCode
            };
            if (isHotLine.HasValue)
            {
                apiClient.IsHotline = isHotLine.Value;
            }
            if (isConfidentital.HasValue)
            {
                apiClient.IsConfidential = isConfidentital.Value;
            }

            // The client is built from the stored id and key, not from GatewayAccount as the
            // agents do.
            var client = new ZTO.Platform.API.ZtoApiClient(_appId, _appKey);
            var response = client.ConnectApi(apiClient);
            return response;
        }
    }
}
