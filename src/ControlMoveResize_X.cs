/*
 * Is the horizontal twin of the vertical drag helper: a left-button drag on a handle control
 * slides a panel left or right. The constructor subscribes three mouse handlers that share the
 * start positions, the offset and the isMoving flag. MouseDown stores the panel's Left and the
 * screen cursor position, and MouseMove sets Left to the stored Left plus the cursor's X offset.
 * MouseUp clamps Left between 0 and the panel width minus the container width less 50 (negated),
 * then notifies MoveDelegate_Event subscribers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DotNet.WinForm
{
    /// <summary>
    /// 实现面板上的某个空间的鼠标滑动功能
    /// X轴向左右滑动
    /// </summary>
    public class ControlMoveResize_X
    {
        /// <summary>
        /// Becomes true on a left-button press; MouseMove changes the panel's position only while
        /// it is set.
        /// </summary>
        bool isMoving = false;
        public Action moveDownAction;

        public delegate void MoveDelegate(object o, EventArgs e);
        /// <summary>
        /// Invoked at the end of a drag with a nonzero offset, passing the panel and the mouse
        /// arguments.
        /// </summary>
        public event MoveDelegate MoveDelegate_Event;

        /// <summary>
        /// control实际移动时左上角顶点坐标
        /// </summary>
        Point pCtrlLastCoordinate = new Point(0, 0);
        /// <summary>
        /// 光标在一次移动操作, 偏离开始时刻的横纵坐标
        /// </summary>
        Point pCursorOffset = new Point(0, 0);
        /// <summary>
        /// 光标执行一次移动操作前一个坐标
        /// </summary>
        Point pCursorLastCoordinate = new Point(0, 0);
     
        Control ctrl = null;
        Control WorkPnl = null;
        ScrollableControl containe = null;

        /// <summary>
        /// If parentContain is null, all three handlers exit without changing anything.
        /// </summary>
        public ControlMoveResize_X(Control c, Control w, ScrollableControl parentContain)
        {
            this.WorkPnl = w;
            this.ctrl = c;
            this.containe = parentContain;

            ctrl.MouseDown += new MouseEventHandler(MouseDown);
            ctrl.MouseMove += new MouseEventHandler(MouseMove);
            ctrl.MouseUp += new MouseEventHandler(MouseUp);
        }

        private void MouseDown(Object sender, MouseEventArgs e)
        {
            if (containe == null)
                return;

            if (e.Button == MouseButtons.Left)
            {
                isMoving = true;

                // This is the origin for the drag; every MouseMove computes Left from it rather
                // than from the previous move.
                pCtrlLastCoordinate.X = WorkPnl.Left;
                pCtrlLastCoordinate.Y = WorkPnl.Top;

                // Screen coordinates are used so that the offset does not depend on which control
                // reports the mouse event.
                pCursorLastCoordinate.X = Cursor.Position.X;
                pCursorLastCoordinate.Y = Cursor.Position.Y;
            }
        }

        private void MouseMove(Object sender, MouseEventArgs e)
        {
            if (containe == null)
                return;

            if (e.Button == MouseButtons.Left)
            {
                if (isMoving)
                {
                    Point pCursorNowCoordinate = new Point(Cursor.Position.X, Cursor.Position.Y);

                    // Only X is tracked. For example, Left 0 with a press at screen X 500 and a
                    // drag to 420 gives an offset of -80 and a Left of -80.
                    pCursorOffset.X = pCursorNowCoordinate.X - pCursorLastCoordinate.X; //定位定左右
                    WorkPnl.Left = pCtrlLastCoordinate.X + pCursorOffset.X;
                }
            }
        }

        private void MouseUp(Object sender, MouseEventArgs e)
        {
            if (containe == null)
                return;

            if (isMoving)
            {
                // A press and release with no horizontal movement counts as a click and leaves the
                // panel where it is.
                if (pCursorOffset.X == 0 && pCursorOffset.Y == 0)  //排除瞬间位置的偏移，解决移动面板时点击按钮，导致按钮数据无效的问题
                    return;

                WorkPnl.Left = pCtrlLastCoordinate.X + pCursorOffset.X;  //修正光标的偏移位置

                // Clears the offset so the next click without movement is recognised as a click.
                pCursorOffset.Y = pCursorOffset.X = 0;

                if (WorkPnl.Left >= 0)
                {
                    WorkPnl.Left = 0;
                }
                else
                {
                    // With a container width of 600 and a panel width of 1500, width is 550 and
                    // value is -950, so the panel cannot slide further left than -950.
                    int width = containe.Width - 50;
                    int num1 = WorkPnl.Width;
                    int value = -1 * (num1 - width);
                    if (WorkPnl.Left < value)
                    {
                        WorkPnl.Left = value;
                        
                        // A panel narrower than the container width minus 50 makes value positive,
                        // so the panel is snapped back to 0.
                        if (WorkPnl.Left >= 0) WorkPnl.Left = 0;
                    }
                }

                if (MoveDelegate_Event != null) MoveDelegate_Event(WorkPnl, e);  //通知已经移动了面板，让外部执行某些数据变更功能
                
            }
        }
    }
}
