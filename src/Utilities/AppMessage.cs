namespace DotNet.Utilities
{
    /// <summary>
    /// 界面上显示的提示信息
    /// </summary>
    public class AppMessage
    {
        /// <summary>
        /// 提示信息
        /// </summary>
        public static string MSG0000 = "提示信息";

        /// <summary>
        /// {0}不能为空
        /// </summary>
        public static string MSG0007 = "{0}不能为空，请输入。";

        /// <summary>
        /// 确认移除
        /// </summary>
        public static string MSG0075 = "您确认移除吗？";

        /// <summary>
        /// 密码错误次数超限
        /// </summary>
        public static string MSG0211 = "密码连续错误已达{0}次，已禁止登录，请与系统管理员联系。";

        /// <summary>
        /// 账户被锁定一段时间
        /// </summary>
        public static string MSG0400 = "密码连续错误次数过多，账户已被锁定，请{0}分钟后再登录。";

        /// <summary>
        /// 用户名
        /// </summary>
        public static string MSG9954 = "用户名";

        /// <summary>
        /// 密码
        /// </summary>
        public static string MSG9964 = "密码";

        /// <summary>
        /// 重新登录
        /// </summary>
        public static string MSGReLogOn = "重新登录";

        /// <summary>
        /// 填入参数
        /// </summary>
        public static string Format(string format, params string[] values)
        {
            return string.Format(format, values);
        }
    }
}
