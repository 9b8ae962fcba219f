/*
 * Thin wrappers over MessageBox.Show that always show a single OK button and differ only in their
 * icon. Each returns whatever DialogResult the box reports.
 */
using System.Windows.Forms;

namespace DotNet.Utilities
{
    /// <summary>
    /// 提示框
    /// </summary>
    public class LoadingUtil
    {
        /// <summary>
        /// 显示提示信息
        /// </summary>
        public static DialogResult ShowInformationMessage(string message, string caption)
        {
            return MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// 显示禁止(停止)信息
        /// </summary>
        public static DialogResult ShowStopMessage(string message, string caption)
        {
            return MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Stop);
        }
    }
}
