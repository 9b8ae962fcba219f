/*
 * A flat, borderless check box that sizes itself to its text and shows a hand cursor while
 * hovered. It saves the previous cursor on mouse enter and restores it on mouse leave, using Arrow
 * if none was saved.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
namespace DotNet.WinForm
{
    /// <summary>
    /// CheckBox的扩展
    /// </summary>
    public class CheckBoxExtend : CheckBox
    {
        /// <summary>
        /// 存储原控件的光标
        /// </summary>
        private Cursor CurrentCursor = null;

    public    CheckBoxExtend()
        {
            this.AutoSize = true;
            this.FlatAppearance.BorderSize =0;
            this.FlatStyle = FlatStyle.Flat;
            // AutoSize is already on when this runs, so the 89 by 19 size is only a starting value
            // that automatic sizing can replace.
            this.Size = new System.Drawing.Size(89, 19);
        }
      
        /// <summary>
        /// 重写OnMouseEnter，修改其光标
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseEnter(EventArgs e)
        {
            this.CurrentCursor = this.Cursor;
            this.Cursor = Cursors.Hand;
            base.OnMouseEnter(e);
        }

        /// <summary>
        /// 重写OnMouseLeave，恢复控件先前光标
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseLeave(EventArgs e)
        {
            if (this.CurrentCursor != null)
                this.Cursor = this.CurrentCursor;
            else
                this.Cursor = Cursors.Arrow;
            base.OnMouseLeave(e);
        }
    }
}
