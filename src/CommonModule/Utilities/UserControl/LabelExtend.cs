using System.Windows.Forms;

namespace DotNet.WinForm.CommonModule.Utilities.UserControl
{
    /// <summary>
    /// 标签的扩展
    /// </summary>
    public class LabelExtend : Label
    {
        /// <summary>
        /// 默认构造
        /// </summary>
        public LabelExtend()
        {
        }
    }
}
