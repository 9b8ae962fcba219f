/*
 * Static HTTP helpers: a GET that returns the body through an out parameter along with a success
 * flag, and POST overloads that send a string body and return the response text. The four-argument
 * Post fixes the content type to text/xml and forwards to the five-argument one. That overload
 * sets process-wide ServicePointManager values, optionally loads a client certificate, sends with
 * HttpClient and blocks on the result. CheckValidationResult is the certificate callback
 * registered for https URLs. Failures come back as false or an empty string, not as exceptions.
 */
using Newtonsoft.Json;
using System.Security.Cryptography.X509Certificates;
using System.Net.Http;
using System;
using System.Net;
using System.IO;
using System.Text;
using System.Web;

namespace DotNet.WinForm
{
    public partial class HttpService
    {
        /// <summary>  
        /// 通过URL获取URL返回值  
        /// </summary>  
        /// <param name="URL">URL</param>  
        /// <param name="Response">返回值</param>  
        /// <returns>是否获取成功</returns>  
        public static bool GetHttpData(string URL, out string Response)
        {
            // Response is set first so the out value is empty whenever the method returns false.
            Response = string.Empty;
            try
            {
                HttpWebRequest WebRequestObject = WebRequest.Create(URL) as HttpWebRequest;
                WebRequestObject.Method = "GET";
                WebRequestObject.UserAgent = "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.2; SV1; .NET CLR 1.1.4322; .NET CLR 2.0.50727)";
                // GetResponse throws for error status codes as well as for network faults, so both
                // reach the catch and return false.
                HttpWebResponse ResponseObject = WebRequestObject.GetResponse() as HttpWebResponse;
                Stream ResponseStream = ResponseObject.GetResponseStream();
                // The body is always decoded as UTF-8, whatever charset the server declares.
                StreamReader sr = new StreamReader(ResponseStream, Encoding.UTF8);
                Response = sr.ReadToEnd();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        #region 匹配微信支付SDK代码

        /// <summary>
        /// These are media-type strings that callers can pass as the ContentType argument of the
        /// five-argument Post.
        /// </summary>
        public static string POSTFORM = "application/x-www-form-urlencoded";

        public static string POSTJSON = "application/json";

        public static string POSTTEXT = "text/xml";
        /// <summary>
        /// 微信调用 HttpService.POST 用的是 "text/xml"
        /// BMPay.HttpService.Get官方Demo用的是json 
        /// </summary>
        /// <param name="xml"></param>
        /// <param name="url"></param>
        /// <param name="isUseCert"></param>
        /// <param name="timeout"></param>
        /// <returns></returns>
        public static string Post(string xml, string url, bool isUseCert = false, int timeout = 60)
        {
            return Post(xml, url, isUseCert, timeout, "text/xml");
        }

        public static bool CheckValidationResult(object sender, System.Security.Cryptography.X509Certificates.X509Certificate certificate,
System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors errors)
        {
            // The server certificate is accepted only when the SSL policy check reported no
            // errors.
            return errors == System.Net.Security.SslPolicyErrors.None;
        }

        public static string Post(string xml, string url, bool isUseCert, int timeout, string ContentType)
        {
            string result = "";//返回结果

            try
            {
                // DefaultConnectionLimit, and SecurityProtocol for https, are process-wide, so
                // each call changes them for every other connection in the process.
                System.Net.ServicePointManager.DefaultConnectionLimit = 1000;
                if (url.StartsWith("https", StringComparison.OrdinalIgnoreCase))
                {
                    System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12 | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls;
                    // The handler is removed before it is added on every https call, so the same
                    // delegate is registered only once.
                    System.Net.ServicePointManager.ServerCertificateValidationCallback -= new System.Net.Security.RemoteCertificateValidationCallback(CheckValidationResult);
                    System.Net.ServicePointManager.ServerCertificateValidationCallback += new System.Net.Security.RemoteCertificateValidationCallback(CheckValidationResult);
                }


                if (isUseCert)
                {
                    // The path is built by plain string concatenation, so SSLCERT_PATH is taken as
                    // relative to the application base directory.
                    string path = AppDomain.CurrentDomain.BaseDirectory + DotNet.Utilities.BaseSystemInfo.SSLCERT_PATH;
                    DotNet.Utilities.Log.Debug("WxPayApi", "加载证书" + path);
                    // A missing file or a wrong password throws here and is caught below, which
                    // gives an empty result.
                    X509Certificate2 cert = new X509Certificate2(path, DotNet.Utilities.BaseSystemInfo.SSLCERT_PASSWORD);
                    DotNet.Utilities.Log.Debug("WxPayApi", "PostXml used cert");
                    using (HttpClient httpClient = new HttpClient(new WebRequestHandler { ClientCertificates = { cert } }))
                    {
                        httpClient.Timeout = TimeSpan.FromSeconds(timeout);

                        HttpResponseMessage response = null;
                        using (HttpContent httpContent = new StringContent(xml, Encoding.UTF8, ContentType))
                        {
                            DotNet.Utilities.Log.Info("httpPost", url);

                            // .Result blocks the calling thread, and a timeout surfaces as an
                            // exception that reaches the catch below.
                            response = httpClient.PostAsync(url, httpContent).Result;

                        }

                        // A non-success status leaves result empty, so callers cannot tell an
                        // error status from an empty body.
                        if (response != null && response.IsSuccessStatusCode)
                        {
                            using (HttpResponseMessage res = response)
                            {
                                result = response.Content.ReadAsStringAsync().Result;
                            }
                        }
                    }
                }
                else
                {
                    using (HttpClient httpClient = new HttpClient())
                    {
                        httpClient.Timeout = TimeSpan.FromSeconds(timeout);

                        HttpResponseMessage response = null;
                        using (HttpContent httpContent = new StringContent(xml, Encoding.UTF8, ContentType))
                        {
                            DotNet.Utilities.Log.Info("httpPost", url);

                            response = httpClient.PostAsync(url, httpContent).Result;
                        }

                        if (response != null && response.IsSuccessStatusCode)
                        {
                            using (HttpResponseMessage res = response)
                            {
                                result = response.Content.ReadAsStringAsync().Result;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Every failure, including certificate, timeout and network errors, is logged here
                // and returns the empty string.
                DotNet.Utilities.Log.Error("HttpService", ex.ToString());
                return result;
            }

            return result;
        }
        #endregion
    }
}
