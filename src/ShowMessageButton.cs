namespace DotNet.WinForm
{
    /// <summary>
    /// 提示框的按钮
    /// </summary>
    public enum ShowMessageButton
    {
        /// <summary>
        /// 确定
        /// </summary>
        OK,

        /// <summary>
        /// 确定、取消
        /// </summary>
        OKCancel
    }
}
