/*
 * Gives WinForm code the current operator by reading BaseSystemInfo.UserInfo on every access, so
 * it follows later logons.
 */
using DotNet.Utilities;

namespace DotNet.WinForm
{
    /// <summary>
    /// DSCommon
    /// 程序共用的当前状态
    /// </summary>
    public static class DSCommon
    {
        /// <summary>
        /// 当前登录的操作员
        /// </summary>
        public static BaseUserInfo DSUserInfo
        {
            get
            {
                return BaseSystemInfo.UserInfo;
            }
        }
    }
}
