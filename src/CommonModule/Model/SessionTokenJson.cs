using Newtonsoft.Json;

namespace DotNet.WinForm.CommonModule.Model
{
    /// <summary>
    /// 令牌
    /// 
    /// </summary>
    public class SessionTokenJson
    {
        /// <summary>
        /// 构建数据
        /// </summary>
        public SessionTokenJson()
        {
        }

        /// <summary>
        /// 状态
        /// </summary>
        public string Status { get; set; }

        /// <summary>
        /// 令牌
        /// </summary>
        public string Token { get; set; }
    }
}
