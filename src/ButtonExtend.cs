/*
 * A WinForms button drawn flat with a two-pixel gray border and a WhiteSmoke hover fill, and no
 * focus rectangle. While the mouse is over it, the cursor is a hand. OnMouseEnter stores the
 * current cursor in CurrentCursor and OnMouseLeave puts it back, so an enter must come before a
 * leave for the right cursor to be restored.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
namespace DotNet.WinForm
{
    /// <summary>
    /// 按钮的扩展
    /// </summary>
    public class ButtonExtend : Button
    {
        /// <summary>
        /// 存储原控件的光标
        /// </summary>
        private Cursor CurrentCursor = null;

        #region 构造函数
        public ButtonExtend()
        {
            this.FlatAppearance.MouseOverBackColor = Color.WhiteSmoke;
            this.FlatStyle = FlatStyle.Flat;
            this.FlatAppearance.BorderColor = Color.Gray;
            this.FlatAppearance.BorderSize = 2;
        }
        #endregion

        #region Overrides
        /// <summary>
        /// 重写ShowFocusCues属性，使得控件没有焦点时不改变颜色
        /// </summary>
       protected override bool ShowFocusCues
        {
            get
            {
                return false;
            }
        }

        /// <summary>
       /// 重写OnMouseEnter，修改其光标
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseEnter(EventArgs e)
        {
            // The cursor is saved before the swap; reversing these two lines would save the hand
            // cursor and leave it showing after the mouse exits.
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
        #endregion
    }
}
