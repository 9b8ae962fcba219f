// Stand-in for the ZhongTian open-platform gateway client (ZTO.Platform.API): ConnectApi posts
// the request as JSON to the gateway at the address of the setting "ZtoGatewayUrl" (appSettings
// of the program's .config; default http://127.0.0.1:9002/zto, served by
// stubs/Servers/LocalServer) under the request's method name, signed with the app key, and
// reads the typed response back. No gateway: a failed NetGatewayResponse.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;
using ZTO.Platform.API.Gateway.Net;

namespace ZTO.Platform.API
{
    /// <summary>
    /// 网关请求：方法名和响应类型
    /// </summary>
    public abstract class ZtoRequest<TResponse> where TResponse : new()
    {
        /// <summary>
        /// 网关方法名
        /// </summary>
        [JsonIgnore]
        public abstract string Method { get; }
    }

    /// <summary>
    /// 网关客户端
    /// </summary>
    public class ZtoApiClient
    {
        private readonly string appId;
        private readonly string appKey;

        /// <summary>
        /// 网关客户端
        /// </summary>
        public ZtoApiClient(string appId, string appKey)
        {
            this.appId = appId;
            this.appKey = appKey;
        }

        /// <summary>
        /// 调用网关
        /// </summary>
        public TResponse ConnectApi<TResponse>(ZtoRequest<TResponse> request) where TResponse : new()
        {
            string url = ConfigurationManager.AppSettings["ZtoGatewayUrl"];
            if (string.IsNullOrEmpty(url))
            {
                url = "http://127.0.0.1:9002/zto";
            }
            string body = JsonConvert.SerializeObject(request);
            string timestamp = DateTime.Now.ToString("yyyyMMddHHmmss");
            string sign;
            using (MD5 md5 = MD5.Create())
            {
                sign = BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(this.appId + timestamp + body + this.appKey))).Replace("-", "").ToLower();
            }
            try
            {
                using (WebClient client = new WebClient())
                {
                    client.Encoding = Encoding.UTF8;
                    client.Headers[HttpRequestHeader.ContentType] = "application/json";
                    client.Headers["x-appid"] = this.appId;
                    client.Headers["x-timestamp"] = timestamp;
                    client.Headers["x-sign"] = sign;
                    string reply = client.UploadString(url.TrimEnd('/') + "/" + request.Method, body);
                    return JsonConvert.DeserializeObject<TResponse>(reply);
                }
            }
            catch (WebException ex)
            {
                TResponse failed = new TResponse();
                NetGatewayResponse gateway = failed as NetGatewayResponse;
                if (gateway != null)
                {
                    gateway.Success = false;
                    gateway.Message = ex.Message;
                }
                return failed;
            }
        }
    }
}

namespace ZTO.Platform.API.Gateway.Net
{
    /// <summary>
    /// 网关通用响应
    /// </summary>
    public class NetGatewayResponse
    {
        /// <summary>
        /// 是否成功
        /// </summary>
        public bool Success { get; set; }

        /// <summary>
        /// 说明
        /// </summary>
        public string Message { get; set; }
    }
}
