using Newtonsoft.Json;

namespace DotNet.WinForm.CommonModule.Model
{
    /// <summary>
    /// 返回到应用的访问令牌
    /// 
    /// </summary>
    public class LogOnResponseJson
    {
        /// <summary>
        /// 构建数据
        /// </summary>
        public LogOnResponseJson()
        {
        }

        /// <summary>
        /// 访问令牌
        /// </summary>

        [JsonProperty(PropertyName = "access_token")]
        public string AccessToken { get; set; }

        /// <summary>
        /// 用来刷新access_token
        /// </summary>
        [JsonProperty(PropertyName = "refresh_token")]
        public string RefreshToken { get; set; }

        /// <summary>
        /// openid
        /// </summary>
        [JsonProperty(PropertyName = "openid")]
        public string OpenID { get; set; }

        /// <summary>
        /// 权限
        /// </summary>
        [JsonProperty(PropertyName = "scope")]
        public string Scope { get; set; }

        /// <summary>
        /// 过期截止日期
        /// </summary>
        [JsonProperty(PropertyName = "expires_in")]
        public int ExpiresIn { get; set; }
    }
}
