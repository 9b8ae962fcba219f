/*
 * Maps a JSON error reply onto properties by the Newtonsoft.Json name attributes, so
 * "error_description" fills ErrorDescription.
 */
using Newtonsoft.Json;

namespace DotNet.WinForm.CommonModule.Utilities
{
    /// <summary>
    /// API用来通知客户端授权错误的原因
    /// </summary>
    public class ErrorResult
    {
        /// <summary>
        /// 构建数据
        /// </summary>
        public ErrorResult()
        {
        }

        /// <summary>
        /// 错误类型：invalid_request/unauthorized_client/access_denied/unsupported_response_type/invalid_scope/server_error/temporarily_unavailable
        /// </summary>

        [JsonProperty(PropertyName = "error")]
        public string Error { get; set; }

        /// <summary>
        /// 一段简明的描述，用来帮助开发人员理解错误的原因
        /// </summary>
        [JsonProperty(PropertyName = "error_description")]
        public string ErrorDescription { get; set; }

        /// <summary>
        /// Filled from a separate "message" field; any field missing from the JSON stays null.
        /// </summary>
        [JsonProperty(PropertyName = "message")]
        public string Message { get; set; }
    }
}
