/*
 * Sends form-encoded HTTP POST requests and makes signed calls to one fixed gateway endpoint.
 * AuthPost builds a body from the GatewayAccount credentials, a seconds timestamp and an MD5
 * signature from Md5. It sends that body through Post and parses the JSON reply into JsonResult.
 * No state is kept between calls.
 */
using System;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using DotNet.WinForm.CommonModule.Utilities;
using Newtonsoft.Json;

namespace DotNet.WinForm.CommonModule.Common
{
    public static class Net
    {

        #region POST 网络请求

        /// <summary>
        /// .NET 4.0 +
        /// 使用POST 方式请求网络
        /// </summary>
        /// <param name="url">URL 以http:// 为前缀</param>
        /// <param name="postData">请求的参数</param>
        /// <param name="encoding">编码UTF8</param>
        /// <returns>返回的字符串</returns>
        public static string Post(string url, string postData, Encoding encoding = null)
        {
            // The same encoding turns the body into bytes and later decodes the reply, so both
            // directions default to UTF-8.
            encoding = encoding ?? Encoding.UTF8;
            var buffers = encoding.GetBytes(postData);

            var request = WebRequest.Create(url) as HttpWebRequest;
            request.Method = "POST";
            request.ContentType = "application/x-www-form-urlencoded";
            // ContentLength is the byte count, not the character count: "中" is one character but
            // three UTF-8 bytes.
            request.ContentLength = buffers.Length;

            var stream = request.GetRequestStream();
            try
            {
                stream.Write(buffers, 0, buffers.Length);
                stream.Close();
            }
            finally
            {
                stream?.Dispose();
            }

            // The whole body is written and its stream closed before GetResponse waits for the
            // server's reply.
            var response = request.GetResponse() as HttpWebResponse;

            try
            {
                return new StreamReader(response.GetResponseStream(), encoding).ReadToEnd();
            }
            finally
            {
                response?.Dispose();
            }
        }
        #endregion

        #region POST 网络请求 认证

        /// <summary>
        /// 使用POST 方式请求网络 认证操作
        /// </summary>
        /// <param name="method"></param>
        /// <param name="postData"></param>
        /// <returns></returns>
        public static JsonResult AuthPost(string method, string postData = null)
        {
            string url = "http://api.gateway.example/gateway";

            string AppID = GatewayAccount.AppId;
            string AppKey = GatewayAccount.AppKey;
            string AppNotic = "oldSms";//时间戳误差检测码

            // Whole seconds from the fixed start moment to the local clock; the cast to int drops
            // any fraction.
            int timeStamp = (int)(DateTime.Now - new DateTime(1970, 1, 1, 8, 0, 0)).TotalSeconds;
            // The signature is the lowercase MD5 hex of the timestamp, notice code, key and a
            // constant suffix, joined by "@".
            string sign = Md5(string.Format("{0}@{1}@{2}@Drarelor.Sms.Api", timeStamp, AppNotic, AppKey));

            // postData must already be form-encoded key=value pairs; a null postData formats as
            // empty, so the body then ends in "&".
            postData = string.Format("AppID={0}&AppNotic={1}&AppSign={2}&AppTimestamp={3}&method={4}&{5}",
                AppID, AppNotic, sign, timeStamp, method, postData);

            return JsonConvert.DeserializeObject<JsonResult>(Post(url, postData));
        }

        #endregion

        #region MD5算法



        /// <summary>
        /// .NET 4.0+
        /// Md5 验证
        /// </summary>
        /// <param name="str">需要加密的字符串</param>
        /// <returns>返回经过MD5 运算的字符串</returns>
        public static string Md5(string str)
        {
            var bytes = Encoding.Default.GetBytes(str);
            // The 16 hash bytes come out as "0A-1B-..."; removing the dashes and lowercasing
            // leaves 32 hex characters.
            return BitConverter.ToString(new MD5CryptoServiceProvider().ComputeHash(bytes))
                .Replace("-", "")
                .ToLower();
        }

        #endregion
    }
}
