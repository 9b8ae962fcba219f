/*
 * Ticket tile laid out like SelectTicket2, but CheckDelegate_Event is raised only by clicks on the
 * button. Mouse down, move and up on the button and on both panels are forwarded as three separate
 * events with the tile as sender, so a caller can follow a press or drag anywhere on the tile. ID
 * and Name reach the screen through RefreshUI, and 选择 switches the button between yellow and
 * PaleTurquoise.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DotNet.AutoSale_WinForm.自定义控件
{
    public partial class SelectTicket3 : UserControl
    {
        #region 委派
        /// <summary>
        /// 选票委派
        /// </summary>
        public delegate void CheckDelegate(object o, EventArgs e);
        public event CheckDelegate CheckDelegate_Event;
        /// <summary>
        /// 鼠标按下委派
        /// </summary>
        public delegate void MouseDownDelegate(object o, MouseEventArgs e);
        public event MouseDownDelegate MouseDownDelegate_Event;
        /// <summary>
        /// 鼠标移动委派
        /// </summary>
        public delegate void MouseMoveDelegate(object o, MouseEventArgs e);
        public event MouseMoveDelegate MouseMoveDelegate_Event;
        /// <summary>
        /// 鼠标抬起委派
        /// </summary>
        public delegate void MouseUpDelegate(object o, MouseEventArgs e);
        public event MouseUpDelegate MouseUpDelegate_Event;

        #endregion
        public string ID = string.Empty;
        public string Code = string.Empty;
        /// <summary>
        /// This field hides Control.Name, so the designer's this.Name assignment lands here and it
        /// starts as "SelectTicket3".
        /// </summary>
        public string Name = string.Empty;

        private bool b选择 = false;
        /// <summary>
        /// Write-only with a private backing flag, so the selection cannot be read back from
        /// outside.
        /// </summary>
        public bool 选择
        {
            set
            {
                b选择 = value;
                buttonForPos1.BaseColor = b选择 ? 选中Color : bkColor;
            }
        }


        /// <summary>
        /// This is the same colour the designer gives the button, so setting 选择 to false restores
        /// the starting look.
        /// </summary>
        private Color bkColor = Color.PaleTurquoise;
        private Color 选中Color = Color.Yellow;

        public SelectTicket3()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Call after setting Name or ID; Code is not displayed.
        /// </summary>
        public void RefreshUI()
        {
            buttonForPos1.MyText = Name;
            buttonForPos1.MyUpText = ID;
        }

        private void button3_Click(object sender, EventArgs e)
        {
            try
            {
                // The panels don't wire Click, so clicks on the strips above and below the button
                // are ignored. Subscriber exceptions are shown in a message box.
                if (CheckDelegate_Event != null) CheckDelegate_Event.Invoke(this,e);
            }
            catch (Exception ex)
            {
                MessageBox.Show("错误编码:"+ex.Message);
            }
        }

        private void buttonForPos1_MouseDown(object sender, MouseEventArgs e)
        {
            // Unlike the click path, the three mouse forwarders have no try/catch, so subscriber
            // exceptions propagate. Coordinates in e are relative to whichever child raised the
            // event, because e is passed on unchanged.
            if (MouseDownDelegate_Event != null) MouseDownDelegate_Event.Invoke(this, e);
        }

        private void buttonForPos1_MouseMove(object sender, MouseEventArgs e)
        {
            if (MouseMoveDelegate_Event != null) MouseMoveDelegate_Event.Invoke(this, e);
        }

        private void buttonForPos1_MouseUp(object sender, MouseEventArgs e)
        {
            if (MouseUpDelegate_Event != null) MouseUpDelegate_Event.Invoke(this, e);
        }
    }
}
