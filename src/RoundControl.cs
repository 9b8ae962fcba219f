/*
 * Clips a form or any control to a rounded rectangle by setting its Region, sized from the
 * control's current width and height. Both public methods share one implementation, so the shape
 * must be applied again after a resize.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DotNet.WinForm
{
    /// <summary>
    /// RoundControl
    /// 把窗体或控件的外形裁成圆角矩形
    /// </summary>
    public static class RoundControl
    {
        /// <summary>
        /// 窗体裁成圆角矩形
        /// </summary>
        /// <param name="form">窗体</param>
        /// <param name="radius">圆角的直径</param>
        public static void SetFormRoundRectRgn(Form form, int radius)
        {
            SetRoundRectRgn(form, radius);
        }

        /// <summary>
        /// 标签(或其它控件)裁成圆角矩形
        /// </summary>
        /// <param name="control">控件</param>
        /// <param name="radius">圆角的直径</param>
        public static void SetLabelRoundRectRgn(Control control, int radius)
        {
            SetRoundRectRgn(control, radius);
        }

        /// <summary>
        /// 按控件当前大小设置圆角区域
        /// </summary>
        private static void SetRoundRectRgn(Control control, int radius)
        {
            // A control with zero size is skipped because no region can be built for it.
            if (control.Width <= 0 || control.Height <= 0)
            {
                return;
            }
            Rectangle rect = new Rectangle(0, 0, control.Width, control.Height);
            // The corner diameter is clamped to between 1 and the shorter side: a 200x40 label
            // with radius 60 gets 40, and radius 0 becomes 1.
            int diameter = System.Math.Max(1, System.Math.Min(radius, System.Math.Min(control.Width, control.Height)));
            using (GraphicsPath path = GraphicsPathHelper.CreatePath(rect, diameter, RoundStyle.All, false))
            {
                // The region holds its own copy of the shape, so the path can be disposed right
                // after.
                control.Region = new Region(path);
            }
        }
    }
}
