namespace DotNet.WinForm
{
    /// <summary>
    /// FrmShowMessage
    /// 提示框: 与 POS 提示框(FrmShowMessagePos)同一个窗体
    /// </summary>
    public class FrmShowMessage : FrmShowMessagePos
    {
        /// <summary>
        /// 显示信息并显示确定按钮
        /// </summary>
        /// <param name="Hint">信息</param>
        /// <param name="bSuccess">成功的提示(否则是警告)</param>
        public static void Show(string Hint, bool bSuccess)
        {
            FrmShowMessagePos.Show(Hint, bSuccess ? "提示" : "警告");
        }
    }

    /// <summary>
    /// FrmMessageBox
    /// 提示框: 与 POS 提示框(FrmShowMessagePos)同一个窗体
    /// </summary>
    public class FrmMessageBox : FrmShowMessagePos
    {
    }
}
