namespace DotNet.Utilities
{
    /// <summary>
    /// 登录过的用户
    /// </summary>
    public class HistoryUser
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public HistoryUser(string nickName, string userName, string password)
        {
            this.NickName = nickName;
            this.UserName = userName;
            this.Password = password;
        }

        /// <summary>
        /// 昵称
        /// </summary>
        public string NickName { get; set; }

        /// <summary>
        /// 用户名
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// 密码
        /// </summary>
        public string Password { get; set; }
    }
}
