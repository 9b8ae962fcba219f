/*
 * Ticket tile made of a ButtonForPos between two thin panels. A click on any of the three raises
 * CheckDelegate_Event, and a mouse press on the button raises MouseMoveDelegate_Event, both with
 * the tile as sender. Callers fill ID and Name, call RefreshUI to show them, and set 选择 to
 * recolour the button.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DotNet.AutoSale_WinForm.自定义控件
{
    public partial class SelectTicket2 : UserControl
    {
        #region 委派
        /// <summary>
        /// 选票委派
        /// </summary>
        public delegate void CheckDelegate(object o, EventArgs e);
        public event CheckDelegate CheckDelegate_Event;
        /// <summary>
        /// 鼠标移动委派
        /// </summary>
        public delegate void MouseMoveDelegate(object o, EventArgs e);
        public event MouseMoveDelegate MouseMoveDelegate_Event;
        #endregion

        public string ID = string.Empty;
        public string Code = string.Empty;
        /// <summary>
        /// This field hides the inherited Control.Name, so the designer's this.Name assignment
        /// writes here. After construction it holds "SelectTicket2" rather than empty.
        /// </summary>
        public string Name = string.Empty;

        public bool b选择 = false;
        /// <summary>
        /// Write-only. True paints the button yellow and false restores DeepSkyBlue; the flag
        /// itself is kept in b选择.
        /// </summary>
        public bool 选择
        {
            set
            {
                b选择 = value;
                buttonForPos1.BaseColor = b选择 ? 选中Color : bkColor;
            }
        }


        //DeepSkyBlue
        private Color bkColor =Color.DeepSkyBlue;
        private Color 选中Color = Color.Yellow;
        
        public SelectTicket2()
        {
            InitializeComponent();
            
           
        }
        /// <summary>
        /// Setting the fields does not update the button, so call this after changing Name or ID.
        /// Code is never displayed.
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
                // The sender is the tile, not the panel or button that was clicked. An exception
                // from any subscriber is caught and shown in a message box instead of propagating.
                if (CheckDelegate_Event != null) CheckDelegate_Event.Invoke(this,e);
            }
            catch (Exception ex)
            {
                MessageBox.Show("错误编码:"+ex.Message);
            }
        }

        /// <summary>
        /// Raised only by presses on the button; the panels do not forward mouse-down.
        /// </summary>
        private void buttonForPos1_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if(MouseMoveDelegate_Event!=null)MouseMoveDelegate_Event.Invoke(this, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show("错误编码:" + ex.Message);
            }
        }
    }
}
