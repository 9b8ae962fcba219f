using System;
using DotNet.Utilities;

namespace DotNet.Business
{
    /// <summary>
    /// UserLogOnResult
    /// 登录的结果
    /// </summary>
    [Serializable]
    public class UserLogOnResult
    {
        /// <summary>
        /// 状态码(Status 的名称)
        /// </summary>
        public string StatusCode { get; set; }

        /// <summary>
        /// 状态信息
        /// </summary>
        public string StatusMessage { get; set; }

        /// <summary>
        /// 登录后的用户
        /// </summary>
        public BaseUserInfo UserInfo { get; set; }

        /// <summary>
        /// 登录后给用户的通知
        /// </summary>
        public string Message { get; set; }
    }
}
