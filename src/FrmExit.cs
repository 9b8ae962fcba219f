using System.Windows.Forms;
using DotNet.Utilities;

namespace DotNet.WinForm
{
    /// <summary>
    /// 退出界面
    /// </summary>
    public partial class FrmExit : BaseForm
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmExit()
        {
            // Only builds the designer controls; the exit window adds no behaviour of its own.
            InitializeComponent();
        }
    }
}
