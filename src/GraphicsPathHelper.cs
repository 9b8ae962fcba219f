/*
 * Builds closed GraphicsPath outlines for a rectangle with selected corners rounded, and defines a
 * tab control that reduces flicker through double buffering and composited painting.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DotNet.WinForm
{
	public static class GraphicsPathHelper
	{
		/// <summary>
		/// 创建 Path
		/// </summary>
		/// <param name="rect">区域</param>
		/// <param name="radius">创建椭圆的外切矩形的边长</param>
		/// <param name="style">指定哪一个角创建成圆角</param>
		/// <param name="correction">预留修正值，因为画图时从外边缘向内偏一像素</param>
		public static GraphicsPath CreatePath(Rectangle rect, int radius, RoundStyle style, bool correction)
		{
			GraphicsPath path = new GraphicsPath();
			// When correction is on, the right and bottom edges move in one pixel. For example,
			// with X 0, width 100 and radius 10, the top-right arc box starts at 89 and ends at
			// 99.
			int corr = correction ? 1 : 0;

			// GraphicsPath joins arcs added one after another with straight lines, so only rounded
			// corners need an arc; the sides come from those joins.
			switch (style)
			{
				case RoundStyle.None:
					path.AddRectangle(rect);
					break;
				case RoundStyle.All:
					// The arc box is radius by radius, so the corner's actual radius is radius/2.
					// The start angle 180 with a sweep of 90 runs from the left side up to the
					// top.
					path.AddArc(rect.X, rect.Y, radius, radius, 180, 90); //LT 
					path.AddArc(rect.Right - radius - corr, rect.Y, radius, radius, 270, 90); //RT 
					path.AddArc(rect.Right - radius - corr, rect.Bottom - radius - corr, radius, radius, 0, 90); //RB 
					path.AddArc(rect.X, rect.Bottom - radius - corr, radius, radius, 90, 90); //LB 
					break;
				case RoundStyle.Left:
					path.AddArc(rect.X, rect.Y, radius, radius, 180, 90); //LT 
					path.AddLine(rect.Right - corr, rect.Y, rect.Right - corr, rect.Bottom - corr); //RT->RB 
					path.AddArc(rect.X, rect.Bottom - radius - corr, radius, radius, 90, 90); //LB 
					break;
				case RoundStyle.Right:
					path.AddArc(rect.Right - radius - corr, rect.Y, radius, radius, 270, 90); //RT 
					path.AddArc(rect.Right - radius - corr, rect.Bottom - radius - corr, radius, radius, 0, 90); //RB 
					path.AddLine(rect.X, rect.Bottom - corr, rect.X, rect.Y); //LB->LT 
					break;
				case RoundStyle.Top:
					path.AddArc(rect.X, rect.Y, radius, radius, 180, 90); //LT 
					path.AddArc(rect.Right - radius - corr, rect.Y, radius, radius, 270, 90); //RT 
					path.AddLine(rect.Right - corr, rect.Bottom - corr, rect.X, rect.Bottom - corr); //RB->LB 
					break;
				case RoundStyle.Bottom:
					path.AddArc(rect.Right - radius - corr, rect.Bottom - radius - corr, radius, radius, 0, 90); //RB 
					path.AddArc(rect.X, rect.Bottom - radius - corr, radius, radius, 90, 90); //LB 
					path.AddLine(rect.X, rect.Y, rect.Right - corr, rect.Y); //LT->RT 
					break;
			}
			// Closes the shape by joining the last point back to the first, which supplies the
			// final side, such as the left edge in the Left style.
			path.CloseFigure();

			return path;
		}
	}

    /// <summary>
    /// Tab选项卡缩小，会有闪烁，这里改变其双重缓冲，消除该闪烁。
    /// </summary>
    public class NewTabControl : TabControl
    {
        public NewTabControl()
        {
            SetStyle(
                ControlStyles.OptimizedDoubleBuffer |
                ControlStyles.AllPaintingInWmPaint, true);
        }

        protected override CreateParams CreateParams
        {
            get
            {
                // WS_EX_COMPOSITED makes Windows paint the window and its child windows from
                // bottom to top using double buffering.
                const int WS_EX_COMPOSITED = 0x2000000;

                CreateParams parm = base.CreateParams;
                parm.ExStyle |= WS_EX_COMPOSITED;
                return parm;
            }
        }
    }
}
