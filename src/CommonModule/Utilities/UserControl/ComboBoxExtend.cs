using System.Windows.Forms;

namespace DotNet.WinForm.CommonModule.Utilities.UserControl
{
    /// <summary>
    /// 下拉列表
    /// </summary>
    public class ComboBoxExtend : System.Windows.Forms.ComboBox
    {
        /// <summary>
        /// 默认构造
        /// </summary>
        public ComboBoxExtend()
        {
        }
    }
}
