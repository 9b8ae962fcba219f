using System;

namespace DotNet.WinForm
{
    /// <summary>
    /// 基础窗体: 取票、退票用的成员
    /// </summary>
    public partial class BaseForm
    {
        /// <summary>
        /// 提示一条消息及其原因 (记日志并弹框)
        /// </summary>
        /// <param name="message">消息</param>
        /// <param name="detail">原因</param>
        public void ListBoxAdd(string message, string detail)
        {
            this.ListBoxAdd(string.IsNullOrEmpty(detail) ? message : message + Environment.NewLine + detail, true);
        }
    }
}
