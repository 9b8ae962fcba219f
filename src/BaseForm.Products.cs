using System.Drawing;

namespace DotNet.WinForm
{
    /// <summary>
    /// 基础窗体: 产品、座位设计用的成员
    /// </summary>
    public partial class BaseForm
    {
        /// <summary>
        /// 编辑状态: 0 浏览, 1 新增, 2 编辑, 3 复制
        /// </summary>
        public int EditType = 0;

        /// <summary>
        /// 按无符号数存的 ARGB 转为颜色
        /// </summary>
        public Color Color_UintToColor(long value)
        {
            return Color.FromArgb(unchecked((int)(uint)value));
        }

        /// <summary>
        /// 颜色转为 ARGB 整数
        /// </summary>
        public int Color_ColorToInt(Color color)
        {
            return color.ToArgb();
        }
    }
}
