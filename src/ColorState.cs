using System.Windows.Forms;
using System.Drawing;
namespace DotNet.WinForm
{
    /// <summary>
    /// 颜色重写的
    /// </summary>
    public class ColorState
    {
        /// <summary>
        /// Every colour is a static field, so assigning one changes it for all callers in the
        /// process. Deleted, UnCheck and UnPayed all use Yellow, so these states cannot be told
        /// apart by colour alone.
        /// </summary>
        public ColorState()
        { }
        /// <summary>
        /// 设置颜色
        /// </summary>
        public static System.Drawing.Color ColorDeleted = System.Drawing.Color.Yellow;
        /// <summary>
        /// 设置颜色
        /// </summary>
        public static System.Drawing.Color ColorUnCheck = System.Drawing.Color.Yellow;
        /// <summary>
        /// 设置颜色
        /// </summary>
        public static System.Drawing.Color ColorPayed = System.Drawing.Color.Green;
        /// <summary>
        /// 设置颜色
        /// </summary>
        public static System.Drawing.Color ColorUnPayed = System.Drawing.Color.Yellow;
        /// <summary>
        /// 设置颜色
        /// </summary>
        public static System.Drawing.Color ColorWrongPayed = System.Drawing.Color.Red;
        /// <summary>
        /// 设置颜色
        /// </summary>
        public static System.Drawing.Color ColorGetTicket = System.Drawing.Color.GreenYellow;
        /// <summary>
        /// 设置颜色
        /// </summary>
        public static System.Drawing.Color ColorNotGetTicket = System.Drawing.Color.Gray;
        /// <summary>
        /// 选中颜色
        /// </summary>
        public static System.Drawing.Color ColorSelect = System.Drawing.Color.YellowGreen;
    }
}
