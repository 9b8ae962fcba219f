namespace DotNet.WinForm.CommonModule.Common
{
    /// <summary>
    /// json数据体
    /// </summary>
    public class JsonResult
    {
        /// <summary>
        /// Status starts true, so a result counts as success unless something sets it false.
        /// </summary>
        public JsonResult()
        {
            // default value
            Status = true;
        }

        /// <summary>
        /// 成功/失败
        /// </summary>
        public bool Status { get; set; }
        /// <summary>
        /// 返回值
        /// </summary>
        public string ResultValue { get; set; }
        /// <summary>
        /// No meaning is attached to particular StatusCode values here.
        /// </summary>
        public int StatusCode { get; set; }
        /// <summary>
        /// 错误描述
        /// </summary>
        public string StatusMessage { get; set; }
        /// <summary>
        /// 结果值
        /// </summary>
        public string Text { get; set; }
        /// <summary>
        /// 结果签名
        /// </summary>
        public string Signature { get; set; }
        /// <summary>
        /// 各种额外的数据
        /// </summary>
        public object Data { get; set; }
    }
}
