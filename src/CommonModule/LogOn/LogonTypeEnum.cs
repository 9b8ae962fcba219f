namespace DotNet.WinForm.CommonModule.LogOn
{
    /// <summary>
    /// 登录方式
    /// </summary>
    public enum LogonTypeEnum
    {
        /// <summary>
        /// 用户名密码登录
        /// </summary>
        Password,

        /// <summary>
        /// 扫码登录
        /// </summary>
        Barcode
    }
}
