/*
 * Carries a success flag and a message describing the outcome of an API call.
 */
namespace DotNet.WinForm.CommonModule.Utilities
{
    /// <summary>
    /// QAPI返回结果
    /// </summary>
    public class ApiResult
    {
        /// <summary>
        /// 构建数据
        /// </summary>
        public ApiResult()
        {
            // A new result counts as failed until IsSuccess is set to true.
            IsSuccess= false;
        }

        /// <summary>
        ///是否成功
        /// </summary>
        public bool IsSuccess { get; set; }
        /// <summary>
        /// 消息
        /// </summary>
        public string Message { get; set; }
    }
}
