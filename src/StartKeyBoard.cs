using System.Diagnostics;

namespace DotNet.WinForm
{
    /// <summary>
    /// StartKeyBoard
    /// 触摸屏的屏幕键盘 (系统的 osk)
    /// </summary>
    public static class StartKeyBoard
    {
        /// <summary>
        /// 关掉打开着的屏幕键盘
        /// </summary>
        public static void CloseKeyBoardFun()
        {
            foreach (Process process in Process.GetProcessesByName("osk"))
            {
                process.CloseMainWindow();
            }
        }
    }
}
