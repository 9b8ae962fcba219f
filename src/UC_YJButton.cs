/*
 * Paints a button as a rounded rectangle filled with a vertical blue-to-dark gradient. OnPaint
 * replaces the normal drawing and passes fixed colours and an 18-pixel corner to Draw, which
 * builds the shape with DrawRoundRect.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.Drawing.Drawing2D;
using System.Drawing.Text;

namespace DotNet.WinForm
{
	internal class UC_YJButton : System.Windows.Forms.Button
	{
		public UC_YJButton()
		{
		}
		protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
		{ Draw (this.ClientRectangle, e.Graphics, 18, false ,Color.FromArgb(0,122,204),Color.FromArgb(8,39,57)); }
		private void Draw (Rectangle rectangle, Graphics g, int _radius, bool cusp, Color begin_color, Color end_color)
		{
			// Inset trimmed from the right edge: 2 pixels normally, or 10 when a cusp is drawn, to
			// leave room for the triangle tip.
			int num = 2;
			g.SmoothingMode = SmoothingMode.AntiAlias;
			LinearGradientBrush linearGradientBrush = new LinearGradientBrush(rectangle, begin_color, end_color, LinearGradientMode.Vertical);
			if (cusp)
			{
				num = 10;
				PointF pointF = new PointF((float)(rectangle.Width - 12), (float)(rectangle.Y + 10));
				PointF pointF2 = new PointF((float)(rectangle.Width - 12), (float)(rectangle.Y + 30));
				PointF pointF3 = new PointF((float)rectangle.Width, (float)(rectangle.Y + 20));
				PointF[] points = new PointF[]
				{
					pointF,
					pointF2,
					pointF3
				};
				g.FillPolygon(linearGradientBrush, points);
			}
			g.FillPath(linearGradientBrush, DrawRoundRect(rectangle.X, rectangle.Y, rectangle.Width - num, rectangle.Height - 1, _radius));
		}
		/// <summary>
		/// Width and height act as right and bottom coordinates, which equal sizes when x and y are
		/// 0, as with ClientRectangle. Radius is each corner arc's box size, so 18 gives a 9-pixel
		/// rounding.
		/// </summary>
		public static GraphicsPath DrawRoundRect(int x, int y, int width, int height, int radius)
		{
			GraphicsPath graphicsPath = new GraphicsPath();
			graphicsPath.AddArc(x, y, radius, radius, 180f, 90f);
			graphicsPath.AddArc(width - radius, y, radius, radius, 270f, 90f);
			graphicsPath.AddArc(width - radius, height - radius, radius, radius, 0f, 90f);
			graphicsPath.AddArc(x, height - radius, radius, radius, 90f, 90f);
			graphicsPath.CloseAllFigures();
			return graphicsPath;
		}
	}
}
