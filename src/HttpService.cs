using System.Text;

namespace DotNet.WinForm
{
    /// <summary>
    /// HttpService
    /// 提交 JSON 的简便写法(其余在 HttpHelp.cs)
    /// </summary>
    public partial class HttpService
    {
        /// <summary>
        /// 以 JSON 提交, 超时 60 秒; 失败时返回空串
        /// </summary>
        /// <param name="json">内容</param>
        /// <param name="url">地址</param>
        public static string PostJson(string json, string url)
        {
            return Post(json, url, false, 60, POSTJSON);
        }

        /// <summary>
        /// 以 JSON 提交; 失败时返回空串
        /// </summary>
        /// <param name="url">地址</param>
        /// <param name="json">内容</param>
        /// <param name="timeout">超时(秒)</param>
        public static string HttpPost(string url, string json, int timeout)
        {
            return Post(json, url, false, timeout, POSTJSON);
        }
    }
}
