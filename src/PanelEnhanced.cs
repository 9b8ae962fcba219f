using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DotNet.WinForm
{
    /// <summary>
    /// panel增强
    /// </summary>
    public class PanelEnhanced : Panel
    {
        /// <summary>
        /// 不绘制背景。
        /// </summary>
        /// <param name="e">包含事件数据的 <see cref="T:System.Windows.Forms.PaintEventArgs" />。</param>
        protected override void OnPaintBackground(System.Windows.Forms.PaintEventArgs e)
        {
        }

        /// <summary>
        /// Raises the <see cref="E:System.Windows.Forms.Control.Paint" /> event.
        /// </summary>
        /// <param name="e">A <see cref="T:System.Windows.Forms.PaintEventArgs" /> that contains the event data.</param>
        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            this.DoubleBuffered = true;

            if (BackgroundImage != null)
            {
                e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
                // The whole image is stretched to the panel size, ignoring BackgroundImageLayout
                // and aspect ratio. For example, a 100x50 image on a 400x400 panel scales 4x
                // horizontally and 8x vertically.
                e.Graphics.DrawImage(BackgroundImage, new System.Drawing.Rectangle(0, 0, Width, Height),
                    0, 0, BackgroundImage.Width, BackgroundImage.Height, System.Drawing.GraphicsUnit.Pixel);
            }
            // This runs after the image is drawn, so Paint handlers draw on top of it.
            base.OnPaint(e);
        }
    }
}
