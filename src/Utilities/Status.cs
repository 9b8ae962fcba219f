namespace DotNet.Utilities
{
    /// <summary>
    /// 登录的状态; 服务以名称(ToString)返回
    /// </summary>
    public enum Status
    {
        /// <summary>
        /// 成功
        /// </summary>
        OK,

        /// <summary>
        /// 用户名或密码错误
        /// </summary>
        UserNotFound,

        /// <summary>
        /// 密码错误
        /// </summary>
        PasswordError,

        /// <summary>
        /// 用户被锁定
        /// </summary>
        Locked,

        /// <summary>
        /// 用户被锁定(密码错误次数过多)
        /// </summary>
        UserLocked,

        /// <summary>
        /// 用户无效
        /// </summary>
        UserNotEnabled,

        /// <summary>
        /// 不是绑定的电脑
        /// </summary>
        NotSameComputer,

        /// <summary>
        /// 不安全(需要重置绑定的网卡)
        /// </summary>
        NoSafe,

        /// <summary>
        /// 出错
        /// </summary>
        Error
    }
}
