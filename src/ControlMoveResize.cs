/*
 * Lets the user drag a panel up and down by holding the left button on a handle control. The
 * constructor hooks the handle's MouseDown, MouseMove and MouseUp, and these handlers share the
 * drag state kept in the fields. MouseDown records where the panel and the screen cursor were, and
 * MouseMove sets the panel's Top from how far the cursor has moved since then. MouseUp clamps Top
 * so the panel cannot show a gap above it or scroll past its lower end, then raises
 * MoveDelegate_Event.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DotNet.WinForm
{
    /// <summary>
    /// 实现面板上的某个空间的鼠标滑动功能
    /// </summary>
    public class ControlMoveResize
    {
        /// <summary>
        /// Set by a left-button MouseDown; MouseMove moves the panel only while this is true.
        /// </summary>
        bool isMoving = false;
        public Action moveDownAction;

        public delegate void MoveDelegate(object o, EventArgs e);
        /// <summary>
        /// Raised from MouseUp after a drag that moved the cursor, with the panel as sender and the
        /// MouseUp arguments.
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
        /// c receives the mouse events, w is the panel that moves, and parentContain supplies the
        /// height used for clamping; if parentContain is null, every handler returns at once.
        /// </summary>
        public ControlMoveResize(Control c, Control w, ScrollableControl parentContain)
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

                // Each move is measured from this starting point, not added to the last move, so
                // every MouseMove places the panel at an absolute position.
                pCtrlLastCoordinate.X = WorkPnl.Left;
                pCtrlLastCoordinate.Y = WorkPnl.Top;

                // Cursor.Position is in screen coordinates, unlike e.Location, which is relative
                // to the control under the mouse.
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

                    // Only the vertical offset is used. For example, Top -100 with a press at
                    // screen Y 300 and a drag to 260 gives an offset of -40 and a Top of -140.
                    pCursorOffset.Y = pCursorNowCoordinate.Y - pCursorLastCoordinate.Y;   //定位定上下
                    WorkPnl.Top = pCtrlLastCoordinate.Y + pCursorOffset.Y;
                }
            }
        }

        private void MouseUp(Object sender, MouseEventArgs e)
        {
            if (containe == null)
                return;

            if (isMoving)
            {
                // A zero offset means a click with no drag, so the panel is left in place and no
                // event is raised.
                if (pCursorOffset.X == 0 && pCursorOffset.Y == 0)  //排除瞬间位置的偏移，解决移动面板时点击按钮，导致按钮数据无效的问题
                    return;

                WorkPnl.Top = pCtrlLastCoordinate.Y + pCursorOffset.Y;  //修正光标的偏移位置

                // The offset is cleared so that a later plain click is again seen as having zero
                // offset.
                pCursorOffset.Y = pCursorOffset.X = 0;

                if (WorkPnl.Top >= 0)
                {
                    WorkPnl.Top = 0;
                }
                else
                {
                    // Sets the most negative Top allowed. With a container height of 400 and a
                    // panel height of 1000, height is 350 and value is -650, so a Top of -700 is
                    // raised to -650.
                    int height = containe.Height - 50;
                    int num1 = WorkPnl.Height;
                    int value = -1 * (num1 - height);
                    if (WorkPnl.Top < value)
                    {
                        WorkPnl.Top = value;
                        // If the panel is shorter than the container height minus 50, value is
                        // positive. For example, a panel of 300 in a container of 400 gives 50,
                        // and the panel then snaps to 0.
                        if (WorkPnl.Top >= 0) WorkPnl.Top = 0;
                    }
                }

                if (MoveDelegate_Event != null) MoveDelegate_Event(WorkPnl, e);  //通知已经移动了面板，让外部执行某些数据变更功能
                
            }

            isMoving = false;
        }
    }
}
