namespace DotNet.WinForm
{
    /// <summary>
    /// Main window contract covering setup, service start, post-login sync, menu permission checks
    /// and logging on again.
    /// </summary>
    public interface IBaseMainForm
    {
        /// <summary>
        /// 初始化窗体
        /// </summary>
        void InitForm();

        /// <summary>
        /// 初始化服务
        /// </summary>
        void InitService();

        /// <summary>
        /// 登陆后同步
        /// </summary>
        void AfterSynchronous();

        /// <summary>
        /// 检测界面菜单权限
        /// </summary>
        void CheckMenu();

        /// <summary>
        /// 重新登陆
        /// </summary>
        void ReLogOn();
    }
}
